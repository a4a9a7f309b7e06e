/*
 * Grid combo-box cell that keeps the theme of the standard combo cell and, after the default
 * layout, re-arranges its two children so the second child leaves the popup editor's arrow button
 * uncovered.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;

namespace Userinterface
{
    public class CComboBoxPopupGridEditorCell : GridComboBoxCellElement
    {

        #region Class members


        int buttonWidth = 20;
        int buttonPadding = 2;

        #endregion

        public CComboBoxPopupGridEditorCell(GridViewColumn column, GridRowElement row) : base(column,row)
        {
        }

        #region Theming

        protected override Type ThemeEffectiveType
        {
            // Reporting the base cell type makes themes styled for the standard combo cell apply
            // here.
            get { return typeof(GridComboBoxCellElement); }
        }

        #endregion

        protected override SizeF ArrangeOverride(SizeF finalSize)
        {
            // The default arrangement runs first, so with any child count other than two the base
            // layout is kept.
            base.ArrangeOverride(finalSize);

            RectangleF rect = this.GetClientRectangle(finalSize);

            Size arrowButtonSize = new Size();

            if (this.Children.Count == 2)
            {
                RadPopupEditorElement editor = this.Children[0] as RadPopupEditorElement;
                arrowButtonSize = editor.ArrowButtonElement.Size;

                // The arrow width plus padding is trimmed from the right, e.g. a 100 wide cell
                // with a 17 wide arrow and padding 2 gives 81.
                RectangleF textBoxRect = new RectangleF(rect.X, rect.Y, rect.Width - (arrowButtonSize.Width + buttonPadding), rect.Height);
                // The popup editor keeps the full client area, arrow included.
                RectangleF popupEditorRect = new RectangleF(rect.X, rect.Y, rect.Width, rect.Height);
                this.Children[0].Arrange(popupEditorRect);
                this.Children[1].Arrange(textBoxRect);
            }

            return finalSize;
        }

    }
}
