/*
 * Builds a standalone WinForms form of Telerik controls for symbolic access and node settings: a
 * YES/NO toggle, three spin editors with fixed ranges and a three-entry drop-down, all placed
 * directly on the form by InitializeComponent from the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace S7AUserinterface
{
    public class Copyform : System.Windows.Forms.Form
    {
        private Telerik.WinControls.UI.RadToggleSwitch toggleSwitchTIADBNameIsPartOfIOAddress;
        private Telerik.WinControls.UI.RadLabel lblTIADBNameIsPartOfIOAddress;
        /// <summary>
        /// Limited to 500 to 10000 and starts at the minimum, 500.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor spinEditorTIAMaxCollectiveSymbols;
        private Telerik.WinControls.UI.RadLabel lblTIAMaxCollectiveSymbols;
        private Telerik.WinControls.UI.RadLabel lblTIA;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorMiscTIALoadWaitTime;
        private Telerik.WinControls.UI.RadLabel lblTIALoadWaitTime;
        private Telerik.WinControls.UI.RadDropDownList dropDownListMiscRedNodeType;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorMiscUnsolConfDelay;
        private Telerik.WinControls.UI.RadLabel lblMiscRedNodeType;
        private Telerik.WinControls.UI.RadLabel lblMiscUnsolConfDelay;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Copyform()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not from the
            // finalizer path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each control is wrapped in BeginInit/EndInit with layout suspended, so its properties
        /// settle before layout runs; the drop-down entries carry Tags "0", "1" and "2" beside
        /// their display text.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            this.toggleSwitchTIADBNameIsPartOfIOAddress = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lblTIADBNameIsPartOfIOAddress = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorTIAMaxCollectiveSymbols = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblTIAMaxCollectiveSymbols = new Telerik.WinControls.UI.RadLabel();
            this.lblTIA = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorMiscTIALoadWaitTime = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblTIALoadWaitTime = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListMiscRedNodeType = new Telerik.WinControls.UI.RadDropDownList();
            this.spinEditorMiscUnsolConfDelay = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblMiscRedNodeType = new Telerik.WinControls.UI.RadLabel();
            this.lblMiscUnsolConfDelay = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchTIADBNameIsPartOfIOAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIADBNameIsPartOfIOAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTIAMaxCollectiveSymbols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIAMaxCollectiveSymbols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscTIALoadWaitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIALoadWaitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListMiscRedNodeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscUnsolConfDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscRedNodeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscUnsolConfDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // toggleSwitchTIADBNameIsPartOfIOAddress
            // 
            this.toggleSwitchTIADBNameIsPartOfIOAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.toggleSwitchTIADBNameIsPartOfIOAddress.Location = new System.Drawing.Point(243, 124);
            this.toggleSwitchTIADBNameIsPartOfIOAddress.Name = "toggleSwitchTIADBNameIsPartOfIOAddress";
            this.toggleSwitchTIADBNameIsPartOfIOAddress.OffText = "NO";
            this.toggleSwitchTIADBNameIsPartOfIOAddress.OnText = "YES";
            this.toggleSwitchTIADBNameIsPartOfIOAddress.Size = new System.Drawing.Size(51, 19);
            this.toggleSwitchTIADBNameIsPartOfIOAddress.TabIndex = 53;
            // 
            // lblTIADBNameIsPartOfIOAddress
            // 
            this.lblTIADBNameIsPartOfIOAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.lblTIADBNameIsPartOfIOAddress.Location = new System.Drawing.Point(36, 126);
            this.lblTIADBNameIsPartOfIOAddress.Name = "lblTIADBNameIsPartOfIOAddress";
            this.lblTIADBNameIsPartOfIOAddress.Size = new System.Drawing.Size(177, 17);
            this.lblTIADBNameIsPartOfIOAddress.TabIndex = 52;
            this.lblTIADBNameIsPartOfIOAddress.Text = "DB Name in IO Address Prefix:";
            // 
            // spinEditorTIAMaxCollectiveSymbols
            // 
            this.spinEditorTIAMaxCollectiveSymbols.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorTIAMaxCollectiveSymbols.Location = new System.Drawing.Point(231, 94);
            this.spinEditorTIAMaxCollectiveSymbols.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditorTIAMaxCollectiveSymbols.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditorTIAMaxCollectiveSymbols.Name = "spinEditorTIAMaxCollectiveSymbols";
            this.spinEditorTIAMaxCollectiveSymbols.NullableValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditorTIAMaxCollectiveSymbols.Size = new System.Drawing.Size(63, 19);
            this.spinEditorTIAMaxCollectiveSymbols.TabIndex = 51;
            this.spinEditorTIAMaxCollectiveSymbols.TabStop = false;
            this.spinEditorTIAMaxCollectiveSymbols.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // lblTIAMaxCollectiveSymbols
            // 
            this.lblTIAMaxCollectiveSymbols.Font = new System.Drawing.Font("Arial", 9F);
            this.lblTIAMaxCollectiveSymbols.Location = new System.Drawing.Point(36, 96);
            this.lblTIAMaxCollectiveSymbols.Name = "lblTIAMaxCollectiveSymbols";
            this.lblTIAMaxCollectiveSymbols.Size = new System.Drawing.Size(192, 17);
            this.lblTIAMaxCollectiveSymbols.TabIndex = 50;
            this.lblTIAMaxCollectiveSymbols.Text = "Max Collective Symbols RD Req.:";
            // 
            // lblTIA
            // 
            this.lblTIA.AutoSize = false;
            this.lblTIA.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblTIA.Location = new System.Drawing.Point(12, 21);
            this.lblTIA.Name = "lblTIA";
            this.lblTIA.Size = new System.Drawing.Size(186, 32);
            this.lblTIA.TabIndex = 47;
            this.lblTIA.Text = "Symbolic (TIA) Access";
            // 
            // spinEditorMiscTIALoadWaitTime
            // 
            this.spinEditorMiscTIALoadWaitTime.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorMiscTIALoadWaitTime.Location = new System.Drawing.Point(246, 64);
            this.spinEditorMiscTIALoadWaitTime.Maximum = new decimal(new int[] {
            199,
            0,
            0,
            0});
            this.spinEditorMiscTIALoadWaitTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorMiscTIALoadWaitTime.Name = "spinEditorMiscTIALoadWaitTime";
            this.spinEditorMiscTIALoadWaitTime.NullableValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorMiscTIALoadWaitTime.Size = new System.Drawing.Size(48, 19);
            this.spinEditorMiscTIALoadWaitTime.TabIndex = 49;
            this.spinEditorMiscTIALoadWaitTime.TabStop = false;
            this.spinEditorMiscTIALoadWaitTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblTIALoadWaitTime
            // 
            this.lblTIALoadWaitTime.Font = new System.Drawing.Font("Arial", 9F);
            this.lblTIALoadWaitTime.Location = new System.Drawing.Point(36, 66);
            this.lblTIALoadWaitTime.Name = "lblTIALoadWaitTime";
            this.lblTIALoadWaitTime.Size = new System.Drawing.Size(164, 17);
            this.lblTIALoadWaitTime.TabIndex = 48;
            this.lblTIALoadWaitTime.Text = "TIA Symbol Load Wait Time (sec.):";
            // 
            // dropDownListMiscRedNodeType
            // 
            this.dropDownListMiscRedNodeType.DropDownAnimationEnabled = false;
            this.dropDownListMiscRedNodeType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.dropDownListMiscRedNodeType.Font = new System.Drawing.Font("Arial", 9F);
            radListDataItem1.Tag = "0";
            radListDataItem1.Text = "Single";
            radListDataItem2.Tag = "1";
            radListDataItem2.Text = "Primary";
            radListDataItem3.Tag = "2";
            radListDataItem3.Text = "Backup";
            this.dropDownListMiscRedNodeType.Items.Add(radListDataItem1);
            this.dropDownListMiscRedNodeType.Items.Add(radListDataItem2);
            this.dropDownListMiscRedNodeType.Items.Add(radListDataItem3);
            this.dropDownListMiscRedNodeType.Location = new System.Drawing.Point(246, 292);
            this.dropDownListMiscRedNodeType.Name = "dropDownListMiscRedNodeType";
            this.dropDownListMiscRedNodeType.Size = new System.Drawing.Size(116, 19);
            this.dropDownListMiscRedNodeType.TabIndex = 58;
            // 
            // spinEditorMiscUnsolConfDelay
            // 
            this.spinEditorMiscUnsolConfDelay.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorMiscUnsolConfDelay.Location = new System.Drawing.Point(246, 262);
            this.spinEditorMiscUnsolConfDelay.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditorMiscUnsolConfDelay.Name = "spinEditorMiscUnsolConfDelay";
            this.spinEditorMiscUnsolConfDelay.Size = new System.Drawing.Size(48, 19);
            this.spinEditorMiscUnsolConfDelay.TabIndex = 56;
            this.spinEditorMiscUnsolConfDelay.TabStop = false;
            // 
            // lblMiscRedNodeType
            // 
            this.lblMiscRedNodeType.Font = new System.Drawing.Font("Arial", 9F);
            this.lblMiscRedNodeType.Location = new System.Drawing.Point(36, 294);
            this.lblMiscRedNodeType.Name = "lblMiscRedNodeType";
            this.lblMiscRedNodeType.Size = new System.Drawing.Size(186, 17);
            this.lblMiscRedNodeType.TabIndex = 57;
            this.lblMiscRedNodeType.Text = "Red. Node Type (for DS Option):";
            // 
            // lblMiscUnsolConfDelay
            // 
            this.lblMiscUnsolConfDelay.Font = new System.Drawing.Font("Arial", 9F);
            this.lblMiscUnsolConfDelay.Location = new System.Drawing.Point(36, 264);
            this.lblMiscUnsolConfDelay.Name = "lblMiscUnsolConfDelay";
            this.lblMiscUnsolConfDelay.Size = new System.Drawing.Size(182, 17);
            this.lblMiscUnsolConfDelay.TabIndex = 55;
            this.lblMiscUnsolConfDelay.Text = "Unsol. Confirmation Delay (ms):";
            // 
            // Copyform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dropDownListMiscRedNodeType);
            this.Controls.Add(this.toggleSwitchTIADBNameIsPartOfIOAddress);
            this.Controls.Add(this.spinEditorMiscUnsolConfDelay);
            this.Controls.Add(this.lblMiscRedNodeType);
            this.Controls.Add(this.lblTIADBNameIsPartOfIOAddress);
            this.Controls.Add(this.lblMiscUnsolConfDelay);
            this.Controls.Add(this.spinEditorTIAMaxCollectiveSymbols);
            this.Controls.Add(this.lblTIAMaxCollectiveSymbols);
            this.Controls.Add(this.lblTIA);
            this.Controls.Add(this.spinEditorMiscTIALoadWaitTime);
            this.Controls.Add(this.lblTIALoadWaitTime);
            this.Name = "Copyform";
            this.Text = "Copyform";
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchTIADBNameIsPartOfIOAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIADBNameIsPartOfIOAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTIAMaxCollectiveSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIAMaxCollectiveSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscTIALoadWaitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIALoadWaitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListMiscRedNodeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscUnsolConfDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscRedNodeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscUnsolConfDelay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
