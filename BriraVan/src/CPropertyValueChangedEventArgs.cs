/*
 * Event data naming which property of which object changed, by reflection PropertyInfo, numeric
 * object ID and object name, all fixed at construction; only Handled stays writable and starts
 * false.
 */
using System;
using System.Reflection;

namespace BriraVan
{
    public class CPropertyValueChangedEventArgs : EventArgs
    {
        private PropertyInfo propertyInfo;
        private string objectName;
        private UInt32 objectID;

        public CPropertyValueChangedEventArgs(PropertyInfo propertyInfo, UInt32 objectID, string objectName)
        {
            this.objectID = objectID;
            this.propertyInfo = propertyInfo;
            this.objectName = objectName;
        }

        public bool Handled { set; get; }
        public PropertyInfo Property { get { return propertyInfo; } }
        public UInt32 ObjectID { get { return objectID; } }
        public string ObjectName { get { return objectName; } }
    }
}
