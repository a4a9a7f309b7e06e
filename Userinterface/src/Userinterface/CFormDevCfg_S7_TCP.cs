using System.Windows.Forms;
using CHDCdev_ICS_UA_Client;
using S7NetPlusWrapper;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Userinterface
{
    /// <summary>
    /// Form zur Konfiguration des S7-TCP-Client Treibers
    /// </summary>
    public partial class CFormDevCfg_S7_TCP : Userinterface.CFormDevCfg_Common
    {
        /// <summary>
        /// Defaut-Constructor
        /// </summary>
        public CFormDevCfg_S7_TCP()
        {
            // This fills containers not declared in this class, such as gbPrimDevSettings, so it
            // must run after the base constructor has created them.
            InitializeComponent();
        }
    }
}
