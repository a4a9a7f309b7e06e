using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace S7AUserinterface
{
}
