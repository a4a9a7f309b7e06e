/*
 * Event arguments carrying an error code and text, both fixed in the constructor and read-only
 * afterwards. They also carry a settable Handled flag.
 */
using System;

namespace LANTAVIA.Background
{
    public class CBackgroundPopupMessageEventArgs : EventArgs
    {

        private string errorText;
        private int errorCode;

        public CBackgroundPopupMessageEventArgs(int _errorCode, string _errorText)
		{
			errorCode = _errorCode;
			errorText = _errorText;
		}

		/// <summary>
		/// Handled starts as false and can be set by any receiver of the event.
		/// </summary>
		private bool handled;

        public bool Handled
        {
            get { return handled; }
            set { handled = value; }
        }

		public string ErrorText
		{
            get { return errorText; }
		}

		public int ErrorCode
		{
            get { return errorCode; }
		}

        
    }
}
