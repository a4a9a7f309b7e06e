using System;
using System.ComponentModel;
using BriraVan;

namespace S7AClassLibrary
{
    /// <summary>
    /// Only one station, with no backup. PrimaryStation may use any of the listed syntaxes and is
    /// stored unparsed.
    /// </summary>
    public class CS7ADevice_DP_CIFX_CIF50 : CICSDrvDevice
    {
        string primaryStation;

        public CS7ADevice_DP_CIFX_CIF50(int deviceHandle, CICSDrvChannel channel) : base(deviceHandle, channel)
        { }

        [Category("Internal")]
        public override bool HasBackupParams => false;


        /// Primary station (syntax <IP Address of master module>.<Port number> or Channel[x]::<Slave number> or Channel[x]::Slot[x]::Index[x])
        [Category("Configuration")]
        public string PrimaryStation
        {
            get => primaryStation;
            set
            {
                primaryStation = value;
            }
        }
    }
}
