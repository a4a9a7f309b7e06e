using System.Windows.Forms;


using Telerik.WinControls.UI;


using S7AClassLibrary;
using static System.Windows.Forms.AxHost;


namespace Userinterface
{
	public partial class CFormDrvConfig : CBaseCfgForm
	{
	}
}
