/*
 * Validates log-flag changes and polls statistics for a data block configuration form. Before the
 * log-writes checkbox changes, the handler builds the candidate flag set and asks the data block
 * to validate it. If validation fails, the handler shows a message and cancels the change. While
 * the form is visible and the statistics panel is expanded, a timer queues a ReadStatistics
 * request to the background driver queue.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace Userinterface
{
    public partial class CFormDataBlockCfg_Common : Userinterface.CBaseCfgForm
    {
        private void cbLogWrites_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {  
            // During initialization the change goes through without validation.
            if (initialization)
                return; // nothing to do

            try
            {
                // Get old flags and modify them for validation:
                CS7ADataBlock.ELog2FileNum_t flags = dataBlock.Log2FileNum;

                if (args.NewValue == CheckState.Checked)
                {
                    flags |= CS7ADataBlock.ELog2FileNum_t.LOG_WRITES;                               
                }
                else
                {
                    // This clears only the LOG_WRITES bit and keeps every other log flag as it
                    // was.
                    flags &= ~CS7ADataBlock.ELog2FileNum_t.LOG_WRITES;
                }
                    
                if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.Log2FileNum, flags))
                {
                    RadMessageBox.Show((IWin32Window)this, Userinterface.Properties.Strings.SetLogWriteFlagFailed_Error, "",
                           MessageBoxButtons.OK,
                           Telerik.WinControls.RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);

                    // Cancelling keeps the checkbox at its previous state.
                    args.Cancel = true;
                }
            }
            catch (Exception exc)
            {
                // The change is not cancelled on an exception, so the checkbox still takes its new
                // state.
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false);
            }    
        }

        private void cbLogUnsol_CheckStateChanging(object sender, CheckStateChangingEventArgs e)
        {

        }

        private void timerStatistics_Tick(object sender, EventArgs e)
        {
            if (this.Visible && collapsiblePanelStatistics.IsExpanded)
            {
                // A request is queued only if none of this type is already pending for this form,
                // so a slow driver never collects duplicates.
                if (!parent.BackgroundThreads.S7ADrvThreadMsgQueueRequests.ContainsReqOfTypeAndForm(CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadStatistics, this))
                {
                    CS7ADrvThreadMsgQueueRequests.COnlineRequest req = new CS7ADrvThreadMsgQueueRequests.COnlineRequest(CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadStatistics,
                                                           dataBlock, this,
                                                           CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestOption.None, null);

                    this.parent.BackgroundThreads.S7ADrvThreadMsgQueueRequests.Add(req);
                }
            }
            else
            {
                // Stop followed by Start restarts the countdown, so the timer keeps firing while
                // the form is hidden or the panel is collapsed.
                timerStatistics.Stop();
                timerStatistics.Start();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
