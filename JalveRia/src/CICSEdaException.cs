/*
 * Exception that keeps a message, HResult and stack-trace text supplied by its creator, and
 * reports that text as StackTrace.
 */
using System;

namespace JalveRia
{
    public class CICSEdaException : Exception
    {
        private string oldStackTrace;
        public CICSEdaException(string message, string stackTrace, int hResult) : base(message)
        {
            oldStackTrace = stackTrace;
            HResult = hResult;
        }

        /// <summary>
        /// Returns the stored text rather than the trace recorded when this exception is thrown.
        /// </summary>
        public override string StackTrace => oldStackTrace;
    }
}
