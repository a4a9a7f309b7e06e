using System;
using System.Windows.Forms;

namespace Userinterface
{
    public partial class FormDevCfg_S7_TCP_Alarm : FormDevCfg_Common
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void radGridViewDataBlocks_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            try
            {
                base.radGridViewDataBlocks_ValueChanging(sender, e);
                string strColumnName = string.Empty;
                Telerik.WinControls.UI.RadCheckBoxEditor pRadCheckBoxEditor = null;
                Telerik.WinControls.UI.GridSpinEditor pGridSpinEditor = null;

                if (initialization == false)
                {
                    #region Intializing editor

                    if (sender is Telerik.WinControls.UI.RadTextBoxEditor)
                    {
                        Telerik.WinControls.UI.RadTextBoxEditor pRadTextBoxEditor = sender as Telerik.WinControls.UI.RadTextBoxEditor;
                        Telerik.WinControls.UI.GridDataCellElement pGridDataCellElement = pRadTextBoxEditor.OwnerElement as Telerik.WinControls.UI.GridDataCellElement;
                        strColumnName = pGridDataCellElement.ColumnInfo.Name;
                    }

                    if (sender is Telerik.WinControls.UI.GridViewCellInfo)
                    {
                        Telerik.WinControls.UI.GridViewCellInfo pGridViewCellInfo = sender as Telerik.WinControls.UI.GridViewCellInfo;
                        strColumnName = pGridViewCellInfo.ColumnInfo.Name;
                    }

                    if (sender is Telerik.WinControls.UI.RadCheckBoxEditor)
                    {
                        pRadCheckBoxEditor = sender as Telerik.WinControls.UI.RadCheckBoxEditor;
                        Telerik.WinControls.UI.GridCheckBoxCellElement pGridDataCellElement = pRadCheckBoxEditor.OwnerElement as Telerik.WinControls.UI.GridCheckBoxCellElement;
                        strColumnName = pGridDataCellElement.ColumnInfo.Name;
                    }
                    else
                    {
                        if (sender is Telerik.WinControls.UI.RadDropDownListEditor)
                        {
                            Telerik.WinControls.UI.RadDropDownListEditor pRadDropDownListEditor = sender as Telerik.WinControls.UI.RadDropDownListEditor;
                            Telerik.WinControls.UI.GridComboBoxCellElement pGridComboBoxCellElement = pRadDropDownListEditor.OwnerElement as Telerik.WinControls.UI.GridComboBoxCellElement;
                            strColumnName = pGridComboBoxCellElement.ColumnInfo.Name;
                        }
                        else
                        {
                            if (sender is Telerik.WinControls.UI.GridSpinEditor)
                            {
                                pGridSpinEditor = sender as Telerik.WinControls.UI.GridSpinEditor;
                                Telerik.WinControls.UI.GridDataCellElement pGridDataCellElement = pGridSpinEditor.OwnerElement as Telerik.WinControls.UI.GridDataCellElement;
                                strColumnName = pGridDataCellElement.ColumnInfo.Name;
                            }
                        }
                    }

                    if (radGridViewDataBlocks.CurrentRow != null)
                    {

                        S7AClassLibrary.CS7ADataBlock_Alarm pDataBlockAlarm = radGridViewDataBlocks.CurrentRow.Tag as S7AClassLibrary.CS7ADataBlock_Alarm;

                        if (pDataBlockAlarm != null)
                        {
                            switch (strColumnName)
                            {
                                case CN_ALM_UPPER_ID:
                                    if (pDataBlockAlarm.ValidatePropertyValue(true, () => pDataBlockAlarm.EventIdUpperWordNum, Convert.ToInt32(e.NewValue)) == false)
                                    {
                                        Telerik.WinControls.RadMessageBox.Show(this, "Alarm ID upper word is invalid!", string.Empty, MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                        e.Cancel = true;
                                    }
                                    break;
                                case CN_ALM_START_ID:
                                    if (pDataBlockAlarm.ValidatePropertyValue(true, () => pDataBlockAlarm.StartAddressNum, Convert.ToInt32(e.NewValue)) == false)
                                    {
                                        Telerik.WinControls.RadMessageBox.Show(this, "Alarm ID start index is invalid!", string.Empty, MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                        e.Cancel = true;
                                    }
                                    break;
                                case CN_ALM_END_ID:
                                    if (pDataBlockAlarm.ValidatePropertyValue(true, () => pDataBlockAlarm.EndAddressNum, Convert.ToInt32(e.NewValue)) == false)
                                    {
                                        Telerik.WinControls.RadMessageBox.Show(this, "Alarm ID end index is invalid!", string.Empty, MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                        e.Cancel = true;
                                    }
                                    break;
                                case "Length":
                                    if (pDataBlockAlarm.ValidatePropertyValue(true, () => pDataBlockAlarm.Length, Convert.ToInt32(e.NewValue)) == false)
                                    {
                                        Telerik.WinControls.RadMessageBox.Show(this, "Length is invalid!", string.Empty, MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                        e.Cancel = true;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (Exception exc)
            {
                logger.LogException(exc);
                Telerik.WinControls.RadMessageBox.Show(this, "Runtime error in FormDevCfg_Alarm::radGridViewDataBlocks_ValueChanging!", string.Empty, MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
