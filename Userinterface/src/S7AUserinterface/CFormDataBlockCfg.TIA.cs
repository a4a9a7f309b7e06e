/*
 * Formats each cell of the TIA symbol grid as Telerik raises ViewCellFormatting, deciding per
 * column whether a cell is editable, whether its checkbox shows, and which colors and tool tip it
 * carries. Header cells only get text wrapping, while data cells read their bound
 * CSymbolGridItemTia and branch on the column's field name. The symbol name, type, RW, comment, DB
 * number and current value columns are re-enabled with their local styling cleared. The iFIX
 * columns depend on btnGenerate.Enabled, on the item being a leaf, on its Selected and Generate
 * flags and on what its block type supports; when these fail, the cell goes to DisableBlockCell.
 * Editable iFIX cells turn OrangeRed when their value differs from the item's
 * IFixBlockDataFromFIX, and the handler shares formattingCounter, initialization and btnGenerate
 * with the rest of the partial form class.
 */
using ICSCommonUI;
using JalveRia;
using ICSUserinterface;
using S7AClassLibrary;
using S7AClassLibrary.TIA;
using S7AUserinterface.Properties;
using System;
using System.Diagnostics;
using System.Drawing;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;

namespace S7AUserinterface
{
  public partial class CS7AFormDataBlockCfg_TIA : CICSFormDataBlockCfg_Polled
  {
    /// <summary>
    /// Telerik calls this for every visible cell whenever it is painted, and it reuses cell
    /// elements across rows. Each branch therefore sets or clears every visual value it touches,
    /// because a color, Enabled state or checkmark left over from one row would otherwise show on
    /// another.
    /// </summary>
    public void gridView_ViewCellFormatting( object sender, CellFormattingEventArgs e )
    {
      try
      {
        // formattingCounter is never reset here, so with the modulo test a trace line is written
        // on calls 100, 200, 300 and so on, giving a rough count of how often formatting runs.
        formattingCounter++;
        if( formattingCounter % 100 == 0 )
          Trace.WriteLine( string.Format( "gridView_ViewCellFormatting has been called {0} times", formattingCounter ) );
        // Header cells have no bound item, so they are handled first and the method returns before
        // any row logic.
        if( e.CellElement is GridHeaderCellElement )
        {
          e.CellElement.TextWrap = true; // this shall adapt the height of the header  row
          return;
        }
        else if( e.Row != null && e.Row.DataBoundItem != null )
        {
          // Rows whose DataBoundItem is null fall through the whole chain without any formatting.
          // The item read here is used by every branch below.
          CSymbolGridItemTia item = e.Row.DataBoundItem as CSymbolGridItemTia;

          // Each branch compares the column's FieldName with a name that gridView.GetPropertyName
          // takes from a lambda on CSymbolGridItemTia.dummy, so each property is named in code
          // rather than as a string literal. These four columns are plain display columns: their
          // local styling is cleared and they stay enabled whatever the generate state is.
          if( e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
             () => CSymbolGridItemTia.dummy.LastLevelSymbolName ) ||
             e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
             () => CSymbolGridItemTia.dummy.DataType ) ||
             e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
             () => CSymbolGridItemTia.dummy.RW ) ||
            e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
            () => CSymbolGridItemTia.dummy.SymbolComment ) )
          {
            // ResetValue with ValueResetFlags.Local drops only values set locally on this element,
            // so the theme's back color, gradient color count, fill and fore color apply again.
            // The same group of resets recurs in most branches below for this reason.
            e.CellElement.ResetValue( VisualElement.BackColorProperty, ValueResetFlags.Local );
            e.CellElement.ResetValue( LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local );
            e.CellElement.ResetValue( LightVisualElement.DrawFillProperty, ValueResetFlags.Local );
            e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );

            // Enabled is set back explicitly because a reused element may still be disabled from
            // an earlier row.
            e.CellElement.Enabled = true;
          }
          else if( e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
                   () => CSymbolGridItemTia.dummy.Selected ) )
          {

            // The Selected checkbox is only reshaped for leaf rows; for other rows only the four
            // style resets at the end of this branch run.
            string readWriteRights = ( e.Row.DataBoundItem as CSymbolGridItemTia ).RW;
            if( item.IsLeaf )
            {
              // The shared initialization flag is true only for the duration of the ThreeState
              // assignment and is cleared right after it. With ThreeState off, a leaf's checkbox
              // toggles only between checked and unchecked.
              initialization = true;

              ( ( e.CellElement as GridCheckBoxCellElement ).Editor as RadCheckBoxEditor ).ThreeState = false;
              initialization = false;

              // The CheckPrimitive is the drawn tick inside the checkbox editor; clearing its
              // local fore color removes any color set on it for an earlier row.
              CheckPrimitive checkPrimitive = ( ( e.CellElement.Children[0] as RadCheckBoxEditorElement ).Checkmark ).CheckElement;
              checkPrimitive.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );


              // An empty RW string or "DIS" collapses the checkmark and leaves ReadOnly and
              // Enabled as they are. Any other value, including null because null does not equal
              // "", shows the checkmark and makes the cell editable. Example: RW "R" gives a
              // visible, writable Selected cell.
              if( readWriteRights == "" || readWriteRights == "DIS" )
              {
                ( ( e.CellElement.Children[0] as RadCheckBoxEditorElement ).Checkmark ).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
              }
              else
              {
                ( ( e.CellElement.Children[0] as RadCheckBoxEditorElement ).Checkmark ).Visibility = Telerik.WinControls.ElementVisibility.Visible;
                e.CellElement.Enabled = true;
                // ReadOnly is set on the row's data cell rather than on the visual element, so it
                // stays with the row when the element is reused for another one.
                e.Row.Cells[e.Column.FieldName].ReadOnly = false;
              }
            }

            // These resets run for leaf and non-leaf rows alike, after any checkbox changes above.
            e.CellElement.ResetValue( VisualElement.BackColorProperty, ValueResetFlags.Local );
            e.CellElement.ResetValue( LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local );
            e.CellElement.ResetValue( LightVisualElement.DrawFillProperty, ValueResetFlags.Local );
            e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );
          }
          else if( e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
                   () => CSymbolGridItemTia.dummy.HMI_accessible ) || e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
                   () => CSymbolGridItemTia.dummy.HMI_visible ) )
          {
            // The two HMI flag columns follow the same RW rule as Selected: "" or "DIS" collapses
            // the checkmark. Unlike Selected, the rule also applies to non-leaf rows, and ReadOnly
            // is left unchanged.
            string readWriteRights = ( e.Row.DataBoundItem as CSymbolGridItemTia ).RW;
            if( readWriteRights == "" || readWriteRights == "DIS" )
            {
              ( ( e.CellElement.Children[0] as RadCheckBoxEditorElement ).Checkmark ).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            }
            else
            {
              ( ( e.CellElement.Children[0] as RadCheckBoxEditorElement ).Checkmark ).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            }

            e.CellElement.ResetValue( VisualElement.BackColorProperty, ValueResetFlags.Local );
            e.CellElement.ResetValue( LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local );
            e.CellElement.ResetValue( LightVisualElement.DrawFillProperty, ValueResetFlags.Local );
            e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );

            e.CellElement.Enabled = true;
          }
          else if( e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
                  () => CSymbolGridItemTia.dummy.DataBlockNumber ) )
          {
            // The data block number column only needs its local styling cleared and the cell
            // enabled.
            e.CellElement.ResetValue( VisualElement.BackColorProperty, ValueResetFlags.Local );
            e.CellElement.ResetValue( LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local );
            e.CellElement.ResetValue( LightVisualElement.DrawFillProperty, ValueResetFlags.Local );
            e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );

            e.CellElement.Enabled = true;
          }
          else if( e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
                  () => CSymbolGridItemTia.dummy.CurrentValue ) )
          {
            // A current value equal to the Strings.QualBad resource text is drawn red; a
            // non-string value or any other text takes the theme's fore color. Because the fore
            // color is chosen here, ForeColor is left out of the resets that follow.
            if( e.CellElement.Value is string && ( (string)e.CellElement.Value == Strings.QualBad ) )
            {
              e.CellElement.ForeColor = Color.Red;
            }
            else
            {
              e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );
            }

            e.CellElement.ResetValue( VisualElement.BackColorProperty, ValueResetFlags.Local );
            e.CellElement.ResetValue( LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local );
            e.CellElement.ResetValue( LightVisualElement.DrawFillProperty, ValueResetFlags.Local );

            e.CellElement.Enabled = true;

          }
          else if( e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
                  () => CSymbolGridItemTia.dummy.BlockStatusIcon ) )
          {
            // The status icon column is styled normally only while btnGenerate is enabled;
            // otherwise DisableBlockCell handles the cell.
            if( btnGenerate.Enabled )
            {
              e.CellElement.Enabled = true;

              e.CellElement.ResetValue( VisualElement.BackColorProperty, ValueResetFlags.Local );
              e.CellElement.ResetValue( LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local );
              e.CellElement.ResetValue( LightVisualElement.DrawFillProperty, ValueResetFlags.Local );
              e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );

              // Only leaf items get a status tool tip. An empty or null StatusToolTipText, or a
              // non-leaf row, sets ToolTipText to null so that a reused element does not keep
              // another row's tip.
              if( item.IsLeaf )
              {
                if( !string.IsNullOrEmpty( item.StatusToolTipText ) )
                {
                  e.CellElement.ToolTipText = item.StatusToolTipText;
                }
                else
                {
                  e.CellElement.ToolTipText = null;

                }
              }
              else
              {
                e.CellElement.ToolTipText = null;
              }
            }
            else
            {
              DisableBlockCell( e );
            }
          }
          else if( e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
                   () => CSymbolGridItemTia.dummy.Generate ) )
          {
            // The Generate checkbox is writable only for a leaf that is selected and whose
            // DataType gets a non-null result from CBlockTypeCollection.GetBlockTypes. A leaf that
            // fails the test keeps a visible checkmark but goes through DisableBlockCell, while a
            // non-leaf row also has its checkmark collapsed.
            if( btnGenerate.Enabled )
            {
              if( item.IsLeaf )
              {
                ( ( e.CellElement.Children[0] as RadCheckBoxEditorElement ).Checkmark ).Visibility = Telerik.WinControls.ElementVisibility.Visible;

                // Example: for a leaf with Selected true and a DataType for which GetBlockTypes
                // returns non-null, the cell is writable and restyled. With Selected false, the
                // cell is disabled although its checkmark stays visible.
                if( item.Selected == true && CBlockTypeCollection.GetBlockTypes( item.DataType ) != null )
                {
                  e.Row.Cells[e.Column.FieldName].ReadOnly = false;

                  e.CellElement.Enabled = true;

                  e.CellElement.ResetValue( VisualElement.BackColorProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.DrawFillProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );
                }
                else
                {
                  DisableBlockCell( e );
                }
              }
              else
              {
                // DisableBlockCell runs before the checkmark is collapsed, so the collapse is the
                // last change made to this element.
                DisableBlockCell( e );
                ( ( e.CellElement.Children[0] as RadCheckBoxEditorElement ).Checkmark ).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
              }
            }
            else
            {
              DisableBlockCell( e );
            }

          }
          else if( e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
                   () => CSymbolGridItemTia.dummy.IFixTagName ) )
          {
            // The tag name column depends only on btnGenerate, IsLeaf and item.Generate; unlike
            // the iFIX value columns below, it does not test Selected.
            if( btnGenerate.Enabled )
            {
              if( item.IsLeaf )
              {
                if( item.Generate )
                {
                  e.Row.Cells[e.Column.FieldName].ReadOnly = false;

                  e.CellElement.Enabled = true;

                  // ForeColor is left out of these resets because the comparison below either
                  // clears it or sets it to OrangeRed.
                  e.CellElement.ResetValue( VisualElement.BackColorProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.DrawFillProperty, ValueResetFlags.Local );

                  // A value equal to IFixBlockDataFromFIX.TagName keeps the theme color, while any
                  // difference, or a null cell value, turns the text OrangeRed. Example: cell
                  // "TANK1" against "TANK2" from FIX shows OrangeRed.
                  if( e.CellElement.Value != null && e.CellElement.Value.ToString() == ( e.Row.DataBoundItem as CSymbolGridItemTia ).IFixBlockDataFromFIX.TagName )
                  {
                    e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );
                  }
                  else
                  {
                    e.CellElement.ForeColor = Color.OrangeRed;
                  }
                }
                else
                {
                  DisableBlockCell( e );
                }
              }
              else
              {
                DisableBlockCell( e );
              }
            }
            else
            {
              DisableBlockCell( e );
            }
          }
          else
          if( e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
                   () => CSymbolGridItemTia.dummy.IFixBlockType ) )
          {
            // Text that names EBlockType.Undefined is blanked so no type name is shown for an item
            // without a type. This happens before the btnGenerate test, so it applies in every
            // state. Enum.Parse needs the exact name of an EBlockType member; any other text
            // throws, and the catch at the end of the method absorbs it.
            if( !string.IsNullOrEmpty( e.CellElement.Text ) )
            {
              if( (EBlockType)Enum.Parse( typeof( EBlockType ), e.CellElement.Text ) == EBlockType.Undefined ) e.CellElement.Text = null;
            }

            if( btnGenerate.Enabled )
            {
              if( item.IsLeaf )
              {
                // From here on, the iFIX value columns require both Selected and Generate before
                // the cell becomes writable.
                if( item.Selected == true && item.Generate )
                {
                  e.Row.Cells[e.Column.FieldName].ReadOnly = false;

                  e.CellElement.Enabled = true;

                  e.CellElement.ResetValue( VisualElement.BackColorProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.DrawFillProperty, ValueResetFlags.Local );

                  // The block type is compared as text with IFixBlockDataFromFIX.BlockTypeStr, and
                  // a difference shows OrangeRed.
                  if( e.CellElement.Value != null && e.CellElement.Value.ToString() == ( e.Row.DataBoundItem as CSymbolGridItemTia ).IFixBlockDataFromFIX.BlockTypeStr )
                  {
                    e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );
                  }
                  else
                  {
                    e.CellElement.ForeColor = Color.OrangeRed;
                  }
                }
                else
                {
                  DisableBlockCell( e );
                }
              }
              else
              {
                DisableBlockCell( e );
              }
            }
            else
            {
              DisableBlockCell( e );
            }
          }
          else
          if( e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
                   () => CSymbolGridItemTia.dummy.IFixDescription ) )
          {
            // The description column uses the same gating as the block type column and is compared
            // with IFixBlockDataFromFIX.Description.
            if( btnGenerate.Enabled )
            {
              if( item.IsLeaf )
              {
                if( item.Selected == true && item.Generate )
                {
                  e.Row.Cells[e.Column.FieldName].ReadOnly = false;

                  e.CellElement.Enabled = true;

                  e.CellElement.ResetValue( VisualElement.BackColorProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.DrawFillProperty, ValueResetFlags.Local );
                  if( e.CellElement.Value != null && e.CellElement.Value.ToString() == ( e.Row.DataBoundItem as CSymbolGridItemTia ).IFixBlockDataFromFIX.Description )
                  {
                    e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );
                  }
                  else
                  {
                    e.CellElement.ForeColor = Color.OrangeRed;
                  }
                }
                else
                {
                  DisableBlockCell( e );
                }
              }
              else
              {
                DisableBlockCell( e );
              }
            }
            else
            {
              DisableBlockCell( e );
            }
          }
          else
          if( e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
                   () => CSymbolGridItemTia.dummy.IFixIOAddress ) )
          {
            if( btnGenerate.Enabled )
            {
              if( item.IsLeaf )
              {
                // Unlike the neighbouring columns, this branch never sets ReadOnly to false.
                // Whether the I/O address can be edited therefore rests on the ReadOnly state the
                // cell already has.
                if( item.Selected == true && item.Generate )
                {
                  e.CellElement.Enabled = true;

                  e.CellElement.ResetValue( VisualElement.BackColorProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.DrawFillProperty, ValueResetFlags.Local );
                  // The I/O address is compared as text with IFixBlockDataFromFIX.IOAddress, and
                  // any difference shows OrangeRed.
                  if( e.CellElement.Value != null && e.CellElement.Value.ToString() == ( e.Row.DataBoundItem as CSymbolGridItemTia ).IFixBlockDataFromFIX.IOAddress )
                  {
                    e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );
                  }
                  else
                  {
                    e.CellElement.ForeColor = Color.OrangeRed;
                  }
                }
                else
                {
                  DisableBlockCell( e );
                }
              }
              else
              {
                DisableBlockCell( e );
              }
            }
            else
            {
              DisableBlockCell( e );
            }
          }
          else
          if( e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
                   () => CSymbolGridItemTia.dummy.IFixScanTime ) )
          {
            if( btnGenerate.Enabled )
            {
              if( item.IsLeaf )
              {
                // The scan time text is written from item.IFixScanTime before any test, so a leaf
                // shows its value even when the cell is then disabled. A null IFixScanTime gives
                // null text through the ?. operator.
                e.CellElement.Text = item.IFixScanTime?.ToString();
                // Editing also needs a defined block type whose CBlockTypeCollection entry reports
                // Has_ScanTime. The Undefined test comes first, and && stops there, so
                // GetBlockType is not called for Undefined. Example: Selected and Generate true
                // but a type without Has_ScanTime leads to DisableBlockCell.
                if( item.Selected == true && item.Generate && item.IFixBlockType != EBlockType.Undefined &&
                  CBlockTypeCollection.GetBlockType( item.IFixBlockType ).Has_ScanTime )
                {
                  e.Row.Cells[e.Column.FieldName].ReadOnly = false;

                  e.CellElement.Enabled = true;

                  e.CellElement.ResetValue( VisualElement.BackColorProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.DrawFillProperty, ValueResetFlags.Local );
                  if( e.CellElement.Value != null && e.CellElement.Value.ToString() == ( e.Row.DataBoundItem as CSymbolGridItemTia ).IFixBlockDataFromFIX.ScanTime )
                  {
                    e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );
                  }
                  else
                  {
                    e.CellElement.ForeColor = Color.OrangeRed;
                  }
                }
                else
                {
                  DisableBlockCell( e );
                }
              }
              else
              {
                DisableBlockCell( e );
                // Text is cleared after DisableBlockCell so that non-leaf rows show no scan time.
                e.CellElement.Text = null;
              }
            }
            else
            {
              DisableBlockCell( e );
            }

          }
          else if( e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
                   () => CSymbolGridItemTia.dummy.IFixOnScanState ) )
          {
            if( btnGenerate.Enabled )
            {
              if( item.IsLeaf )
              {
                ( ( e.CellElement.Children[0] as RadCheckBoxEditorElement ).Checkmark ).Visibility = Telerik.WinControls.ElementVisibility.Visible;
                // The on-scan state is gated by the same Has_ScanTime capability as the scan time
                // column.
                if( item.Selected == true && item.Generate && item.IFixBlockType != EBlockType.Undefined &&
                 CBlockTypeCollection.GetBlockType( item.IFixBlockType ).Has_ScanTime )
                {
                  e.Row.Cells[e.Column.FieldName].ReadOnly = false;

                  e.CellElement.Enabled = true;

                  e.CellElement.ResetValue( VisualElement.BackColorProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.DrawFillProperty, ValueResetFlags.Local );
                  // The cell value is unboxed as bool and compared with
                  // IFixBlockDataFromFIX.OnScanState; a mismatch shows OrangeRed.
                  if( e.CellElement.Value != null && (bool)e.CellElement.Value == ( e.Row.DataBoundItem as CSymbolGridItemTia ).IFixBlockDataFromFIX.OnScanState )
                  {
                    e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );
                  }
                  else
                  {
                    e.CellElement.ForeColor = Color.OrangeRed;
                  }
                }
                else
                {
                  DisableBlockCell( e );
                }
              }
              else
              {
                // For non-leaf rows the checkmark is collapsed after DisableBlockCell, so no box
                // is drawn for them.
                DisableBlockCell( e );
                ( ( e.CellElement.Children[0] as RadCheckBoxEditorElement ).Checkmark ).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
              }
            }
            else
            {
              DisableBlockCell( e );
            }
          }
          else
          if( e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
                   () => CSymbolGridItemTia.dummy.IFixEnableOutput ) )
          {
            if( btnGenerate.Enabled )
            {
              if( item.IsLeaf )
              {
                ( ( e.CellElement.Children[0] as RadCheckBoxEditorElement ).Checkmark ).Visibility = Telerik.WinControls.ElementVisibility.Visible;
                // The enable-output checkbox is writable only when the block type reports
                // Has_EnableOutput, in addition to the leaf, Selected and Generate tests.
                if( item.Selected == true && item.Generate && item.IFixBlockType != EBlockType.Undefined &&
                 CBlockTypeCollection.GetBlockType( item.IFixBlockType ).Has_EnableOutput )
                {
                  e.Row.Cells[e.Column.FieldName].ReadOnly = false;

                  e.CellElement.Enabled = true;

                  e.CellElement.ResetValue( VisualElement.BackColorProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.DrawFillProperty, ValueResetFlags.Local );
                  // The bool cell value is compared with IFixBlockDataFromFIX.EnableOutput, and a
                  // mismatch shows OrangeRed.
                  if( e.CellElement.Value != null && (bool)e.CellElement.Value == ( e.Row.DataBoundItem as CSymbolGridItemTia ).IFixBlockDataFromFIX.EnableOutput )
                  {
                    e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );
                  }
                  else
                  {
                    e.CellElement.ForeColor = Color.OrangeRed;
                  }
                }
                else
                {
                  DisableBlockCell( e );
                }
              }
              else
              {
                DisableBlockCell( e );

                ( ( e.CellElement.Children[0] as RadCheckBoxEditorElement ).Checkmark ).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
              }
            }
            else
            {
              DisableBlockCell( e );
            }
          }
          else
          if( e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
                                  () => CSymbolGridItemTia.dummy.IFixSignalCond ) )
          {
            if( btnGenerate.Enabled )
            {
              if( item.IsLeaf )
              {
                // The signal condition column is gated by the block type's Has_SigCond capability.
                if( item.Selected == true && item.Generate && item.IFixBlockType != EBlockType.Undefined &&
                  CBlockTypeCollection.GetBlockType( item.IFixBlockType ).Has_SigCond )
                {
                  e.Row.Cells[e.Column.FieldName].ReadOnly = false;

                  e.CellElement.Enabled = true;

                  e.CellElement.ResetValue( VisualElement.BackColorProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.DrawFillProperty, ValueResetFlags.Local );
                  // ForeColor is reset here and then decided again by the comparison below, so the
                  // comparison alone sets the final color.
                  e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );
                  if( e.CellElement.Value != null && e.CellElement.Value.ToString() == ( e.Row.DataBoundItem as CSymbolGridItemTia ).IFixBlockDataFromFIX.SignalCond )
                  {
                    e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );
                  }
                  else
                  {
                    e.CellElement.ForeColor = Color.OrangeRed;
                  }
                }
                else
                {
                  DisableBlockCell( e );
                }
              }
              else
              {
                DisableBlockCell( e );
                // Non-leaf rows have their text cleared after being disabled, so no signal
                // condition is shown for them.
                e.CellElement.Text = null;
              }
            }
            else
            {
              DisableBlockCell( e );
            }
          }
          else
          if( e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
                                  () => CSymbolGridItemTia.dummy.IFixHardwareOption ) )
          {
            if( btnGenerate.Enabled )
            {
              // For the hardware option column, ReadOnly, Enabled and the style resets are applied
              // to every row first while btnGenerate is enabled. When a later test fails,
              // DisableBlockCell runs afterwards, and its changes are the last ones made.
              e.Row.Cells[e.Column.FieldName].ReadOnly = false;

              e.CellElement.Enabled = true;

              e.CellElement.ResetValue( VisualElement.BackColorProperty, ValueResetFlags.Local );
              e.CellElement.ResetValue( LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local );
              e.CellElement.ResetValue( LightVisualElement.DrawFillProperty, ValueResetFlags.Local );
              e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );
              if( item.IsLeaf )
              {
                // Allows_HwoSelection on the item's block type decides whether a hardware option
                // applies; the value is compared with IFixBlockDataFromFIX.HwOption.
                if( item.Selected == true && item.Generate && item.IFixBlockType != EBlockType.Undefined &&
                  CBlockTypeCollection.GetBlockType( item.IFixBlockType ).Allows_HwoSelection )
                {
                  if( e.CellElement.Value != null && e.CellElement.Value.ToString() == ( e.Row.DataBoundItem as CSymbolGridItemTia ).IFixBlockDataFromFIX.HwOption )
                  {
                    e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );
                  }
                  else
                  {
                    e.CellElement.ForeColor = Color.OrangeRed;
                  }
                  // As for the status icon, a non-empty StatusToolTipText is shown and an empty
                  // one clears the tip, so a reused element does not keep an old tip.
                  if( !string.IsNullOrEmpty( item.StatusToolTipText ) )
                  {
                    e.CellElement.ToolTipText = item.StatusToolTipText;
                  }
                  else
                  {
                    e.CellElement.ToolTipText = null;

                  }
                }
                else
                {
                  DisableBlockCell( e );
                }
              }
              else
              {
                DisableBlockCell( e );
                // Text is cleared for non-leaf rows after DisableBlockCell runs.
                e.CellElement.Text = null;
              }
            }
            else
            {
              DisableBlockCell( e );
            }
          }
          else if( e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
                                  () => CSymbolGridItemTia.dummy.IFixEguMin ) )
          {
            if( btnGenerate.Enabled )
            {
              if( item.IsLeaf )
              {
                // Has_EGU on the block type gates both engineering-unit range columns.
                if( item.Selected == true && item.Generate && item.IFixBlockType != EBlockType.Undefined &&
                  CBlockTypeCollection.GetBlockType( item.IFixBlockType ).Has_EGU )
                {
                  // The color is decided before the style resets, but ForeColor is not among them,
                  // so the choice made here stays. The comparison is textual: a value whose
                  // ToString gives "0.0" against an EguMinStr of "0" shows OrangeRed.
                  if( e.CellElement.Value != null && e.CellElement.Value.ToString() == ( e.Row.DataBoundItem as CSymbolGridItemTia ).IFixBlockDataFromFIX.EguMinStr )
                  {
                    e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );
                  }
                  else
                  {
                    e.CellElement.ForeColor = Color.OrangeRed;
                  }

                  e.Row.Cells[e.Column.FieldName].ReadOnly = false;

                  e.CellElement.Enabled = true;

                  e.CellElement.ResetValue( VisualElement.BackColorProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.DrawFillProperty, ValueResetFlags.Local );
                }
                else
                {
                  DisableBlockCell( e );
                }
              }
              else
              {
                DisableBlockCell( e );
                // Non-leaf rows show no lower range value.
                e.CellElement.Text = null;
              }
            }
            else
            {
              DisableBlockCell( e );
            }
          }
          else if( e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(
                                  () => CSymbolGridItemTia.dummy.IFixEguMax ) )
          {
            if( btnGenerate.Enabled )
            {
              if( item.IsLeaf )
              {
                // The upper range follows the same rule as the lower one and is compared as text
                // with IFixBlockDataFromFIX.EguMaxStr.
                if( item.Selected == true && item.Generate && item.IFixBlockType != EBlockType.Undefined &&
                  CBlockTypeCollection.GetBlockType( item.IFixBlockType ).Has_EGU )
                {
                  if( e.CellElement.Value != null && e.CellElement.Value.ToString() == ( e.Row.DataBoundItem as CSymbolGridItemTia ).IFixBlockDataFromFIX.EguMaxStr )
                  {
                    e.CellElement.ResetValue( VisualElement.ForeColorProperty, ValueResetFlags.Local );
                  }
                  else
                  {
                    e.CellElement.ForeColor = Color.OrangeRed;
                  }
                  e.Row.Cells[e.Column.FieldName].ReadOnly = false;

                  e.CellElement.Enabled = true;

                  e.CellElement.ResetValue( VisualElement.BackColorProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local );
                  e.CellElement.ResetValue( LightVisualElement.DrawFillProperty, ValueResetFlags.Local );
                }
                else
                {
                  DisableBlockCell( e );
                }
              }
              else
              {
                DisableBlockCell( e );
                // Non-leaf rows show no upper range value.
                e.CellElement.Text = null;
              }
            }
            else
            {
              DisableBlockCell( e );
            }
          }
        }
      }
      catch( Exception )
      {
        // Any exception thrown by the branches above stops formatting of this cell and does not
        // propagate out of the event handler. Only the row's symbol name is traced, not the
        // exception itself.
        Trace.WriteLine( string.Format( "VCF {0} exc", ( e.Row.DataBoundItem as CSymbolGridItemTia ).LastLevelSymbolName ) );
      }
    }
  }
}
