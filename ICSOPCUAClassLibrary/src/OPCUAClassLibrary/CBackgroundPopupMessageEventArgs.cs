/*
 * Event data carrying an error code and text, both fixed at construction, plus a Handled flag that
 * a subscriber can set once it has dealt with the message.
 */
using System;

namespace OPCUAClassLibrary
{
    public class CBackgroundPopupMessageEventArgs : EventArgs
    {
        private string errorText;

        private int errorCode;

        public bool Handled { get; set; }

        public string ErrorText
        { get { return errorText; } }

        public int ErrorCode
        { get { return errorCode; } }

        public CBackgroundPopupMessageEventArgs(int _errorCode, string _errorText)
        {
            errorCode = _errorCode;
            errorText = _errorText;
        }

    }
}
