using System.Windows.Forms;


using Telerik.WinControls.UI;

using S7DriverLibrary;

using S7AClassLibrary;
using S7ClassTools;
using static System.Windows.Forms.AxHost;


namespace Userinterface
{
	public partial class CFormDrvConfig : CBaseCfgForm
	{
	}
}
