/*
 * Grid cell that shows a numeric field as a progress bar instead of text. CreateChildElements adds
 * the bar, the constructor fixes its range at 0 to 100, and SetContentCore copies each non-null
 * cell value into it, capped at the maximum.
 */
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace EvraBex
{
    public class CProgressBarCellElement : GridDataCellElement
    {
        private RadProgressBarElement radProgressBarElement;

        /// <summary>
        /// Relies on CreateChildElements having run during base construction, since the bar field
        /// is assigned only there.
        /// </summary>
        public CProgressBarCellElement(GridViewColumn column, GridRowElement row) : base(column, row)
        {
            radProgressBarElement.Minimum = 0;
            radProgressBarElement.Maximum = 100;
            radProgressBarElement.StepWidth = 1;
        }

        protected override System.Type ThemeEffectiveType
        {
            get
            {
                return typeof(GridDataCellElement);
            }
        }

        /// <summary>
        /// Lets the grid reuse this element only for progress bar columns in data rows.
        /// </summary>
        public override bool IsCompatible(GridViewColumn data, object context)
        {
            return data is CProgressBarColumn && context is GridDataRowElement;
        }

        protected override void CreateChildElements()
        {
            base.CreateChildElements();

            radProgressBarElement = new RadProgressBarElement();
            Children.Add(radProgressBarElement);
        }

        protected override void SetContentCore(object value)
        {
            if (Value != null && Value != System.DBNull.Value)
            {
                // Caps at Maximum: a value of 150 shows as 100, while 40 shows as 40.
                radProgressBarElement.Value1 = System.Convert.ToInt16(Value) <= radProgressBarElement.Maximum ? System.Convert.ToInt16(Value) : radProgressBarElement.Maximum;
                RowElement.Invalidate();
            }
        }
    }
}
