/*
 * Holds the station, rack and slot settings that address a PLC over a primary and a backup path,
 * each exposed as a string property with a Category and with its OPC UA settings group and display
 * name. Values are stored exactly as set, with no parsing or range checks. The class reports that
 * it has backup parameters, and it hands data block listing to the driver object of its channel.
 */
using BriraVan;
using System.ComponentModel;

namespace S7AClassLibrary
{
    public class CS7ADevice_PG_PC : CICSDrvDevicePhys
    {
        private string primaryStation;  // Primary station address
        private string primaryRack;  // Primary rack number of PLC
        private string primarySlot;  // Primary slot number of PLC

        /// <summary>
        /// These mirror the primary fields one for one; each matching pair shares a UaDisplayName
        /// below and differs only in its settings group.
        /// </summary>
        private string backupStation;  // Backup station address
        private string backupRack;  // Backup rack number of PLC
        private string backupSlot;  // Backup slot number of PLC

        public CS7ADevice_PG_PC(int deviceHandle, CICSDrvChannel channel) : base(deviceHandle, channel)
        {
        }



        /// <summary>
        /// Fixed true for this device type, which matches the Backup* properties below.
        /// </summary>
        [Category("Internal")]
        public override bool HasBackupParams { get { return true; } }

        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "MpiPbAddress", IsVariable = false)]
        public string PrimaryStation
        {
            get { return primaryStation; }
            set { primaryStation = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "Rack", IsVariable = false)]
        public string PrimaryRack
        {
            get { return primaryRack; }
            set { primaryRack = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "Slot", IsVariable = false)]
        public string PrimarySlot
        {
            get { return primarySlot; }
            set { primarySlot = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "MpiPbAddress", IsVariable = false)]
        public string BackupStation
        {
            get { return backupStation; }
            set { backupStation = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "Rack", IsVariable = false)]
        public string BackupRack
        {
            get { return backupRack; }
            set { backupRack = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "Slot", IsVariable = false)]
        public string BackupSlot
        {
            get { return backupSlot; }
            set { backupSlot = value; }
        }

        public override bool GetDataBlockList()
        {
            // Passes this device to the channel's driver and returns that result unchanged; the
            // as-cast yields null when DrvObject is not a CS7ADrv, and the call then throws
            // NullReferenceException instead of returning false.
            return (channel.DrvObject as CS7ADrv).GetDataBlockListOfDevice(this);
        }
    }
}
