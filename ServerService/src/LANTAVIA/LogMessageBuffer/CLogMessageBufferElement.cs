/*
 * Holds one buffered log entry as a read-only triple: an OPC UA event object, a server message
 * text and its numeric message type, all fixed by the constructor.
 */
using System;

namespace LANTAVIA.LogMessageBuffer 
{
    public class CLogMessageBufferElement
    {
        public CLogMessageBufferElement(object opcuaGenericEventObject, string mtcServerMessage, ushort mtcServerMessageType)
        {
            opcUAGenericEventObject = opcuaGenericEventObject;
            this.mtcServerMessage = mtcServerMessage;
            this.mtcServerMessageType = mtcServerMessageType;
        }

        public Object OpcUAGenericEventObject { get { return opcUAGenericEventObject; } }
        public string MtcServerMessage { get { return mtcServerMessage; } }
        public UInt16 MtcServerMessageType { get { return mtcServerMessageType; } }

        private Object opcUAGenericEventObject;
        private string mtcServerMessage;
        private UInt16 mtcServerMessageType;
    }
}
