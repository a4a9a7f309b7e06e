// Stand-in for the Unified Automation UA SDK (UaClient.Controls): the exception dialog.
using System;
using System.Windows.Forms;

namespace UnifiedAutomation.UaClient.Controls
{
    public static class ExceptionDlg
    {
        public static void ShowInnerException(string caption, Exception e)
        {
            Exception inner = e;
            while (inner.InnerException != null) inner = inner.InnerException;
            MessageBox.Show(inner.Message, string.IsNullOrEmpty(caption) ? e.GetType().Name : caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
