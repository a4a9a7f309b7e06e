using System;
using ICSClassLibrary.ControlExtensions;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;

namespace S7AUserinterface;

/// <summary>
/// Summary description for CS7AFormDataBlockCfg_TCP_S7.
/// </summary>
public partial class CS7AFormDataBlockCfg_TCP_S7 : CS7AFormDataBlockCfg_PhysS7
{
	#region "Standard Definitions"
	protected RadCheckBox cbAllowUnsol;
	private RadCheckBox cbLogUnsol1;
	private DatablockForms.CS7AUserControlDataBlockStat_TCP_S7 userControlDataBlockStat_PhysS7_TCP_IP;

	public CS7AFormDataBlockCfg_TCP_S7()
	{
		// This call is required by the Windows Form Designer.
		InitializeComponent();
	}

	public CS7AFormDataBlockCfg_TCP_S7(ICSUserinterface.CICSFormMain parent)
		:base(parent)
	{
		// This call is required by the Windows Form Designer.
		InitializeComponent();
		String helpContext = "TCP_S7";
		AddHelpControls(helpContext);
		// Must have a seperate "AddHelpControls" call for each user control
		userControlDataBlockStat_PhysS7_TCP_IP.AddHelpControls(helpContext);
	}

	public override void ProcessStatisticsObject(BriraVan.CICSDrvObjectBase icsDrvObject,
		ICSUserinterface.CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
	{
		// Only statistics replies go to the TCP statistics control; every other request type falls
		// back to the base form.
		if (requestType == ICSUserinterface.CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.Statistics)
		{
			userControlDataBlockStat_PhysS7_TCP_IP.ProcessStatisticsObject(icsDrvObject, requestType);
		}
		else
		{
			base.ProcessStatisticsObject(icsDrvObject, requestType);
		}
	}
	protected override bool DataBlock_PropertyValueChanged(object sender, BriraVan.CPropertyValueChangedEventArgs e)
	{
		bool retValue = true;
		// Save the caller's flag on a stack and set it while the data block pushes values into the
		// controls, so handlers such as cbUnsol_CheckStateChanging skip validation. Nested calls
		// each get back their own prior value.
		ourStack.Push(initialization);
		initialization = true;

	
		if (!base.DataBlock_PropertyValueChanged(sender, e))
		{
			retValue = false;  // everything was handled above in the base class
		}
		else
		{
		}

		// Pop exactly once per push, or an outer call would resume with the wrong flag.
		initialization = (bool)ourStack.Pop();
		return retValue;
	}

	private void cbUnsol_CheckStateChanging(object sender,Telerik.WinControls.UI.CheckStateChangingEventArgs args)
	{
		try
		{
			if (!initialization)
			{
				// test the value BEFORE the change is made.
				if (!dataBlock.ValidatePropertyValue<bool>(true, () => ((S7AClassLibrary.CS7ADataBlock_PhysS7_TCP_IP)dataBlock).UnsolNum,
					(args.NewValue == System.Windows.Forms.CheckState.Checked) ? true : false))
				{
					parent.ShowPropertyErrorMessage(dataBlock.PropertiesWithErrors);
					// Cancelling leaves the checkbox in its previous state, so the control and the
					// data block keep agreeing.
					args.Cancel = true;
				}
			}
		}
		catch(Exception ex)
		{
			// The exception is only logged; Cancel stays unset, so the check change still goes
			// through.
			ICSUserinterface.CICSFormMain.Write2LogViewer(
				ICSErrorLogger.LOG_ENTRY_TYPES.LOG_FILE_ENTRY, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false, false);
		}
	}
	#endregion
}
