/*
 * Backs popup editors for the current grid row's scan time, string, array, unit-conversion,
 * mask/shift and deadband settings, and checks each edit against the symbol library as the user
 * types. A value-changed handler reads the bound CSymbolGridItemBase from GridView.CurrentRow and
 * passes the new number to one of four validators (EGUMin, EGUMax, HwoParam1, HwoParam2). On
 * rejection it shows an error box, and in either case it repaints the row. An accepted value
 * raises ValidationSuccessfull. The owner must set Initialization while it loads the controls, or
 * each load step triggers validation.
 */
using S7AClassLibrary;
using System;
using System.Linq;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.ComponentModel;

namespace Userinterface
{
    public partial class CFormPopUpEditors : RadForm
    {
        /// <summary>
        /// Eventhandler to notify about a valid value entered 
        /// in one of the popup editors
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments holding the symbol which entered a new valid value</param>
        public delegate void ValidationSuccEventHandler(Object sender, ValidationSuccEventArgs e);
        /// <summary>
        /// Raised from OnValidationSucc after any of the four validators accepts a value; the args
        /// carry the grid item that was checked, not the new value.
        /// </summary>
        public event ValidationSuccEventHandler ValidationSuccessfull;

        public CFormPopUpEditors(RadGridView gridView)
        {
            // InitializeComponent must come first, because the event wiring below dereferences the
            // controls it creates.
            InitializeComponent();
            GridView = gridView;

            // GotFocus is wired in addition to the designer's Enter handlers, so a field's content
            // gets selected on either event.
            txtMaskHex1.GotFocus += popupEditField_Enter;
            txtMaskHex2.GotFocus += popupEditField_Enter;
            txtMaskHex3.GotFocus += popupEditField_Enter;
            txtMaskHex4.GotFocus += popupEditField_Enter;
            txtMaskBin1.GotFocus += popupEditField_Enter;
            txtMaskBin2.GotFocus += popupEditField_Enter;
            txtMaskBin3.GotFocus += popupEditField_Enter;
            txtMaskBin4.GotFocus += popupEditField_Enter;
            spinEditorId_EguOnly_EguMin.GotFocus += popupEditField_Enter;
            spinEditorId_EguOnly_EguMax.GotFocus += popupEditField_Enter;

            // PopupEditor is created in its property initializer, so its element already exists
            // here; the handler keeps each opened popup on screen.
            PopupEditor.PopupEditorElement.PopupOpened += popupEditorElement_PopupOpened;
        }

        /// <summary>
        /// While true, the validating handlers, UpdateMaskValue, mask_HexChanged, mask_BinChanged
        /// and mask_BinChanging return early. The owner should set it before filling the controls
        /// from a row and clear it afterwards.
        /// </summary>
        public bool Initialization { get; set; }

        /// <summary>
        /// The grid view which containes the currently edited dara
        /// </summary>
        public RadGridView GridView
        {
            // Every validating handler reads GridView.CurrentRow.DataBoundItem, so the grid needs
            // a current row while the popups are in use.
            get; set;
        }

        /// <summary>
        /// Validates if the newEGUMin for the given symbolGridItem is a valid value.
        /// This is done for story 947459 Import of unit conversion
        /// </summary>
        /// <param name="symbolGridItem">Symbol to validate</param>
        /// <param name="newEGUMin">New EGUMin value</param>
        /// <param name="errorString">String containing the reson for the error</param>
        /// <returns>true if check passes, false otherwise</returns>
        public bool ValidateEGUMin(CSymbolGridItemBase symbolGridItem, double newEGUMin, ref string errorString)
        {
            bool result = false;
            errorString = String.Empty;
            string szTemp;
            // The candidate is assigned to a clone, so this method never assigns to symbolGridItem
            // itself; only the clone's EGUMin goes into the check.
            CSymbolGridItemBase symbolGridItemTemp = symbolGridItem.Clone(); 
            symbolGridItemTemp.EGUMin = newEGUMin;

            // A fresh CS7ASymbolBase bound by handle to the same symbol does the check. The lambda
            // names the property to validate, and the last argument is the proposed value.
            CS7ASymbolBase s7aSymbol = new CS7ASymbolBase();
            s7aSymbol.Handle = (int)symbolGridItem.Handle;
            if (s7aSymbol.ValidatePropertyValue<Double>(false, () => s7aSymbol.EGUMin, symbolGridItemTemp.EGUMin))
            {
                OnValidationSucc(symbolGridItem);
                result = true;
            }
            else
            {
                // On rejection the message comes from the original grid item together with the
                // symbol that failed. The ref parameter carries it back to the handler, which
                // shows it.
                errorString = symbolGridItem.GetPropertyErrorMsg(s7aSymbol);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Validates if the newEGUMax for the given symbolGridItem is a valid value.
        /// This is done for story 947459 Import of unit conversion
        /// </summary>
        /// <param name="symbolGridItem">Symbol to validate</param>
        /// <param name="newEGUMax">New EGUMax value</param>
        /// <param name="errorString">String containing the reson for the error</param>
        /// <returns>true if check passes, false otherwise</returns>
        public bool ValidateEGUMax(CSymbolGridItemBase symbolGridItem, double newEGUMax, ref string errorString)
        {
            bool result = false;
            errorString = String.Empty;
            string szTemp;
            // Same flow as ValidateEGUMin, but for EGUMax: clone, set the candidate, validate
            // through a handle-bound CS7ASymbolBase, then raise the success event or collect the
            // error message.
            CSymbolGridItemBase symbolGridItemTemp = symbolGridItem.Clone();
            symbolGridItemTemp.EGUMax = newEGUMax;
            CS7ASymbolBase s7aSymbol = new CS7ASymbolBase();
            s7aSymbol.Handle = (int)symbolGridItem.Handle;
            if (s7aSymbol.ValidatePropertyValue<Double>(false, () => s7aSymbol.EGUMax, symbolGridItemTemp.EGUMax))
            {
                OnValidationSucc(symbolGridItem);
                result = true;
            }
            else
            {
                errorString = symbolGridItem.GetPropertyErrorMsg(s7aSymbol);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Raised an event informing that a valid operand value
        /// has been entered.
        /// </summary>
        /// <param name="symbolGridItem">The symbol which entered a new valid operand value</param>
        protected void OnValidationSucc(CSymbolGridItemBase symbolGridItem)
        {
            // Exceptions thrown by subscribers are swallowed, so a failing listener cannot break
            // the value-changed handler that triggered validation; such exceptions are lost
            // without trace.
            try
            {
                // The event is null when nobody has subscribed, and raising is then skipped.
                if (ValidationSuccessfull != null)
                {
                    ValidationSuccessfull(this, new ValidationSuccEventArgs(symbolGridItem));
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Shared by the EGU minimum spin editors of both the EGU-only and the raw-and-EGU popups,
        /// so it takes its value from sender rather than from a fixed control.
        /// </summary>
        private void spinEditorId_RawAndEgu_EguMin_ValueChanged(object sender, EventArgs e)
        {
            String error = String.Empty;
            // Returns before touching the grid while the owner is loading values.
            if (Initialization) { return; }

            CSymbolGridItemBase symbolGridItem = GridView.CurrentRow.DataBoundItem as CSymbolGridItemBase;
            // Rows bound to anything other than CSymbolGridItemBase are ignored.
            if (symbolGridItem == null) { return;  }
            double newEGUMin = Convert.ToDouble((sender as RadSpinEditor).Value);

            // Success needs no action here, because the validator has already raised
            // ValidationSuccessfull.
            if (ValidateEGUMin(symbolGridItem, newEGUMin, ref error))
            {
            }
            else
            {
                Telerik.WinControls.RadMessageBox.Show(this, error,
                    Userinterface.Properties.Strings.PhyAddrValidationCaption_Error,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    RadMessageIcon.Error);
            }
            // Runs after both outcomes, so the row is repainted with whatever the grid item now
            // holds.
            GridView.CurrentRow.InvalidateRow();
        }

        /// <summary>
        /// Counterpart of the EGU minimum handler; it is also shared by both popups and validates
        /// through ValidateEGUMax.
        /// </summary>
        private void spinEditorId_RawAndEgu_EguMax_ValueChanged(object sender, EventArgs e)
        {
            String error = String.Empty;
            if (Initialization) { return; }

            CSymbolGridItemBase symbolGridItem = GridView.CurrentRow.DataBoundItem as CSymbolGridItemBase;
            if (symbolGridItem == null) { return; }
            double newEGUMax = Convert.ToDouble((sender as RadSpinEditor).Value);

            if (ValidateEGUMax(symbolGridItem, newEGUMax, ref error))
            {
            }
            else
            {
                Telerik.WinControls.RadMessageBox.Show(this, error,
                    Userinterface.Properties.Strings.PhyAddrValidationCaption_Error,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    RadMessageIcon.Error);
            }
            GridView.CurrentRow.InvalidateRow();
        }

        // Check if the popup is outside the screen border, because of a bug of the RadPopupEditor (RadControls for WinForms)
        private void popupEditorElement_PopupOpened(object sender, EventArgs e)
        {
            // The screen is chosen from the popup's top-left corner, so a popup spanning two
            // monitors is clamped to the one that holds that corner.
            System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromPoint(PopupEditor.Popup.Location);
            // Only the right edge is corrected. Example: with the screen's right edge at 1920, a
            // popup 300 wide whose right edge is at 2000 moves to X = 1620 and keeps its Y.
            if (PopupEditor.Popup.Right > screen.Bounds.Right)
            {
                PopupEditor.Popup.Location = new System.Drawing.Point(screen.Bounds.Right - PopupEditor.Popup.Width, 
                                                                      PopupEditor.Popup.Location.Y);
            }
        }

        private void btnPopUpEditorOk_Click(object sender, EventArgs e)
        {
            // Wired to every Ok button of every popup. It only closes the popup, because values
            // are validated as they change.
            PopupEditor.PopupEditorElement.ClosePopup();
        }

        // ----- Scan Time -----

        private void radioButtonSTSecondsFraction_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Each radio button also raises this event when it is switched off; only the On
            // transition reconfigures the spin editor.
            if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
            {
                // decimal(lo, mid, hi, negative, scale) with scale 2 turns 5 into 0.05. The range
                // is therefore 0.05 to 0.99 in steps of 0.01, shown with two decimals.
                spinEditorScanTime.Minimum =  new decimal(5, 0, 0, false, 2);
                spinEditorScanTime.Maximum = new decimal(99, 0, 0, false, 2);
                spinEditorScanTime.Increment = new decimal(1, 0, 0, false, 2);
                spinEditorScanTime.DecimalPlaces = 2;
            }
        }

        private void radioButtonSTSeconds_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
            {
                // Whole seconds from 1 to 59.
                spinEditorScanTime.Minimum = 1;
                spinEditorScanTime.Maximum = 59;
                spinEditorScanTime.Increment = 1;
                spinEditorScanTime.DecimalPlaces = 0;
            }
        }

        private void radioButtonSTMinutes_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
            {
                // Minutes use the same 1 to 59 whole-number range as seconds.
                spinEditorScanTime.Minimum = 1;
                spinEditorScanTime.Maximum = 59;
                spinEditorScanTime.Increment = 1;
                spinEditorScanTime.DecimalPlaces = 0;
            }
        }

        private void radioButtonSTHours_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
            {
                // Hours allow 1 to 24.
                spinEditorScanTime.Minimum = 1;
                spinEditorScanTime.Maximum = 24;
                spinEditorScanTime.Increment = 1;
                spinEditorScanTime.DecimalPlaces = 0;
            }
        }
        // ----- End:Scan Time -----

        // ----- Mask Editor -----

        private void txtMaskBin_Enter(object sender, EventArgs e)
        {
            (sender as RadTextBox).SelectAll();
        }

        private void popupEditField_Enter(object sender, EventArgs e)
        {
            // Text boxes get focus and full selection, so typing replaces the current content;
            // spin editors are only selected.
            if (sender is RadTextBox)
            {
                (sender as RadTextBox).Focus();
                (sender as RadTextBox).SelectAll();
            }
            else if (sender is RadSpinEditor)
            {
                (sender as RadSpinEditor).Select();
            }
        }

        private void mask_HexChanging(object sender, TextChangingEventArgs e)
        {
            string pattern;
            // Tag names the nibble, from "1" (lowest) to "4" (highest). The highest hex digit is
            // limited to 0-7, so the combined four-digit mask stays at or below 7FFF.
            if ((string)(sender as RadTextBox).Tag == "4")
            {
                pattern = @"[0-7]";
            }
            else
            {
                pattern = @"[0-9ABCDEFabcdef]";
            }
            // Joining every single-character match gives back the new text only if every character
            // is allowed. For example, "G" yields "" and the change is cancelled, while an empty
            // text passes.
            string[] matches = System.Text.RegularExpressions.Regex.Matches(e.NewValue, pattern).Cast<System.Text.RegularExpressions.Match>().Select(m => m.Value).ToArray();
            string result = string.Join("", matches);
            if (result != e.NewValue)
            {
                e.Cancel = true;
            };
        }

        private void mask_HexChanged(object sender, EventArgs e)
        {
            if (Initialization) { return; }

            RadTextBox mask = (sender as RadTextBox);
            // The changing filter lets lower-case hex digits through, and they are normalised to
            // upper case here.
            string upperText = mask.Text.ToUpper();
            if (mask.Text != upperText)
            {
                mask.Text = upperText;
            }

            string temp = null;

            if (!string.IsNullOrEmpty(mask.Text))
            {
                // Converts one hex digit into a four-character binary nibble, e.g. "A" -> 10 ->
                // "1010" and "3" -> "11" -> "0011".
                temp = Convert.ToString(Convert.ToInt32(mask.Text, 16), 2).PadLeft(4, '0');
            }

            // Writing the matching binary box raises mask_BinChanged for it. That handler rewrites
            // this hex box with mask_HexChanged detached, so the two handlers do not call each
            // other endlessly.
            switch (mask.Tag)
            {
                case "1":
                    // An emptied hex box sets its nibble to zero.
                    txtMaskBin1.Text = temp ?? "0000";
                    break;
                case "2":
                    txtMaskBin2.Text = temp ?? "0000";
                    break;
                case "3":
                    txtMaskBin3.Text = temp ?? "0000";
                    break;
                case "4":
                    txtMaskBin4.Text = temp ?? "0000";
                    break;
            }
            // The caret moves to the end before validation, and afterwards the digit is selected
            // again so the next keystroke replaces it.
            mask.SelectionStart = mask.Text.Length;

            UpdateMaskValue();

            mask.SelectAll();
        }

        private void mask_BinChanged(object sender, EventArgs e)
        {
            if (Initialization) { return; }

            RadTextBox mask = (sender as RadTextBox);

            string temp = null;

            if (!string.IsNullOrEmpty(mask.Text))
            {
                // Parses the nibble in base 2 and prints it in hex, e.g. "1010" -> 10 -> "A";
                // partial input such as "11" gives "3".
                temp = Convert.ToString(Convert.ToInt32(mask.Text, 2), 16).ToUpper();
            }

            switch (mask.Tag)
            {
                case "1":
                    // The handler is detached around the write, so the hex box does not convert
                    // back to binary and re-enter this method.
                    txtMaskHex1.TextChanged -= mask_HexChanged;
                    txtMaskHex1.Text = temp ?? "0";
                    txtMaskHex1.TextChanged += mask_HexChanged;
                    break;
                case "2":
                    txtMaskHex2.TextChanged -= mask_HexChanged;
                    txtMaskHex2.Text = temp ?? "0";
                    txtMaskHex2.TextChanged += mask_HexChanged;
                    break;
                case "3":
                    txtMaskHex3.TextChanged -= mask_HexChanged;
                    txtMaskHex3.Text = temp ?? "0";
                    txtMaskHex3.TextChanged += mask_HexChanged;
                    break;
                case "4":
                    txtMaskHex4.TextChanged -= mask_HexChanged;
                    txtMaskHex4.Text = temp ?? "0";
                    txtMaskHex4.TextChanged += mask_HexChanged;
                    break;
            }

            // Validation runs here as well, so a binary edit reaches the grid item even though the
            // hex handler was suppressed.
            UpdateMaskValue();
        }

        private void mask_BinChanging(object sender, TextChangingEventArgs e)
        {
            if (Initialization) { return; }

            // Each character must be 0 or 1, checked with the same join-and-compare test as the
            // hex filter.
            string pattern = "1|0";
            string[] matches = System.Text.RegularExpressions.Regex.Matches(e.NewValue, pattern).Cast<System.Text.RegularExpressions.Match>().Select(m => m.Value).ToArray();
            string result = string.Join("", matches);
            if (result != e.NewValue)
            {
                e.Cancel = true;
            };
            // For the highest nibble, a full four-digit value starting with 1 means 8 or more,
            // which would break the 0-7 limit of its hex digit. So "1000" is refused, while "0111"
            // and "100" pass.
            if ((string)(sender as RadTextBox).Tag == "4" && e.NewValue.Count() == 4 && e.NewValue[0] == '1')
            {
                e.Cancel = true;
            }
        }

        private void UpdateMaskValue()
        {
            String error = String.Empty;
            // Digits are concatenated from the highest nibble down, and PadLeft(1) turns an empty
            // box into "0". Example: boxes 4, 3, 2, 1 holding 1, A, 0, F give "1A0F".
            string maskTemp = txtMaskHex4.Text.PadLeft(1, '0') + txtMaskHex3.Text.PadLeft(1, '0') + txtMaskHex2.Text.PadLeft(1, '0') + txtMaskHex1.Text.PadLeft(1, '0');
            // The string is built before this check, but nothing is validated while loading.
            if (Initialization) { return; }

            CSymbolGridItemBase symbolGridItem = GridView.CurrentRow.DataBoundItem as CSymbolGridItemBase;
            if (symbolGridItem == null) { return; }
            // Base-16 parse of the four digits, e.g. "1A0F" -> 6671; the result is checked as
            // HwoParam2.
            double newHwoParam = (UInt16)Convert.ToInt16(maskTemp, 16);

            if (ValidateHWOParam2(symbolGridItem, newHwoParam, ref error))
            {
            }
            else
            {
                Telerik.WinControls.RadMessageBox.Show(this, error,
                                                       Userinterface.Properties.Strings.PhyAddrValidationCaption_Error,
                                                       System.Windows.Forms.MessageBoxButtons.OK,
                                                       RadMessageIcon.Error);
            }
            GridView.CurrentRow.InvalidateRow();
        }

        private void spinEditorId_RawAndEgu_RawMin_ValueChanged(object sender, EventArgs e)
        {
            String error = String.Empty;
            if (Initialization) { return; }

            CSymbolGridItemBase symbolGridItem = GridView.CurrentRow.DataBoundItem as CSymbolGridItemBase;
            if (symbolGridItem == null) { return; }

            // The raw minimum is validated as HwoParam1.
            double newHwoParam = Convert.ToDouble(spinEditorId_RawAndEgu_RawMin.Value);

            if (ValidateHWOParam1(symbolGridItem, newHwoParam, ref error))
            {
            }
            else
            {
                Telerik.WinControls.RadMessageBox.Show(this, error, 
                                                       Userinterface.Properties.Strings.PhyAddrValidationCaption_Error, 
                                                       System.Windows.Forms.MessageBoxButtons.OK, 
                                                       RadMessageIcon.Error);
            }
            GridView.CurrentRow.InvalidateRow();
        }

        private void spinEditorId_RawAndEgu_RawMax_ValueChanged(object sender, EventArgs e)
        {
            String error = String.Empty;
            if (Initialization) { return; }

            CSymbolGridItemBase symbolGridItem = GridView.CurrentRow.DataBoundItem as CSymbolGridItemBase;
            if (symbolGridItem == null) { return; }
            // The raw maximum is validated as HwoParam2.
            double newHwoParam = Convert.ToDouble(spinEditorId_RawAndEgu_RawMax.Value);

            if (ValidateHWOParam2(symbolGridItem, newHwoParam, ref error))
            {
            }
            else
            {
                Telerik.WinControls.RadMessageBox.Show(this, error,
                                                       Userinterface.Properties.Strings.PhyAddrValidationCaption_Error,
                                                       System.Windows.Forms.MessageBoxButtons.OK,
                                                       RadMessageIcon.Error);
            }
            GridView.CurrentRow.InvalidateRow();
        }

        private void spinEditorShift_ValueChanged(object sender, EventArgs e)
        {
            String error = String.Empty;
            if (Initialization) { return; }

            CSymbolGridItemBase symbolGridItem = GridView.CurrentRow.DataBoundItem as CSymbolGridItemBase;
            if (symbolGridItem == null) { return; }
            // The shift count, capped at 15 by the spin editor's Maximum, is validated as
            // HwoParam1, while the mask goes to HwoParam2.
            double newHwoParam = Convert.ToDouble(spinEditorShift.Value);
            
            if (ValidateHWOParam1(symbolGridItem, newHwoParam, ref error))
            {
            }
            else
            {
                Telerik.WinControls.RadMessageBox.Show(this, error,
                                                       Userinterface.Properties.Strings.PhyAddrValidationCaption_Error,
                                                       System.Windows.Forms.MessageBoxButtons.OK, 
                                                       RadMessageIcon.Error);
            }
            GridView.CurrentRow.InvalidateRow();
        }

        // ----- End:Mask Editor -----

        private void radioButtonDeadband_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            String error = String.Empty;
            if (Initialization) { return; }

            CSymbolGridItemBase symbolGridItem = GridView.CurrentRow.DataBoundItem as CSymbolGridItemBase;
            if (symbolGridItem == null) { return; }
            // Both radio buttons share this handler. The value comes from the Abs button's state
            // rather than from args, so either button's event maps to the same code.
            double newHwoParam = radioButtonDeadbandAbs.IsChecked ? 128 : 129;// 128 to "Abs", 129 to "Rel"
            
            if (ValidateHWOParam1(symbolGridItem, newHwoParam, ref error))
            {
            }
            else
            {
                Telerik.WinControls.RadMessageBox.Show(this, error,
                                                       Userinterface.Properties.Strings.PhyAddrValidationCaption_Error,
                                                       System.Windows.Forms.MessageBoxButtons.OK,
                                                       RadMessageIcon.Error);
            }
            GridView.CurrentRow.InvalidateRow();
        }

        private void spinnEditorDeadbandValue_ValueChanged(object sender, EventArgs e)
        {
            String error = String.Empty;
            if (Initialization) { return; }

            CSymbolGridItemBase symbolGridItem = GridView.CurrentRow.DataBoundItem as CSymbolGridItemBase;
            if (symbolGridItem == null) { return; }
            // The deadband value, -1000 to 1000 in steps of 0.1 per the designer settings, is
            // validated as HwoParam2.
            double newHwoParam = Convert.ToDouble(spinEditorDeadbandValue.Value);

            if (ValidateHWOParam2(symbolGridItem, newHwoParam, ref error))
            {
            }
            else
            {
                Telerik.WinControls.RadMessageBox.Show(this, error,
                                                       Userinterface.Properties.Strings.PhyAddrValidationCaption_Error,
                                                       System.Windows.Forms.MessageBoxButtons.OK,
                                                       RadMessageIcon.Error);
            }
            GridView.CurrentRow.InvalidateRow();
        }

        /// <summary>
        /// Validates if the newHWOParam1 for the given symbolGridItem is a valid value.
        /// This is done for story 922457 Improve condition eventing implementation
        /// </summary>
        /// <param name="symbolGridItem">Symbol to validate</param>
        /// <param name="newHWOParam">New HWO Value</param>
        /// <param name="errorString">String containing the reson for the error</param>
        /// <returns>true if check passes, false otherwise</returns>
        private bool ValidateHWOParam1(CSymbolGridItemBase symbolGridItem, double newHWOParam, ref string errorString)
        {
            bool result = false;
            errorString = String.Empty;
            string szTemp;
            // Same clone-and-check flow as the EGU validators, applied to HwoParam1; the shift,
            // raw minimum and deadband type handlers use it.
            CSymbolGridItemBase symbolGridItemTemp = symbolGridItem.Clone();
            symbolGridItemTemp.HwoParam1 = newHWOParam;

            CS7ASymbolBase s7aSymbol = new CS7ASymbolBase();
            s7aSymbol.Handle = (int)symbolGridItem.Handle;
            if (s7aSymbol.ValidatePropertyValue<Double>(false, () => s7aSymbol.HwoParam1, symbolGridItemTemp.HwoParam1))
            {
                OnValidationSucc(symbolGridItem);
                result = true;
            }
            else
            {
                errorString = symbolGridItem.GetPropertyErrorMsg(s7aSymbol);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Validates if the newHWOParam2 for the given symbolGridItem is a valid value.
        /// This is done for story 922457 Improve condition eventing implementation
        /// </summary>
        /// <param name="symbolGridItem">Symbol to validate</param>
        /// <param name="newHWOParam">New HWO Value</param>
        /// <param name="errorString">String containing the reson for the error</param>
        /// <returns>true if check passes, false otherwise</returns>
        private bool ValidateHWOParam2(CSymbolGridItemBase symbolGridItem, double newHWOParam, ref string errorString)
        {
            bool result = false;
            errorString = String.Empty;
            // HwoParam2 variant of the same flow, used by the mask, raw maximum and deadband value
            // handlers.
            CSymbolGridItemBase symbolGridItemTemp = symbolGridItem.Clone();
            symbolGridItemTemp.HwoParam2 = newHWOParam;

            CS7ASymbolBase s7aSymbol = new CS7ASymbolBase();
            s7aSymbol.Handle = (int)symbolGridItem.Handle;
            if (s7aSymbol.ValidatePropertyValue<Double>(false, () => s7aSymbol.HwoParam2, symbolGridItemTemp.HwoParam2))
            {
                OnValidationSucc(symbolGridItem);
                result = true;
            }
            else
            {
                errorString = symbolGridItem.GetPropertyErrorMsg(s7aSymbol);
                result = false;
            }
            return result;
        }
    }
}
