/*
 * Holds S5 TCP/IP connection settings for a redundant pair of stations. The primary has an IP
 * address plus local and remote read and write TSAPs, and the backup has the same five values.
 * Every property passes its string straight to its own field, with no parsing or format checks, so
 * a malformed address or TSAP is stored as is. The COpcUaAttribute entries reuse the same display
 * names for both stations, and only the group, PrimarySettings or BackupSettings, tells the two
 * sets apart.
 */
using System.ComponentModel;

namespace S7AClassLibrary
{
    public class CS7ADevice_S5_TCP_IP : CS7ADevice
    {
        /// <summary>
        /// Ten backing strings, one per property; each stays null until its setter runs.
        /// </summary>
        string primaryIPAddr;
        string primaryLocalReadTSAP;
        string primaryLocalWriteTSAP;
        string primaryRemoteReadTSAP;
        /// <summary>
        /// Backs PrimaryRemoteWriteTSAP despite the extra leading p; a rename must update both
        /// accessors of that property.
        /// </summary>
        string pPrimaryRemoteWriteTSAP;
        string backupIPAddr;
        string backupLocalReadTSAP;
        string backupLocalWriteTSAP;
        string backupRemoteReadTSAP;
        string backupRemoteWriteTSAP;

        public CS7ADevice_S5_TCP_IP(int deviceHandle, CS7AChannel channel) : base(deviceHandle, channel)
        { }

        /// <summary>
        /// Returns true, in line with the backup IP address and TSAP properties this class exposes.
        /// </summary>
        [Category("Internal")]
        public override bool HasBackupParams => true;


        /// IP address of the primary station in a redundant system
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "DestinationIPAddress")]
        public string PrimaryIPAddr
        {
            get => primaryIPAddr;
            set
            {
                // Stored without trimming or checking the address format.
                primaryIPAddr = value;
            }
        }


        /// source (read) TSAP of primary station
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "LocalReadTSAP")]
        public string PrimaryLocalReadTSAP
        {
            get => primaryLocalReadTSAP;
            set
            {
                primaryLocalReadTSAP = value;
            }
        }

        /// source (write) TSAP of primary station
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "LocalWriteTSAP")]
        public string PrimaryLocalWriteTSAP
        {
            get => primaryLocalWriteTSAP;
            set
            {
                primaryLocalWriteTSAP = value;
            }
        }

        /// destination (read) TSAP of primary station
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "RemoteReadTSAP")]
        public string PrimaryRemoteReadTSAP
        {
            get => primaryRemoteReadTSAP;
            set
            {
                primaryRemoteReadTSAP = value;
            }
        }

        /// destination (write) TSAP of primary station
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "RemoteWriteTSAP")]
        public string PrimaryRemoteWriteTSAP
        {
            get => pPrimaryRemoteWriteTSAP;
            set
            {
                pPrimaryRemoteWriteTSAP = value;
            }
        }

        /// IP address of the backup station in a redundant system
        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "DestinationIPAddress")]
        public string BackupIPAddr
        {
            get => backupIPAddr;
            set
            {
                // Backup fields are filled only by their own setters; nothing here copies primary
                // values into them, so an unset backup stays null.
                backupIPAddr = value;
            }
        }

        /// Source (read) TSAP of backup primary station
        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "LocalReadTSAP")]
        public string BackupLocalReadTSAP
        {
            get => backupLocalReadTSAP;
            set
            {
                backupLocalReadTSAP = value;
            }
        }

        /// Source (write) TSAP of backup primary station
        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "LocalWriteTSAP")]
        public string BackupLocalWriteTSAP
        {
            get => backupLocalWriteTSAP;
            set
            {
                backupLocalWriteTSAP = value;
            }
        }

        /// Destination (read) TSAP of backup primary station
        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "RemoteReadTSAP")]
        public string BackupRemoteReadTSAP
        {
            get => backupRemoteReadTSAP;
            set
            {
                backupRemoteReadTSAP = value;
            }
        }

        /// Destination (write) TSAP of backup primary station
        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "RemoteWriteTSAP")]
        public string BackupRemoteWriteTSAP
        {
            get => backupRemoteWriteTSAP;
            set
            {
                backupRemoteWriteTSAP = value;
            }
        }
    }
}
