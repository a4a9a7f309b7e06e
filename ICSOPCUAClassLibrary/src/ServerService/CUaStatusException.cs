using System;
using System.Globalization;
using Opc.Ua;

namespace ServerService
{
    /// <summary>
    /// Encapsulates an bad service result that is returned by an UA server.
    /// </summary>
    public class CUaStatusException : Exception
    {
        #region Constructors

        /// <summary>
        /// Creates a new exception.
        /// </summary>
        /// <param name="statusCode">The status code.</param>
        /// <param name="message">The message.</param>
        /// <param name="args">The args.</param>
        public CUaStatusException(uint statusCode, string message, params object[] args)
            : base(NewMessage(statusCode, null, message, args))
        {
            // Format and Args keep the message and arguments as passed, separately from the
            // composed Message text.
            m_statusCode = statusCode;
            m_format = message;
            m_args = args;
        }

        /// <summary>
        /// Creates a new exception with a unique code and inner exception.
        /// </summary>
        /// <param name="innerException">The inner execption.</param>
        /// <param name="defaultStatus">The default status.</param>
        /// <param name="message">The message.</param>
        /// <param name="args">The args.</param>
        public CUaStatusException(Exception innerException, uint defaultStatus, string message, params object[] args)
            : base(NewMessage(defaultStatus, innerException, message, args), innerException)
        {
            // The given default status becomes StatusCode; only the inner exception's Message is
            // ever read, never a status of its own.
            m_statusCode = defaultStatus;
            m_format = message;
            m_args = args;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the status code.
        /// </summary>
        /// <value>The status code.</value>
        public uint StatusCode
        {
            get { return m_statusCode; }
        }

        /// <summary>
        /// Gets the unformatted message.
        /// </summary>
        /// <value>The format.</value>
        public string Format
        {
            get { return m_format; }
        }

        /// <summary>
        /// Gets the unformatted message arguments.
        /// </summary>
        /// <value>The args.</value>
        public object[] Args
        {
            get { return m_args; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Creates a unique message for the stack trace.
        /// </summary>
        /// <param name="statusCode">The status code.</param>
        /// <param name="innerException">The inner exception.</param>
        /// <param name="format">The format.</param>
        /// <param name="args">The args.</param>
        private static string NewMessage(uint statusCode, Exception innerException, string format, params object[] args)
        {
            string text = String.Empty;
            // A status of zero adds no prefix; any other code is put in square brackets ahead of
            // the text.
            if (statusCode != 0) { text = "["; text += Opc.Ua.CStatusCodes.ToString(statusCode); text += "]"; }

            if (!String.IsNullOrEmpty(format))
            {
                if (text.Length > 0) { text += " "; }

                // Without arguments the format is used verbatim, so braces in it never reach
                // String.Format and cannot raise FormatException.
                if (args != null && args.Length > 0)
                {
                    // Invariant culture keeps numbers in the message the same whatever the
                    // service's locale.
                    text += String.Format(CultureInfo.InvariantCulture, format, args);
                }
                else
                {
                    text += format;
                }
            }
            else if (innerException != null)
            {
                if (text.Length > 0) { text += " "; }
                text += innerException.Message;
            }

            // Zero status with no format and no inner exception yields an empty string.
            return text;
        }
        #endregion

        #region Private Fields
        private uint m_statusCode;
        private string m_format;
        private object[] m_args;
        #endregion
    }
}
