/*
 * Shows the driver's background logging and debug settings in a page of editors and checks each
 * edit with the driver before flagging the page as changed. The constructor builds the controls,
 * and Initialize then fetches the driver's values and fills the editors while the inititalization
 * flag keeps every change handler inert. After that, each control's change event converts the new
 * value to the driver's type and compares it with the driver's property. When it differs, the
 * handler asks the driver to validate it and then either calls SetDirty or shows the first error
 * the driver reports. The driver, parent form, flag and error text are inherited fields that every
 * handler here shares.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Userinterface
{
    /// <summary>
    /// s7aDrv, parent, inititalization, s7adrvErrorMsg, btnSave, SetDirty and SetSaveButtonPosition
    /// are not declared here, so they come from FormOptionsBase.
    /// </summary>
    public class FormOptionsSetupLogging : FormOptionsBase
    {
        #region Dispose
        /// <summary>
        /// Disposes the designer's component container on an explicit dispose, then lets the base
        /// form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check is needed because components starts as null and InitializeComponent
            // never assigns it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGroupBox grpAllgemein;
        private Telerik.WinControls.UI.RadTextBox txtLogFilePath;
        private Telerik.WinControls.UI.RadLabel labLogPath;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadToggleSwitch toggleSwitchLogToFile;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        /// <summary>
        /// No Maximum is set for this editor, so its upper limit is the control's default.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor spinEditorLogFileRingBufferSize;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        /// <summary>
        /// Capped at 1024 in InitializeComponent, which keeps every value this editor can produce
        /// within a short.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor spinEditorLogUserDataLen;
        private Telerik.WinControls.UI.RadDropDownList dropDownListLogFilePeriod;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        /// <summary>
        /// Shown in hexadecimal and holds the driver's int flags as an unsigned number.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor spinEditorDebugFlags;

        /// <summary>
        /// Creates and lays out the controls and wires every change handler, so the handlers exist
        /// before Initialize runs and depend on the inititalization flag to stay quiet. It also
        /// calls BeginInit and EndInit on btnSave, which the base constructor must already have
        /// created.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            this.grpAllgemein = new Telerik.WinControls.UI.RadGroupBox();
            this.dropDownListLogFilePeriod = new Telerik.WinControls.UI.RadDropDownList();
            this.spinEditorLogUserDataLen = new Telerik.WinControls.UI.RadSpinEditor();
            this.labLogPath = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorLogFileRingBufferSize = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.toggleSwitchLogToFile = new Telerik.WinControls.UI.RadToggleSwitch();
            this.txtLogFilePath = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorDebugFlags = new Telerik.WinControls.UI.RadSpinEditor();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAllgemein)).BeginInit();
            this.grpAllgemein.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListLogFilePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorLogUserDataLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labLogPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorLogFileRingBufferSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchLogToFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorDebugFlags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAllgemein
            // 
            this.grpAllgemein.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpAllgemein.Controls.Add(this.spinEditorDebugFlags);
            this.grpAllgemein.Controls.Add(this.radLabel4);
            this.grpAllgemein.Controls.Add(this.dropDownListLogFilePeriod);
            this.grpAllgemein.Controls.Add(this.spinEditorLogUserDataLen);
            this.grpAllgemein.Controls.Add(this.labLogPath);
            this.grpAllgemein.Controls.Add(this.radLabel5);
            this.grpAllgemein.Controls.Add(this.spinEditorLogFileRingBufferSize);
            this.grpAllgemein.Controls.Add(this.radLabel3);
            this.grpAllgemein.Controls.Add(this.radLabel2);
            this.grpAllgemein.Controls.Add(this.radLabel1);
            this.grpAllgemein.Controls.Add(this.toggleSwitchLogToFile);
            this.grpAllgemein.Controls.Add(this.txtLogFilePath);
            this.grpAllgemein.Font = new System.Drawing.Font("Arial", 9F);
            this.grpAllgemein.HeaderText = "Driver Background Logging Options";
            this.grpAllgemein.Location = new System.Drawing.Point(12, 12);
            this.grpAllgemein.Name = "grpAllgemein";
            this.grpAllgemein.Size = new System.Drawing.Size(443, 218);
            this.grpAllgemein.TabIndex = 41;
            this.grpAllgemein.TabStop = false;
            this.grpAllgemein.Text = "Driver Background Logging Options";
            // 
            // dropDownListLogFilePeriod
            // 
            this.dropDownListLogFilePeriod.Font = new System.Drawing.Font("Arial", 9F);
            radListDataItem1.Text = "Hour";
            radListDataItem2.Text = "Day";
            this.dropDownListLogFilePeriod.Items.Add(radListDataItem1);
            this.dropDownListLogFilePeriod.Items.Add(radListDataItem2);
            this.dropDownListLogFilePeriod.Location = new System.Drawing.Point(200, 52);
            this.dropDownListLogFilePeriod.Name = "dropDownListLogFilePeriod";
            this.dropDownListLogFilePeriod.Size = new System.Drawing.Size(60, 19);
            this.dropDownListLogFilePeriod.TabIndex = 12;
            this.dropDownListLogFilePeriod.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListLogFilePeriod_SelectedIndexChanging);
            // 
            // spinEditorLogUserDataLen
            // 
            this.spinEditorLogUserDataLen.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorLogUserDataLen.Location = new System.Drawing.Point(200, 115);
            this.spinEditorLogUserDataLen.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.spinEditorLogUserDataLen.Name = "spinEditorLogUserDataLen";
            this.spinEditorLogUserDataLen.Size = new System.Drawing.Size(52, 19);
            this.spinEditorLogUserDataLen.TabIndex = 11;
            this.spinEditorLogUserDataLen.TabStop = false;
            this.spinEditorLogUserDataLen.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorLogUserDataLen_ValueChanging);
            // 
            // labLogPath
            // 
            this.labLogPath.Font = new System.Drawing.Font("Arial", 9F);
            this.labLogPath.Location = new System.Drawing.Point(11, 147);
            this.labLogPath.Name = "labLogPath";
            this.labLogPath.Size = new System.Drawing.Size(83, 17);
            this.labLogPath.TabIndex = 2;
            this.labLogPath.Text = "Log File Path:";
            // 
            // radLabel5
            // 
            this.radLabel5.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel5.Location = new System.Drawing.Point(11, 117);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(186, 17);
            this.radLabel5.TabIndex = 10;
            this.radLabel5.Text = "Number of user data bytes to log";
            // 
            // spinEditorLogFileRingBufferSize
            // 
            this.spinEditorLogFileRingBufferSize.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorLogFileRingBufferSize.Location = new System.Drawing.Point(200, 85);
            this.spinEditorLogFileRingBufferSize.Name = "spinEditorLogFileRingBufferSize";
            this.spinEditorLogFileRingBufferSize.Size = new System.Drawing.Size(52, 19);
            this.spinEditorLogFileRingBufferSize.TabIndex = 8;
            this.spinEditorLogFileRingBufferSize.TabStop = false;
            this.spinEditorLogFileRingBufferSize.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorLogFileRingBufferSize_ValueChanging);
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel3.Location = new System.Drawing.Point(11, 87);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(162, 17);
            this.radLabel3.TabIndex = 7;
            this.radLabel3.Text = "Number of files in ring buffer";
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel2.Location = new System.Drawing.Point(11, 57);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(84, 17);
            this.radLabel2.TabIndex = 5;
            this.radLabel2.Text = "New file every";
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel1.Location = new System.Drawing.Point(10, 27);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(64, 17);
            this.radLabel1.TabIndex = 4;
            this.radLabel1.Text = "Log to file:";
            // 
            // toggleSwitchLogToFile
            // 
            this.toggleSwitchLogToFile.Font = new System.Drawing.Font("Arial", 9F);
            this.toggleSwitchLogToFile.Location = new System.Drawing.Point(200, 25);
            this.toggleSwitchLogToFile.Name = "toggleSwitchLogToFile";
            this.toggleSwitchLogToFile.Size = new System.Drawing.Size(51, 19);
            this.toggleSwitchLogToFile.TabIndex = 3;
            this.toggleSwitchLogToFile.ValueChanged += new System.EventHandler(this.toggleSwitchLogToFile_ValueChanged);
            // 
            // txtLogFilePath
            // 
            this.txtLogFilePath.Font = new System.Drawing.Font("Arial", 9F);
            this.txtLogFilePath.Location = new System.Drawing.Point(122, 145);
            this.txtLogFilePath.MaxLength = 255;
            this.txtLogFilePath.Name = "txtLogFilePath";
            this.txtLogFilePath.Size = new System.Drawing.Size(302, 19);
            this.txtLogFilePath.TabIndex = 1;
            this.txtLogFilePath.Validating += new System.ComponentModel.CancelEventHandler(this.txtLogFilePath_Validating);
            // 
            // radLabel4
            // 
            this.radLabel4.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel4.Location = new System.Drawing.Point(12, 177);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(80, 17);
            this.radLabel4.TabIndex = 13;
            this.radLabel4.Text = "Debug Flags:";
            // 
            // spinEditorDebugFlags
            // 
            this.spinEditorDebugFlags.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorDebugFlags.Hexadecimal = true;
            this.spinEditorDebugFlags.Location = new System.Drawing.Point(162, 174);
            this.spinEditorDebugFlags.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.spinEditorDebugFlags.Name = "spinEditorDebugFlags";
            this.spinEditorDebugFlags.Size = new System.Drawing.Size(90, 19);
            this.spinEditorDebugFlags.TabIndex = 14;
            this.spinEditorDebugFlags.TabStop = false;
            this.spinEditorDebugFlags.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorDebugFlags_ValueChanging);
            // 
            // FormOptionsSetupLogging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 575);
            this.Controls.Add(this.grpAllgemein);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "FormOptionsSetupLogging";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Logging and debug options";
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.grpAllgemein, 0);
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAllgemein)).EndInit();
            this.grpAllgemein.ResumeLayout(false);
            this.grpAllgemein.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListLogFilePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorLogUserDataLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labLogPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorLogFileRingBufferSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchLogToFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorDebugFlags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Initialization

        /// <summary>
        /// The base class receives the parent form, logger and driver, so the driver is available
        /// to Initialize and to every handler below.
        /// </summary>
        public FormOptionsSetupLogging(RadFormMain _parent, CErrorLogger _logger, S7AClassLibrary.CS7ADrv _s7aDrv)
            : base(_parent, _logger, _s7aDrv)
        {
            // Runs before Initialize is called, because Initialize writes into controls that are
            // created here.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Loads the driver's current logging settings into the controls. Handlers stay inert while
        /// this runs, so loading never triggers validation or marks the page dirty.
        /// </summary>
        public override void Initialize()
        {
            // Base setup runs before the flag is raised and before the driver values are fetched.
            base.Initialize();

            // Must be set before any control value is assigned, because each assignment below
            // raises a change event that would otherwise validate against the driver and call
            // SetDirty.
            inititalization = true;

            // Both fetches come before the reads below, so the controls show the driver's current
            // values rather than whatever the properties held earlier.
            s7aDrv.GetOptionValues("");
            s7aDrv.GetPropertyValues("Options");

            // Only a stored 1 turns the switch on, so a value of 2 displays as off.
            toggleSwitchLogToFile.SetToggleState(s7aDrv.LogToFile == 1 ? true : false);
            txtLogFilePath.Text = s7aDrv.LogFilePath;
            // Index 1 is "Day" and index 0 is "Hour"; any stored value other than 1 displays as
            // "Hour".
            dropDownListLogFilePeriod.SelectedIndex = s7aDrv.LogFilePeriode == 1 ? 1 : 0;
            // Written while the flag is set, so the ValueChanging handler below returns without
            // validating.
            spinEditorLogFileRingBufferSize.Value = s7aDrv.LogFileRingBufferSize;
            spinEditorLogUserDataLen.Value = s7aDrv.LogUserDataLen;
            // Reinterprets the driver's int bit for bit so that negative flags fit the editor's 0
            // to 4294967295 range. For example, -1 shows as 4294967295, which is FFFFFFFF.
            spinEditorDebugFlags.Value = unchecked((uint)s7aDrv.DebugFlags);

            // Runs after the group box is fully built, so the save button is placed against its
            // final layout.
            SetSaveButtonPosition(grpAllgemein);

            // Cleared only after every control is filled, so later user edits reach the handlers.
            inititalization = false;
        }

        #region Events
        #region Logging

        /// <summary>
        /// Each handler follows the same pattern: skip during loading, skip if the value equals the
        /// driver's, ask the driver to validate, then either mark dirty or show the driver's first
        /// reported error.
        /// </summary>
        private void toggleSwitchLogToFile_ValueChanged(object sender, EventArgs e)
        {
            // Returns at once while Initialize is filling the controls.
            if (!inititalization)
            {
                // Converts the switch's bool into the driver's short encoding: true becomes 1 and
                // false becomes 0.
                short logToFile = toggleSwitchLogToFile.Value ? (short)1 : (short)0;
                // Re-selecting the value the driver already holds does not validate again or mark
                // the page dirty.
                if (this.s7aDrv.LogToFile != logToFile)
                {
                    // The lambda names the driver property to check and logToFile is the candidate
                    // value. Only a true result leads to SetDirty.
                    if (this.s7aDrv.ValidatePropertyValue<short>(true, () => this.s7aDrv.LogToFile, logToFile))
                    {
                        SetDirty();
                    }
                    else
                    {
                        // Only the first entry of PropertiesWithErrors is shown. If validation
                        // fails with an empty list, no message appears.
                        if (this.s7aDrv.PropertiesWithErrors.Count > 0)
                        {
                            // The text goes into the shared s7adrvErrorMsg field, which each
                            // failing handler overwrites.
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(this.s7aDrv.PropertiesWithErrors[0]);
                            // The message box is modal and owned by this form. The switch keeps
                            // the rejected state after it closes.
                            Telerik.WinControls.RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the text box loses focus, not on every keystroke. e.Cancel is never set, so
        /// focus still moves on after a rejected path.
        /// </summary>
        private void txtLogFilePath_Validating(object sender, CancelEventArgs e)
        {
            // Returns at once while Initialize is filling the controls.
            if (!inititalization)
            {
                string logFilePath = txtLogFilePath.Text;
                // The comparison is exact and case sensitive, so changing "C:\Log" to "c:\log"
                // counts as a change and is validated.
                if (this.s7aDrv.LogFilePath != logFilePath)
                {
                    // Validates the text as entered, with no trimming and no path checks on this
                    // side.
                    if (this.s7aDrv.ValidatePropertyValue<string>(true, () => this.s7aDrv.LogFilePath, logFilePath))
                    {
                        SetDirty();
                    }
                    else
                    {
                        if (this.s7aDrv.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(this.s7aDrv.PropertiesWithErrors[0]);
                            Telerik.WinControls.RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the Changing event, so the selected index has not been updated yet; the target
        /// index comes from e.Position. The selection is not cancelled when the driver rejects it.
        /// </summary>
        private void dropDownListLogFilePeriod_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!inititalization)
            {
                // Maps the target index to the driver value: 1 for "Day", 0 for "Hour".
                short logFilePeriod = e.Position == 1 ? (short)1 : (short)0;
                // A Position of -1, which means no selection, maps to 0 and is treated as "Hour".
                if (this.s7aDrv.LogFilePeriode != logFilePeriod)
                {
                    // Validated before the drop-down commits. A passing value marks the page dirty
                    // even though SelectedIndex has not updated yet.
                    if (this.s7aDrv.ValidatePropertyValue<short>(true, () => this.s7aDrv.LogFilePeriode, logFilePeriod))
                    {
                        SetDirty();
                    }
                    else
                    {
                        if (this.s7aDrv.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(this.s7aDrv.PropertiesWithErrors[0]);
                            Telerik.WinControls.RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ValueChanging fires before the spin editor commits, so the new value is read from
        /// e.NewValue. The editor's own Value still holds the old number.
        /// </summary>
        private void spinEditorLogFileRingBufferSize_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                // Convert.ToInt16 rounds a decimal to the nearest whole number and throws
                // OverflowException outside -32768 to 32767. Nothing in the designer limits this
                // editor to that range.
                short logFileRingBufferSize = Convert.ToInt16(e.NewValue);
                // Compares in short form against the driver's current ring buffer size.
                if (this.s7aDrv.LogFileRingBufferSize != logFileRingBufferSize)
                {
                    if (this.s7aDrv.ValidatePropertyValue<short>(true, () => this.s7aDrv.LogFileRingBufferSize, logFileRingBufferSize))
                    {
                        SetDirty();
                    }
                    else
                    {
                        if (this.s7aDrv.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(this.s7aDrv.PropertiesWithErrors[0]);
                            Telerik.WinControls.RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same flow as the ring buffer handler and reads the pending value from
        /// e.NewValue.
        /// </summary>
        private void spinEditorLogUserDataLen_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                // The designer caps this editor at 1024, which fits in a short.
                short logUserDataLen = Convert.ToInt16(e.NewValue);
                // Values equal to the driver's setting skip validation, so spinning up and back to
                // the original number leaves the page state unchanged.
                if (this.s7aDrv.LogUserDataLen != logUserDataLen)
                {
                    if (this.s7aDrv.ValidatePropertyValue<short>(true, () => this.s7aDrv.LogUserDataLen, logUserDataLen))
                    {
                        SetDirty();
                    }
                    else
                    {
                        if (this.s7aDrv.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(this.s7aDrv.PropertiesWithErrors[0]);
                            Telerik.WinControls.RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
        }
        #endregion

        #region Debug

        /// <summary>
        /// The editor shows hexadecimal and its Maximum is built from the int array {-1,0,0,0}.
        /// That is a low word of 0xFFFFFFFF, so the maximum is 4294967295.
        /// </summary>
        private void spinEditorDebugFlags_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                // Converts to UInt32 first because the editor goes up to 4294967295, and then
                // reinterprets the bits as int, which reverses the cast in Initialize. For
                // example, 2147483648 becomes -2147483648.
                int debugFlags = unchecked((int)Convert.ToUInt32(e.NewValue));
                // Both sides are compared in int form, so a flag word with the high bit set
                // matches the driver's negative value.
                if (this.s7aDrv.DebugFlags != debugFlags)
                {
                    if (this.s7aDrv.ValidatePropertyValue<int>(true, () => this.s7aDrv.DebugFlags, debugFlags))
                    {
                        SetDirty();
                    }
                    else
                    {
                        if (this.s7aDrv.PropertiesWithErrors.Count > 0)
                        {
                            // Like the other handlers, only PropertiesWithErrors[0] is turned into
                            // a message. Any further errors the driver reports are not shown.
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(this.s7aDrv.PropertiesWithErrors[0]);
                            Telerik.WinControls.RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
        }
        #endregion
        #endregion
    }
}
