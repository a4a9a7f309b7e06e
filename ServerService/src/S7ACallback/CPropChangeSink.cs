/*
 * Turns property-change callbacks from the base sink class into a .NET event that carries the
 * object name, property name, operation code, and old and new values. The
 * SendPropValueChangedMessage override forwards each notification to OnObjectPropertyChanged,
 * which raises ServerObjectPropertyChanged only when a handler is attached.
 * ServerObjectPropertyChangedEventArgs holds this data read-only, apart from a settable Handled
 * flag.
 */
using BriraVan;
using System;

namespace S7ACallback
{
    public class CS7ADrvPropertyChangedSink : CICSDrvOLEWrapper.CPropertyChangeSink
    {
        public event ServerObjectPropertyChangedEventHandler ServerObjectPropertyChanged;

        public CS7ADrvPropertyChangedSink() : base() { }

        /// <summary>
        /// Overridden with an empty body, so watchdog calls from the base class do nothing here.
        /// </summary>
        public override void WatchdogCall()
        {
        }

        public override void SendPropValueChangedMessage(string objectName, string propertyName, uint operation, object valueOld, object valueNew)
        {
            OnObjectPropertyChanged(objectName, propertyName, operation, valueOld, valueNew);
        }

        public void OnObjectPropertyChanged(string _objectName, string _propertyName, uint operation, object valueOld, object valueNew)
        {
            // Exceptions thrown by subscribers are caught and dropped, so they never reach the
            // caller of SendPropValueChangedMessage; handlers after the one that threw are
            // skipped.
            try
            {
                ServerObjectPropertyChangedEventHandler tmp;

                // Copying the delegate to a local first means a handler removed on another thread
                // between the check and the call cannot cause a null invocation.
                if ((tmp = ServerObjectPropertyChanged) != null)
                {
                    tmp(this, new ServerObjectPropertyChangedEventArgs(_objectName, _propertyName, operation, valueOld, valueNew));
                }
            }
            catch (Exception)
            {
            }
        }
    }

    public class ServerObjectPropertyChangedEventArgs : EventArgs
    {
        private string objectName;
        private string propertyName;
        private UInt32 operation;
        private object valueOld;
        private object valueNew;

        public ServerObjectPropertyChangedEventArgs(string _objectName, string _propertyName, UInt32 _operation, object _valueOld, object _valueNew)
        {
            this.objectName = _objectName;
            this.propertyName = _propertyName;
            this.operation = _operation;
            this.valueOld = _valueOld;
            this.valueNew = _valueNew;
        }

        public Boolean Handled { get; set; }
        public string ObjectName { get { return this.objectName; } }
        public string PropertyName { get { return this.propertyName; } }
        public UInt32 Operation { get { return this.operation; } }
        public object ValueOld { get { return this.valueOld; } }
        public object ValueNew { get { return this.valueNew; } }
    }
}
