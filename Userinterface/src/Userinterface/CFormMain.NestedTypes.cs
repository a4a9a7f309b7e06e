/*
 * Holds the main form's nested helper types. The main piece is a sink that receives driver
 * callbacks. It queues log text on the form's background message queue and raises the wait and
 * property changes as .NET events, built from the two event-argument classes. Grid, log-line and
 * wait-entry records are also kept here, along with a holder of ribbon click handlers. The sink
 * reaches the queue only through the parent form, so it depends on that form's BackgroundThreads
 * being in place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using S7AClassLibrary;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using Userinterface.Properties;

using OPCUAClassLibrary;
using ICSErrorLogger;

using EvraBex;

using JalveRia;

namespace Userinterface
{
	public partial class CFormMain : EvraBex.IParentInterface, OPCUAClassLibrary.IParentInterface, IFormUpdate
	{

		private delegate void Write2LogViewerHelper(LOG_ENTRY_TYPES type, string txt, Exception exception = null, bool supressDialog = false, bool msgWithTimestamp = false);

		public class CLogViewerServer : S7AClassLibrary.CS7AOLEWrapper.CLogViewerSink
		{
			/// <summary>
			/// The wait states the driver's wait and confirm messages map to; DisplayWaitMessageBox
			/// shows (1), shows a confirmation on top (2) or closes (3) the wait box.
			/// </summary>
			public enum EServerWaitStates { WAIT_STATE_ON = 1, CONFIRM_STATE_SHOW = 2, WAIT_STATE_OFF = 3 }

			/// <summary>
			/// Used by SendLogMessage to reach the form's background queue, so it must not be null
			/// when log messages arrive.
			/// </summary>
			CFormMain parentForm;
			int cookie = -1;

			/// <summary>
			/// Raised for wait on, wait off and confirm requests; the WaitState value is one of the
			/// EServerWaitStates numbers.
			/// </summary>
			public event ServerWaitStateChangedEventHandler ServerWaitStateChanged;
			public event ServerObjectPropertyChangedEventHandler ServerObjectPropertyChanged;





			public CLogViewerServer(CFormMain _parentForm)
				: base()
			{
				parentForm = _parentForm;
			}

			public override void SendLogMessage(string message)
			{
				// Before the background threads or their queue exist, log messages are silently
				// dropped.
				if (parentForm.BackgroundThreads != null && parentForm.BackgroundThreads.S7ADrvThreadMsgQueueMessages != null)
				{
					// Caps the queue at 1000 pending entries. While 1000 entries wait, each new
					// message is discarded rather than blocking the driver callback.
					if (parentForm.BackgroundThreads.S7ADrvThreadMsgQueueMessages.Count < 1000)
					{
						parentForm.BackgroundThreads.S7ADrvThreadMsgQueueMessages.Add(new CS7ADrvThreadMsgQueueMessages.COLEServerMessageIndication(message));
					}
				}
			}

			public override void SendPropValueChangedMessage(string objectName, string propertyName, string propertyValue)
			{
				this.OnObjectPropertyChanged(objectName, propertyName, propertyValue);
			}

			/// <summary>
			/// Any exception thrown by a subscriber is logged and swallowed here, so it never
			/// propagates back into the driver callback.
			/// </summary>
			public void OnWaitStateChanged(int waitState, string sender, string waitText)
			{
				try
				{
					if (ServerWaitStateChanged != null)
					{
						ServerWaitStateChanged(this, new CServerWaitStateChangedEventArgs(waitState, sender, waitText));
					}
				}
				catch (Exception exc)
				{
					CErrorLogger.LogException(exc);
				}
			}

			public override void SendWaitMessage(string sender, string message)
			{
				// A message that is empty or ends in "Clear" switches the wait box off with empty
				// text. For example, "Loading" gives WAIT_STATE_ON, while "Loading Clear" gives
				// WAIT_STATE_OFF (3).
				if (message != String.Empty && !message.EndsWith("Clear"))
				{
					// Wait message ON
					OnWaitStateChanged((int)CLogViewerServer.EServerWaitStates.WAIT_STATE_ON, sender, message);
				}
				else
				{
					// Wait message OFF
					OnWaitStateChanged((int)CLogViewerServer.EServerWaitStates.WAIT_STATE_OFF, sender, "");
				}
			}

			/// <summary>
			/// Confirmations are passed through as state 2 together with their text; no wait-off is
			/// sent.
			/// </summary>
			public override void SendConfirmMessage(string sender, string message)
			{
				OnWaitStateChanged((int)CLogViewerServer.EServerWaitStates.CONFIRM_STATE_SHOW, sender, message);
			}

			/// <summary>
			/// Handler exceptions are logged and swallowed, as in OnWaitStateChanged.
			/// </summary>
			public void OnObjectPropertyChanged(string _objectName, string _propertyName, string _propertyValue)
			{
				try
				{
					if (ServerObjectPropertyChanged != null)
					{
						ServerObjectPropertyChanged(this, new CServerObjectPropertyChangedEventArgs(_objectName, _propertyName, _propertyValue));
					}
				}
				catch (Exception exc)
				{
					CErrorLogger.LogException(exc);
				}
			}
		}

		/// <summary>
		/// The wait states the main form itself shows the wait box with (see EServerWaitStates).
		/// </summary>
		private static class MSG_STATE
		{
			public const int STATE_START = (int)CLogViewerServer.EServerWaitStates.WAIT_STATE_ON;
			public const int STATE_END = (int)CLogViewerServer.EServerWaitStates.WAIT_STATE_OFF;
		}

		#region Classes

		private class WaitMessageListEntry
		{
			public WaitMessageListEntry(string sender, string messageText)
			{
				this.Sender = sender;
				this.MessageText = messageText;
			}
			public string Sender { get; set; }
			public string MessageText { get; set; }
		}

		/// <summary>
		/// One row of the log message grid. LogLineCount and TimeStamp are kept as display strings.
		/// </summary>
		private class CMessageListGridItem
		{
			public CMessageListGridItem(int type, Image typeIcon, string logLineCount, string timeStamp, string message)
			{
				this.Type = type;
				this.TypeIcon = typeIcon;
				this.LogLineCount = logLineCount;
				this.TimeStamp = timeStamp;
				this.Message = message;
			}
			private CMessageListGridItem()
			{
			}
			public int Type { get; set; }
			public Image TypeIcon { get; set; }
			public string LogLineCount { get; set; }
			public string TimeStamp { get; set; }
			public string Message { get; set; }

			/// <summary>
			/// A single shared instance built by the private constructor, so Type is 0 and every
			/// other property is null.
			/// </summary>
			public static readonly CMessageListGridItem dummy = new CMessageListGridItem();
		}

		#endregion


		private delegate void ConnectToS7ADrvHelper();
		private delegate void DeinitS7ADrvConnectionHelper();
		private delegate void DisplayWaitMessageBoxHelper(int waitState, string sender, string waitMessageText);
		private delegate void InitS7ADrvConnectionHelper();
		private delegate void InitializeTreeViewAndStartDialogHelper();
		private delegate void RemoveOldestMessageFromLogViewerHelper();
		private delegate void StatusHelper(string txt);
		private delegate void TreeViewNodeUpdateHelper(RadTreeNode node, Image image);

		private delegate void TreeViewUpdateHelper();
		private delegate void WriteWaitHelper(string txt);

		private struct LOG_LINE_ENTRY_TYPE
		{
			public int type;
			public Bitmap icon;
			public string timeStamp;
			public string text;
		}

	}

	/// <summary>
	/// Bundles the click handlers for one ribbon bar's edit actions with the bar's name. Each
	/// handler field is public and stays null until a caller assigns it.
	/// </summary>
	public class CCommonRibbonActionDelegates
	{

		public delegate void RibbonActionButton(System.Object sender, EventArgs e); 

		public RibbonActionButton RibbonActionButtonEdit_Click;
		public RibbonActionButton RibbonActionButtonDuplicate_Click;
		public RibbonActionButton RibbonActionButtonAppend_Click;
		public RibbonActionButton RibbonActionButtonInsertAbove_Click;
		public RibbonActionButton RibbonActionButtonInsertBelow_Click;
		public RibbonActionButton RibbonActionButtonDelete_Click;

		public string RibbonBarName;


		/// <summary>
		/// Only the name is set here; callers must assign each handler before it is invoked.
		/// </summary>
		public CCommonRibbonActionDelegates(string ribbonBarName)
		{
			RibbonBarName = ribbonBarName;
		}
	}
}
