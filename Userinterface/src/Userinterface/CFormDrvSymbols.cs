using System.Windows.Forms;
using S7AClassLibrary;
using Telerik.WinControls.UI;

namespace Userinterface
{
    /// <summary>
    /// The driver symbol table window: CFormMain docks it as a document and it shows the symbol
    /// table of the driver, a channel or a device in a CUserControlDrvSymbols.
    /// </summary>
    public class CFormDrvSymbols : RadForm
    {
        private CFormMain parent;
        private CUserControlDrvSymbols userControlDrvSymbols;

        public CFormDrvSymbols(CFormMain parent)
        {
            this.parent = parent;
            userControlDrvSymbols = new CUserControlDrvSymbols();
            userControlDrvSymbols.Dock = DockStyle.Fill;
            Controls.Add(userControlDrvSymbols);
            Name = "CFormDrvSymbols";
        }

        public void InitializeData(CS7ADrv driver, CS7AObjectBase driverOrChannelOrDevice, BindListWithRemoving<CSymbolGridItemPhys> symbolTable)
        {
            userControlDrvSymbols.InitializeData(parent, driver, driverOrChannelOrDevice, symbolTable);
        }
    }
}
