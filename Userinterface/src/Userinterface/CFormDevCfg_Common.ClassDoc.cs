using System.Windows.Forms;

namespace Userinterface
{
    /// <summary>CFormDevCfg_Common<br />
    ///         Form for "Device Configuration"("Geraeteeigenschaften") dialog box based on RadForm, PropertiesForm.<br />
    ///         Two splitted tabs : "Common" and "Statistics"<br />
    ///</summary> 
    public partial class CFormDevCfg_Common : CBaseCfgForm
    {
    }
}
