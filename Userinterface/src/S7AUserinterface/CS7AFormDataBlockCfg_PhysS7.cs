/*
 * A configuration form for S7 physical data blocks that extends the base physical data-block form
 * with a DB-number label and spin editor. The spin editor is shown only for the Data Block and
 * Transfer memory areas and mirrors DBNumber or TransferDB. Property changes on the data block
 * push the UI in one direction, and spin-editor edits are validated and written back in the other.
 * The shared initialization flag is saved on ourStack and set while the form updates its own
 * controls, so that the spin editor's ValueChanging handler ignores those programmatic changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraVan;
using ICSUserinterface;
using S7AClassLibrary;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using EvraBex;
using static BriraVan.CICSDrvDataBlock;

namespace S7AUserinterface
{
    /// <summary>
    /// Class for creating and editing configurations for S7A data blocks
    /// </summary>
    public class CS7AFormDataBlockCfg_PhysS7 : CICSFormDataBlockCfg_Phys
    {
        /// <summary>
        /// This controls are showing a dataBaseNo by an data area of type Data Block or Transfer Data
        /// </summary>
        protected RadLabel lblDb;

        /// <summary>
        /// See <see cref="lblDb"/>
        /// </summary>
        protected RadSpinEditor spinEditorDB;

        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates a new form without a parent
        /// </summary>
        public CS7AFormDataBlockCfg_PhysS7()
        {
            // Creates lblDb and spinEditorDB and inserts them into the inherited gbAddress group
            // box.
            InitializeComponent();
        }

        /// <summary>
        /// Creates a new form for creating and editing configurations for S7A data blocks
        /// </summary>
        /// <param name="parent">
        /// Main window of Integration Object Editor
        /// </param>
        public CS7AFormDataBlockCfg_PhysS7(CICSFormMain parent)
            : base(parent)
        {
            // The base constructor runs first, then InitializeComponent rearranges the inherited
            // controls and adds the DB controls.
            InitializeComponent();
        }

        /// <inheritdoc/>
        protected override void AddHelpControls(string topicPostfix)
        {
            base.AddHelpControls(topicPostfix);

            // For example, the postfix "Start" gives the topic "Data_Block_Start". The label and
            // the spin editor share the help key "DB_NO".
            string topic = "Data_Block_" + topicPostfix;
            CHelpHandler.AddHelpControls(topic, new Dictionary<Control, string>() { { spinEditorDB, "DB_NO" }, { lblDb, "DB_NO" } });
        }

        /// <inheritdoc/>
        protected override CICSDrvDataBlock.EMemArea_t GetMemAreaEnumValueFromString(string memAreaString)
        {
            // An unknown name does not throw. It yields the cast value -1, so callers must check
            // for that result instead of catching an exception.
            if (CICSDrvDataBlock.MemArea_Name2EnumDictionary.TryGetValue(memAreaString, out EMemArea_t memArea))
                return memArea;
            else
                return (EMemArea_t)(-1);
        }


        /// <inheritdoc/>
        protected override void InitializeDataTypeComboBox()
        {
            try
            {
                base.InitializeDataTypeComboBox();

                // The data-type list is editable only when the channel uses the New address
                // syntax. Any exception here, including one from the channel cast, is logged and
                // not propagated.
                if ((dataBlock.Device.Channel as CICSDrvChannelPhys).IOAddrSyntaxFlag == CICSDrvChannelPhys.EIoAddrSyntaxFlags_t.New)
                {
                    dropDownListDataTypes.ReadOnly = false;
                    // Resetting the local BackColor values lets the theme colors return, which
                    // undoes the backgroundColor painting applied by the read-only branch.
                    dropDownListDataTypes.DropDownListElement.TextBox.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);

                    dropDownListDataTypes.DropDownListElement.ArrowButton.Enabled = true;
                    dropDownListDataTypes.DropDownListElement.ArrowButton.Fill.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                    dropDownListDataTypes.DropDownListElement.ArrowButton.Fill.ResetValue(LightVisualElement.BackColor2Property, ValueResetFlags.Local);
                }
                else
                {
                    // Read-only mode greys the text box and the arrow button with backgroundColor,
                    // so the list visibly matches its disabled state.
                    dropDownListDataTypes.ReadOnly = true;
                    dropDownListDataTypes.DropDownListElement.TextBox.BackColor = backgroundColor;

                    dropDownListDataTypes.DropDownListElement.ArrowButton.Enabled = false;
                    dropDownListDataTypes.DropDownListElement.ArrowButton.Fill.BackColor = backgroundColor;
                    dropDownListDataTypes.DropDownListElement.ArrowButton.Fill.BackColor2 = backgroundColor;
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false, false);
            }
        }


        /// <inheritdoc/>
        protected override bool DataBlock_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // The method returns true when either the base or this override handled the property,
            // and false only for properties neither of them knows.
            bool kmv = true;
            // The previous flag is pushed instead of being overwritten, so a nested
            // property-change call restores its caller's value at the Pop.
            ourStack.Push(initialization);
            initialization = true;
            // When the base did not handle the property, only DBNumber is handled here, by copying
            // it into the spin editor.
            if (!base.DataBlock_PropertyValueChanged(sender, e))
            {
                if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (dataBlock as CS7ADataBlock_PhysS7).DBNumber))
                    spinEditorDB.Value = Convert.ToDecimal((dataBlock as CS7ADataBlock_PhysS7).DBNumber);
                else
                    kmv = false;
            }
            else
            {
                // After the base has handled a MemArea change, the DB field must be re-evaluated,
                // because its visibility and its source value depend on the area.
                if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (dataBlock as CS7ADataBlock_PhysS7).MemArea))
                {
                    dataBlock.GetPropertyValue(() => (dataBlock as CS7ADataBlock_PhysS7).StartAddress);
                    InitializeDBNoField();
                }
            }
            initialization = (bool)ourStack.Pop();
            return kmv;
        }

        /// <summary>
        /// Shows the controls <see cref="lblDb"/> and <see cref="spinEditorDB"/> if <c>MemArea</c> is <c>EMemArea_t.Data_Block</c>
        /// or <c>EMemArea_t.Transfer_Data</c>, otherwise they are hold invisible
        /// </summary>
        private void InitializeDBNoField()
        {
            // Data Block shows DBNumber, Transfer shows TransferDB, and every other area hides
            // both controls. The controls' Visible state therefore follows MemArea.
            if (((CS7ADataBlock_PhysS7)dataBlock).MemArea == EMemArea_t.eS7AMemAreaDataBlock)
            {
                lblDb.Visible = true;
                spinEditorDB.Visible = true;
                spinEditorDB.Value = Convert.ToDecimal((dataBlock as CS7ADataBlock_PhysS7).DBNumber);
            }
            else if (((CS7ADataBlock_PhysS7)dataBlock).MemArea == EMemArea_t.eS7AMemAreaTransfer)
            {
                lblDb.Visible = true;
                spinEditorDB.Visible = true;
                spinEditorDB.Value = Convert.ToDecimal((dataBlock as CS7ADataBlock_PhysS7).TransferDB);
            }
            else
            {
                lblDb.Visible = false;
                spinEditorDB.Visible = false;
            }
        }

        /// <summary>
        /// [Telerik-Event]
        /// Sets the new value in the stored data block and checks, if the value is valid
        /// </summary>
        /// <param name="sender">
        /// <para>
        /// The UI Control, that changes its value
        /// </para>
        /// <para>
        /// Is a <see cref="RadSpinEditor"/>
        /// </para>
        /// </param>
        /// <param name="e">
        /// Value contains the new value
        /// </param>
        private void spinEditorDB_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            string propertyValueString = string.Empty;
            try
            {
                // Changes made by the form while it fills its controls are skipped here, so that
                // they are not validated or written back a second time.
                if (!initialization)
                {
                    GetCurrentObject();
                    if (((CS7ADataBlock_PhysS7)dataBlock).MemArea == EMemArea_t.eS7AMemAreaDataBlock)
                    {
                        // The DB number is validated as part of the full start address. For
                        // example, a new value of 12 with StartIndex 40 is checked as "12.40". The
                        // spin editor's Maximum of 65535 keeps Convert.ToUInt16 in range.
                        propertyValueString = string.Format("{0}.{1}", Convert.ToInt32(e.NewValue), ((CS7ADataBlock_PhysS7)dataBlock).StartIndex);
                        if (!dataBlock.ValidatePropertyValue(true, () => (dataBlock as CS7ADataBlock_PhysS7).StartAddress, propertyValueString))
                        {
                            parent.ShowPropertyErrorMessage(dataBlock.PropertiesWithErrors);
                            // Cancelling the change keeps the spin editor at its previous value
                            // after the error message is shown.
                            e.Cancel = true;
                        }
                        else
                            dataBlock.SetPropertyValue(() => (dataBlock as CS7ADataBlock_PhysS7).DBNumber, Convert.ToUInt16(e.NewValue));
                    }
                    else if (((CS7ADataBlock_PhysS7)dataBlock).MemArea == EMemArea_t.eS7AMemAreaTransfer)
                    {
                        // In the Transfer area the number is validated directly as TransferDB,
                        // without any start-address prefix.
                        if (!dataBlock.ValidatePropertyValue(true, () => (dataBlock as CS7ADataBlock_PhysS7).TransferDB, Convert.ToUInt16(e.NewValue)))
                        {
                            parent.ShowPropertyErrorMessage(dataBlock.PropertiesWithErrors);
                            e.Cancel = true;
                        }
                        else
                            dataBlock.SetPropertyValue(() => (dataBlock as CS7ADataBlock_PhysS7).TransferDB, (dataBlock as CS7ADataBlock_PhysS7).TransferDB);
                    }
                }
            }
            catch(Exception ex)
            {
                // Conversion and validation exceptions are logged, and the editor's value is left
                // to the control.
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false, false);
            }
        }


        /// <summary>
        /// Prefixes the start address index with the DB No if the mem area type is Data Block
        /// </summary>
        /// <param name="startAddressIndex">
        /// Index to format
        /// </param>
        /// <returns>
        /// Formated address
        /// </returns>
        protected override string FormatStartAddress(int startAddressIndex)
        {
            // For example, DBNumber 5 with index 20 gives "5.20", while other areas give just
            // "20".
            if (((CS7ADataBlock_PhysS7)dataBlock).MemArea == EMemArea_t.eS7AMemAreaDataBlock)
            {
                return string.Format("{0}.{1}", (dataBlock as CS7ADataBlock_PhysS7).DBNumber, startAddressIndex);
            }
            else return string.Format("{0}", startAddressIndex);
        }


        /// <summary>
        /// [Inherited - original comment]
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created non-control resources and is disposed only during
            // an explicit dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class disposes the inherited controls and resources.
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// [DesignerGenerated]
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormDataBlockCfg_PhysS7));
            lblDb = new Telerik.WinControls.UI.RadLabel();
            spinEditorDB = new Telerik.WinControls.UI.RadSpinEditor();
            ((System.ComponentModel.ISupportInitialize)gbAddress).BeginInit();
            gbAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtEndIdx).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblMemoryArea).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dropDownListMemoryArea).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblStartIdx).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditorStartIdx).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblEndIdx).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblLen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditorLen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblDataTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dropDownListDataTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbPolling).BeginInit();
            gbPolling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spinEditorAccessTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbAccessTimeEnabled).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditorSecRate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbSecRateEnabled).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditorPrimRate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbPrimRateEnabled).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbOtherSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbLogging).BeginInit();
            gbLogging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbLogReads).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbLogWrites).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbAccess).BeginInit();
            ((System.ComponentModel.ISupportInitialize)collapsiblePanelStatistics).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbStatistics).BeginInit();
            gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer).BeginInit();
            splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitPanel1).BeginInit();
            splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitPanel2).BeginInit();
            splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlBase).BeginInit();
            pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lblDb).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditorDB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // gbAddress
            // 
            gbAddress.Controls.Add(lblDb);
            gbAddress.Controls.Add(spinEditorDB);
            gbAddress.Controls.SetChildIndex(dropDownListDataTypes, 0);
            gbAddress.Controls.SetChildIndex(lblDataTypes, 0);
            gbAddress.Controls.SetChildIndex(spinEditorLen, 0);
            gbAddress.Controls.SetChildIndex(lblLen, 0);
            gbAddress.Controls.SetChildIndex(lblEndIdx, 0);
            gbAddress.Controls.SetChildIndex(spinEditorStartIdx, 0);
            gbAddress.Controls.SetChildIndex(lblStartIdx, 0);
            gbAddress.Controls.SetChildIndex(dropDownListMemoryArea, 0);
            gbAddress.Controls.SetChildIndex(lblMemoryArea, 0);
            gbAddress.Controls.SetChildIndex(txtEndIdx, 0);
            gbAddress.Controls.SetChildIndex(spinEditorDB, 0);
            gbAddress.Controls.SetChildIndex(lblDb, 0);
            // 
            // collapsiblePanelStatistics
            // 
            collapsiblePanelStatistics.OwnerBoundsCache = new Rectangle(13, 21, 782, 300);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            resources.ApplyResources(collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            // 
            // splitPanel1
            // 
            resources.ApplyResources(splitPanel1, "splitPanel1");
            // 
            // 
            // 
            splitPanel1.SizeInfo.AbsoluteSize = new Size(113, 398);
            splitPanel1.SizeInfo.AutoSizeScale = new SizeF(0F, -0.4097995F);
            splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            splitPanel1.SizeInfo.SplitterCorrection = new Size(0, 141);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(splitPanel2, "splitPanel2");
            // 
            // 
            // 
            splitPanel2.SizeInfo.AutoSizeScale = new SizeF(0F, 0.01419878F);
            splitPanel2.SizeInfo.SplitterCorrection = new Size(0, -141);
            // 
            // pnlBase
            // 
            resources.ApplyResources(pnlBase, "pnlBase");
            // 
            // lblDb
            // 
            resources.ApplyResources(lblDb, "lblDb");
            lblDb.Name = "lblDb";
            // 
            // spinEditorDB
            // 
            resources.ApplyResources(spinEditorDB, "spinEditorDB");
            spinEditorDB.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            spinEditorDB.Name = "spinEditorDB";
            spinEditorDB.ValueChanging += spinEditorDB_ValueChanging;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Name = "CS7AFormDataBlockCfg_PhysS7";
            // 
            // 
            // 
            RootElement.ApplyShapeToControl = true;
            ((System.ComponentModel.ISupportInitialize)gbAddress).EndInit();
            gbAddress.ResumeLayout(false);
            gbAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtEndIdx).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblMemoryArea).EndInit();
            ((System.ComponentModel.ISupportInitialize)dropDownListMemoryArea).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblStartIdx).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditorStartIdx).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblEndIdx).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblLen).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditorLen).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblDataTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)dropDownListDataTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbPolling).EndInit();
            gbPolling.ResumeLayout(false);
            gbPolling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)spinEditorAccessTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbAccessTimeEnabled).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditorSecRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbSecRateEnabled).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditorPrimRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbPrimRateEnabled).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbOtherSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbLogging).EndInit();
            gbLogging.ResumeLayout(false);
            gbLogging.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbLogReads).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbLogWrites).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbAccess).EndInit();
            ((System.ComponentModel.ISupportInitialize)collapsiblePanelStatistics).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbStatistics).EndInit();
            gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer).EndInit();
            splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitPanel1).EndInit();
            splitPanel1.ResumeLayout(false);
            splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitPanel2).EndInit();
            splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlBase).EndInit();
            pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lblDb).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditorDB).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);

        }
        #endregion
    }
}
