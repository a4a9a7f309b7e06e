/*
 * Keeps the physical-symbol grid of this user control in step with the driver and fills the grid's
 * drop-down editors. UpdateSymbolEntryFromDrvSymbol reads one symbol's configuration from the
 * driver by handle and copies it into its CSymbolGridItemPhys row. The LoadDropDownListWith
 * methods clear a RadDropDownListEditorElement and refill it from static dictionaries, from the
 * driver's channel and device lists, or from signalCondList and hwoList. Each item is tagged with
 * an id or object, the entry that matches gridViewSymbols.CurrentRow is preselected, and the list
 * height is set from the item count. FormatPhysAddressString asks the driver to build a row's
 * address text, the rename handler rewrites address text in SymbolTable, and the popup handler
 * checks a chosen data type before it accepts the change. Several loaders and the popup handler
 * set suppressChangingEvent around the selection changes they make themselves.
 */
using ICSErrorLogger;
using EvraBex;
using S7AClassLibrary;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI.Localization;
using Userinterface.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Userinterface
{
    //===========================================================================
    public partial class CUserControlDrvSymbols : UserControl
    {
        //===========================================================================
        private bool UpdateSymbolEntryFromDrvSymbol(CSymbolGridItemPhys symbolGridItem, bool showErrorMsgBox)
        {
            // Result flag returned to the caller. Errors are reported through the log viewer or a
            // message box, not through this value.
            bool success = true;
            try
            {
                // A fresh CS7ASymbol that only carries the grid row's handle. GetPropertyValues
                // fills in the rest from the driver, and the row is only changed when that call
                // returns true.
                CS7ASymbol tSym = new CS7ASymbol
                {
                    Handle = (int)symbolGridItem.Handle
                };

                if (tSym.GetPropertyValues("Configuration"))
                {
                    // Links are copied before the address-type check, so they are updated even for
                    // symbols whose address type is undefined.
                    symbolGridItem.LinkBackward = tSym.LinkBackward;
                    symbolGridItem.LinkForward = tSym.LinkForward;
                    // An undefined address type falls through to the else branch at the end. There
                    // the row takes the driver's FullAddress as PhysAddress and is marked invalid.
                    if (tSym.AddressType != EAddressType.undefined)
                    {
                        symbolGridItem.IsValid = tSym.IsValid;
                        symbolGridItem.ValueType = tSym.ValueType;

                        // Hardware option 0 means the symbol has none, and the row's
                        // HardwareOption is cleared. For any other id, the matching entry is
                        // looked up by HwoId in the static HardwareOptionList.
                        if (tSym.HardwareOption != 0)
                        {
                            symbolGridItem.HardwareOption = CSymbolGridItemBase.HardwareOptionList.Find(x => x.HwoId == tSym.HardwareOption);

                            if (null != symbolGridItem.HardwareOption)
                            {
                                // A known hardware option brings its own data block handle, EGU
                                // type, data type, string length and both parameters with it.
                                symbolGridItem.DbHandle = tSym.DriverObjectHandle;
                                symbolGridItem.EguType = tSym.EguType;
                                symbolGridItem.DataTypeNum = tSym.DataType;
                                symbolGridItem.StringLen = tSym.StringLen;
                                symbolGridItem.HwoParam1 = tSym.HwoParam1;
                                symbolGridItem.HwoParam2 = tSym.HwoParam2;
                            }
                            else
                            {
                                // The id is not in HardwareOptionList, so HardwareOption stays
                                // null from the Find call. The ids listed below still keep their
                                // parameters. For 128 and 129, HwoParam1 is set to the id itself
                                // instead of the driver's value.
                                switch (tSym.HardwareOption)
                                {
                                    case 100:
                                        symbolGridItem.HwoParam1 = tSym.HwoParam1;  //CASE
                                        symbolGridItem.HwoParam2 = tSym.HwoParam2;
                                        break;

                                    case 124:
                                        symbolGridItem.HwoParam1 = tSym.HwoParam1;  // 124 = 0x7C = SCALE16
                                        symbolGridItem.HwoParam2 = tSym.HwoParam2;
                                        break;

                                    case 101:
                                        symbolGridItem.HwoParam1 = tSym.HwoParam1;  //TOTALZER
                                        symbolGridItem.HwoParam2 = tSym.HwoParam2;
                                        break;

                                    case 128:
                                        symbolGridItem.HwoParam1 = 128;  //PZD_SEND_WORD
                                        symbolGridItem.HwoParam2 = tSym.HwoParam2;
                                        break;

                                    case 129:
                                        symbolGridItem.HwoParam1 = 129;  //PZD_RECEIVE_WORD
                                        symbolGridItem.HwoParam2 = tSym.HwoParam2;
                                        break;

                                    default:
                                        // Any other unknown id keeps no parameters. It only shows
                                        // an error box naming the symbol and its address, and only
                                        // when the caller asked for message boxes.
                                        if (showErrorMsgBox)
                                        {
                                            string msg = string.Format(Strings.SymbolContainsInvalidHardOpt_Error, symbolGridItem.SymbolName, symbolGridItem.PhysAddress);
                                            DialogResult result = RadMessageBox.Show(this, msg, "", MessageBoxButtons.OK, RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                        }
                                        break;
                                }
                            }
                        }
                        else
                        {
                            symbolGridItem.HardwareOption = null;
                        }

                        // EGU type and data type are copied again here, for every defined address
                        // type. This happens whatever the hardware option branch did.
                        symbolGridItem.EguType = tSym.EguType;
                        symbolGridItem.DataTypeNum = tSym.DataType;
                        // PHY address
                        if (tSym.AddressType == EAddressType.physical)
                        {
                            // The device is looked up on the driver by the handle the symbol
                            // reports. If none is found, DeviceObject, CommWayFlag and
                            // DataBlockObject keep their previous values.
                            symbolGridItem.DeviceHandle = tSym.DeviceHandle;
                            CS7ADevice device = null;
                            CS7ADataBlock dataBlock = null;
                            driver.GetDeviceByHandle(tSym.DeviceHandle, ref device);
                            if (null != device)
                            {
                                symbolGridItem.DeviceObject = device;
                                // The comm way flag comes from the device's channel.
                                // LoadDropDownListWithMemAreas later filters the memory areas by
                                // this flag.
                                symbolGridItem.CommWayFlag = device.Channel.CommWayFlag;

                                CICSDrvDataBlock dataBlockFound = dataBlock;
                                // The data block is searched within the device by the symbol's
                                // DriverObjectHandle. The as-cast leaves DataBlockObject null when
                                // the block found is not a CS7ADataBlock.
                                device.GetDataBlockByHandle(tSym.DriverObjectHandle, ref dataBlockFound);
                                dataBlock = dataBlockFound as CS7ADataBlock;
                                symbolGridItem.DataBlockObject = dataBlock;
                            }

                            symbolGridItem.EguType = tSym.EguType;
                            symbolGridItem.FullAddress = tSym.FullAddress;
                            symbolGridItem.MemAreaNum = tSym.MemArea;
                            symbolGridItem.DbNo = tSym.DBNo;
                            // Only the low 16 bits of the driver index and bit number are kept.
                            // For example, an Index of 0x00030010 gives a ByteIndex of 0x0010,
                            // which is 16.
                            symbolGridItem.ByteIndex = (tSym.Index & 0xffff);
                            symbolGridItem.ByteIndexMin = tSym.IndexMin;
                            symbolGridItem.ByteIndexMax = tSym.IndexMax;
                            symbolGridItem.BitNo = (tSym.BitNo & 0xffff);
                            symbolGridItem.BitNoMax = tSym.BitNoMax;

                            // Array size is taken only for array symbols, and string length only
                            // for scalar S7 strings. Other types keep whatever the row already
                            // held.
                            if (tSym.ValueType == EValueType.array)
                            {
                                symbolGridItem.ArraySize = tSym.ArraySize;
                            }
                            if (tSym.ValueType == EValueType.scalar &&
                                tSym.DataType == CS7ADrv.EDataTypeNum_t.DATA_TYPE_S7STR_NUM)
                            {
                                symbolGridItem.StringLen = tSym.StringLen;
                            }

                            // The signal condition is matched by id in signalCondList. When it is
                            // found, EGU range and both hardware option parameters are copied,
                            // which overwrites the parameters set in the hardware option step.
                            symbolGridItem.SignalCond = signalCondList.FirstOrDefault(X => X.SigCondId == tSym.SigCond);

                            if (null != symbolGridItem.SignalCond)
                            {
                                symbolGridItem.EGUMin = tSym.EGUMin;
                                symbolGridItem.EGUMax = tSym.EGUMax;
                                symbolGridItem.HwoParam1 = tSym.HwoParam1;
                                symbolGridItem.HwoParam2 = tSym.HwoParam2;
                            }
                            else
                            {
                                // No matching signal condition leaves SignalCond null and the EGU
                                // values unchanged. An error box is shown only when
                                // showErrorMsgBox is set.
                                if (showErrorMsgBox)
                                {
                                    string msg = string.Format(Strings.SymbolContainsInvalidSigCond_Error, symbolGridItem.SymbolName, symbolGridItem.PhysAddress);
                                    DialogResult result = RadMessageBox.Show(this, msg, "", MessageBoxButtons.OK, RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        UpdateDataTypeColumn();
                    }
                    else
                    {
                        symbolGridItem.PhysAddress = tSym.FullAddress;
                        symbolGridItem.IsValid = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // A driver or lookup exception is logged and the method still returns normally.
                // The row may then be left partly updated.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }

            return success;
        }
        //===========================================================================
        private void UpdateDataTypeColumn()
        {
            // Walks every row of the symbol grid.
            foreach (GridViewRowInfo gridRow in gridViewSymbols.Rows)
            {
            }
        }
        //===========================================================================
        private void LoadDropDownListWithEguTypes(RadDropDownListEditorElement dropDownEditorElement)
        {
            // Builds the EGU type choices for the current row from
            // CS7ASymbol.EguTypeString_Dictionary. Only the analog and text kinds are offered, and
            // each item's Tag holds the enum value as an int.
            dropDownEditorElement.Items.Clear();
            RadListDataItem currentItem = null;
            foreach (KeyValuePair<EEguType, string> keyValuePair in CS7ASymbol.EguTypeString_Dictionary)
            {
                if ((keyValuePair.Key == EEguType.analog) ||
                    (keyValuePair.Key == EEguType.analog) ||
                    (keyValuePair.Key == EEguType.text))
                {
                    RadListDataItem item = new RadListDataItem();
                    item.Text = keyValuePair.Value;
                    item.Tag = (int)keyValuePair.Key;
                    dropDownEditorElement.Items.Add(item);
                    // Relies on the current row being bound to a CSymbolGridItemPhys. Otherwise
                    // the as-cast yields null and reading EguType throws.
                    if ((gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys).EguType == keyValuePair.Key)
                    {
                        currentItem = item;
                    }
                }
            }
            // Selects the entry matching the row's EguType, or nothing if the row's type was not
            // offered.
            dropDownEditorElement.SelectedItem = currentItem;
            dropDownEditorElement.DefaultItemsCountInDropDown = 3;
        }
        //===========================================================================
        private void LoadDropDownListWithDevices(RadDropDownListEditorElement dropDownEditorElement)
        {
            // Lists devices as items whose Tag is the CS7ADevice itself. With no channel set,
            // every device of every driver channel is listed; otherwise only the set channel's
            // devices are.
            dropDownEditorElement.Items.Clear();
            RadListDataItem currentItem = null;

            int DeviceCount = 0;
            if (null == channel)
            {
                foreach (CS7AChannel c in driver.ChannelList)
                {
                    foreach (CS7ADevice d in c.DeviceList)
                    {
                        RadListDataItem item = new RadListDataItem();
                        item.Text = d.Name;
                        item.Tag = d;
                        dropDownEditorElement.Items.Add(item);
                        // Devices are matched to the row by name. If two channels hold devices
                        // with the same name, the later one becomes the selected item.
                        if ((gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys).DeviceName == d.Name)
                        {
                            currentItem = item;
                        }
                        DeviceCount++;
                    }
                }
            }
            else
            {
                foreach (var device in channel.DeviceList)
                {
                    RadListDataItem item = new RadListDataItem();
                    item.Text = device.Name;
                    item.Tag = device;
                    dropDownEditorElement.Items.Add(item);
                    if ((gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys).DeviceName == device.Name)
                    {
                        currentItem = item;
                    }
                    DeviceCount++;
                }
            }
            dropDownEditorElement.SelectedItem = currentItem;
            // Height is 2 plus 18 per listed device. For example, 5 devices give 2 + 90 = 92.
            dropDownEditorElement.DropDownHeight = 2 + DeviceCount * 18;
        }
        //===========================================================================
        private void LoadDropDownListWithMemAreas(RadDropDownListEditorElement dropDownEditorElement)
        {
            dropDownEditorElement.Items.Clear();
            RadListDataItem currentItem = null;
            // Memory areas come from CS7ADataBlockPhys.MemArea_Name2EnumDictionary. Each Tag holds
            // the area's enum value as an int.
            foreach (KeyValuePair<string, CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType> keyValuePair in CS7ADataBlockPhys.MemArea_Name2EnumDictionary)
            {
                // An area is offered only if its commWayFlag contains every bit of the row's
                // CommWayFlag. By Enum.HasFlag rules, a row flag of zero lets every area through.
                if(keyValuePair.Value.commWayFlag.HasFlag((gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys).CommWayFlag))
                {
                    RadListDataItem item = new RadListDataItem();
                    item.Text = keyValuePair.Key;
                    item.Tag = (int)keyValuePair.Value.memArea;
                    dropDownEditorElement.Items.Add(item);
                    // The selected entry is the one whose name equals the row's MemAreaStr.
                    if ((gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys).MemAreaStr == keyValuePair.Key)
                    {
                        currentItem = item;
                    }
                }
            }
            dropDownEditorElement.SelectedItem = currentItem;
            // Height is computed from the dictionary's full entry count, not from the number of
            // areas added.
            dropDownEditorElement.DropDownHeight = 2 + CS7ADataBlockPhys.MemArea_Name2EnumDictionary.Count * 18;
        }
        //===========================================================================
        private void LoadDropDownListWithAnalogScalarDataTypes(RadDropDownListEditorElement dropDownEditorElement)
        {
            // suppressChangingEvent is held true while the list is cleared and the selection is
            // set. Change handlers that check this flag can then tell these programmatic changes
            // from user picks.
            suppressChangingEvent = true;
            dropDownEditorElement.Items.Clear();
            RadListDataItem currentItem = null;
            foreach (KeyValuePair<string, CS7ADrv.EDataTypeNum_t> keyValuePair in CS7ADrv.AnalogScalarDataType_Name2NumDictionary)
            {
                RadListDataItem item = new RadListDataItem();
                item.Text = keyValuePair.Key;
                item.Tag = (int)keyValuePair.Value;
                dropDownEditorElement.Items.Add(item);
                // Scalar type names are used unchanged, so the row's DataTypeString is compared
                // with the dictionary key directly.
                if ((gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys).DataTypeString == item.Text)
                {
                    currentItem = item;
                }
            }
            dropDownEditorElement.DropDownHeight = 2 + CS7ADrv.AnalogScalarDataType_Name2NumDictionary.Count * 18;
            dropDownEditorElement.SelectedItem = currentItem;
            // The editor's Tag records which data type dictionary is loaded, here analogScalar.
            // Code reading the editor later can tell the lists apart by it.
            dropDownEditorElement.Tag = CS7ADrv.EDataTypeDictionary.analogScalar;
            suppressChangingEvent = false;
        }
        //===========================================================================
        private void LoadDropDownListWithAnalogArrayDataTypes(RadDropDownListEditorElement dropDownEditorElement)
        {
            suppressChangingEvent = true;
            dropDownEditorElement.Items.Clear();
            RadListDataItem currentItem = null;
            foreach (KeyValuePair<string, CS7ADrv.EDataTypeNum_t> keyValuePair in CS7ADrv.AnalogArrayDataType_Name2NumDictionary)
            {
                RadListDataItem item = new RadListDataItem();
                // Array type names are format strings whose placeholder is filled with ArraySize -
                // 1. For example, ArraySize 10 puts 9 into the name, and that text must equal the
                // row's DataTypeString for it to be preselected.
                item.Text = string.Format(keyValuePair.Key, (gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys).ArraySize - 1);
                item.Tag = (int)keyValuePair.Value;
                dropDownEditorElement.Items.Add(item);
                if ((gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys).DataTypeString == item.Text)
                {
                    currentItem = item;
                }
            }
            dropDownEditorElement.DropDownHeight = 2 + CS7ADrv.AnalogArrayDataType_Name2NumDictionary.Count * 18;
            // With no text match, the second item is selected instead. This relies on
            // AnalogArrayDataType_Name2NumDictionary holding at least two entries.
            if (null != currentItem)
            {
                dropDownEditorElement.SelectedItem = currentItem;
            }
            else
            {
                dropDownEditorElement.SelectedItem = dropDownEditorElement.Items[1];
            }

            dropDownEditorElement.Tag = CS7ADrv.EDataTypeDictionary.analogArray;
            suppressChangingEvent = false;
        }
        //===========================================================================
        private void LoadDropDownListWithDigitalDataTypes(RadDropDownListEditorElement dropDownEditorElement)
        {
            suppressChangingEvent = true;
            dropDownEditorElement.Items.Clear();
            RadListDataItem currentItem = null;
            foreach (KeyValuePair<string, CS7ADrv.EDataTypeNum_t> keyValuePair in CS7ADrv.DigitalDataType_Name2NumDictionary)
            {
                RadListDataItem item = new RadListDataItem();
                
                // Only names containing a brace are treated as format strings and get ArraySize -
                // 1 filled in. Scalar names are used as they are.
                if(keyValuePair.Key.Contains("{"))
                {
                    item.Text = string.Format(keyValuePair.Key, (gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys).ArraySize - 1);
                }
                else
                {
                    item.Text = keyValuePair.Key;
                }

                item.Tag = (int)keyValuePair.Value;
                dropDownEditorElement.Items.Add(item);
                if ((gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys).DataTypeString == item.Text)
                {
                    currentItem = item;
                }
            }
            dropDownEditorElement.DropDownHeight = 2 + CS7ADrv.DigitalDataType_Name2NumDictionary.Count * 18;
            dropDownEditorElement.SelectedItem = currentItem;
            // Marks the editor as holding the combined digital scalar and array list.
            dropDownEditorElement.Tag = CS7ADrv.EDataTypeDictionary.digitalScalarAndArray;
            suppressChangingEvent = false;
        }
        //===========================================================================
        private void LoadDropDownListWithStringDataTypes(RadDropDownListEditorElement dropDownEditorElement)
        {
            suppressChangingEvent = true;
            dropDownEditorElement.Items.Clear();
            RadListDataItem currentItem = null;
            foreach (KeyValuePair<string, CS7ADrv.EDataTypeNum_t> keyValuePair in CS7ADrv.StringDataType_Name2NumDictionary)
            {
                RadListDataItem item = new RadListDataItem();

                // String type names with a placeholder get the row's StringLen filled in. For
                // example, StringLen 20 puts 20 into the name, so the match against DataTypeString
                // depends on the current length.
                if (keyValuePair.Key.Contains("{"))
                {
                    item.Text = string.Format(keyValuePair.Key, (gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys).StringLen);
                }
                else
                {
                    item.Text = keyValuePair.Key;
                }

                item.Tag = (int)keyValuePair.Value;
                dropDownEditorElement.Items.Add(item);
                if ((gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys).DataTypeString == item.Text)
                {
                    currentItem = item;
                }
            }
            dropDownEditorElement.DropDownHeight = 2 + CS7ADrv.StringDataType_Name2NumDictionary.Count * 18;
            dropDownEditorElement.SelectedItem = currentItem;
            // Marks the editor as holding the combined string scalar and array list.
            dropDownEditorElement.Tag = CS7ADrv.EDataTypeDictionary.stringScalarAndArray;
            suppressChangingEvent = false;
        }




        /// <summary>
        /// Offers only the signal conditions whose AllowedDataTypes contains the given data type.
        /// Each item carries the CSigCondEntry in its Tag and is sorted descending by the list.
        /// </summary>
        private void LoadDropDownListWithSignalConditions(RadDropDownListEditorElement dropDownEditorElement, CSymbolGridItemPhys selectedSymbol, CS7ADrv.EDataTypeNum_t currentDataType)
        {
            dropDownEditorElement.Items.Clear();
            dropDownEditorElement.SortStyle = SortStyle.Descending;
            RadListDataItem currentItem = null;

            foreach (CSigCondEntry sce in signalCondList.Where(X => X.AllowedDataTypes.Contains(currentDataType)))
            {
                RadListDataItem item = new RadListDataItem();
                item.Text = sce.SigCondName;
                item.Tag = sce;
                dropDownEditorElement.Items.Add(item);
                // A symbol without a signal condition leaves nothing selected. Otherwise the match
                // is made by SigCondName.
                if (null != selectedSymbol.SignalCond)
                {
                    if (selectedSymbol.SignalCond.SigCondName == item.Text)
                    {
                        currentItem = item;
                    }
                }
            }
            dropDownEditorElement.SelectedItem = currentItem;
            // Height uses the number of items actually added, 18 per item plus 2.
            dropDownEditorElement.DropDownHeight = 2 + dropDownEditorElement.Items.Count * 18;
        }
        //===========================================================================
        private void LoadDropDownListWithHwos(RadDropDownListEditorElement dropDownEditorElement, CSymbolGridItemPhys selectedSymbol, CS7ADrv.EDataTypeNum_t currentDataType)
        {
            // Offers the hardware options from hwoList that allow the given data type. Each item
            // carries its CHwoEntry in its Tag, so separators can be told apart by their entry
            // too.
            dropDownEditorElement.Items.Clear();
            dropDownEditorElement.SortStyle = SortStyle.Descending;

            int separatorCount = 0;
            int nonSeparatorCount = 0;
            RadListDataItem currentItem = null;

            foreach (CHwoEntry Hwo in hwoList.Where(X => X.AllowedDataTypes.Contains(currentDataType)))
            {
                RadListDataItem item = new RadListDataItem();
                // An entry with id 0 and name "-" is a separator. It becomes an unlabeled 4-high
                // item, is counted apart and is never selected.
                if ((Hwo.HwoId == 0) && (Hwo.HwoName == "-"))
                {
                    //separator
                    item.Height = 4;
                    item.Tag = Hwo;
                    dropDownEditorElement.Items.Add(item);
                    separatorCount++;
                }
                else
                {
                    item.Text = Hwo.HwoName;
                    item.Tag = Hwo;
                    dropDownEditorElement.Items.Add(item);
                    nonSeparatorCount++;

                    // A symbol with a hardware option is matched by name. A symbol without one
                    // preselects the non-separator entry whose HwoId is 0.
                    if (null != selectedSymbol.HardwareOption)
                    {
                        if (selectedSymbol.HardwareOption.HwoName == item.Text)
                        {
                            currentItem = item;
                        }
                    }
                    else
                    {
                        if (Hwo.HwoId == 0)
                        {
                            currentItem = item;
                        }
                    }
                }
            }
            // Separators add 4 each and normal entries 18 each. For example, 6 options and 2
            // separators give 2 + 108 + 8 = 118.
            dropDownEditorElement.DropDownHeight = 2 + nonSeparatorCount * 18 + separatorCount * 4;

            dropDownEditorElement.SelectedItem = currentItem;
        }
        //===========================================================================
        private bool FormatPhysAddressString(CSymbolGridItemPhys symbolEntry, ref string ioAddressString, ref bool valid)
        {
            // Both ref outputs are reset first, so any early exit leaves an empty address string
            // and valid false.
            bool rtc = false;
            valid = false;
            ioAddressString = "";
            uint BitNoMax = 0;

            // The driver is called only when the row has a device, a memory area name and a data
            // type name. If any of them is null, the method returns false.
            if (null != symbolEntry.DeviceObject)
            {
                if (null != symbolEntry.MemAreaStr)
                {
                    if (null != symbolEntry.DataTypeString)
                    {
                        // A missing signal condition or hardware option is passed to the driver as
                        // id 0.
                        uint SignalCondId = 0;
                        uint HardwareOptionId = 0;

                        if (null != symbolEntry.SignalCond)
                        {
                            SignalCondId = symbolEntry.SignalCond.SigCondId;
                        }

                        if (null != symbolEntry.HardwareOption)
                        {
                            HardwareOptionId = symbolEntry.HardwareOption.HwoId;
                        }

                        // The driver builds the address text from the row's device handle and
                        // address fields. Its result decides only valid, and the BitNoMax it
                        // returns is not passed on.
                        if (driver.FormatAddressString((uint)symbolEntry.DeviceObject.Handle, (uint)symbolEntry.MemAreaNum, symbolEntry.DbNo,
                                                        symbolEntry.ByteIndex, symbolEntry.BitNo, (uint)symbolEntry.DataTypeNum, SignalCondId,
                                                        symbolEntry.EGUMin, symbolEntry.EGUMax, HardwareOptionId, symbolEntry.ArraySize,
                                                        symbolEntry.StringLen, symbolEntry.HwoParam1, symbolEntry.HwoParam2, 
                                                        ref  BitNoMax, ref ioAddressString))
                        {
                            valid = true;
                        }
                        else
                        {
                            valid = false;
                        }
                        // True means the driver was asked, whether or not it accepted the address.
                        // valid carries the driver's answer.
                        rtc = true;
                    }
                    else
                    {
                        rtc = false;
                        valid = false;
                    }
                }
                else
                {
                    rtc = false;
                    valid = false;
                }
            }
            else
            {
                rtc = false;
                valid = false;
            }
            return rtc;
        }
        //===========================================================================
        private void symbolEntry_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // The sender is taken as the grid item that raised the change. Compares the
                // changed property name with the name resolved for SymbolName.
                CSymbolGridItemPhys symbolEntry = sender as CSymbolGridItemPhys;
                string addressString = "";
                uint BitNoMax = 0;
                uint ByteIndexMax = 0;
                CS7ADataBlock dataBlock = null;
                bool valid = false;

                if (CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.SymbolName) == e.PropertyName)
                {
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the handler are logged rather than passed on to the code that
                // raised the event.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }
        //===========================================================================
        private bool symbolEntry_DeviceNameChanged(object sender, CObjectsNameChangedEventArgs e)
        {
            try
            {
                // Walks all symbols in SymbolTable when a device is renamed. Rows whose DeviceName
                // equals either the old or the new name are handled.
                foreach (CSymbolGridItemPhys symbolEntry in SymbolTable)
                {
                    // Only symbols on the renamed device are rebuilt, and only the first
                    // occurrence of the old device name in the address text is replaced.
                    if (symbolEntry.DeviceName != e.ObjectNameOld && symbolEntry.DeviceName != e.ObjectNameNew)
                    {
                        continue;
                    }
                    string physAddress = symbolEntry.PhysAddress;
                    // A null address or an empty old name yields index -1 and leaves the row
                    // unchanged. The search is ordinal, so it is case-sensitive.
                    int nameIndex = (null == physAddress || string.IsNullOrEmpty(e.ObjectNameOld)) ? -1 : physAddress.IndexOf(e.ObjectNameOld, StringComparison.Ordinal);
                    if (nameIndex >= 0)
                    {
                        // Replaces exactly the old name's span at the found position. For example,
                        // "OLD.X" with old name "OLD" and new name "NEW" becomes "NEW.X". The
                        // result is written to FullAddress, not PhysAddress.
                        symbolEntry.FullAddress = physAddress.Remove(nameIndex, e.ObjectNameOld.Length).Insert(nameIndex, e.ObjectNameNew);
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
            // Reports true even when an exception was logged.
            return true;
        }
        //===========================================================================
        private void dropDownListArrayPopupDataType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            string ErrorMsg = "";

            // Ignored while the control is initializing and for negative positions, which mean the
            // selection is being cleared.
            if (!Initialization)
            {
                if (e.Position >= 0)
                {
                    CSymbolGridItemPhys symbolEntry = gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys;

                    if (null != symbolEntry)
                    {
                        CSymbolGridItemPhys tempSymbolEntry = symbolEntry.Clone() as CSymbolGridItemPhys;

                        // The new choice is read from the popup list item at the incoming
                        // position, before the change is applied. Its Tag holds the data type
                        // number and its Text the display name.
                        CS7ADrv.EDataTypeNum_t selectedType = (CS7ADrv.EDataTypeNum_t)popUpEditors.dropDownListArrayPopupDataType.Items[e.Position].Tag;
                        string selectedName = popUpEditors.dropDownListArrayPopupDataType.Items[e.Position].Text;

                        // ValidateDataType decides whether the choice is accepted. On success, the
                        // popup text and the grid cell editor are set from the row's
                        // DataTypeString. suppressChangingEvent is held around the editor write so
                        // code checking the flag can ignore that change.
                        if (ValidateDataType(symbolEntry, selectedType, selectedName, ref ErrorMsg))
                        {
                            popUpEditors.PopupEditor.PopupEditorElement.Text = symbolEntry.DataTypeString;
                            suppressChangingEvent = true;
                            (this.gridViewSymbols.CurrentCell.Editor as RadDropDownListEditor).Value = symbolEntry.DataTypeString;
                            suppressChangingEvent = false;
                            e.Cancel = false;
                        }
                        else
                        {
                            // Cancelling the changing event keeps the previous selection in the
                            // popup list.
                            e.Cancel = true;
                        }
                        // The row is redrawn whether the choice was accepted or rejected.
                        gridViewSymbols.CurrentRow.InvalidateRow();
                    }
                }
            }
        }
    }
}
