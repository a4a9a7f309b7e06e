using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace Userinterface
{
    /// <summary>
    /// Form zur Konfiguration des S7-TCP-Client Treibers mit verfügbarem S7-Alarm DB-Busintegration
    /// </summary>
    public partial class CFormDevCfg_S7_TCP_Alarm : CFormDevCfg_Common
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="CFormDevCfg_S7_TCP_Alarm" /> Klasse.
        /// </summary>
        public CFormDevCfg_S7_TCP_Alarm()
        {
            // This adds controls to gbPrimDevSettings and pnlBase, which are not declared here,
            // and wires the Load and FormClosed handlers, so it must run before the form is shown.
            InitializeComponent();

        }
    }
}
