namespace Userinterface
{
  partial class FormDevCfg_FMS
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.radCollapsiblePanelBackupDevice = new Telerik.WinControls.UI.RadCollapsiblePanel();
      this.spinEditorBackCommRef = new Telerik.WinControls.UI.RadSpinEditor();
      this.textBoxBackDelay = new Telerik.WinControls.UI.RadTextBox();
      this.textBoxBackTimeout = new Telerik.WinControls.UI.RadTextBox();
      this.spinEditorBackRetries = new Telerik.WinControls.UI.RadSpinEditor();
      this.lblBackCommRef = new Telerik.WinControls.UI.RadLabel();
      this.lblBackTimeout = new Telerik.WinControls.UI.RadLabel();
      this.lblBackRetries = new Telerik.WinControls.UI.RadLabel();
      this.lblBackDelay = new Telerik.WinControls.UI.RadLabel();
      this.radSeparator3 = new Telerik.WinControls.UI.RadSeparator();
      this.spinEditorPrimCommRef = new Telerik.WinControls.UI.RadSpinEditor();
      this.lblPrimCommRef = new Telerik.WinControls.UI.RadLabel();
      this.checkBoxS5FDL = new Telerik.WinControls.UI.RadCheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.grpPrimDevSettings)).BeginInit();
      this.grpPrimDevSettings.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxBackDevSettings)).BeginInit();
      this.groupBoxBackDevSettings.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxDataBlockList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
      this.radSplitContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxBackupEnabled)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
      this.splitPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
      this.splitPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanelBackupDevice)).BeginInit();
      this.radCollapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
      this.radCollapsiblePanelBackupDevice.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackCommRef)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDelay)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblBackCommRef)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimCommRef)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblPrimCommRef)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxS5FDL)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // grpPrimDevSettings
      // 
      this.grpPrimDevSettings.Controls.Add(this.checkBoxS5FDL);
      this.grpPrimDevSettings.Controls.Add(this.spinEditorPrimCommRef);
      this.grpPrimDevSettings.Controls.Add(this.lblPrimCommRef);
      this.grpPrimDevSettings.Size = new System.Drawing.Size(804, 130);
      this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimCommRef, 0);
      this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimCommRef, 0);
      this.grpPrimDevSettings.Controls.SetChildIndex(this.checkBoxS5FDL, 0);
      // 
      // groupBoxBackDevSettings
      // 
      this.groupBoxBackDevSettings.Size = new System.Drawing.Size(805, 56);
      // 
      // groupBoxDataBlockList
      // 
      this.groupBoxDataBlockList.Location = new System.Drawing.Point(34, 285);
      // 
      // radSplitContainer1
      // 
      this.radSplitContainer1.Size = new System.Drawing.Size(928, 818);
      // 
      // splitPanel1
      // 
      this.splitPanel1.Controls.Add(this.radCollapsiblePanelBackupDevice);
      this.splitPanel1.Size = new System.Drawing.Size(928, 357);
      this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 357);
      this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
      this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
      this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -179);
      this.splitPanel1.Controls.SetChildIndex(this.grpPrimDevSettings, 0);
      this.splitPanel1.Controls.SetChildIndex(this.groupBoxBackDevSettings, 0);
      this.splitPanel1.Controls.SetChildIndex(this.groupBoxDataBlockList, 0);
      this.splitPanel1.Controls.SetChildIndex(this.radCollapsiblePanelBackupDevice, 0);
      // 
      // splitPanel2
      // 
      this.splitPanel2.Location = new System.Drawing.Point(0, 361);
      this.splitPanel2.Size = new System.Drawing.Size(928, 457);
      this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.09330144F);
      this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 179);
      // 
      // radCollapsiblePanelBackupDevice
      // 
      this.radCollapsiblePanelBackupDevice.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.radCollapsiblePanelBackupDevice.IsExpanded = false;
      this.radCollapsiblePanelBackupDevice.Location = new System.Drawing.Point(134, 220);
      this.radCollapsiblePanelBackupDevice.Name = "radCollapsiblePanelBackupDevice";
      this.radCollapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(134, 220, 768, 130);
      // 
      // radCollapsiblePanelBackupDevice.PanelContainer
      // 
      this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackCommRef);
      this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackDelay);
      this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackTimeout);
      this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRetries);
      this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackCommRef);
      this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTimeout);
      this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRetries);
      this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDelay);
      this.radCollapsiblePanelBackupDevice.PanelContainer.Size = new System.Drawing.Size(0, 0);
      this.radCollapsiblePanelBackupDevice.ShowHeaderLine = false;
      this.radCollapsiblePanelBackupDevice.Size = new System.Drawing.Size(768, 21);
      this.radCollapsiblePanelBackupDevice.TabIndex = 58;
      // 
      // spinEditorBackCommRef
      // 
      this.spinEditorBackCommRef.Location = new System.Drawing.Point(162, 6);
      this.spinEditorBackCommRef.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
      this.spinEditorBackCommRef.Name = "spinEditorBackCommRef";
      this.spinEditorBackCommRef.Size = new System.Drawing.Size(54, 20);
      this.spinEditorBackCommRef.TabIndex = 55;
      this.spinEditorBackCommRef.TabStop = false;
      this.spinEditorBackCommRef.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
      this.spinEditorBackCommRef.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackCommRef_ValueChanging);
      // 
      // textBoxBackDelay
      // 
      this.textBoxBackDelay.Font = new System.Drawing.Font("Arial", 9F);
      this.textBoxBackDelay.Location = new System.Drawing.Point(701, 72);
      this.textBoxBackDelay.MaxLength = 4;
      this.textBoxBackDelay.Name = "textBoxBackDelay";
      this.textBoxBackDelay.Size = new System.Drawing.Size(59, 19);
      this.textBoxBackDelay.TabIndex = 49;
      this.textBoxBackDelay.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackDelay_Validating);
      // 
      // textBoxBackTimeout
      // 
      this.textBoxBackTimeout.Font = new System.Drawing.Font("Arial", 9F);
      this.textBoxBackTimeout.Location = new System.Drawing.Point(701, 6);
      this.textBoxBackTimeout.Name = "textBoxBackTimeout";
      this.textBoxBackTimeout.ReadOnly = true;
      this.textBoxBackTimeout.Size = new System.Drawing.Size(59, 19);
      this.textBoxBackTimeout.TabIndex = 48;
      // 
      // spinEditorBackRetries
      // 
      this.spinEditorBackRetries.Font = new System.Drawing.Font("Arial", 9F);
      this.spinEditorBackRetries.Location = new System.Drawing.Point(701, 39);
      this.spinEditorBackRetries.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.spinEditorBackRetries.Name = "spinEditorBackRetries";
      this.spinEditorBackRetries.Size = new System.Drawing.Size(59, 19);
      this.spinEditorBackRetries.TabIndex = 26;
      this.spinEditorBackRetries.TabStop = false;
      this.spinEditorBackRetries.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.spinEditorBackRetries.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackRetries_ValueChanging);
      // 
      // lblBackCommRef
      // 
      this.lblBackCommRef.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblBackCommRef.Location = new System.Drawing.Point(2, 8);
      this.lblBackCommRef.Name = "lblBackCommRef";
      this.lblBackCommRef.Size = new System.Drawing.Size(156, 17);
      this.lblBackCommRef.TabIndex = 50;
      this.lblBackCommRef.Text = "Communication Reference:";
      // 
      // lblBackTimeout
      // 
      this.lblBackTimeout.Font = new System.Drawing.Font("Arial", 9F);
      this.lblBackTimeout.Location = new System.Drawing.Point(644, 8);
      this.lblBackTimeout.Name = "lblBackTimeout";
      this.lblBackTimeout.Size = new System.Drawing.Size(55, 17);
      this.lblBackTimeout.TabIndex = 23;
      this.lblBackTimeout.Text = "Timeout:";
      // 
      // lblBackRetries
      // 
      this.lblBackRetries.Font = new System.Drawing.Font("Arial", 9F);
      this.lblBackRetries.Location = new System.Drawing.Point(644, 41);
      this.lblBackRetries.Name = "lblBackRetries";
      this.lblBackRetries.Size = new System.Drawing.Size(49, 17);
      this.lblBackRetries.TabIndex = 22;
      this.lblBackRetries.Text = "Retries:";
      // 
      // lblBackDelay
      // 
      this.lblBackDelay.Font = new System.Drawing.Font("Arial", 9F);
      this.lblBackDelay.Location = new System.Drawing.Point(644, 74);
      this.lblBackDelay.Name = "lblBackDelay";
      this.lblBackDelay.Size = new System.Drawing.Size(42, 17);
      this.lblBackDelay.TabIndex = 24;
      this.lblBackDelay.Text = "Delay:";
      // 
      // radSeparator3
      // 
      this.radSeparator3.Location = new System.Drawing.Point(629, 4);
      this.radSeparator3.Name = "radSeparator3";
      this.radSeparator3.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.radSeparator3.Size = new System.Drawing.Size(31, 88);
      this.radSeparator3.TabIndex = 21;
      this.radSeparator3.Text = "radSeparator3";
      // 
      // spinEditorPrimCommRef
      // 
      this.spinEditorPrimCommRef.Font = new System.Drawing.Font("Arial", 9F);
      this.spinEditorPrimCommRef.Location = new System.Drawing.Point(173, 24);
      this.spinEditorPrimCommRef.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
      this.spinEditorPrimCommRef.Name = "spinEditorPrimCommRef";
      this.spinEditorPrimCommRef.Size = new System.Drawing.Size(54, 19);
      this.spinEditorPrimCommRef.TabIndex = 57;
      this.spinEditorPrimCommRef.TabStop = false;
      this.spinEditorPrimCommRef.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
      this.spinEditorPrimCommRef.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimCommRef_ValueChanging);
      // 
      // lblPrimCommRef
      // 
      this.lblPrimCommRef.Font = new System.Drawing.Font("Arial", 9F);
      this.lblPrimCommRef.Location = new System.Drawing.Point(13, 26);
      this.lblPrimCommRef.Name = "lblPrimCommRef";
      this.lblPrimCommRef.Size = new System.Drawing.Size(156, 17);
      this.lblPrimCommRef.TabIndex = 56;
      this.lblPrimCommRef.Text = "Communication Reference:";
      // 
      // checkBoxS5FDL
      // 
      this.checkBoxS5FDL.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxS5FDL.Font = new System.Drawing.Font("Arial", 9F);
      this.checkBoxS5FDL.Location = new System.Drawing.Point(246, 26);
      this.checkBoxS5FDL.Name = "checkBoxS5FDL";
      this.checkBoxS5FDL.Size = new System.Drawing.Size(82, 17);
      this.checkBoxS5FDL.TabIndex = 59;
      this.checkBoxS5FDL.Text = "S5 via FDL";
      this.checkBoxS5FDL.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxS5FDL_CheckStateChanging);
      // 
      // FormDevCfg_FMS
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(928, 818);
      this.Name = "FormDevCfg_FMS";
      // 
      // 
      // 
      this.RootElement.ApplyShapeToControl = true;
      this.Load += new System.EventHandler(this.FormDevCfg_FMS_Load);
      ((System.ComponentModel.ISupportInitialize)(this.grpPrimDevSettings)).EndInit();
      this.grpPrimDevSettings.ResumeLayout(false);
      this.grpPrimDevSettings.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxBackDevSettings)).EndInit();
      this.groupBoxBackDevSettings.ResumeLayout(false);
      this.groupBoxBackDevSettings.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxDataBlockList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
      this.radSplitContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxBackupEnabled)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
      this.splitPanel1.ResumeLayout(false);
      this.splitPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
      this.splitPanel2.ResumeLayout(false);
      this.radCollapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
      this.radCollapsiblePanelBackupDevice.PanelContainer.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanelBackupDevice)).EndInit();
      this.radCollapsiblePanelBackupDevice.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackCommRef)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDelay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblBackCommRef)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimCommRef)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblPrimCommRef)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxS5FDL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private Telerik.WinControls.UI.RadCollapsiblePanel radCollapsiblePanelBackupDevice;
    private Telerik.WinControls.UI.RadSpinEditor spinEditorBackCommRef;
    private Telerik.WinControls.UI.RadLabel lblBackCommRef;
    private Telerik.WinControls.UI.RadTextBox textBoxBackDelay;
    private Telerik.WinControls.UI.RadTextBox textBoxBackTimeout;
    private Telerik.WinControls.UI.RadLabel lblBackDelay;
    private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRetries;
    private Telerik.WinControls.UI.RadLabel lblBackTimeout;
    private Telerik.WinControls.UI.RadLabel lblBackRetries;
    private Telerik.WinControls.UI.RadSeparator radSeparator3;
    private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimCommRef;
    private Telerik.WinControls.UI.RadLabel lblPrimCommRef;
    private Telerik.WinControls.UI.RadCheckBox checkBoxS5FDL;
  }
}
