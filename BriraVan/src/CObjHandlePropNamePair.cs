/*
 * Pairs a driver object handle with a property name, and carries a value and an error alongside
 * them; all four are plain read-write fields with no validation, so null names or values are
 * accepted.
 */
namespace BriraVan
{
    public class CObjHandlePropNamePair
    {
        private int driverObjectHandle;
        private string propertyName;
        private object propertyValue;               // may be null or string or array like e.g. sbyte[]
        private object propertyError;               // may be null or string

        /// <summary>
        /// Value and error are not set here, so both stay null until assigned through their
        /// properties.
        /// </summary>
        public CObjHandlePropNamePair(int _driverObjectHandle, string _propertyName)
        {
            driverObjectHandle = _driverObjectHandle;
            propertyName      = _propertyName;
        }

        public int DriverObjectHandle
        {
            get { return driverObjectHandle; }
            set { driverObjectHandle = value; }
        }

        public string PropertyName
        {
            get { return propertyName; }
            set { propertyName = value; }
        }

        public object PropertyValue
        {
            get { return propertyValue; }
            set { propertyValue = value; }
        }

        public object PropertyError
        {
            get { return propertyError; }
            set { propertyError = value; }
        }
    }
}
