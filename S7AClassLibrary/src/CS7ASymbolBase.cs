/*
 * Holds the configuration values for a symbol object as plain fields behind public properties, all
 * extending CS7AObjectBase. Each property is tagged with the "Configuration" category, so the base
 * class's reflection-based methods find them by that tag. GetPropertyValues("Configuration") reads
 * these properties from the driver and writes them back through their setters, and
 * ValidatePropertyValue sends a changed value to the driver before storing it here.
 */
using System;
using System.ComponentModel;


namespace S7AClassLibrary
{
    ///<summary>
    ///Base Class for all S7aDrv Symbol Class Objects.
    ///
    ///<para>They're handled in here.</para>
    ///<para>Theyre handled by a DLL communicating with S7aDrv via COM.</para>
    ///<para>Informing all S7aDrv Drivers and Applications about up to date data.</para>
    ///</summary>
    public class CS7ASymbolBase : CS7AObjectBase
    {

        /// <summary>
        /// Backing fields for the properties below. They stay at their default values until set
        /// directly or filled by the base class through reflection.
        /// </summary>
        private UInt32 linkBackward;
        private UInt32 linkForward;
        private UInt32 hardwareOption;
        private Double hwoParam1;
        private Double hwoParam2;
        private string hwoString;
        private bool isValid;
        private UInt32 sigCond;
        private Double eguMin;
        private Double eguMax;


        /// <summary>
        /// Removing this tag drops the property from GetPropertyList's "Configuration" entry. That
        /// entry is cached per category on first use, so later reads and resets of that category no
        /// longer include it.
        /// </summary>
        [Category("Configuration")]
        public UInt32 LinkBackward
        {
            get { return linkBackward; }
            set { linkBackward = value; }
        }
        [Category("Configuration")]
        public UInt32 LinkForward
        {
            get { return linkForward; }
            set { linkForward = value; }
        }
        [Category("Configuration")]
        public bool IsValid
        {
            get { return isValid; }
            set { isValid = value; }
        }
        [Category("Configuration")]
        public UInt32 SigCond
        {
            get { return sigCond; }
            set { sigCond = value; }
        }
        [Category("Configuration")]
        public Double EGUMin
        {
            get { return eguMin; }
            set { eguMin = value; }
        }
        [Category("Configuration")]
        public Double EGUMax
        {
            get { return eguMax; }
            set { eguMax = value; }
        }
        [Category("Configuration")]
        public UInt32 HardwareOption
        {
            get { return hardwareOption; }
            set { hardwareOption = value; }
        }
        [Category("Configuration")]
        public Double HwoParam1
        {
            get { return hwoParam1; }
            set { hwoParam1 = value; }
        }
        [Category("Configuration")]
        public Double HwoParam2
        {
            get { return hwoParam2; }
            set { hwoParam2 = value; }
        }
        /// <summary>
        /// These setters only store the value and raise no event. Change notices come from the base
        /// methods SetPropertyValue and ValidatePropertyValue, which raise PropertyValueChanged.
        /// </summary>
        [Category("Configuration")]
        public string HwoString
        {
            get { return hwoString; }
            set { hwoString = value; }
        }
    }
}
