using System;

namespace BriraVan
{
    /// <summary>
    /// Attribute for marking the properties which shall be availible within the OPC UA with source category "Settings" or "DriverState".
    /// There are more attribute properties which shall allow for describing the OPC UA Variable (represented by this Property) more precisely if necessary.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class COpcUaAttributeAttribute : Attribute
    {
        private String uaDisplayName;
        private Type uaDataType;
        private string drvPropName;
        private String category;
        private bool isOptional;
        private bool isVariable;

        /// <summary>
        /// Category is the only required value; the rest are set as named arguments on the
        /// attribute usage.
        /// </summary>
        public COpcUaAttributeAttribute(String category)
        {
            this.category = category;
            // Empty display name and driver property name mean "not given", so callers must test
            // for empty rather than null.
            this.uaDisplayName = String.Empty;
            // Null data type means no explicit type was given on the attribute.
            this.uaDataType = null;
            this.drvPropName = String.Empty;
            this.isOptional = false;
            // Defaults to a variable node; set IsVariable = false to mark the value static.
            this.isVariable = true;
        }

        /// <summary>
        /// Source category property. Typically it shall be either "Settings" or "DriverState".
        /// Value of IsVariable will determine whether to create variable or static property.
        /// </summary>
        public String Category
        {
            // Read-only, fixed by the constructor, because the constructor argument is the only
            // way to set it.
            get { return category; }
        }

        /// <summary>
        /// Variable name displayed to opcua clients. E.g. RightAligner.Setting_Temperature
        /// </summary>
        public String UaDisplayName
        {
            get { return uaDisplayName; }
            set { uaDisplayName = value; }
        }

        /// <summary>
        /// Data type of the value. E.g. typeof(String). The data type determines the UA variable node data type
        /// </summary>
        public Type UaDataType
        {
            get { return uaDataType; }
            set { uaDataType = value; }
        }

        /// <summary>
        /// Driver property name - here no friendly name or unit string is implied. E.g. "Temperature" instead of "ICS_RightAligner.Temperature [°C]"
        /// </summary>
        public string DrvPropName
        {
            get { return drvPropName; }
            set { drvPropName = value; }
        }

        /// <summary>
        /// Flag determines whether the value can be null. E.g. opc ua node won't be created if driver is not running. default = false
        /// </summary>
        public bool IsOptional
        {
            get { return isOptional; }
            set { isOptional = value; }
        }

        /// <summary>
        /// Optionally the value may be marked static. default = true
        /// </summary>
        public bool IsVariable
        {
            get { return isVariable; }
            set { isVariable = value; }
        }
    }
}
