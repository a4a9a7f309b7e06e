using System;

namespace Userinterface
{
    /// <summary>
    /// Event data of CFormPopUpEditors.ValidationSuccessfull: the grid item whose value the pop-up
    /// editor validated.
    /// </summary>
    public class ValidationSuccEventArgs : EventArgs
    {
        public ValidationSuccEventArgs(CSymbolGridItemBase gridDataItem)
        {
            GridDataItem = gridDataItem;
        }

        public CSymbolGridItemBase GridDataItem { get; }
    }
}
