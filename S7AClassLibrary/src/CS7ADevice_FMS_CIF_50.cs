using System.ComponentModel;
using BriraVan;

namespace S7AClassLibrary
{
    public class CS7ADevice_FMS_CIF_50 : CICSDrvDevice
    {
        string primaryStation;
        string backupStation;
        /// <summary>
        /// Any short, including a negative one, is stored unchecked.
        /// </summary>
        short profibusFDL;

        public CS7ADevice_FMS_CIF_50(int deviceHandle, CICSDrvChannel channel) : base(deviceHandle, channel)
        { }

        [Category("Internal")]
        public override bool HasBackupParams => true;


        /// Primary station (syntax App@Node.Station)
        [Category("Configuration")]
        public string PrimaryStation
        {
            get => primaryStation;
            set
            {
                primaryStation = value;
            }
        }


        /// Backup station (syntax App@Node.Station)
        [Category("Configuration")]
        public string BackupStation
        {
            get => backupStation;
            set
            {
                backupStation = value;
            }
        }


        /// Profibus FDL address
        [Category("Configuration")]
        public short ProfibusFDL
        {
            get => profibusFDL;
            set
            {
                profibusFDL = value;
            }
        }
    }
}
