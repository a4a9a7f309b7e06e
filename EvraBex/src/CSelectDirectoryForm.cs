/*
 * Dialog that edits the certificate authority's directory service endpoint URL, user name and
 * password. ShowDialog first reloads the stored configuration, fills the controls and calls
 * SearchForEndpoints, which asks the local discovery server for GDS endpoints and merges them with
 * previously used URLs. While the dialog is open, the password handlers track whether a new
 * password was entered through m_passwordChanged and m_password, and btnDirectoryService_Click can
 * replace all three values from a details dialog. After OK, the endpoint and user name are written
 * back, and a changed password is validated and the configuration saved.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections;
using System.Linq;

using OPCUAClassLibrary;
using OPCUAClassLibrary.OPCUAErrors;
using UnifiedAutomation.UaBase;

namespace EvraBex
{      
    /// <summary>
    /// Form for entering directory service endpoint and authentication information.
    /// </summary>
    public class CSelectDirectoryForm : Telerik.WinControls.UI.RadForm
    {
		#region Private Constants

		/// <summary>
		/// Placeholder shown instead of the stored password, which is never loaded into the box;
		/// the handlers compare against it to tell untouched text from a typed password.
		/// </summary>
		private const string s_DefaultPassword = "--------";
		private const char s_PasswordMaskChar = '●';

        #endregion Private Constants
        #region Private Fields

		private IParentInterface m_parentInterface;
		/// <summary>
		/// True once a new password came from typing or from the details dialog; only then does
		/// ShowDialog validate m_password and save the configuration.
		/// </summary>
		private bool m_passwordChanged;
		private string m_password;
		/// <summary>
		/// Kept from ShowDialog so btnRefresh_Click can merge the same URLs again.
		/// </summary>
		private IList<string> m_knownUrls;
		/// <summary>
		/// Port of the local discovery server queried by SearchForEndpoints.
		/// </summary>
		private ushort ldsPort;
		#endregion Private Fields

		#region Constructors

		/// <summary>
		/// Initializes the dialog.
		/// </summary>
		public CSelectDirectoryForm(IParentInterface parentInterface, ushort ldsPort)
		{
			InitializeComponent();

			m_parentInterface = parentInterface;
			this.ldsPort = ldsPort;

			StartPosition = FormStartPosition.Manual;
			CenterToParent();
			// Centered on the parent first, then moved 150 pixels to the right.
			Location = new System.Drawing.Point(Location.X + 150, Location.Y);


			// Registers the form under a help topic, then maps each label, input and button to a
			// help ID within that topic.
			CHelpHandler.AddHelpContainerControl(this, "Requesting_Certificate_From_GDS");

			Dictionary<Control, string> controlIDs = new Dictionary<Control, string>() {
				{ dropDownListDirectoryService, "CONFIGURE_ENDPOINT_URL" },
				{ lblDirectoryService, "CONFIGURE_ENDPOINT_URL" },
				{ btnDirectoryService, "CONFIGURE_ENDPOINT_URL" },
				{ txtUserName, "CONIFGURE_USER_NAME" },
				{ lblUserName, "CONIFGURE_USER_NAME" },
				{ txtPassword, "CONFIGURE_PASSWORD" },
				{ lblPassword, "CONFIGURE_PASSWORD" },
				{ btnPassword, "CONFIGURE_PASSWORD" }
			};

			CHelpHandler.AddHelpControls("Requesting_Certificate_From_GDS", controlIDs);
		}

		#endregion Constructors

		#region Public Methods

		/// <summary>
		/// Shows the dialog.
		/// </summary>
		public DialogResult ShowDialog(IWin32Window owner, ref List<String> knownUrls)
		{			
			DialogResult result = DialogResult.Cancel;
			m_parentInterface.OpcUASrv.CertificateAuthority.GetPropertyValues("Configuration"); //get the actual values
			
			// update controls.
			dropDownListDirectoryService.Text = m_parentInterface.OpcUASrv.CertificateAuthority.EndpointUrl;
			txtUserName.Text = m_parentInterface.OpcUASrv.CertificateAuthority.UserName;
			
            // The box is cleared and masked, and the show button stays disabled until
            // txtPassword_TextChanged sees a typed password.
            txtPassword.Text = string.Empty;
			txtPassword.PasswordChar = s_PasswordMaskChar;
			btnPassword.Enabled = false;

			// Placeholder only when both a user name and a stored password exist; setting it
			// raises TextChanged, which ignores the placeholder, so it does not count as a new
			// password.
			if (!String.IsNullOrEmpty(txtUserName.Text) && !String.IsNullOrEmpty(m_parentInterface.OpcUASrv.CertificateAuthority.Password))
			{
				txtPassword.Text = s_DefaultPassword;
			}

			m_knownUrls = knownUrls;

			SearchForEndpoints(knownUrls);

			if (ShowDialog(owner) == DialogResult.OK) {
				// A selected item supplies its original URL; otherwise the typed text is used
				// after trimming.
				var selectedUrl = dropDownListDirectoryService.SelectedItem;
				if(selectedUrl != null) {
					m_parentInterface.OpcUASrv.CertificateAuthority.EndpointUrl = (selectedUrl.Tag as CEndpointItemInfo).OriginalUrl.ToString();
				} else {
					m_parentInterface.OpcUASrv.CertificateAuthority.EndpointUrl = dropDownListDirectoryService.Text.Trim();
				}

				// add if unique.
				if (knownUrls != null)
				{
					// Exact string match, so URLs differing only in case are both kept; the
					// caller's list is changed in place.
					if (!knownUrls.Contains(m_parentInterface.OpcUASrv.CertificateAuthority.EndpointUrl))
					{
						knownUrls.Add(m_parentInterface.OpcUASrv.CertificateAuthority.EndpointUrl);
					}
				}
                
                // update the unmonitored parameters
				m_parentInterface.OpcUASrv.CertificateAuthority.UserName = txtUserName.Text;
				CUAObjectBase.CUAPropertyError[] setErrors = null;
				// EndpointUrl and UserName go to the server in one call; the password is handled
				// separately below.
				m_parentInterface.OpcUASrv.CertificateAuthority.SetMultiplePropertiesValueAtOPCUASrv(new object[] { "EndpointUrl", "UserName" }, new object[] { m_parentInterface.OpcUASrv.CertificateAuthority.EndpointUrl, txtUserName.Text }, ref setErrors);
                
				// update the modified password.
                if (m_passwordChanged)
				{
					CUAObjectBase.CUAPropertyError outError = null;

                    // The pending password is passed with the Password property expression; OK
                    // needs both ServiceStatus and Status to be zero and SaveConfiguration to
                    // finish without throwing, and any other outcome returns Cancel even though
                    // endpoint and user name were already written.
                    CServiceError result1 = m_parentInterface.OpcUASrv.CertificateAuthority.ValidatePropertyValue<string>(true, () => m_parentInterface.OpcUASrv.CertificateAuthority.Password, m_password, ref outError);
					if (result1.ServiceStatus == 0 && result1.Status == 0)
					{
						result = DialogResult.OK;
						try
						{
							m_parentInterface.OpcUASrv.SaveConfiguration(m_parentInterface.OpcUASrv.CertificateAuthority.GetPropertiesGroupId());
						}
						catch (Exception)
						{
							result = DialogResult.Cancel;
						}
					}
					else
					{
						result = DialogResult.Cancel;
					}
				}
				else
				{
					// Without a password change the configuration is not saved here and the result
					// is OK.
					result = DialogResult.OK;
				}
			}

			else {
				result = DialogResult.Cancel;
			}
			return result;
		}
		
		/// <summary>
		/// Finds GDS endpoint that can be used.
        /// </summary>
		private void SearchForEndpoints(IList<string> knownUrls)
		{
			// The current choice comes from the selected item's original URL or, failing that,
			// from the text parsed as an absolute URI; text such as "abc" leaves url null.
			Uri url = null;

			CEndpointItemInfo itemObject = null;
		
			if (dropDownListDirectoryService.SelectedItem != null) {
				itemObject = dropDownListDirectoryService.SelectedItem.Tag as CEndpointItemInfo;
			}

			if (itemObject == null) {
				if (!Uri.TryCreate(dropDownListDirectoryService.Text, UriKind.Absolute, out url)) {
					url = null;
				}
			}
			else {
				url = itemObject.OriginalUrl;
			}
			
		    // Any exception ends the search silently, leaving the list in whatever state it
		    // reached.
		    try
		    {
				List<string> servers = null;
                CServiceError error = m_parentInterface.OpcUASrv.FindGDServers("opc.tcp://localhost:" + ldsPort.ToString(), ref servers);
                if (error.Status == 0)
                {
                    // The list is rebuilt only on a zero status; otherwise the old items stay and
                    // the error goes to CGuiUtils.HandleOPCUAError.
                    dropDownListDirectoryService.Items.Clear();

                    if (servers != null)
                    {
                        Telerik.WinControls.UI.RadListDataItem selectedUrlItem = null;
                        
                        foreach (var ep in servers) {
							var endpointItemObject = new CEndpointItemInfo(ep, null);
							var urlItem = new Telerik.WinControls.UI.RadListDataItem(endpointItemObject.DisplayName);
							urlItem.Tag = endpointItemObject;

							dropDownListDirectoryService.Items.Add(urlItem);
							
							// Uri equality, not display text, decides which server entry matches
							// the current choice.
							if (url != null && url == endpointItemObject.OriginalUrl) {
								itemObject = endpointItemObject;
								selectedUrlItem = urlItem;
							}
                        }

                        // itemObject is non-null here either from a match in the loop or from the
                        // selection read before the list was cleared.
                        if (itemObject != null) {
							dropDownListDirectoryService.SelectedItem = selectedUrlItem;
						}
						// should be inserted as first element, else we will lose the endpoint!
						else if (url != null) {
							// The current URL gets its own item and the selection; index 0 puts it
							// before the known URLs merged next.
							var endpointItemObject = new CEndpointItemInfo(url.ToString(), null);
							var urlItem = new Telerik.WinControls.UI.RadListDataItem(endpointItemObject.DisplayName);
							urlItem.Tag = endpointItemObject;
							dropDownListDirectoryService.Items.Insert(0, urlItem);

							dropDownListDirectoryService.SelectedIndex = 0;
						}


						if (knownUrls != null) {
							foreach (var knownUrl in knownUrls) {
								// merge in URLs that have been used before.
								CEndpointItemInfo endpointItemObject = new CEndpointItemInfo(knownUrl, null);

								// Known URLs are compared by parsed original URL, so one already
								// returned by a server is not added twice.
								if (dropDownListDirectoryService.Items.FirstOrDefault(X => X.Tag is CEndpointItemInfo && (X.Tag as CEndpointItemInfo).OriginalUrl == endpointItemObject.OriginalUrl) == null) {
									var urlItem = new Telerik.WinControls.UI.RadListDataItem(endpointItemObject.DisplayName);
									urlItem.Tag = endpointItemObject;

									dropDownListDirectoryService.Items.Add(urlItem);
								}
							}
						}

						// Without any match the first item becomes the selection.
						if (dropDownListDirectoryService.SelectedIndex == -1 && dropDownListDirectoryService.Items.Count > 0) {
							dropDownListDirectoryService.SelectedIndex = 0;
						}

						// The warning appears only when the server list and the known URLs
						// together gave no items.
						if (dropDownListDirectoryService.Items.Count == 0) {
							lblNoEndpoints.Visible = true;
						}
					}
                }
                else
                {
					CGuiUtils.HandleOPCUAError(error, null);
				}
			}
		    catch (Exception)
		    {
			    
		    }
		}

        #endregion Public Methods
        #region Private Methods
       
		private void btnDirectoryService_Click(object sender, EventArgs e)
		{
			string userName = txtUserName.Text.Trim();
			// The details dialog starts from the pending password if one was entered, otherwise
			// from the stored one.
			string password = m_parentInterface.OpcUASrv.CertificateAuthority.Password;

			if (m_passwordChanged) {
				password = m_password;
			}

			using (CDirectoryDetailsForm dlg = new CDirectoryDetailsForm(m_parentInterface)) {
				CEndpointItemInfo itemObject = null;
				Uri url = null;
				if (dropDownListDirectoryService.SelectedItem != null) {
					itemObject = dropDownListDirectoryService.SelectedItem.Tag as CEndpointItemInfo;
				}
				
				if (itemObject == null) {
					// Free text that is not an absolute URI ends the click without opening the
					// dialog.
					if (!Uri.TryCreate(dropDownListDirectoryService.Text, UriKind.Absolute, out url)) {
						return;
					}
				}
				else {
					url = itemObject.Url;
				}

				if (dlg.ShowDialog(this, url, userName, password) == DialogResult.OK) {
					Uri endpointUrl = dlg.EndpointUrl;
					dropDownListDirectoryService.Text = (endpointUrl != null)?endpointUrl.ToString():string.Empty;
					txtUserName.Text = dlg.UserName;			
					
					// A null password from the dialog leaves the earlier pending password and the
					// box unchanged.
					m_password = dlg.Password;

					if (m_password != null)
					{
						m_passwordChanged = true;
						txtPassword.PasswordChar = s_PasswordMaskChar;
						// Writing the placeholder raises TextChanged, which ignores it, so
						// m_password keeps the dialog's value.
						txtPassword.Text = s_DefaultPassword;
						btnPassword.Enabled = false;
					}
				}
			}
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			SearchForEndpoints(m_knownUrls);
		}

		private void btnPassword_Click(object sender, EventArgs e)
		{
			// PasswordChar 0 means plain text, so this toggles between masked and shown; unmasking
			// first clears the placeholder so it is not displayed as if it were the password.
			if (txtPassword.PasswordChar != 0)
			{
				if (txtPassword.Text == s_DefaultPassword)
				{
					txtPassword.Text = string.Empty;
				}

				txtPassword.PasswordChar = (char)0;
			}
			else
			{
				txtPassword.PasswordChar = s_PasswordMaskChar;
			}
		}

		private void txtPassword_TextChanged(object sender, EventArgs e)
		{
			// Blank or placeholder text is ignored, so emptying the box keeps the earlier
			// m_password; " abc " is stored as "abc".
			string newPassword = txtPassword.Text.Trim();

			if (txtPassword.Text != s_DefaultPassword && !String.IsNullOrEmpty(newPassword))
			{
				m_passwordChanged = true;
				btnPassword.Enabled = true;
				m_password = newPassword;
			}
		}

		private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
		{
			// KeyPress comes before the key's character is inserted, so the first key over the
			// placeholder clears it; a typed character then reaches txtPassword_TextChanged, which
			// stores it and enables the show button.
			if (txtPassword.Text == s_DefaultPassword)
			{
				txtPassword.Text = string.Empty;
				m_passwordChanged = true;
				btnPassword.Enabled = false;
			}
		}

        private void dropDownListDirectoryService_TextChanged(object sender, EventArgs e)
        {
			// OK and the details button are enabled when an item is selected or the text is a
			// well-formed absolute URI; text like "abc" disables both.
			if (dropDownListDirectoryService.SelectedIndex >= 0) {
				btnOk.Enabled = true;
				btnDirectoryService.Enabled = true;
			}
			else if (!Uri.IsWellFormedUriString(dropDownListDirectoryService.Text, UriKind.Absolute)) {
				btnOk.Enabled = false;
				btnDirectoryService.Enabled = false;
			}
			else {
				btnOk.Enabled = true;
				btnDirectoryService.Enabled = true;
			}			
        }

		private void SelectDirectoryForm_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Help is looked up by the form's Name, set in InitializeComponent.
			CGuiUtils.ShowHelp(this.Name);
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSelectDirectoryForm));
            this.pnlBottomRight = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnRefresh = new Telerik.WinControls.UI.RadButton();
            this.pnlMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblPassword = new Telerik.WinControls.UI.RadLabel();
            this.lblUserName = new Telerik.WinControls.UI.RadLabel();
            this.lblDirectoryService = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListDirectoryService = new Telerik.WinControls.UI.RadDropDownList();
            this.txtUserName = new Telerik.WinControls.UI.RadTextBox();
            this.txtPassword = new Telerik.WinControls.UI.RadTextBox();
            this.btnDirectoryService = new Telerik.WinControls.UI.RadButton();
            this.btnPassword = new Telerik.WinControls.UI.RadButton();
            this.pnlBottom = new Telerik.WinControls.UI.RadPanel();
            this.pnlBottomLeft = new Telerik.WinControls.UI.RadPanel();
            this.lblNoEndpoints = new Telerik.WinControls.UI.RadLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlBottomRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDirectoryService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListDirectoryService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDirectoryService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomLeft)).BeginInit();
            this.pnlBottomLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoEndpoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottomRight
            // 
            resources.ApplyResources(this.pnlBottomRight, "pnlBottomRight");
            this.pnlBottomRight.Controls.Add(this.btnCancel);
            this.pnlBottomRight.Controls.Add(this.btnOk);
            this.pnlBottomRight.Controls.Add(this.btnRefresh);
            this.pnlBottomRight.Name = "pnlBottomRight";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RootElement.MinSize = new System.Drawing.Size(75, 0);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.RootElement.MinSize = new System.Drawing.Size(75, 0);
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.RootElement.MinSize = new System.Drawing.Size(75, 0);
            this.toolTip.SetToolTip(this.btnRefresh, resources.GetString("btnRefresh.ToolTip"));
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Controls.Add(this.lblPassword, 0, 2);
            this.pnlMain.Controls.Add(this.lblUserName, 0, 1);
            this.pnlMain.Controls.Add(this.lblDirectoryService, 0, 0);
            this.pnlMain.Controls.Add(this.dropDownListDirectoryService, 1, 0);
            this.pnlMain.Controls.Add(this.txtUserName, 1, 1);
            this.pnlMain.Controls.Add(this.txtPassword, 1, 2);
            this.pnlMain.Controls.Add(this.btnDirectoryService, 2, 0);
            this.pnlMain.Controls.Add(this.btnPassword, 2, 2);
            this.pnlMain.Name = "pnlMain";
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            this.toolTip.SetToolTip(this.lblPassword, resources.GetString("lblPassword.ToolTip"));
            // 
            // lblUserName
            // 
            resources.ApplyResources(this.lblUserName, "lblUserName");
            this.lblUserName.Name = "lblUserName";
            this.toolTip.SetToolTip(this.lblUserName, resources.GetString("lblUserName.ToolTip"));
            // 
            // lblDirectoryService
            // 
            resources.ApplyResources(this.lblDirectoryService, "lblDirectoryService");
            this.lblDirectoryService.Name = "lblDirectoryService";
            this.toolTip.SetToolTip(this.lblDirectoryService, resources.GetString("lblDirectoryService.ToolTip"));
            // 
            // dropDownListDirectoryService
            // 
            resources.ApplyResources(this.dropDownListDirectoryService, "dropDownListDirectoryService");
            this.dropDownListDirectoryService.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.dropDownListDirectoryService.Name = "dropDownListDirectoryService";
            this.dropDownListDirectoryService.TextChanged += new System.EventHandler(this.dropDownListDirectoryService_TextChanged);
            // 
            // txtUserName
            // 
            resources.ApplyResources(this.txtUserName, "txtUserName");
            this.txtUserName.Name = "txtUserName";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // btnDirectoryService
            // 
            this.btnDirectoryService.Image = IconsGDS.Search;
            resources.ApplyResources(this.btnDirectoryService, "btnDirectoryService");
            this.btnDirectoryService.Name = "btnDirectoryService";
            this.toolTip.SetToolTip(this.btnDirectoryService, resources.GetString("btnDirectoryService.ToolTip"));
            this.btnDirectoryService.Click += new System.EventHandler(this.btnDirectoryService_Click);
            // 
            // btnPassword
            // 
            this.btnPassword.Image = IconsGDS.Show;
            resources.ApplyResources(this.btnPassword, "btnPassword");
            this.btnPassword.Name = "btnPassword";
            this.toolTip.SetToolTip(this.btnPassword, resources.GetString("btnPassword.ToolTip"));
            this.btnPassword.Click += new System.EventHandler(this.btnPassword_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.pnlBottomLeft);
            this.pnlBottom.Controls.Add(this.pnlBottomRight);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.pnlBottom.GetChildAt(0).GetChildAt(1))).Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // pnlBottomLeft
            // 
            this.pnlBottomLeft.Controls.Add(this.lblNoEndpoints);
            resources.ApplyResources(this.pnlBottomLeft, "pnlBottomLeft");
            this.pnlBottomLeft.Name = "pnlBottomLeft";
            this.pnlBottomLeft.RootElement.BorderHighlightThickness = 1;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.pnlBottomLeft.GetChildAt(0).GetChildAt(1))).Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // lblNoEndpoints
            // 
            this.lblNoEndpoints.ForeColor = System.Drawing.Color.DarkOrange;
            resources.ApplyResources(this.lblNoEndpoints, "lblNoEndpoints");
            this.lblNoEndpoints.Name = "lblNoEndpoints";
            // 
            // CSelectDirectoryForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlMain);
            this.IconScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CSelectDirectoryForm";
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MaxSize = new System.Drawing.Size(800, 149);
            this.ShowIcon = false;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.SelectDirectoryForm_HelpButtonClicked);
            this.pnlBottomRight.ResumeLayout(false);
            this.pnlBottomRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDirectoryService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListDirectoryService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDirectoryService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomLeft)).EndInit();
            this.pnlBottomLeft.ResumeLayout(false);
            this.pnlBottomLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoEndpoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Private Methods
        #region Private Properties

        private FlowLayoutPanel pnlBottomRight;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnRefresh;
        private TableLayoutPanel pnlMain;
        private Telerik.WinControls.UI.RadLabel lblPassword;
        private Telerik.WinControls.UI.RadLabel lblUserName;
        private Telerik.WinControls.UI.RadLabel lblDirectoryService;
        private Telerik.WinControls.UI.RadDropDownList dropDownListDirectoryService;
        private Telerik.WinControls.UI.RadTextBox txtUserName;
        /// <summary>
        /// Its designer mask '*' is replaced by s_PasswordMaskChar each time ShowDialog runs.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox txtPassword;
        private Telerik.WinControls.UI.RadButton btnDirectoryService;
        private Telerik.WinControls.UI.RadButton btnPassword;
        private Telerik.WinControls.UI.RadPanel pnlBottom;
        private Telerik.WinControls.UI.RadPanel pnlBottomLeft;
        private Telerik.WinControls.UI.RadLabel lblNoEndpoints;

        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Owns the tooltip created in InitializeComponent and is disposed with the form in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    
		#endregion Private Properties

    }
}
