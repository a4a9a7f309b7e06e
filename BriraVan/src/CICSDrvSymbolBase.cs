/*
 * Holds the per-symbol configuration as a property bag: backward and forward links, a validity
 * flag, a signal condition id with an engineering-unit range, and a hardware option with two
 * raw-range parameters and a string. The properties are tagged for the Configuration category, and
 * some also for the OPC UA SigCond group. The parameterless constructor leaves every field at its
 * default, zero or null.
 */
using System.ComponentModel;


namespace BriraVan
{
    #region class CICSDrvSymbolBase
    public class CICSDrvSymbolBase : CICSDrvObjectBase
    {
        private uint linkBackward;
        private uint linkForward;
        private uint hardwareOption;
        private double hwoParam1;
        private double hwoParam2; 
        private string hwoString;
        private bool isValid;

        private uint sigCond;
        private double eguMin;
        private double eguMax;

        [Category("Configuration")]
        public uint LinkBackward
        {
            get { return linkBackward; }
            set { linkBackward = value; }
        }

        [Category("Configuration")]
        public uint LinkForward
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
        [COpcUaAttribute("SigCond", UaDisplayName = "SigCond", IsVariable = false)]
        public uint SigCond
        {
            get { return sigCond; }
            set { sigCond = value; }
        }

        /// <summary>
        /// EGU_Min and EGU_Max are published with IsVariable = false. The raw-range parameters
        /// below omit that setting.
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("SigCond", UaDisplayName = "EGU_Min", IsVariable = false)]
        public double EGUMin
        {
            get { return eguMin; }
            set { eguMin = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("SigCond", UaDisplayName = "EGU_Max", IsVariable = false)]
        public double EGUMax
        {
            get { return eguMax; }
            set { eguMax = value; }
        }

        [Category("Configuration")]
        public uint HardwareOption
        {
            get { return hardwareOption;}
            set { hardwareOption = value; }
        }

        /// <summary>
        /// HwoParam1 and HwoParam2 appear over OPC UA as RawMin and RawMax in the SigCond group,
        /// not under a hardware-option group.
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("SigCond", UaDisplayName = "RawMin")]
        public double HwoParam1
        {
            get { return hwoParam1; }
            set { hwoParam1 = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("SigCond", UaDisplayName = "RawMax")]
        public double HwoParam2
        {
            get { return hwoParam2; }
            set { hwoParam2 = value; }
        }

        [Category("Configuration")]
        public string HwoString
        {
            get { return hwoString; }
            set { hwoString = value; }
        }

        public CICSDrvSymbolBase()
        {
        }

        
    }
    #endregion
}
