/*
 * Keeps the addressing for an S5 PLC reached over TCP: a destination IP address plus four TSAP
 * strings (local and remote, for both read and write), once for a primary and once for a backup
 * connection. Every value is a string stored exactly as set, with no format checks, and each
 * property carries a Category and its OPC UA settings group and display name. The primary and
 * backup sets use identical display names, so only the group name tells them apart. Data block
 * listing is handed to the driver object of the channel.
 */
using BriraVan;
using System.ComponentModel;

namespace S7AClassLibrary
{
    public class CS7ADevice_TCP_S5 : CICSDrvDevicePhys
    {
        // S5-Adress Parameters
        private string primaryIPAddr;
        /// <summary>
        /// Read and write each have their own local and remote TSAP, so a connection needs four
        /// values here rather than one pair.
        /// </summary>
        private string primaryLocalReadTSAP;
        private string primaryLocalWriteTSAP;
        private string primaryRemoteReadTSAP;
        private string pPrimaryRemoteWriteTSAP;

        /// <summary>
        /// The backup set mirrors the primary set field for field, and HasBackupParams below is
        /// fixed true to match.
        /// </summary>
        private string backupIPAddr;
        private string backupLocalReadTSAP;
        private string backupLocalWriteTSAP;
        private string backupRemoteReadTSAP;
        private string backupRemoteWriteTSAP;

        public CS7ADevice_TCP_S5(int deviceHandle, CICSDrvChannel channel) : base(deviceHandle, channel)
        {
        }



        /// <summary>
        /// Always true for this type, unlike the TIA alarm device, which reports false and has no
        /// Backup* properties.
        /// </summary>
        [Category("Internal")]
        public override bool HasBackupParams { get { return true; } }

        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "DestinationIpAddress", IsVariable = false)]
        public string PrimaryIPAddr
        {
            get { return primaryIPAddr; }
            set { primaryIPAddr = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "LocalReadTsap", IsVariable = false)]
        public string PrimaryLocalReadTSAP
        {
            get { return primaryLocalReadTSAP; }
            set { primaryLocalReadTSAP = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "LocalWriteTsap", IsVariable = false)]
        public string PrimaryLocalWriteTSAP
        {
            get { return primaryLocalWriteTSAP; }
            set { primaryLocalWriteTSAP = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "RemoteReadTsap", IsVariable = false)]
        public string PrimaryRemoteReadTSAP
        {
            get { return primaryRemoteReadTSAP; }
            set { primaryRemoteReadTSAP = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "RemoteWriteTsap", IsVariable = false)]
        public string PrimaryRemoteWriteTSAP
        {
            // Reads and writes pPrimaryRemoteWriteTSAP, the backing field declared with the other
            // primary TSAPs.
            get { return pPrimaryRemoteWriteTSAP; }
            set { pPrimaryRemoteWriteTSAP = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "DestinationIpAddress", IsVariable = false)]
        public string BackupIPAddr
        {
            get { return backupIPAddr; }
            set { backupIPAddr = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "LocalReadTsap", IsVariable = false)]
        public string BackupLocalReadTSAP
        {
            get { return backupLocalReadTSAP; }
            set { backupLocalReadTSAP = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "LocalWriteTsap", IsVariable = false)]
        public string BackupLocalWriteTSAP
        {
            get { return backupLocalWriteTSAP; }
            set { backupLocalWriteTSAP = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "RemoteReadTsap", IsVariable = false)]
        public string BackupRemoteReadTSAP
        {
            get { return backupRemoteReadTSAP; }
            set { backupRemoteReadTSAP = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "RemoteWriteTsap", IsVariable = false)]
        public string BackupRemoteWriteTSAP
        {
            get { return backupRemoteWriteTSAP; }
            set { backupRemoteWriteTSAP = value; }
        }

        public override bool GetDataBlockList()
        {
            // The cast uses as, so a DrvObject of any other type leads to a NullReferenceException
            // rather than a false result.
            return (channel.DrvObject as CS7ADrv).GetDataBlockListOfDevice(this);
        }
    }
}
