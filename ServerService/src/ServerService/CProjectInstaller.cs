/*
 * Registers the service installers for install tools; InitializeComponent creates them.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace ServerService
{
    [RunInstaller(true)]
    public partial class CProjectInstaller : Installer
    {
        public CProjectInstaller()
        {
            InitializeComponent();
        }
    }
}
