/*
 * Carries one object name, property name and value from the driver sink to handlers. The values
 * are fixed at construction, and Handled is a flag a handler may set.
 */
using System;

namespace Userinterface
{
	public class CServerObjectPropertyChangedEventArgs : EventArgs
	{
		string objectName;
		string propertyName;
		string propertyValue;

		public CServerObjectPropertyChangedEventArgs(string _objectName, string _propertyName, string _propertyValue)
		{
			objectName = _objectName;
			propertyName = _propertyName;
			propertyValue = _propertyValue;
		}

		public bool Handled { get; set; }

		public string ObjectName { get { return objectName; } }
		public string PropertyName { get { return propertyName; } }
		public string PropertyValue { get { return propertyValue; } }
	}
}
