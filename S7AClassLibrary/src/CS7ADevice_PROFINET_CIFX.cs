/*
 * Declares a driver device with no settings of its own; HasBackupParams reports false.
 */
using System.ComponentModel;
using BriraVan;

namespace S7AClassLibrary
{
    public class CS7ADevice_PROFINET_CIFX : CICSDrvDevice
    {
        public CS7ADevice_PROFINET_CIFX(int deviceHandle, CICSDrvChannel channel) : base(deviceHandle, channel)
        {
        }

        [Category("Internal")]
        public override bool HasBackupParams => false;
    }
}
