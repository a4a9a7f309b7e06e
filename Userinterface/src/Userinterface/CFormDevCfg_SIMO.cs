using Microsoft.Win32;
using S7AClassLibrary;
using System;
using System.Windows.Forms;
using System.Linq;
using ICSErrorLogger;
using System.IO;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Userinterface
{
    /// <summary>
    /// class of the for in which the devices of type "SIMO" are configured (primary and backup connection paramters, and NetLink OPC Server specific settings).
    /// </summary>
    public partial class CFormDevCfg_SIMO : CFormDevCfg_Phys
    {
        #region " Contructors "
        /// <summary>
        /// default constructor.
        /// </summary>
        public CFormDevCfg_SIMO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// constructor where the parent form has to be passed as its peculiar to NetLink OPC Server and the communication with the associated driver.
        /// </summary>
        /// <param name="parent">the parent form.</param>
        public CFormDevCfg_SIMO(CFormMain parent) : base(parent)
        {
            InitializeComponent();

            // Moves the backup panel from the form into the backup group box. The designer adds it
            // to the form itself.
            this.Controls.Remove(collapsiblePanelBackupDevice);
            SetPosOfCollapsiblePanelBackupDevice(collapsiblePanelBackupDevice);

            gbBackDevSettings.Controls.Add(collapsiblePanelBackupDevice);
            // The backup settings start collapsed.
            collapsiblePanelBackupDevice.IsExpanded = false;
            // Connects the group box to the collapsible panel so that they expand and collapse
            // together.
            AddGroupBoxExpander(new CGroupBoxExpander(gbBackDevSettings, collapsiblePanelBackupDevice, null));
        }
        #endregion

        #region " Properties "
        /// <summary>
        /// readonly property to access collapsiblePanelBackupDevice.
        /// </summary>
        public override Telerik.WinControls.UI.RadCollapsiblePanel CollapsiblePanelBackupDevice
        {
            get { return collapsiblePanelBackupDevice; }
        }
        #endregion

        #region " Methods "
        /// <summary>
        /// initializes the window.
        /// </summary>
        /// <param name="deviceID">the id of the device</param>
        /// <param name="objectTreeViewNode">the tree view node to be initialized</param>
        public override void Initialize(uint deviceID, Telerik.WinControls.UI.RadTreeNode objectTreeViewNode)
        {
            try
            {
                // The base class receives the backup panel in addition to the device ID and tree
                // node.
                base.Initialize(deviceID, objectTreeViewNode, collapsiblePanelBackupDevice);
                // Set before the controls are filled so that their change handlers do not write
                // the values back to the device.
                initialization = true;

                //read backup connection parameters from device a write it on the corresponding text boxes and check boxes
                txtBackDelay.Text = device.BackupDelay;
                spinEditorBackRetries.Value = device.BackupRetries;
                txtBackTimeout.Text = device.BackupReplyTimeout;
                //Primary:
                txtPrimDestIPAddress.Text = (device as CS7ADevice_SIMO).PrimaryIPAddr;
                txtPrimSrcIPAddress.Text = (device as CS7ADevice_SIMO).PrimarySrcIPAddr;
                // A port string that cannot be converted throws here. The catch then ends
                // Initialize before the channel below is set up.
                spinEditorPrimTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_SIMO).PrimaryPortNum);

                txtPrimSTIProjectPath.Text = (device as CS7ADevice_SIMO).SIMOProjectFilePath;

                if (!(device.Channel is CS7AChannel_SIMO))
                {
                    // Replaces the channel with the SIMO type and keeps the same driver object and
                    // handle.
                    device.Channel = new CS7AChannel_SIMO((device.Channel.DrvObject as CS7ADrv), device.Channel.Handle);
                }

                if (device.Channel != null)
                {
                    // Removing before adding keeps the handler attached once when Initialize runs
                    // again for another node.
                    device.Channel.PropertyValueChanged -= Channel_PropertyValueChanged;
                    device.Channel.PropertyValueChanged += Channel_PropertyValueChanged;
                }
            }
            catch (Exception x)
            {
                // The form is left with whatever fields were filled before the exception, and the
                // error is only logged.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), x);
            }
            finally
            {
                // Reset to false whatever happened, including after an exception.
                initialization = false;
            }
        }

        //Callback function that will be called when the configuration data will be changed from the driver.
        protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // the device values will be written by the base class.
            if (base.Device_PropertyValueChanged(sender, e))
            {
                // The base class has already handled this property, so the lock stack is not
                // touched.
                return true;
            }

            //lock the events to avoid recursion
            ourStack.Push(initialization);
            // Saves the previous lock value and sets the lock, so the Validating and ValueChanging
            // handlers return early while the controls are written from the driver. Pushing
            // instead of overwriting lets nested notifications restore the outer state.
            initialization = true;

            // write the new values on the corresponding text boxes and check boxes.
            if (e.Property.Name == CS7ADevice_SIMO.GetPropertyName<string>(() => device.BackupReplyTimeout))
            {
                txtBackTimeout.Text = device.BackupReplyTimeout;
            }
            else if (e.Property.Name == CS7ADevice_SIMO.GetPropertyName<string>(() => device.BackupDelay))
            {
                txtBackDelay.Text = device.BackupDelay;
            }
            else if (e.Property.Name == CS7ADevice_SIMO.GetPropertyName<int>(() => device.BackupRetries))
            {
                spinEditorBackRetries.Value = device.BackupRetries;
            }
            //Primary:   
            else if (e.Property.Name == CS7ADevice_SIMO.GetPropertyName<string>(() => (device as CS7ADevice_SIMO).PrimaryIPAddr))
            {
                txtPrimDestIPAddress.Text = (device as CS7ADevice_SIMO).PrimaryIPAddr;
            }
            else if (e.Property.Name == CS7ADevice_SIMO.GetPropertyName<string>(() => (device as CS7ADevice_SIMO).PrimarySrcIPAddr))
            {
                txtPrimSrcIPAddress.Text = (device as CS7ADevice_SIMO).PrimarySrcIPAddr;
            }
            else if (e.Property.Name == CS7ADevice_SIMO.GetPropertyName<int>(() => (device as CS7ADevice_SIMO).PrimaryPortNum))
            {
                spinEditorPrimTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_SIMO).PrimaryPortNum);
            }

            //restore the previous lockvalue
            initialization = (bool)ourStack.Pop();


            // Returns true even when no branch matched the property name.
            return true;
        }

        /// <summary>
        /// initialization of several events to make the form more comfortable.
        /// </summary>
        private void FormDevCfg_SIMO_Load(object sender, EventArgs e)
        {
            // cursor right and left arrows switches between the boxes of the IP address

            txtPrimDestIPAddress.KeyDown -= IP_Address_EditBox_KeyDown;
            // Removing before adding keeps one subscription each if Load fires more than once.
            txtPrimDestIPAddress.KeyDown += IP_Address_EditBox_KeyDown;
            txtPrimSrcIPAddress.KeyDown -= IP_Address_EditBox_KeyDown;
            txtPrimSrcIPAddress.KeyDown += IP_Address_EditBox_KeyDown;
        }

        public override void UnsubscribeEvents()
        {
            base.UnsubscribeEvents();
            if (device != null && device.Channel != null)
                device.Channel.PropertyValueChanged -= Channel_PropertyValueChanged;
        }

        private bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // Reports every channel change as handled without updating the form.
            return true;
        }
        #endregion

        #region " IP addresses "
        /// <summary>
        /// handles the "Validating" event of the primary destination IP textbox.
        /// </summary>
        /// <param name="sender">the sender of the event.</param>
        /// <param name="e">the event arguments object containing the event data.</param>
        private void txtPrimDestIPAddress_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //do not set the property when the window is being initialized.
            if (initialization)
            {
                return;
            }

            GetCurrentObject();

            //check whether the new value is legal, based on the DataDictionary file and if the device exists. If the value didn't change, don't validate.
            if (device == null || (device as CS7ADevice_SIMO).PrimaryIPAddr == txtPrimDestIPAddress.Text)
            {
                // An unchanged value is not validated again, and e.Cancel stays as it is, so the
                // focus can leave.
                return;
            }

            if (device.ValidatePropertyValue<string>(true, () => (device as CS7ADevice_SIMO).PrimaryIPAddr, txtPrimDestIPAddress.Text))
            {
                e.Cancel = false;
            }

            else
            {
                //error message and no acceptance of the value.
                RadMessageBox.Show(this, Properties.Strings.PrimIPAddrInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                // Cancelling Validating keeps the focus in the text box until a legal address is
                // entered.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// handles the "Validating" event of the primary source IP textbox.
        /// </summary>
        /// <param name="sender">the sender of the event.</param>
        /// <param name="e">the event arguments object containing the event data.</param>
        private void txtPrimSrcIPAddress_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //do not set the property when the window is being initialized.
            if (initialization)
            {
                return;
            }

            GetCurrentObject();

            //check whether the new value is legal, based on the DataDictionary file and if the device exists. If the value didn't change, don't validate.
            if (device == null || (device as CS7ADevice_SIMO).PrimarySrcIPAddr == txtPrimSrcIPAddress.Text)
            {
                return;
            }

            if (device.ValidatePropertyValue<string>(true, () => (device as CS7ADevice_SIMO).PrimarySrcIPAddr, txtPrimSrcIPAddress.Text))
            {
                e.Cancel = false;
            }
            else
            {
                RadMessageBox.Show(this, Properties.Strings.PrimSourceIPAddrInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                e.Cancel = true;
            }
        }
        #endregion

        #region " TCP Ports "
        /// <summary>
        /// handles the "ValueChanging" event of the primary TCP port spin editor.
        /// </summary>
        /// <param name="sender">the sender of the event.</param>
        /// <param name="e">the event arguments object containing the event data.</param>
        private void spinEditorPrimTCPPort_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            //do not set the property when the window is being initialized.
            if (initialization)
            {
                return;
            }

            GetCurrentObject();

            //check whether the new value is legal, based on the DataDictionary file and if the device exists. If the value didn't change, don't validate.
            if (device == null || (device as CS7ADevice_SIMO).PrimaryPortNum.ToString() == e.NewValue.ToString())
            {
                // The spin editor's decimal is compared as text with the stored string. For
                // example, 502 becomes "502".
                return;
            }

            if (device.ValidatePropertyValue<int>(true, () => (device as CS7ADevice_SIMO).PrimaryPortNum, Convert.ToInt32(e.NewValue)))
            {
                e.Cancel = false;
            }
            else
            {
                //legal values 1 -> 65535
                RadMessageBox.Show(this, Properties.Strings.PrimTCPPortValInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                // Cancelling ValueChanging keeps the previous port in the spin editor. The editor
                // range is already limited to 1 to 65535.
                e.Cancel = true;
            }
        }
        #endregion

        #region " Project path "
        /// <summary>
        /// handles the "Validating" event of the STI project path textbox.
        /// </summary>
        /// <param name="sender">the sender of the event.</param>
        /// <param name="e">the event arguments object containing the event data.</param>
        private void txtPrimSTIProjectPath_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                //do not set the property when the window is being initialized.
                if (initialization)
                {
                    // Unlike the IP handlers, this one has no null check on device and no skip for
                    // an unchanged value. An unchanged path is validated again.
                    return;
                }

                //check whether the new value is legal, based on the DataDictionary file.
                if (device.ValidatePropertyValue<string>(true, () => (device as CS7ADevice_SIMO).SIMOProjectFilePath, txtPrimSTIProjectPath.Text))
                {
                    e.Cancel = false;
                }
                else
                {
                    // Only the first property with an error is reported to the user.
                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);

                    RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }

            catch (Exception x)
            {
                // An exception here only gets logged, and e.Cancel keeps whatever value it had
                // when the exception was raised.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), x);
            }
        }

        /// <summary>
        /// handles the click on the browse button: opens a file dialog to select the STI project file.
        /// </summary>
        /// <param name="sender">the sender of the event.</param>
        /// <param name="e">the event arguments object containing the event data.</param>
        private void btnBrowseSTIProject_Click(object sender, System.EventArgs e)
        {
            try
            {
                //place secret, dependent form of the parent in the lower right corner of the parent on operator activation (did not find a win32 API call for it).
                // ReSharper disable once UseObjectOrCollectionInitializer
                RadForm secretForm = new RadForm();
                secretForm.StartPosition = FormStartPosition.Manual;
                // For example, a parent 1000 wide with Top 200 gives Left 500 and Top 100.
                secretForm.Left = parent.Width / 2;
                secretForm.Top = parent.Top / 2;
                // Zero size, no border and Visible false keep this helper form from showing on
                // screen.
                secretForm.Width = 0;
                secretForm.Height = 0;
                secretForm.FormBorderStyle = FormBorderStyle.None;
                secretForm.Visible = false;
                secretForm.Show();

                // Properties
                openFileDialog.Title = "Select a STI project file";
                openFileDialog.Filter = "STI Project Files (*.sti)|*.STI";
                // Pre-fills the file name box with the wildcard so that only STI files are listed
                // at first.
                openFileDialog.FileName = "*.STI";
                openFileDialog.CheckFileExists = true;
                openFileDialog.CheckPathExists = true;
                openFileDialog.ShowHelp = true;

                try
                {
                    // A stored path that GetDirectoryName rejects throws here. The exception is
                    // swallowed, so the dialog opens with its previous InitialDirectory.
                    openFileDialog.InitialDirectory = Path.GetDirectoryName((device as CS7ADevice_SIMO).SIMOProjectFilePath);
                }
                catch (Exception) { }
                
                // Display OpenFileDialog by calling ShowDialog method 
                openFileDialog.ShowDialog(this);
                // ShowDialog blocks, so the helper form exists for the whole dialog and is closed
                // right after it.
                secretForm.Close();
                secretForm.Dispose();
            }
            //the error text will be written in the log file.
            catch (Exception exc)
            {
                // The helper form is not closed when an exception skips the lines above. The error
                // is only logged.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), exc);
            }
        }

        private void openFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                txtPrimSTIProjectPath.Text = openFileDialog.FileName;         
                // Passes the dialog's own CancelEventArgs, so a rejected path sets Cancel and
                // keeps the file dialog open. The rejected path stays in the text box.
                txtPrimSTIProjectPath_Validating(sender, e);
            }
            catch (Exception x)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), x);
            }
        }
        #endregion
    }
}
