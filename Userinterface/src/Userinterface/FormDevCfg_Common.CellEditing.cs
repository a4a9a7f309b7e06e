/*
 * Event handlers for the data-block grid cover four jobs: preparing the block-write-mode drop-down
 * editor, filling it when an edit begins, committing name and description edits when an edit ends,
 * and formatting cells for display. An edit of the write-mode column runs in order through
 * CellEditorInitialized, which hooks the selection handler and clears the selection, and then
 * CellBeginEdit, which rebuilds the items and selects the block's current mode. The begin- and
 * end-edit handlers take the row's Tag only for its DrvObjectID and then act on the object that
 * parent returns for that ID. Exceptions are logged and reported in a message box rather than
 * propagated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using NumericUpDownInt32 = Telerik.WinControls.UI.RadSpinEditor;
using NumericUpDownInt64 = Telerik.WinControls.UI.RadSpinEditor;
using TextBoxString = Telerik.WinControls.UI.RadTextBox;
using TextBoxNumeric = Telerik.WinControls.UI.RadTextBox;
using ButtonOk = Telerik.WinControls.UI.RadButton;
using ButtonCancel = Telerik.WinControls.UI.RadButton;
using ComboListBoxString = Telerik.WinControls.UI.RadDropDownList;
using ComboListBoxNumeric = Telerik.WinControls.UI.RadDropDownList;
using ComboListBoxStringNumeric = Telerik.WinControls.UI.RadDropDownList;

using Telerik.WinControls.UI;
using static S7AClassLibrary.CLoggerSingleton;
using Telerik.WinControls;
using static S7AClassLibrary.CNetProtocol;

using S7AClassLibrary;


namespace Userinterface
{
    public partial class FormDevCfg_Common : BaseCfgForm
    {
        #region CS7ADataBlock

        /// <summary>
        /// Acts only on the block-write-mode column; every other column's editor is left as the
        /// grid created it.
        /// </summary>
        protected virtual void radGridViewDataBlocks_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            try
            {
                string columnName = e.Column.Name;

                switch (columnName)
                {
                    case CN_DB_BW_MODE:
                        var girdViewColumn = e.Column as GridViewDataColumn;
                        var editor = e.ActiveEditor as RadDropDownListEditor;

                        // In the filtering row the drop-down gets no data source, so that editor
                        // offers no write-mode list to filter by.
                        if (e.Row is GridViewFilteringRowInfo)
                            (editor.EditorElement as RadDropDownListEditorElement).DataSource = null;

                        else
                        {
                            var element = editor.EditorElement as RadDropDownListEditorElement;
                            // Removing the handler before adding it leaves exactly one
                            // subscription, even when the same editor element is initialized again
                            // for a later edit.
                            element.SelectedIndexChanging -= this.radGridViewDataBlocks_SelectedIndexChanging;
                            element.SelectedIndexChanging += this.radGridViewDataBlocks_SelectedIndexChanging;
                            // The selection is cleared here; CellBeginEdit fills the items and
                            // sets the selection that matches the block.
                            element.SelectedValue = null;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Common::radGridViewDevices_CellEditorInitialized", string.Empty, MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Only drop-down editors are handled here; text edits of name or description go straight
        /// to CellEndEdit.
        /// </summary>
        protected virtual void radGridViewDataBlocks_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            try
            {
                if (radGridViewDataBlocks.ActiveEditor is RadDropDownListEditor)
                {
                    CS7ADataBlock dataBlock = radGridViewDataBlocks.CurrentRow.Tag as CS7ADataBlock;

                    // The row Tag supplies just the ID, and the list is built from the instance
                    // parent holds for that ID; a null result skips the whole rebuild.
                    dataBlock = (CS7ADataBlock)parent.GetObjectByID(dataBlock.DrvObjectID);

                    if (dataBlock != null)
                    {
                        RadDropDownListEditor editor = radGridViewDataBlocks.ActiveEditor as RadDropDownListEditor;
                        RadDropDownListEditorElement editorElement = editor.EditorElement as RadDropDownListEditorElement;

                        string columnName = e.Column.Name;

                        switch (columnName)
                        {
                            #region BlockWriteMode

                            case CN_DB_BW_MODE:

                                string name = string.Empty;

                                // The list is rebuilt on every edit, so a block without a device
                                // or channel gets an empty list, and name stays empty.
                                editorElement.Items.Clear();

                                if (dataBlock.Device != null)
                                {
                                    if (dataBlock.Device.Channel != null)
                                    {
                                        // Each entry maps a display name to a flag value; its
                                        // order sets the order of the items in the drop-down.
                                        foreach (KeyValuePair<string, CS7ADataBlock.BlockWriteModeFlags_t> pair in CS7ADataBlock.BlockWriteMode_Name2FlagDictionary)
                                        {
                                            var item = new RadListDataItem();

                                            item.Text = pair.Key;
                                            // The item shows the dictionary key and carries the
                                            // flag in its Tag as an int.
                                            item.Tag = (int)pair.Value;

                                            editorElement.Items.Add(item);

                                            // If several keys map to the block's current flag, the
                                            // last one enumerated wins; if none matches, name
                                            // stays empty.
                                            if (dataBlock.BlockWriteModeFlag == pair.Value)
                                                name = pair.Key;
                                        }
                                    }
                                }

                                // The selection is set by the display name chosen in the loop
                                // above.
                                editorElement.SelectedValue = name;

                                break;
                            #endregion
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Common::radGridViewDevices_CellBeginEdit!", string.Empty, MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// A null e.Value ends the handler with nothing changed.
        /// </summary>
        protected virtual void radGridViewDataBlocks_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                if (e.Value != null)
                {
                    CS7ADataBlock dataBlock = radGridViewDataBlocks.CurrentRow.Tag as CS7ADataBlock;

                    dataBlock = (CS7ADataBlock)parent.GetObjectByID(dataBlock.DrvObjectID);

                    if (dataBlock != null)
                    {
                        // The old name is captured before any change so that the dictionary rename
                        // and the change notifications receive both names.
                        string oldName = dataBlock.Name;

                        switch (e.Column.Name)
                        {
                            #region BlockName

                            case CN_DB_NAME:

                                // The cell is set from dataBlock.Name rather than from e.Value, so
                                // the grid shows whatever the object holds once validation returns
                                // true.
                                if (dataBlock.ValidatePropertyValue<string>(false, () => dataBlock.Name, e.Value))
                                {
                                    radGridViewDataBlocks.CurrentCell.Value = dataBlock.Name;
                                    // The order is cell, then parent's name dictionary, then the
                                    // property-changed and name-changed notifications, so
                                    // listeners see the dictionary already keyed by the new name.
                                    parent.UpdateDataBlockNameInDictionary(oldName, dataBlock.Name);
                                    OnObjectPropertyValueChanged<string>(dataBlock, () => dataBlock.Name);
                                    OnObjectNameChanged(oldName, dataBlock.Name);
                                }
                                else
                                {
                                    RadMessageBox.Show(this, "Data block name is invalid!", string.Empty, MessageBoxButtons.OK, RadMessageIcon.Error);
                                    // After the error message the cell is put back to the object's
                                    // current name, which discards the rejected text.
                                    radGridViewDataBlocks.CurrentCell.Value = dataBlock.Name;
                                }
                                break;
                            #endregion

                            #region BlockDesc

                            // The first argument to the validator is true here and false for the
                            // name; apart from that the two checks take the same form.
                            case CN_DB_DESC:

                                if (dataBlock.ValidatePropertyValue<string>(true, () => dataBlock.Description, e.Value))
                                    dataBlock.Description = e.Value.ToString();
                                else
                                {
                                    RadMessageBox.Show(this, "Data block descripton is invalid!", string.Empty, MessageBoxButtons.OK, RadMessageIcon.Error);
                                    // A rejected description is replaced in the cell by the stored
                                    // one.
                                    radGridViewDataBlocks.CurrentCell.Value = dataBlock.Description;
                                }
                                break;

                            #endregion
                        }
                    }
                    else
                    {
                        // Reached when parent has no object for the row's DrvObjectID.
                        string msg = string.Format("Runtime error in FormDevCfg_Common::radGridViewDataBlocks_CellEndEdit! Device object is null!");
                        logger.LogError(msg);
                        RadMessageBox.Show(this, msg, string.Empty, MessageBoxButtons.OK, RadMessageIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Common::radGridViewDataBlocks_CellEndEdit", string.Empty, MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// The number column shows the one-based display position, so the cell element at row index
        /// 0 shows "1", regardless of the bound value.
        /// </summary>
        private void radGridViewDataBlocks_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == CN_DB_NUMBER)
                e.CellElement.Text = (e.CellElement.RowIndex + 1).ToString();

            // The Handle column is filled only for data rows whose Tag is a CS7AObjectBase, so
            // filter and header rows keep their own text.
            if (e.Column.Name == "Handle")
                if (e.CellElement.RowElement is GridDataRowElement)
                    if (e.CellElement.RowElement.RowInfo.Tag is CS7AObjectBase)
                        e.CellElement.Text = (e.CellElement.RowElement.RowInfo.Tag as CS7AObjectBase).Handle.ToString();

        }

        /// <summary>
        /// The grid reuses cell elements, so every branch that sets local styling has a matching
        /// branch that resets it, and no gray fill carries over to another cell.
        /// </summary>
        protected virtual void radGridViewDataBlocks_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                GridViewDataColumn column = e.CellElement.ColumnInfo as GridViewDataColumn;

                // The current row is always drawn with theme styling, so the highlight of the
                // selected row is not covered.
                if (!e.CellElement.RowElement.IsCurrent)
                {
                    // Read-only columns get a solid WhiteSmoke fill and take precedence: a
                    // read-only rate column is never labeled "Disabled".
                    if (column.ReadOnly)
                    {
                        Color backgroundColor = Color.WhiteSmoke;
                        e.CellElement.BackColor = backgroundColor;
                        // One color with DrawFill set paints a single flat background instead of
                        // the theme's gradient.
                        e.CellElement.NumberOfColors = 1;
                        e.CellElement.DrawFill = true;
                    }
                    else
                    {

                        switch (column.Name)
                        {
                            #region PrimRate
                            // A null primary rate means the rate is off; the cell shows "Disabled"
                            // on the same gray as read-only cells.
                            case CN_DB_PRIMARY_RATE:

                                if (e.CellElement.RowInfo.Cells[CN_DB_PRIMARY_RATE].Value == null)
                                {
                                    e.CellElement.Text = "Disabled";
                                    Color backgroundColor = Color.WhiteSmoke;
                                    e.CellElement.BackColor = backgroundColor;
                                    e.CellElement.NumberOfColors = 1;
                                    e.CellElement.DrawFill = true;
                                }
                                else
                                {
                                    // With a value present, the local fill settings are cleared so
                                    // the theme background returns.
                                    e.CellElement.ResetValue(LightVisualElement.BackColorProperty, ValueResetFlags.Local);
                                    e.CellElement.ResetValue(LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local);
                                    e.CellElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
                                }
                                break;
                            #endregion

                            #region SecRate
                            // The secondary rate follows the same rule: null shows "Disabled" in
                            // gray, and any value restores the theme.
                            case CN_DB_SECONDARY_RATE:

                                if (e.CellElement.RowInfo.Cells[CN_DB_SECONDARY_RATE].Value == null)
                                {
                                    e.CellElement.Text = "Disabled";

                                    Color backgroundColor = Color.WhiteSmoke;
                                    e.CellElement.BackColor = backgroundColor;
                                    e.CellElement.NumberOfColors = 1;
                                    e.CellElement.DrawFill = true;
                                }
                                else
                                {
                                    e.CellElement.ResetValue(LightVisualElement.BackColorProperty, ValueResetFlags.Local);
                                    e.CellElement.ResetValue(LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local);
                                    e.CellElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
                                }
                                break;
                            #endregion

                            #region AccessTime
                            // Access time is handled like the rates, and a null value is shown as
                            // "Disabled".
                            case CN_DB_ACCESS_TIME:

                                if (e.CellElement.RowInfo.Cells[CN_DB_ACCESS_TIME].Value == null)
                                {
                                    e.CellElement.Text = "Disabled";

                                    Color backgroundColor = Color.WhiteSmoke;
                                    e.CellElement.BackColor = backgroundColor;
                                    e.CellElement.NumberOfColors = 1;
                                    e.CellElement.DrawFill = true;
                                }
                                else
                                {
                                    e.CellElement.ResetValue(LightVisualElement.BackColorProperty, ValueResetFlags.Local);
                                    e.CellElement.ResetValue(LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local);
                                    e.CellElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
                                }
                                break;
                                #endregion
                        }
                    }
                }
                else
                {
                    // Resetting these three properties on the current row removes any gray fill
                    // left from an earlier formatting of this element.
                    e.CellElement.ResetValue(LightVisualElement.BackColorProperty, ValueResetFlags.Local);
                    e.CellElement.ResetValue(LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local);
                    e.CellElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
                }
            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Comon::radGridViewDataBlocks_CellFormatting!", string.Empty, MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        #endregion
    }
}
