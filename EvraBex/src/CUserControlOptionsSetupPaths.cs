using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraVan;
using ICSErrorLogger;

namespace EvraBex
{
    /// <summary>
    /// User control for startup files setup. i.e. startup driver config file, startup symbol file
    /// To be used inside CFormOptionsBase (dialog for options setup)
    /// </summary>
    public partial class CUserControlOptionsSetupPaths : CUserControlOptionsBase
    {
        /// <summary>
        /// Constructor that stores referrence to options dialog window with default page control, provides OnPageShow event handling and click on buttons 'Save', 'Discard', 'Default'
        /// </summary>
        /// <param name="parentInterface">Reference to CFormOptionsBase interface</param>
        public CUserControlOptionsSetupPaths(IParentInterface parentInterface) : base(parentInterface, true)
        {
            this.InitializeComponent();

            //vyrovnani tlacitka Save & Restart pod tlacitko Save
            this.pnlToHostBtnSaveAndRestart.Top = this.btnSave.Top;
            this.btnSaveAndRestart.Top = 0;
            // The hosting panel is placed 10 px right of Save. The button is a child of the panel,
            // so it sits at the panel's origin.
            this.pnlToHostBtnSaveAndRestart.Left = this.btnSave.Left + this.btnSave.Width + 10;
            this.btnSaveAndRestart.Left = 0;
            this.btnSaveAndRestart.ImageAlignment = ContentAlignment.MiddleLeft;
            this.btnSaveAndRestart.TextImageRelation = TextImageRelation.ImageBeforeText;

            // The permissions tooltip is placed on the hosting panel because the button itself is
            // disabled when the process is not elevated.
            this.pnlToHostBtnSaveAndRestart.PanelElement.ToolTipText = EvraBex.Properties.Strings.ToolTip_BtnSaveAndRestartDrv_UnsufficientPermissions;
            // With the border collapsed and a transparent background, the panel itself is not
            // visible.
            this.pnlToHostBtnSaveAndRestart.PanelElement.PanelBorder.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;            
            this.pnlToHostBtnSaveAndRestart.PanelElement.BackColor = System.Drawing.Color.Transparent;

            openFileDialog.DefaultExt = CICSDrv.DrvAcronym; //extension for default file type in OpenFileDialog

            //Summary help button event
            CHelpHandler.AddHelpContainerControl(this.pnlBase, "Driver_Default_Configuration");
            CHelpHandler.AddHelpControls("Driver_Default_Configuration", new System.Collections.Generic.Dictionary<Control, string>() {
                { this.txtStartupConfigPath, "STARTUP_CONFIG_PATH" },
                { this.lblStartupConfigPath, "STARTUP_CONFIG_PATH" },
                { this.btnBrowseStartConfigFile, "BROWSE_STARTUP_FILE" },
                { this.txtStartupConfigFile, "STARTUP_CONFIG_FILE" },
                { this.lblStartupConfigFile, "STARTUP_CONFIG_FILE" },
                { this.cbSymSameAsConfigFileName, "SYMB_SAME_AS_CONFIG_FILE" },
                { this.txtSymbolFile, "STARTUP_SYMBOL_FILE" },
                { this.lblSymbolFile, "STARTUP_SYMBOL_FILE" },
                { this.btnSave, "SAVE" },
                { this.btnSaveAndRestart, "SAVE_AND_RESTART" },
            });
        }
        #region Declarations
        //Control elements
        private Telerik.WinControls.UI.RadButton btnSave;
        /// <summary>
        /// This stays false until Initialize runs, so Save &amp; Restart remains disabled before
        /// then.
        /// </summary>
        private bool areWeRunningElevated = false;
        #endregion

        /// <summary>
        /// Reference to Save button for options dialog (to be stored in CFormOptionsBase reference parentInterface)
        /// </summary>
        public override Telerik.WinControls.UI.RadButton BtnSave
        {
            get
            {
                return this.btnSave;
            }
        }

        /// <summary>
        /// Refresh options, if something has changed in a different location outside of this option tab page
        /// If it has been called before, it refreshes all options in tab page from current values in ICSDrv object
        /// </summary>
        public override void Initialize(bool areWeRunningElevated)
        {
            try
            {
                this.areWeRunningElevated = areWeRunningElevated;
                base.Initialize(areWeRunningElevated);
                // While this flag is set, the Validating and CheckStateChanged handlers do
                // nothing. Filling the fields below therefore neither validates them nor marks the
                // page dirty.
                inititalization = true;

                //Refresh parameters for Startup driver config file
                if (parentInterface.ICSDrv == null)
                {
                    //BriraVan is not registered
                }
                else
                {
                    //ICSDrv initalized
                    if (parentInterface.ICSDrv.Last_COM_HResult == 0)
                    {
                        //Load option in combo box from registry
                        parentInterface.ICSDrv.GetOptionValues(string.Empty);
                        //Load settings from registry into memory
                        parentInterface.ICSDrv.GetPropertyValues("Options");

                        // The fields are filled only when the last driver call succeeded.
                        // Otherwise they keep their previous text.
                        this.txtStartupConfigPath.Text = parentInterface.ICSDrv.DefaultConfigFilePath;
                        this.txtStartupConfigFile.Text = parentInterface.ICSDrv.DefaultConfigFileName;

                        this.cbSymSameAsConfigFileName.CheckState = parentInterface.ICSDrv.SymFileNameEqConfigFileName ? CheckState.Checked : CheckState.Unchecked;
                        UpdateSymbolFileNameField();
                    }
                    else
                    {
                        CErrorLogger.LogError(this.parentInterface.ICSDrv.LastErrorString);
                        Telerik.WinControls.RadMessageBox.Show(this, parentInterface.ICSDrv.LastErrorString, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }

                ApplyLabelTheme(new Telerik.WinControls.UI.RadLabel[] { this.lblStartupConfiguration });

                //insert driver acronym to configuration file and symbol file titles
                this.lblStartupConfigFile.Text = string.Format(this.lblStartupConfigFile.Text, CICSDrv.DrvAcronym);
                // The label texts act as format strings. After the first call the placeholder is
                // gone, so later calls, such as the one after a restart, leave them unchanged.
                this.lblSymbolFile.Text = string.Format(this.lblSymbolFile.Text, CICSDrv.DrvAcronym);

                inititalization = false;
            }
            catch (Exception exception)
            {
                CErrorLogger.LogException(exception, string.Empty); //write exception message to tracelog
                Telerik.WinControls.RadMessageBox.Show(this, CErrorLogger.GetGenericError(true), "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                // The flag is also cleared on failure, so the handlers do not stay muted.
                inititalization = false;
            }
        }

        #region Button events

        /// <summary>
        /// Browse button click (Open dialog for adding new file to list - default OpenFileDialog with filter)
        /// </summary>
        private void btnBrowseStartConfigFile_Click(object sender, EventArgs e)
        {
            // A hidden, zero-size, borderless form is shown while the file dialog is open. It is
            // closed and disposed after the dialog returns, whatever the result.
            Telerik.WinControls.UI.RadForm frm = new Telerik.WinControls.UI.RadForm();
            frm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            frm.Left = this.Width / 2; 
            frm.Top = this.Top / 2;
            frm.Width = 0;
            frm.Height = 0;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.Visible = false;
            frm.Show();

            openFileDialog.Title = string.Format(EvraBex.Properties.Strings.SelectICSConfigCaption, CICSDrv.DrvAcronym);
            // The description uses the lower-case extension and the pattern the upper-case one;
            // Windows matches file names without regard to case. For an acronym XYZ the filter
            // reads "Config. Files (*.xyz)|*.XYZ".
            openFileDialog.Filter = "Config. Files (*." + CICSDrv.DrvAcronym.ToLower() + ")|*." + CICSDrv.DrvAcronym.ToUpper();
            openFileDialog.FileName = "*." + CICSDrv.DrvAcronym;
            // Only an existing file in an existing folder can be confirmed.
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = true;
            // The dialog starts in the folder the driver currently uses, not in the folder typed
            // in the text box.
            openFileDialog.InitialDirectory = parentInterface.ICSDrv.CurrentDefaultConfigFilePath;
            openFileDialog.ShowHelp = true;
            if (openFileDialog.ShowDialog(parentInterface.OurParentForm) == DialogResult.OK)
            {
                try
                {
                    CancelEventArgs args = new CancelEventArgs();
                    // Setting Text from code does not raise Validating, so both handlers are
                    // called here. The path is checked before the file name, and the file name
                    // check then refreshes the symbol field. Cancel on the shared args is never
                    // read.
                    txtStartupConfigPath.Text = System.IO.Path.GetDirectoryName(openFileDialog.FileName);
                    this.txtStartupConfigPath_Validating(sender, args);
                    txtStartupConfigFile.Text = System.IO.Path.GetFileName(openFileDialog.FileName);
                    this.txtStartupConfigFile_Validating(sender, args);
                }
                catch (Exception exception)
                {
                    // A failure here goes to the log viewer only; no message box is shown.
                    parentInterface.WriteToLogViewerFromEvraBex(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exception, false, false);
                }
            }
            frm.Close();
            frm.Dispose();
        }

        /// <summary>
        /// Handling event for default configuration textbox txtStartupConfigPath Validating
        /// In case of changes, checks new value with controls in CICSDrv class. If new value is not according to settings rules, shows the property error message
        /// When valid, this page is marked as having unsaved changes.            
        /// </summary>
        private void txtStartupConfigPath_Validating(object sender, CancelEventArgs e)
        {
            if (!inititalization)
            {
                string newValue = this.txtStartupConfigPath.Text;
                // Only the stored value has trailing backslashes trimmed. For example, a stored
                // "C:\Cfg\" equals a typed "C:\Cfg", so nothing is validated. A stored "C:\"
                // becomes "C:", so a typed "C:\" is validated again. A null stored value is always
                // validated.
                if (parentInterface.ICSDrv.DefaultConfigFilePath == null || parentInterface.ICSDrv.DefaultConfigFilePath.TrimEnd('\\') != newValue)
                {
                    // On failure the error is shown and the page stays clean. e.Cancel is never
                    // set, so focus can still leave the box.
                    if (!parentInterface.ICSDrv.ValidatePropertyValue(true, () => parentInterface.ICSDrv.DefaultConfigFilePath, newValue))
                        parentInterface.ShowPropertyErrorMessage(parentInterface.ICSDrv.PropertiesWithErrors);
                    else
                        SetDirty();
                }
            }
        }

        /// <summary>
        /// Handling event for default configuration textbox txtStartupConfigFile Validating
        /// In case of changes, checks new value with controls in CICSDrv class. If new value is not according to settings rules, shows the property error message
        /// When valid, this page is marked as having unsaved changes.            
        /// </summary>
        private void txtStartupConfigFile_Validating(object sender, CancelEventArgs e)
        {
            if (!inititalization)
            {
                string newValue = this.txtStartupConfigFile.Text;
                // This is an exact, case-sensitive comparison with no trimming.
                if (parentInterface.ICSDrv.DefaultConfigFileName != newValue)
                {
                    if (!parentInterface.ICSDrv.ValidatePropertyValue(true, () => parentInterface.ICSDrv.DefaultConfigFileName, newValue))
                        parentInterface.ShowPropertyErrorMessage(parentInterface.ICSDrv.PropertiesWithErrors);
                    else
                    {
                        SetDirty();
                        // This overwrites the symbol text box with the driver's value, dropping
                        // any unsaved text typed there.
                        UpdateSymbolFileNameField();
                    }
                }
            }
        }

        /// <summary>
        /// handling event for symbol file check status changed
        /// </summary>
        private void cbSymSameAsConfigFileName_CheckStateChanged(object sender, EventArgs e)
        {
            if (!inititalization)
            {
                bool newValue = this.cbSymSameAsConfigFileName.CheckState == CheckState.Checked;
                if (parentInterface.ICSDrv.SymFileNameEqConfigFileName != newValue)
                {
                    if (!parentInterface.ICSDrv.ValidatePropertyValue(true, () => parentInterface.ICSDrv.SymFileNameEqConfigFileName, newValue))
                        parentInterface.ShowPropertyErrorMessage(parentInterface.ICSDrv.PropertiesWithErrors);
                    else
                    {
                        SetDirty();
                        // The symbol text box is enabled or disabled again from the driver's flag.
                        UpdateSymbolFileNameField();
                    }
                }
            }
        }

        /// <summary>
        /// Handling event for StartupSymbolFile textbox txtSymbolFile changes
        /// In case of changes, checks new value with controls in CICSDrv class. If new value is not according to settings rules, shows the property error message
        /// When valid, this page is marked as having unsaved changes.            
        /// </summary>
        private void txtSymbolFile_Validating(object sender, CancelEventArgs e)
        {
            if (!inititalization)
            {
                string newValue = this.txtSymbolFile.Text;
                if (parentInterface.ICSDrv.DefaultSymbolFileName != newValue)
                {
                    if (!parentInterface.ICSDrv.ValidatePropertyValue(true, () => parentInterface.ICSDrv.DefaultSymbolFileName, newValue))
                        parentInterface.ShowPropertyErrorMessage(parentInterface.ICSDrv.PropertiesWithErrors);
                    else
                        SetDirty();
                }
            }
        }

        /// <summary>
        /// Method updates symbol file name according to 'Use same file' checkbox status
        /// </summary>
        private void UpdateSymbolFileNameField()
        {
            // The enabled state follows the driver's flag, not the check box. The box is editable
            // only while the symbol name is not tied to the configuration name.
            this.txtSymbolFile.Enabled = !parentInterface.ICSDrv.SymFileNameEqConfigFileName;
            //refresh driver symbol file
            parentInterface.ICSDrv.GetPropertyValue<string>(() => parentInterface.ICSDrv.DefaultSymbolFileName);
            //update textbox - with data from driver
            this.txtSymbolFile.Text = parentInterface.ICSDrv.DefaultSymbolFileName;
        }

        /// <summary>
        /// Adjusting length of label for group 
        /// </summary>
        private void panelBase_SizeChanged(object sender, EventArgs e)
        {
            // The header label always spans the full width of the base panel.
            this.lblStartupConfiguration.Width = this.pnlBase.Width;
        }

        /// <summary>
        /// for case save but not restart drv:
        /// take registry values and  write to our drv
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // The option values are written first. The base save runs only when that write reports
            // HResult 0; otherwise an error box is shown.
            parentInterface.ICSDrv.SetOptionValues(string.Empty);

            if (parentInterface.ICSDrv.Last_COM_HResult == 0)
            {
                base.btnSave_Click(sender, e);
            }
            else
                Telerik.WinControls.RadMessageBox.Show(parentInterface.OurParentForm, EvraBex.Properties.Strings.SaveOptionsToRegistryFailed, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
        }

        private void btnSaveAndRestart_Click(object sender, EventArgs e)
        {
            FormRestartBackground frmRestart = new FormRestartBackground(this.parentInterface, FormRestartBackground.ERestartType.DriverRestart);
            if (frmRestart.ShowDialog() == DialogResult.OK)
            {
                // After a successful restart the page is reloaded from the driver. If the restart
                // is cancelled or fails, the fields keep their current text.
                this.Initialize(areWeRunningElevated);
            }

        }


        /// <summary>
        /// when the tab is disabled (not possible restart otherwise)
        /// </summary>
        private void btnSave_EnabledChanged(object sender, EventArgs e)
        {
            if (!btnSave.Enabled)
            {
                // When Save is disabled, Save & Restart is also disabled and shows no icon.
                btnSaveAndRestart.Enabled = btnSave.Enabled;
                btnSaveAndRestart.Image = null;
            }
            else
            {
                // When Save is enabled, Save & Restart follows it only in an elevated process.
                // Otherwise it stays disabled with the unavailable icon.
                if (areWeRunningElevated)
                {
                    btnSaveAndRestart.Enabled = btnSave.Enabled;
                    btnSaveAndRestart.Image = null;
                }
                else
                {
                    btnSaveAndRestart.Enabled = false;
                    btnSaveAndRestart.Image = IconsOptionsSetupPath.Unavailable;
                }
            }
        }

        #endregion
    }
}
