/*
 * Grid column whose data rows get CProgressBarCellElement cells, so values show as bars; other row
 * kinds fall back to default cells.
 */
using Telerik.WinControls.UI;

namespace EvraBex
{
    public class CProgressBarColumn : GridViewDataColumn
    {
        public CProgressBarColumn(string fieldName) : base(fieldName)
        {
        }

        public override System.Type GetCellType(GridViewRowInfo row)
        {
            if (row is GridViewDataRowInfo)
            {
                return typeof(CProgressBarCellElement);
            }

            return base.GetCellType(row);
        }
    }
}
