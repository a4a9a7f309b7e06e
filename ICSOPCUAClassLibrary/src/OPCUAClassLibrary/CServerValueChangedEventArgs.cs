/*
 * Event data for a server-side property change. The reflected property and its new value are fixed
 * at construction, and a handler can set Handled to mark the change as processed.
 */
using System;
using System.Reflection;

namespace OPCUAClassLibrary
{
    public class CServerValueChangedEventArgs : EventArgs
    {
        private PropertyInfo propertyInfo;

        private object newValue;

        public bool Handled { get; set; }

        public PropertyInfo Property
        { get { return propertyInfo; } }

        public object NewValue
        { get { return newValue; } }

        public CServerValueChangedEventArgs(PropertyInfo propertyInfo, object newValue)
        {
            this.propertyInfo = propertyInfo;
            this.newValue = newValue;
        }

    }
}
