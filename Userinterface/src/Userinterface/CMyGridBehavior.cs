using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Primitives;

namespace Userinterface
{
    /// <remarks>
    /// OnMouseWheel:
    /// Intercept mouse wheel events if the location of the mouse is not on the grid.
    /// This is needed to prevent the mouse wheel scroll from changing the value of
    /// spin button or combo box when the mouse enters the grid and the mouse wheel
    /// is scrolled.
    /// </remarks>
    public class CMyGridBehavior : BaseGridBehavior
    {
        bool bRet;

        public override bool OnMouseWheel(MouseEventArgs e)
        {
            // Negative X or Y places the pointer left of or above the grid. Returning false there
            // leaves the wheel event unhandled by the grid.
            if ((e.X >= 0) && (e.Y >= 0))
            {
                RadGridView grid = this.GridControl;

                bRet = base.OnMouseWheel(e);
            }
            else
            {
                bRet = false;
            }
            return bRet;
        }
    }
}
