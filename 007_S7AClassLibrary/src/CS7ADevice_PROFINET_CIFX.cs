using System.ComponentModel;

namespace S7AClassLibrary
{
    /// <summary>
    /// This adds no settings of its own and has no backup station.
    /// </summary>
    public class CS7ADevice_PROFINET_CIFX : CS7ADevice
    {
        public CS7ADevice_PROFINET_CIFX(int deviceHandle, CS7AChannel channel) : base(deviceHandle, channel)
        {
        }

        [Category("Internal")]
        public override bool HasBackupParams => false;
    }
}
