using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace S7AUserinterface {
    public partial class CS7AFormDataBlockCfg_TIA : ICSUserinterface.CICSFormDataBlockCfg_Polled {
        #region private references on controls

        #endregion

    /// <summary>
    /// Set the Selected and HasSelectedChildren state of the selected node and its parental ancestors (as appropriate).
    /// The 'TriState' Selected state is a 'Leaf' property. That is only set for a leaf variable.
    /// </summary>
    /// <param name="newsymbolGridItem"></param>
    /// <param name="selectState"></param>
    private void InitializeSelectedState(CSymbolGridItemTia newsymbolGridItem, ESelStates selectState) {
            S7AClassLibrary.CS7ADataBlock_TIA s7aDataBlock;

            s7aDataBlock = (S7AClassLibrary.CS7ADataBlock_TIA)this.dataBlock;

            try {
                // Fully and partially selected items mark themselves and all ancestors as having
                // selected children.
                if ( selectState == ESelStates.full ) {
                    newsymbolGridItem.Selected = true;

                    while ( newsymbolGridItem != null ) {
                        newsymbolGridItem.HasSelectedChildren = true;
                        // The lambda reads newsymbolGridItem when SingleOrDefault runs, so each
                        // step looks up the parent of the item just marked. The walk ends at the
                        // item whose BgsParentId matches no BgsId. Two items sharing a BgsId make
                        // SingleOrDefault throw, and the catch below reports it.
                        newsymbolGridItem = collectionOfSymbolGridItems.SingleOrDefault((x) => (x.BgsId == newsymbolGridItem.BgsParentId));
                    }
                }
                else if ( selectState == ESelStates.partially ) {
                    // Null is the indeterminate state of the tri-state Selected value.
                    newsymbolGridItem.Selected = null;

                    while ( newsymbolGridItem != null ) {
                        newsymbolGridItem.HasSelectedChildren = true;
                        newsymbolGridItem = collectionOfSymbolGridItems.SingleOrDefault((x) => (x.BgsId == newsymbolGridItem.BgsParentId));
                    }
                }
                else {
                    // Deselecting clears only Selected. HasSelectedChildren on the item and its
                    // ancestors is left as it was.
                    newsymbolGridItem.Selected = false;
                }
            }
            catch ( System.Exception excp ) {
                ICSErrorLogger.CErrorLogger.LogException( excp );

                DialogResult dlgRes = RadMessageBox.Show( this, "Runtime error in FormDataBlockCfg_TIA::InitializeSelectedState", "",
                    MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1 );
            }
        }

        /// <summary>
        /// Sets the access and HMI attributes of the symbol grid item from the attribute flags of the symbol.
        /// </summary>
        /// <param name="newSymbolGridItem">New symbol added to the symbols grid view.</param>
        /// <param name="symbolFlags">A bit mask containing the attribute flags of the symbol.</param>
        private void InitializeAttributeFlags( CSymbolGridItemTia newSymbolGridItem, int symbolFlags ) {
            // The low three bits hold the access mode. Values 5 to 7 match no case and leave RW
            // unchanged. For example, flags 28 (16+8+4) give RW "RW", HMI_accessible true,
            // HMI_visible true and HasAlias false.
            switch ( symbolFlags & 7 ) {
                case 0: {
                    newSymbolGridItem.RW = "";
                    break;
                }

                case 1: {
                        newSymbolGridItem.RW = "DIS";
                        break;
                    }

                case 2: {
                        newSymbolGridItem.RW = "R";
                        break;
                    }

                case 3: {
                        newSymbolGridItem.RW = "W";
                        break;
                    }

                case 4: {
                        newSymbolGridItem.RW = "RW";
                        break;
                    }
            }

            // Bit 3 (value 8) marks HMI access, bit 4 (value 16) HMI visibility and bit 5 (value
            // 32) an alias. Higher bits are ignored.
            int hmiAccessibleBit = (symbolFlags & 8) >> 3;
            if ( hmiAccessibleBit == 1 ) {
                newSymbolGridItem.HMI_accessible = true;
            }
            else {
                newSymbolGridItem.HMI_accessible = false;
            }

            int hmiVisibleBit = (symbolFlags & 16) >> 4;
            if ( hmiVisibleBit == 1 ) {
                newSymbolGridItem.HMI_visible = true;
            }
            else {
                newSymbolGridItem.HMI_visible = false;
            }

            int hasAliasBit = (symbolFlags & 32) >> 5;
            if ( hasAliasBit == 1 ) {
                newSymbolGridItem.HasAlias = true;
            }
            else {
                newSymbolGridItem.HasAlias = false;
            }
        }

        private void splitContainer_SplitterMoved( object sender, System.Windows.Forms.SplitterEventArgs e ) {
            Telerik.WinControls.UI.RadSplitContainer sc = (Telerik.WinControls.UI.RadSplitContainer)sender;

            // With the grid collapsed, the group boxes are stacked upward from the splitter with
            // 10 px gaps, each placed from the Top of the one below. The symbol box then fills
            // down to 10 px above gbPolling. For example, SplitY 600 with a logging box of height
            // 80 puts gbLogging.Top at 510.
            if ( !this.gridViewExpanded ) {
                this.gbLogging.Top = e.SplitY - gbLogging.Height - 10;
                this.gbOtherSettings.Top = this.gbLogging.Top - this.gbOtherSettings.Height - 10;
                this.gbPolling.Top = this.gbOtherSettings.Top - this.gbPolling.Height - 10;
                int bottomRunRowY = this.gbPolling.Top - 10;
                this.gbSymbolSelect.Height = bottomRunRowY - this.gbSymbolSelect.Top;
            }
            else {
                // With the grid expanded, only the symbol box is resized, ending 10 px above the
                // splitter.
                this.gbSymbolSelect.Height = e.SplitY - this.gbSymbolSelect.Top - 10;
            }
        }

        /// <summary>
        /// Return all children nodes of the specified parentNode with ONE level
        /// for symbols. 		
        /// </summary>
        /// <param name="parentNode">Required. If this empty string then returns all root level nodes.
        /// Group Level:   XYZ;   Program Level:   XYZ/FB10.	
        /// </param>
        /// <param name="symbolNames">Returned string array containing the next level down
        /// of children nodes of the specified parentNode.
        /// For users, this list is normally just a list of symbol names, however
        /// it may contain alias and other attribute information.
        /// If this has some other format, then it is provider dependent
        /// which format is sent back by the ICS driver. The format string
        /// should be documented in the vendor specific driver interface guide.
        /// </param>
        /// <param name="branchesOrLeafs">Byte array whose length is the same as the string array of symbol 
        /// names returned. If the return character at a specified index <i>i</i> in the string array is '1', then 
        /// the node entry at the specified index <i>i</i> in the string array is a leaf. Otherwise if the return 
        /// character at a specified index <i>i</i> in the string array is '0', then the symbol at the specified index 
        /// <i>i</i> in the string array is a branch.</param>
        /// <param name="symbolTypes">Null reference or String array, which if assigned corresponds to the returned symbol 
        /// names string array.  In this array the type of each corresponding symbol is indicated, if applicable.</param>
        /// <param name="symbolAddresses">Null reference or ressource, which if assigned corresponds to the returned symbol
        /// names string array. In this array the addresses of each corresponding symbol is indicated, if applicable.</param>
        /// <param name="symbolFlags">Null reference or the flags hold various information. One item of information is whether
        /// or not the node is a leaf or branch. Others are permission to write or not, whether the symbol is for an HMI or not, 
        /// and so on.</param>
        /// <param name="symbolDBNos">Null reference or the data block numbers corresponding to the returned symbol names.</param>
        /// <param name="iFIXTagNames">iFIX tag names, corresponding to the symbol names returned in parameter 'symbolNames'.</param>
        /// <returns>The number of symbols reported by the device.
        /// </returns>
        private int GetTiaSymbols( S7AClassLibrary.CS7ADevice_TIA.ESymbolFilter_t filter, string parentNode,
                            ref string[] symbolNames, ref byte[] branchesOrLeafs, ref string[] symbolTypes, ref UInt32[] symbolAddresses,
                            ref int[] symbolFlags, ref int[] symbolDBNos, ref string[] iFIXTagNames ) {
            // The count stays 0 when there is no device or the device is not a TIA device. After a
            // failure inside GetSymbols it holds what GetSymbols returned.
            int result = 0;
            string msg;

            try {
                if ( this.dataBlock.Device != null ) {
                    if ( this.dataBlock.Device is S7AClassLibrary.CS7ADevice_TIA ) {

                        // GetSymbols replaces every array the caller passed in through its out
                        // parameters.
                        if ( (this.dataBlock.Device as S7AClassLibrary.CS7ADevice_TIA).GetSymbols( filter, parentNode, out symbolNames,
                            out branchesOrLeafs, out symbolTypes,
                            out symbolAddresses, out symbolFlags,
                            out symbolDBNos, out result ) ) {
                            string[] fixSymbolNames = new string[0];
                            string[] fixTagNames = new string[0];
                            int noOfFixTagNames = 0;

                            if ( (this.dataBlock as S7AClassLibrary.CS7ADataBlock_TIA).GetSymbolFixTagName( parentNode, out fixSymbolNames, out fixTagNames, out noOfFixTagNames ) ) {
                                if ( symbolNames != null ) {
                                    // The array is replaced only when GetSymbolFixTagName succeeds
                                    // and symbols were returned. Symbols with no tag name keep a
                                    // null entry.
                                    iFIXTagNames = new string[symbolNames.Length];
                                    int tagIndex = 0;

                                    foreach ( string symbolName in fixSymbolNames ) {
                                        // Entries in symbolNames may carry extra fields after ';',
                                        // so only the first field is compared. For example,
                                        // "Motor1;X" matches the name "Motor1". Only the first
                                        // matching entry receives the tag name.
                                        int symbolIndex = Array.FindIndex( symbolNames, X => X.Split( ';' )[0] == symbolName );
                                        if ( !(symbolIndex < 0) ) {
                                            iFIXTagNames[symbolIndex] = fixTagNames[tagIndex];
                                        }
                                        // tagIndex advances even when a name has no match, so
                                        // fixSymbolNames and fixTagNames stay index-aligned.
                                        tagIndex++;
                                    }
                                }
                            }
                        }
                        else {
                            // The message text comes from the device's last COM HRESULT.
                            msg = this.parent.GetICSDrvErrorMessage( this.dataBlock.Device.Last_COM_HResult );

                            DialogResult dlgRes = RadMessageBox.Show( this, msg, "",
                                MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1 );
                        }
                    }
                }
            }
            catch ( System.Exception excp ) {
                // Exceptions are logged and not rethrown. A count already set by GetSymbols is
                // still returned.
                ICSUserinterface.CICSFormMain.Write2LogViewer( ICSErrorLogger.LOG_ENTRY_TYPES.FATAL,
                    ICSErrorLogger.CErrorLogger.GetGenericError( true ), excp, false, false );
            }

            return result;
        }

        /// <summary>
        /// This process handles events from the ICS Server about changed properties of 
        /// ICSDrvObject-derived instances.
        /// </summary>
        /// <param name="sender">The object source that raised the event.</param>
        /// <param name="e">Event arguments.</param>
        /// <returns>Always true.</returns>
        private bool Server_ObjectPropertyChanged( object sender, ICSUserinterface.CServerObjectPropertyChangedEventArgs e ) {
            bool result;

            if ( !this.IsDisposed ) {
                // Events from other threads are re-posted to the UI thread with BeginInvoke. The
                // sender gets true at once, without waiting for the grid update.
                if ( this.InvokeRequired ) {
                    this.BeginInvoke( new ObjectPropertyChangedHelper( this.Server_ObjectPropertyChanged ), sender, e );
                    result = true;
                    return result;
                }
                else {
                    try {
                        // The object name identified indicates the data block instance.
                        if ( e.ObjectName == this.dataBlock.Name ) {
                            // Property changes that arrive during initialization are ignored.
                            if ( !this.initialization ) {
                                if ( e.PropertyName == BriraVan.CICSDrvObjectBase.GetPropertyName( () => (this.dataBlock as S7AClassLibrary.CS7ADataBlock_TIA).SymbolsSelected ) ) {
                                    // BGS initialized the symbol list internally  ( earlier
                                    // than the ICS Loader ), therefore update the symbols grid
                                    if ( string.IsNullOrEmpty( e.PropertyValue ) ) {
                                        ICSUserinterface.CICSFormMain.Write2LogViewer( ICSErrorLogger.LOG_ENTRY_TYPES.INFORMATION,
                                            string.Format( "'{0}': BGS notifies about the reinitialization of the symbol list.", this.Name ), null, false, false );

                                        CSymbolGridItemTia symbolGridItem_SelectedGridRow = null;
                                        // The selected row and its expanded state are captured
                                        // before InitializeRootSymbols rebuilds the grid.
                                        // Afterwards SelectRowWhPassedSymbols uses them to
                                        // re-select the row. With no row selected, the grid is
                                        // rebuilt without re-selecting a row.
                                        if ( this.gridView.SelectedRows.Count > 0 ) {
                                            bool isExpanded = this.gridView.SelectedRows[0].IsExpanded;

                                            if ( this.gridView.SelectedRows.Count > 0 ) {
                                                symbolGridItem_SelectedGridRow = this.gridView.SelectedRows[0].DataBoundItem as CSymbolGridItemTia;
                                                string temp = symbolGridItem_SelectedGridRow.FullSymbolName;
                                            }

                                            this.InitializeRootSymbols();


                                            if ( symbolGridItem_SelectedGridRow != null ) {
                                                string foundSymbol = "";
                                                int rootLevelSymbolsFoundSoFar = 0;

                                                this.SelectRowWhPassedSymbols( ref foundSymbol, symbolGridItem_SelectedGridRow, isExpanded, ref rootLevelSymbolsFoundSoFar );
                                            }
                                        }
                                        else {
                                            this.InitializeRootSymbols();
                                        }
                                    }

                                    else {
                                        // A non-empty value is passed on as the name of the symbol
                                        // whose selection changed.
                                        this.UpdateSelectStateOfSymbolAndItsChildren( e.PropertyValue );
                                        this.UpdateColumnHeaderWithNoOfSelectedSymbols();
                                    }
                                }
                            }
                        }
                        else if ( e.ObjectName.Split( '.' )[0] == this.dataBlock.Device.Name ) {
                            if ( e.PropertyName == "AliasSymbolPath" ) {
                                string tia_ds_sym_inst_Name = e.PropertyValue;

                                // The alias lookup expects the path as device name, ':' and symbol
                                // instance name.
                                string symbolPath = this.dataBlock.Device.Name + ":" + tia_ds_sym_inst_Name;

                                uint[] handles;
                                string[] aliasNames;
                                uint noOfAliases;
                                ( this.dataBlock.Device.Channel.DrvObject as S7AClassLibrary.CS7ADrv).GetAliasesFromSymbolPath(
                                this.dataBlock.Device.Handle, symbolPath, out handles, out aliasNames, out noOfAliases
                                );

                                CSymbolGridItemTia symbolGridItem = collectionOfSymbolGridItems.FirstOrDefault( X => X.FullSymbolName == tia_ds_sym_inst_Name );
                                if ( symbolGridItem != null ) {
                                    if ( symbolGridItem != null ) {
                                        // HasAlias follows the alias count reported by the driver,
                                        // so removing the last alias clears the flag.
                                        if ( noOfAliases == 0 ) {
                                            symbolGridItem.HasAlias = false;
                                        }
                                        else {
                                            symbolGridItem.HasAlias = true;
                                        }
                                    }
                                }
                            }

                            if ( e.PropertyName == "AliasName" ) {
                                string aliasName_or_symbolName = e.PropertyValue;
                            }
                        }
                    }
                    catch ( System.Exception ex ) {
                        ICSErrorLogger.CErrorLogger.LogException( ex );
                    }
                }
            }

            // The handler returns true on every path, including when the form is already disposed.
            result = true;

            return result;
        }

        /// <summary>
        /// This event handler is called when a property of the device from which the
        /// data block comes has changed in reality. For example when a user selects a different
        /// TIA project in the channel that is used by the device the data blocks belongs to, the
        /// event is fired by the device via the channel.
        /// </summary>
        /// <param name="sender">The object source that raised the event.</param>
        /// <param name="e">Event arguments.</param>
        /// <seealso cref="S7AClassLibrary.CS7ADevice_TIA.PropertyChanged"/>
        private void Device_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e ) {
            // Only a change of the PLC in use rebuilds the form. Other device property changes are
            // ignored here.
            if ( e.PropertyName == S7AClassLibrary.CS7ADevice_TIA.GetPropertyName( () => ((S7AClassLibrary.CS7ADevice_TIA)this.dataBlock.Device).TCPTIAPLCNameInUse ) ) {
                this.Initialize( this.dataBlock.DrvObjectID, this.ObjectTreeViewNode );
            }
        }

        protected override bool DataBlock_PropertyValueChanged( object sender, BriraVan.CPropertyValueChangedEventArgs e ) {
            bool result = true;

            // The previous initialization value is saved and restored rather than reset to false.
            // A nested call therefore gives back the value its caller had set.
            this.ourStack.Push( this.initialization );
            this.initialization = true;

            // The extra handling here runs only when the base class did not handle the property.
            if ( !base.DataBlock_PropertyValueChanged( sender, e ) ) {
                this.popUpEditors.Initialization = true;

                if ( e.Property.Name == BriraVan.CICSDrvObjectBase.GetPropertyName( () => dataBlock.EnabledNum ) ) {
                    // The Watch header box is enabled only while EnabledNum is 1.
                    this.symbolWatchHeaderCell.SetCheckBoxEnableState( (this.dataBlock.EnabledNum == 1) );
                }

                this.popUpEditors.Initialization = false;
            }

            this.initialization = (bool)this.ourStack.Pop();

            return result;
        }


       
        private void gridView_CreateCell( object sender, GridViewCreateCellEventArgs e ) {
            cellCreateCounter++;

            // A trace line is written once per 100 created cells.
            if (cellCreateCounter % 100 == 0) {
            System.Diagnostics.Trace.WriteLine($"gridView_CreateCell has been called {cellCreateCounter} times");
            }

            if ( e.Column.Name == this.gridView.GetPropertyName( () => CSymbolGridItemTia.dummy.CurrentValue ) &&
                e.CellType == typeof( Telerik.WinControls.UI.GridHeaderCellElement ) ) {
                // Replace the value header cell. We do this because we want to
                // append a column value to the text (entered/nonentered symbol counter).
                e.CellType = typeof( CSymbolWatchHeaderCellElement );
                e.CellElement = new CSymbolWatchHeaderCellElement( e.Column, e.Row, S7AUserinterface.Properties.Strings.HeaderText_GridView_WatchSelected );

                (e.CellElement as CSymbolWatchHeaderCellElement).WatchToggleStateChanged += this.SymbolWatchHeaderCellElement_WatchCheckStateChanged;
                // This reference is kept so that DataBlock_PropertyValueChanged can enable the
                // Watch box when EnabledNum changes.
                this.symbolWatchHeaderCell = e.CellElement as CSymbolWatchHeaderCellElement;
            }
            else if ( (e.Column.Name == this.gridView.GetPropertyName( () => CSymbolGridItemTia.dummy.IFixBlockType ) ||
                e.Column.Name == this.gridView.GetPropertyName( () => CSymbolGridItemTia.dummy.IFixSignalCond )) &&
                e.CellType != typeof( Telerik.WinControls.UI.GridHeaderCellElement ) ) {
                // Substitute editor for these fields to avoid that the user can enter values not
                // corresponding of the only allowed valid combination of values.
                e.CellType = typeof( ICSUserinterface.CComboBoxPopupGridEditorCell );
            }
        }

        private void SymbolWatchHeaderCellElement_WatchClick( object sender, EventArgs e ) {
        }

        private void SymbolWatchHeaderCellElement_WatchCheckStateChanged( object sender, EventArgs e ) {
            if ( (sender as CSymbolWatchHeaderCellElement).cbWatch != null ) {
                (sender as CSymbolWatchHeaderCellElement).cbWatch.TextElement.ForeColor = System.Drawing.Color.Black;

                // Live values are polled by timerWatch only while the header Watch box is checked.
                if ( (sender as CSymbolWatchHeaderCellElement).cbWatch.CheckState == System.Windows.Forms.CheckState.Checked ) {
                    this.timerWatch.Start();
                }
                else {
                    this.timerWatch.Stop();

                    #region Uncheck 'Watch'
                    this.gridView.BeginUpdate();
                    this.gridView.CurrentView.BeginUpdate();
                    System.Diagnostics.Trace.WriteLine("SymbolWatchHeaderCellElement_WatchCheckStateChanged 1");
                    // Only rows that currently have a visual row element are visited.
                    foreach ( Telerik.WinControls.UI.GridRowElement grv in this.gridView.TableElement.VisualRows ) {
                        System.Diagnostics.Trace.WriteLine("SymbolWatchHeaderCellElement_WatchCheckStateChanged 2");

                        // The pattern match skips rows whose Selected value is null (partially
                        // selected) or false. Only fully selected rows have their value cleared.
                        if ( grv.RowInfo.Cells[this.gridView.GetPropertyName( () => CSymbolGridItemTia.dummy.Selected )].Value is bool boolObj &&
                            boolObj ) {
                            System.Diagnostics.Trace.WriteLine("SymbolWatchHeaderCellElement_WatchCheckStateChanged 3");
                            grv.RowInfo.Cells[this.gridView.GetPropertyName( () => CSymbolGridItemTia.dummy.CurrentValue )].Value = "";
                            System.Diagnostics.Trace.WriteLine("SymbolWatchHeaderCellElement_WatchCheckStateChanged 4");
                        }
                    }
                    this.gridView.CurrentView.EndUpdate();
                    this.gridView.EndUpdate();
                    #endregion
                }
            }
        }

        private void gridView_SelectionChanged( object sender, EventArgs e ) {
            if ( !this.initialization ) {

            }
        }

        private void DisableBlockCell( Telerik.WinControls.UI.CellFormattingEventArgs e ) {
            e.Row.Cells[e.Column.FieldName].ReadOnly = true;
            e.CellElement.Enabled = false;

            // Disabled cells are light gray on unselected rows and white on the selected row.
            if ( !e.Row.IsSelected ) {
                e.CellElement.DrawFill = true;
                e.CellElement.BackColor = System.Drawing.Color.LightGray;
                e.CellElement.NumberOfColors = 1;
            }
            else {
                e.CellElement.DrawFill = true;
                e.CellElement.BackColor = System.Drawing.Color.White;
                e.CellElement.NumberOfColors = 1;
            }
        }

        private int ClampValue( int value, int minimum, int maximum ) {
            if ( value < minimum ) {
                return minimum;
            }
            else if ( maximum > 0 && value > maximum ) {
                return maximum;
            }
            else return value;
        }

        /// <summary>
        /// The CellValueChanged property is broken (on a virtual machine). If smyebody modfies the value
        /// of a cell the event does not work for some reason.
        /// Use this method independent of ICS datablock actuality.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_ValueChanging( object sender, Telerik.WinControls.UI.ValueChangingEventArgs e ) {
            string[] icsDrvErrMsg = new string[0];
            int icsDrvErr = 0;

            try {
                if ( !this.initialization ) {
                    if ( this.gridView.CurrentRow != null && this.gridView.CurrentRow.DataBoundItem != null ) {
                        CSymbolGridItemTia symbolGridItem = this.gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                        if ( sender is Telerik.WinControls.UI.RadCheckBoxEditor ) {
                            if ( this.gridView.CurrentColumn.Name == this.gridView.GetPropertyName( () => CSymbolGridItemTia.dummy.Selected ) ) {
                                // This flag is set while this handler assigns the editor value
                                // itself. The ValueChanging event that assignment raises then
                                // returns here without calling the driver again.
                                if ( this.suppressToggleStateChangingProcessing ) {
                                    return;
                                }

                                // Freeze the GUI temporarily
                                SaveGridViewScrollPosition();
                                this.gridView.BeginUpdate();

                                List<string> symbolListToSelOrDeselect = new List<string>();
                                symbolListToSelOrDeselect.Add( symbolGridItem.FullSymbolName );


                                bool selecting = System.Convert.ToBoolean( e.NewValue );
                                bool currentlySelected = System.Convert.ToBoolean( e.OldValue );
                                bool result = false;
                                bool isChildOfParentSelected = false;

                                if ( (selecting == true && currentlySelected == false) ||
                                    (selecting == false && currentlySelected == false) ) {
                                    // Select
                                    isChildOfParentSelected = true;

                                    // The wait cursor is shown only for the duration of the driver
                                    // call.
                                    using ( var waitCursor = new GalvaVan.Utilities.UI.CWaitCursor() ) {
                                        result = (this.dataBlock as S7AClassLibrary.CS7ADataBlock_TIA).SelectSymbol( symbolListToSelOrDeselect[0], true, out icsDrvErrMsg, out icsDrvErr );
                                    }

                                    if ( result ) {
                                        this.suppressToggleStateChangingProcessing = true;
                                        (sender as Telerik.WinControls.UI.RadCheckBoxEditor).Value = Telerik.WinControls.Enumerations.ToggleState.On;
                                        this.suppressToggleStateChangingProcessing = false;
                                        // The user's own edit is cancelled, and the checkbox shows
                                        // only the state set above after the driver accepted the
                                        // selection.
                                        e.Cancel = true;
                                    }
                                    else {
                                        this.icsDrvErrorMsg = this.parent.GetICSDrvErrorMessage( this.dataBlock.Last_COM_HResult );

                                        // iFIX has problems with displaying a certain character with %s, jumps out
                                        // So replace  "%s" with "{0}". This is done in the Driver in version 4.7.0.131 and greater.
                                        // Retain this code here however, to assure compatibility with previous Driver versions.
                                        if ( !(icsDrvErrorMsg.IndexOf( "{0}" ) < 0) ) {
                                            icsDrvErrorMsg = string.Format( icsDrvErrorMsg, symbolListToSelOrDeselect[0] );
                                        }

                                        DialogResult dlgRes = RadMessageBox.Show( this, this.icsDrvErrorMsg, "",
                                            MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1 );
                                        e.Cancel = true;
                                    }
                                } // end Select
                                else if ( selecting == false && currentlySelected == true ) {
                                    // Unselect
                                    using ( var waitCursor = new GalvaVan.Utilities.UI.CWaitCursor() ) {
                                        result = (this.dataBlock as S7AClassLibrary.CS7ADataBlock_TIA).SelectSymbol( symbolListToSelOrDeselect[0], false, out icsDrvErrMsg, out icsDrvErr );
                                    }

                                    if ( result ) {
                                        this.suppressToggleStateChangingProcessing = true;
                                        (sender as Telerik.WinControls.UI.RadCheckBoxEditor).Value = Telerik.WinControls.Enumerations.ToggleState.Off;
                                        this.suppressToggleStateChangingProcessing = false;

                                        // in case the watched symbol has been deleted - reset
                                        this.gridView.CurrentRow.Cells[this.gridView.GetPropertyName( () => CSymbolGridItemTia.dummy.CurrentValue )].Value = "";

                                        e.Cancel = true;
                                    }
                                    else {
                                        this.icsDrvErrorMsg = this.parent.GetICSDrvErrorMessage( this.dataBlock.Last_COM_HResult );

                                        DialogResult dlgRes = RadMessageBox.Show( this, this.icsDrvErrorMsg, "",
                                            MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1 );
                                        e.Cancel = true;
                                    }
                                } // end Unselect
                                else {
                                    e.Cancel = true;
                                }


                                CSymbolGridItemTia symbolGridItem_Root = null;
                                // After a select, states are refreshed from the clicked item.
                                // After a deselect, they are refreshed from its parent item (or the
                                // item itself when it has none), and the item's children are
                                // deselected first.
                                if ( isChildOfParentSelected ) {
                                    symbolGridItem_Root = symbolGridItem;
                                }
                                else {
                                    symbolGridItem_Root = collectionOfSymbolGridItems.FirstOrDefault( X => X.BgsId == symbolGridItem.BgsParentId ) ?? symbolGridItem;

                                    // Since a parent is deselected, all its children are deselected as well.
                                    // Thus, deselect all children of this parent.
                                    this.DeselectAllChildren( symbolGridItem );
                                }

                                this.UpdateSelectStateOfSymbolAndItsChildren( symbolGridItem_Root.FullSymbolName );

                                this.UpdateColumnHeaderWithNoOfSelectedSymbols();

                                DisplayMemPoolStatistics();
                                this.gridView.EndUpdate();

                                // Unfreeze the GUI
                                RestoreGridViewScrollPosition();
                            }
                            else if ( this.gridView.CurrentColumn.Name == this.gridView.GetPropertyName( () => CSymbolGridItemTia.dummy.Generate ) ) {
                                if ( this.suppressToggleStateChangingProcessing ) {
                                    return;
                                }

                                this.ProcessGridProperty_Generate( e, sender as Telerik.WinControls.UI.RadCheckBoxEditor, symbolGridItem );

                                this.gridView.Invalidate();
                            }
                        }


                        // Update the 'Allow to generate' field
                        if ( this.gridView.CurrentColumn.Name == this.gridView.GetPropertyName( () => CSymbolGridItemTia.dummy.IFixTagName ) ) {
                            // Changes to the tag name, scan state, output enable or description
                            // re-evaluate the 'Allow to generate' state. A block type change does
                            // not.
                            this.SetStatus_AllowToGenerate( symbolGridItem );
                        }
                        else if ( this.gridView.CurrentColumn.Name == this.gridView.GetPropertyName( () => CSymbolGridItemTia.dummy.IFixBlockType ) ) {

                        }
                        else if ( this.gridView.CurrentColumn.Name == this.gridView.GetPropertyName( () => CSymbolGridItemTia.dummy.IFixOnScanState ) ||
                            this.gridView.CurrentColumn.Name == this.gridView.GetPropertyName( () => CSymbolGridItemTia.dummy.IFixEnableOutput ) ||
                            this.gridView.CurrentColumn.Name == this.gridView.GetPropertyName( () => CSymbolGridItemTia.dummy.IFixDescription ) ) {
                            this.SetStatus_AllowToGenerate( symbolGridItem );
                        }
                    }
                }
            }
            catch ( System.Exception excp ) {
                ICSUserinterface.CICSFormMain.Write2LogViewer( ICSErrorLogger.LOG_ENTRY_TYPES.FATAL,
                    ICSErrorLogger.CErrorLogger.GetGenericError( true ), excp, false, false );
            }
            finally {
                this.initialization = false;
            }
        }
    }
}
