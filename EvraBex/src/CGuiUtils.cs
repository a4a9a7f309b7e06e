/*
 * Static helpers for a WinForms and Telerik UI that sits on an OPC UA client library. They turn
 * exceptions and layered OPC UA error objects into user-facing text, either returned or shown in a
 * message box, and they check a server's network address against a certificate's domain list. They
 * also localize toggle switches across a whole control tree and find the grid column that a cell
 * editor or cell belongs to. No member keeps state between calls except the two public static
 * colors.
 */
using System;
using System.Windows.Forms;
using Opc.Ua;
using System.Diagnostics;
using ICSErrorLogger;
using OPCUAClassLibrary;
using OPCUAClassLibrary.OPCUAErrors;
using ServerService;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Drawing;
using EvraBex.Properties;

namespace EvraBex
{
    /// <summary>
    /// Holds only static members, so creating an instance gives an object with no state of its own.
    /// </summary>
    public class CGuiUtils
    {

        public CGuiUtils() { }

        /// <summary>
        /// These are public mutable static fields, so assigning a new color here changes it for
        /// every reader in the process.
        /// </summary>
        public static Color GridViewBackColor_Disabled = Color.FromArgb(237, 237, 237);
        public static Color GridViewBackColor_SelectedDisabled = Color.FromArgb(255, 233, 186);

        /// <summary>
        /// Starts notepad.exe with "/S " followed by context as its arguments. With the default
        /// empty context the argument string is just "/S ". The call does not wait for the process.
        /// </summary>
        static public void ShowHelp(string context = "")
        {
            ProcessStartInfo info = new ProcessStartInfo
            {
                Arguments = "/S " + context,
                FileName = "notepad.exe",
            };
            Process.Start(info);
        }

        /// <summary>
        /// Compares each certificate domain with the server's Application.NetworkAddress, using
        /// ordinal comparison that ignores case, and returns true at the first match. For example,
        /// "Plc01" matches "plc01". A null or empty domain list gives false without reading the
        /// address.
        /// </summary>
        static public bool NetworkAddressMatchesCertificate(COPCUASrv opcUASrv, CCertificateDetails details)
        {
            if (details.Domains != null && details.Domains.Count > 0)
            {
                foreach (string domain in details.Domains)
                {
                    if (String.Compare(domain, opcUASrv.Application.NetworkAddress, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns e.Message for ordinary exceptions. For a CUaStatusException it returns its
        /// Format text, or the status code turned into a string when Format is null or empty, so
        /// the exception's Message is not used in that case.
        /// </summary>
        public static string Format(Exception e)
        {
            string text = e.Message;
            string statusText = null;

            var sre = e as CUaStatusException;
            if (sre != null)
            {
                statusText = CStatusCodes.ToString(sre.StatusCode);

                if (string.IsNullOrEmpty(sre.Format))
                {
                    text = statusText;
                }
                else
                {
                    text = sre.Format;
                }
            }

            return text;
        }

        /// <summary>
        /// Follows the LowerLayer chain recursively while the status is Failed_LowerLayer, so only
        /// the innermost layer that owns the failure reports it. A Failed_OwnLayer error shows an
        /// error box, owned by parent when one is given. Any other status shows nothing. An empty
        /// error text falls back to the generic GetErrorTextFailed message.
        /// </summary>
        public static void HandleOPCUAError(CErrorBase error, Form parent = null)
        {
            if (error.Status == EBaseStatusCode.Failed_LowerLayer)
            {
                HandleOPCUAError(error.LowerLayer, parent);
            }
            else if (error.Status == EBaseStatusCode.Failed_OwnLayer)
            {
                string errorText = error.ErrorText;
                if (!string.IsNullOrEmpty(errorText))
                {
                    // Extra details are written to the error log instead of being shown, and the
                    // message gets a hint pointing to the log. Details are not logged in the
                    // empty-text branch.
                    if (!string.IsNullOrEmpty(error.AdditionalInfos))
                    {
                        errorText += "\n\n\r" + EvraBex.Properties.Strings.LogFileHint;
                        CErrorLogger.LogError(error.AdditionalInfos);
                    }
                    if(parent == null)
                        RadMessageBox.Show(errorText, "", System.Windows.Forms.MessageBoxButtons.OK,RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    else
                        RadMessageBox.Show(parent, errorText, "", System.Windows.Forms.MessageBoxButtons.OK,RadMessageIcon.Error,MessageBoxDefaultButton.Button1);
                }
                else
                {
                    if(parent == null)
                        RadMessageBox.Show(EvraBex.Properties.Strings.GetErrorTextFailed, "", System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    else
                        RadMessageBox.Show(parent, EvraBex.Properties.Strings.GetErrorTextFailed, "", System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Picks its text exactly like HandleOPCUAError but returns it instead of showing it, and
        /// logs nothing. Statuses other than the two failure kinds give an empty string.
        /// </summary>
        public static string GetOPCUAErrorText(CErrorBase error)
        {
            string errText = "";
            if (error.Status == EBaseStatusCode.Failed_LowerLayer)
            {
                errText = GetOPCUAErrorText(error.LowerLayer);
            }
            else if (error.Status == EBaseStatusCode.Failed_OwnLayer)
            {
                string errorText = error.ErrorText;
                if (!string.IsNullOrEmpty(errorText))
                {
                    if (!string.IsNullOrEmpty(error.AdditionalInfos))
                    {
                        errText = errorText + "\n\n\r" + EvraBex.Properties.Strings.LogFileHint;
                    }
                    else
                        errText = errorText;
                }
                else
                {
                    errText = EvraBex.Properties.Strings.GetErrorTextFailed;
                }
            }
            return errText;
        }

        /// <summary>
        /// Walks the control tree depth first and sets the localized On and Off texts on every
        /// RadToggleSwitch it finds. It also descends into each switch's own child controls, so
        /// nested switches at any depth are covered.
        /// </summary>
        public static void ApplyToggleSwitchLocalization(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is RadToggleSwitch)
                {
                    RadToggleSwitch toggleSwitch = control as RadToggleSwitch;
                    toggleSwitch.OnText = EvraBex.Properties.Strings.On;
                    toggleSwitch.OffText = EvraBex.Properties.Strings.Off;
                }
                ApplyToggleSwitchLocalization(control.Controls);
            }
        }

        /// <summary>
        /// Accepts either a grid cell editor, whose OwnerElement is cast to the matching cell
        /// element type, or a GridViewCellInfo. It returns that column's Name, or null when the
        /// sender's type is not listed or when the column info is null.
        /// </summary>
        public static string GetGridViewColumnName(object sender)
        {
            RadCheckBoxEditor radCheckBoxEditor = null;
            GridSpinEditor gridSpinEditor = null;
            string columnName = null;

            if (sender is RadTextBoxEditor)
            {
                RadTextBoxEditor radTextBoxEditor = sender as RadTextBoxEditor;
                GridDataCellElement owner = radTextBoxEditor.OwnerElement as GridDataCellElement;
                if (owner.ColumnInfo != null)
                    columnName = owner.ColumnInfo.Name;
            }

            if (sender is GridViewCellInfo)
            {
                GridViewCellInfo gridViewCellInfo = sender as GridViewCellInfo;
                if (gridViewCellInfo.ColumnInfo != null)
                    columnName = gridViewCellInfo.ColumnInfo.Name;
            }

            if (sender is RadCheckBoxEditor)
            {
                radCheckBoxEditor = sender as RadCheckBoxEditor;
                GridCheckBoxCellElement owner = radCheckBoxEditor.OwnerElement as GridCheckBoxCellElement;
                if (owner.ColumnInfo != null)
                    columnName = owner.ColumnInfo.Name;
            }
            else if (sender is RadDropDownListEditor)
            {
                RadDropDownListEditor radDDLEditor = sender as RadDropDownListEditor;
                GridComboBoxCellElement owner = radDDLEditor.OwnerElement as GridComboBoxCellElement;
                if (owner.ColumnInfo != null)
                    columnName = owner.ColumnInfo.Name;
            }
            else if (sender is GridSpinEditor)
            {
                gridSpinEditor = sender as GridSpinEditor;
                GridDataCellElement owner = gridSpinEditor.OwnerElement as GridDataCellElement;
                if (owner.ColumnInfo != null)
                    columnName = owner.ColumnInfo.Name;
            }

            return columnName;
        }
    }

}
