/*
 * Provides the data-block settings form for the TCP_S5 channel on top of the shared physical
 * data-block form, adding a DB number field and a statistics panel. The DB number field is shown
 * only for the DB memory area, and start addresses there are written as "DBnumber.index". Edits in
 * the field are checked against the composed start address before they are stored. Property
 * changes coming from the data block set the initialization flag before updating the field, so the
 * field's change handler does not write them back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BriraVan;
using ICSUserinterface;
using EvraBex;
using S7AClassLibrary;
using ICSErrorLogger;
using ICSUserinterface.DataBlockForms;

namespace S7AUserinterface
{
	public class CS7AFormDataBlockCfg_TCP_S5 : CICSFormDataBlockCfg_Phys
	{

		//======================================================================
		//======================================================================

		#region Constructors

		public CS7AFormDataBlockCfg_TCP_S5()
		{
			InitializeComponent();
		}


		//----------------------------------------------------------------------
		public CS7AFormDataBlockCfg_TCP_S5(CICSFormMain parent)
			: base(parent)
		{
			InitializeComponent();

			// The same postfix goes to the form and to the statistics control, so both register
			// under one help topic.
			string topicPostfix = "TCP_S5";

			//Add the help controls. This is necessary because of the .NET Reflection port which is not available
			AddHelpControls(topicPostfix);

			//The stat. user control must call its AddHelpControls, too
			userControlDataBlockStat_PhysS5.AddHelpControls(topicPostfix);
		}
		#endregion

		//======================================================================

		#region Methods

		//----------------------------------------------------------------------
		protected override void AddHelpControls(string topicPostfix)
		{
			base.AddHelpControls( topicPostfix);

			// For the postfix "TCP_S5", this gives "Data_Block_TCP_S5".
			string helpTopicName = "Data_Block_" + topicPostfix;

			// The spin editor and its label share one key, so help opens from either control.
			Dictionary<Control, string> helpControls = new Dictionary<Control, string>();

			//Copy in the single CItems here:
			helpControls.Add(spinEditorDB, "DB_NO");
			helpControls.Add(lblDb, "DB_NO");

			CHelpHandler.AddHelpControls(helpTopicName, helpControls);
		}


		//----------------------------------------------------------------------
		public override void ProcessStatisticsObject(CICSDrvObjectBase icsDrvObject, CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
		{
			// Statistics are handed straight to the embedded statistics control, which does all
			// display updates.
			userControlDataBlockStat_PhysS5.ProcessStatisticsObject(icsDrvObject, requestType);
		}


		//----------------------------------------------------------------------
		protected override CICSDrvDataBlock.EMemArea_t GetMemAreaEnumValueFromString(string memAreaString)
		{
			CICSDrvDataBlock.EMemArea_t retVal;
			if (CICSDrvDataBlock.MemArea_Name2EnumDictionary.TryGetValue(memAreaString, out retVal))
			{
				return retVal;
			}
			else
			{	//This shouldn't ever happen:
				// An unknown name returns the enum cast of -1 instead of throwing, so callers get
				// a value and no exception.
				retVal = (CICSDrvDataBlock.EMemArea_t)(-1);
			}

			return retVal;
		}


		//----------------------------------------------------------------------
		protected override void InitializeDataTypeComboBox()
		{
			try
			{
				base.InitializeDataTypeComboBox();

				// The data-type list is editable only when the channel's address syntax flag is
				// ADI; otherwise it is read-only and painted in the form background color.
				if (((dataBlock.Device.Channel as CICSDrvChannelPhys).IOAddrSyntaxFlag == CICSDrvChannelPhys.EIoAddrSyntaxFlags_t.ADI))
				{
					dropDownListDataTypes.ReadOnly = false;
					// Resetting the local BackColor value removes any override set by the
					// read-only branch, so the theme color shows again.
					this.dropDownListDataTypes.DropDownListElement.TextBox.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
					this.dropDownListDataTypes.DropDownListElement.ArrowButton.Enabled = true;
					this.dropDownListDataTypes.DropDownListElement.ArrowButton.Fill.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
					this.dropDownListDataTypes.DropDownListElement.ArrowButton.Fill.ResetValue(Telerik.WinControls.UI.LightVisualElement.BackColor2Property, Telerik.WinControls.ValueResetFlags.Local);
				}
				else
				{
					dropDownListDataTypes.ReadOnly = true;
					this.dropDownListDataTypes.DropDownListElement.TextBox.BackColor = this.backgroundColor;
					this.dropDownListDataTypes.DropDownListElement.ArrowButton.Enabled = false;
					this.dropDownListDataTypes.DropDownListElement.ArrowButton.Fill.BackColor = this.backgroundColor;
					this.dropDownListDataTypes.DropDownListElement.ArrowButton.Fill.BackColor2 = this.backgroundColor;
				}
			}

			catch (Exception ex)
			{
				// Errors are logged and not rethrown, so the form stays open.
				CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false, false);
			}
		}

		//==========================================================================

		protected override bool DataBlock_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
		{
			// True means this form or the base form handled the changed property.
			bool retVal = true;

			//Save the old value first:
			ourStack.Push(initialization);

			//Now, set the new value:
			initialization = true;

			if (!base.DataBlock_PropertyValueChanged(sender, e))
			{
				if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (dataBlock as CS7ADataBlock_PhysS5).DBNumber))
				{
					// Initialization is true here, so spinEditorDB_ValueChanging ignores this
					// update and does not write the value back into the data block.
					spinEditorDB.Value = Convert.ToDecimal((dataBlock as CS7ADataBlock_PhysS5).DBNumber);
				}
				else
				{
					retVal = false;
				}
			}
			else
			{
				// A memory-area change alters the address format and whether the DB field is
				// visible, so both are refreshed.
				if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(()=> (dataBlock as CS7ADataBlock_PhysS5).MemArea))
				{
					//Update the start address because the S7 format show DB# and offset
					//e.g.: 12345.0
					dataBlock.GetPropertyValue(() => (dataBlock as CS7ADataBlock_PhysS5).StartAddress);

					//Refresh the DB_NO field:
					InitializeDBNoField();
				}

			}

			//Reset the old state
			initialization = (bool)ourStack.Pop();

			// False only when the property is neither handled by the base form nor the DB number.
			return retVal;
		}

		//==========================================================================

		private void InitializeDBNoField()
		{
			// The DB label and editor are visible only for the DB memory area; other areas hide
			// them and leave the editor value unchanged.
			if ((dataBlock as CS7ADataBlock_PhysS5).MemArea == CICSDrvDataBlock.EMemArea_t.DB)
			{
				lblDb.Visible = true;
				spinEditorDB.Visible = true;
				spinEditorDB.Value = Convert.ToDecimal((dataBlock as CS7ADataBlock_PhysS5).DBNumber);
			}
			else
			{
				lblDb.Visible = false;
				spinEditorDB.Visible = false;
			}
		}


		//==========================================================================

		private void spinEditorDB_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			string startAddress = string.Empty;
			try
			{
				// Skipped while the form itself is pushing values into the controls.
				if (!initialization)
				{
					this.GetCurrentObject();

					if ((dataBlock as CS7ADataBlock_PhysS5).MemArea == CICSDrvDataBlock.EMemArea_t.DB)
					{
						// For example, a new value of 12 with StartIndex 4 gives "12.4".
						startAddress = String.Format("{0}.{1}", Convert.ToInt32(e.NewValue), (dataBlock as CS7ADataBlock_PhysS5).StartIndex);

						// The composed address is validated first; on failure the error is shown
						// and e.Cancel keeps the old editor value, so DBNumber stays unchanged.
						if (!dataBlock.ValidatePropertyValue(true, () => (dataBlock as CS7ADataBlock_PhysS5).StartAddress, startAddress))
						{
							parent.ShowPropertyErrorMessage(dataBlock.PropertiesWithErrors);

							e.Cancel = true;
						}
						else
						{
							// The editor's Maximum of 65535 keeps the value within UInt16 range
							// for this conversion.
							dataBlock.SetPropertyValue(() => (dataBlock as CS7ADataBlock_PhysS5).DBNumber, Convert.ToUInt16(e.NewValue));
						}
					}
				}
			}
			catch (Exception ex)
			{
				CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false, false);
			}

		}

		#endregion
		//======================================================================


		//----------------------------------------------------------------------

		protected override string FormatStartAddress(int startAddressIndex)
		{
			string retVal;

			// For example, DBNumber 10 with index 20 gives "10.20"; in any other memory area the
			// same index gives "20".
			if ((dataBlock as CS7ADataBlock_PhysS5).MemArea == CICSDrvDataBlock.EMemArea_t.DB)
			{

				retVal = string.Format("{0}.{1}", (dataBlock as CS7ADataBlock_PhysS5).DBNumber, startAddressIndex);


			}
			else
			{
				retVal = string.Format("{0}", startAddressIndex);
			}

			return retVal;
		}

		//======================================================================
		//======================================================================

		#region Component Designer generated code

		private System.ComponentModel.IContainer components = null;

		//--------------------------------------------------------------------------------
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here; the base form disposes the rest.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		//--------------------------------------------------------------------------------
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormDataBlockCfg_TCP_S5));
			this.lblDb = new Telerik.WinControls.UI.RadLabel();
			this.spinEditorDB = new Telerik.WinControls.UI.RadSpinEditor();
			this.userControlDataBlockStat_PhysS5 = new CICSUserControlDataBlockStat_Phys();
			((System.ComponentModel.ISupportInitialize)(this.gbAddress)).BeginInit();
			this.gbAddress.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEndIdx)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMemoryArea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dropDownListMemoryArea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStartIdx)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorStartIdx)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEndIdx)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorLen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDataTypes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dropDownListDataTypes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbPolling)).BeginInit();
			this.gbPolling.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAccessTimeEnabled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbSecRateEnabled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbPrimRateEnabled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbOtherSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbLogging)).BeginInit();
			this.gbLogging.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbLogReads)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbLogWrites)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbAccess)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
			this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
			this.gbStatistics.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
			this.splitPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
			this.splitPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
			this.pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lblDb)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorDB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// gbAddress
			// 
			this.gbAddress.Controls.Add(this.lblDb);
			this.gbAddress.Controls.Add(this.spinEditorDB);
			this.gbAddress.Controls.SetChildIndex(this.dropDownListDataTypes, 0);
			this.gbAddress.Controls.SetChildIndex(this.lblDataTypes, 0);
			this.gbAddress.Controls.SetChildIndex(this.spinEditorLen, 0);
			this.gbAddress.Controls.SetChildIndex(this.lblLen, 0);
			this.gbAddress.Controls.SetChildIndex(this.lblEndIdx, 0);
			this.gbAddress.Controls.SetChildIndex(this.spinEditorStartIdx, 0);
			this.gbAddress.Controls.SetChildIndex(this.lblStartIdx, 0);
			this.gbAddress.Controls.SetChildIndex(this.dropDownListMemoryArea, 0);
			this.gbAddress.Controls.SetChildIndex(this.lblMemoryArea, 0);
			this.gbAddress.Controls.SetChildIndex(this.txtEndIdx, 0);
			this.gbAddress.Controls.SetChildIndex(this.spinEditorDB, 0);
			this.gbAddress.Controls.SetChildIndex(this.lblDb, 0);
			// 
			// collapsiblePanelStatistics
			// 
			this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 792, 314);
			this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.userControlDataBlockStat_PhysS5);
			resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
			resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
			// 
			// splitPanel1
			// 
			resources.ApplyResources(this.splitPanel1, "splitPanel1");
			this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(113, 402);
			this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4097995F);
			this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fixed;
			this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 145);
			// 
			// splitPanel2
			// 
			resources.ApplyResources(this.splitPanel2, "splitPanel2");
			this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.04798464F);
			this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -145);
			// 
			// pnlBase
			// 
			resources.ApplyResources(this.pnlBase, "pnlBase");
			// 
			// lblDb
			// 
			resources.ApplyResources(this.lblDb, "lblDb");
			this.lblDb.Name = "lblDb";
			// 
			// spinEditorDB
			// 
			resources.ApplyResources(this.spinEditorDB, "spinEditorDB");
			this.spinEditorDB.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.spinEditorDB.Name = "spinEditorDB";
			this.spinEditorDB.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorDB_ValueChanging);
			// 
			// userControlDataBlockStat_PhysS5
			// 
			resources.ApplyResources(this.userControlDataBlockStat_PhysS5, "userControlDataBlockStat_PhysS5");
			this.userControlDataBlockStat_PhysS5.Name = "userControlDataBlockStat_PhysS5";
			// 
			// CS7AFormDataBlockCfg_TCP_S5
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "CS7AFormDataBlockCfg_TCP_S5";
			this.RootElement.ApplyShapeToControl = true;
			((System.ComponentModel.ISupportInitialize)(this.gbAddress)).EndInit();
			this.gbAddress.ResumeLayout(false);
			this.gbAddress.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEndIdx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMemoryArea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dropDownListMemoryArea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStartIdx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorStartIdx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEndIdx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorLen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDataTypes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dropDownListDataTypes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbPolling)).EndInit();
			this.gbPolling.ResumeLayout(false);
			this.gbPolling.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAccessTimeEnabled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbSecRateEnabled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbPrimRateEnabled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbOtherSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbLogging)).EndInit();
			this.gbLogging.ResumeLayout(false);
			this.gbLogging.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbLogReads)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbLogWrites)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbAccess)).EndInit();
			this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
			this.gbStatistics.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
			this.splitPanel1.ResumeLayout(false);
			this.splitPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
			this.splitPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
			this.pnlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lblDb)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorDB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}


		#endregion

		#region Local controlls

		private RadLabel lblDb;
		/// <summary>
		/// Its Maximum is 65535, matching the UInt16 DBNumber it edits.
		/// </summary>
		private RadSpinEditor spinEditorDB;
		/// <summary>
		/// Placed inside the collapsible statistics panel and receives every statistics object
		/// passed to this form.
		/// </summary>
		private CICSUserControlDataBlockStat_Phys userControlDataBlockStat_PhysS5;
		#endregion


    }
}
