/*
 * Shows the endpoints a directory server reports for a given URL, lets the user pick one with a
 * security policy, enter credentials and try a connection. ShowDialog seeds the credentials and
 * calls Initialize, which asks the parent's OPC UA service for binary-encoded endpoint
 * descriptions, decodes them into m_endpoints grouped by endpoint URI, and rebuilds the endpoint
 * list. Selecting a list entry fills the read-only application fields and the policy list from
 * m_endpoints, and btnTest sends the chosen URL, policy and credentials to the service. The
 * password is shared through m_password and m_passwordChanged: the box shows only masked default
 * text until the user edits it. After the dialog closes, the caller reads EndpointUrl, UserName
 * and Password.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using OPCUAClassLibrary;
using OPCUAClassLibrary.OPCUAErrors;
using Telerik.WinControls.UI;
using UnifiedAutomation.UaBase;

namespace EvraBex
{
    /// <summary>
    /// Form to display directory details.
    /// </summary>
    public class CDirectoryDetailsForm : RadForm
    {
        #region Public Methods

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public CDirectoryDetailsForm(IParentInterface parentInterface)
        {
            // Must run first, because the help registration below refers to controls this call
            // creates.
            InitializeComponent();

            m_parentInterface = parentInterface;
            m_endpoints = new Dictionary<Uri, List<CEndpointDetails>>();

            // Holds the cursor that Initialize saves before showing the wait cursor, so its
            // finally block can put it back.
            m_ourStack = new System.Collections.Generic.Stack<object>();
            // Registers the form for help, then maps each input and its label to the same help key
            // so both open the same topic.
            CHelpHandler.AddHelpContainerControl(this, "Requesting_Certificate_From_GDS");
            CHelpHandler.AddHelpControls("Requesting_Certificate_From_GDS", new Dictionary<System.Windows.Forms.Control, string>
            {
                {this.dropDownListEndpointUrl, "DETAILS_ENDPOINT_URL" },
                {this.lblEndpointUrl, "DETAILS_ENDPOINT_URL" },
                {this.txtApplicationName, "DETAILS_APPLICATION_NAME" },
                {this.lblApplicationName, "DETAILS_APPLICATION_NAME" },
                {this.txtApplicationUri, "DETAILS_APPLICATION_URI" },
                {this.lblApplicationUri, "DETAILS_APPLICATION_URI" },
                {this.txtProductUri, "DETAILS_PRODUCT_URI" },
                {this.lblProductUri, "DETAILS_PRODUCT_URI" },
                {this.dropDownListSecurityPolicyUri, "DETAILS_SECURITY_POLICY" },
                {this.lblSecurityPolicyUri, "DETAILS_SECURITY_POLICY" },
                {this.txtUserName, "DETAILS_USER_NAME" },
                {this.lblUserName, "DETAILS_USER_NAME" },
                {this.txtPassword, "DETAILS_PASSWORD" },
                {this.lblPassword, "DETAILS_PASSWORD" },
                {this.btnPassword, "DETAILS_PASSWORD" },
                {this.btnTest, "DETAILS_TEST" }
            });
            

        }

        /// <summary>
        /// The end point url to use.
        /// </summary>
        public Uri EndpointUrl 
        { 
            // Prefers the OriginalUrl of the selected list entry; without one, the typed text is
            // trimmed and parsed as an absolute URI, and relative or malformed text yields null.
            get 
            {
                // check for existing endpoint
                if (dropDownListEndpointUrl.SelectedItem != null && dropDownListEndpointUrl.SelectedItem.Tag != null)
                {
                    CEndpointItemInfo item = dropDownListEndpointUrl.SelectedItem.Tag as CEndpointItemInfo;

                    if (item != null)
                    {
                        return item.OriginalUrl;
                    }
                }

                // validate input
                Uri url = null;

                if (Uri.TryCreate(dropDownListEndpointUrl.Text.Trim(), UriKind.Absolute, out url))
                {
                    return url;
                }

                return null;
            }
        }

        /// <summary>
        /// The user name.
        /// </summary>
        public string UserName 
        {
            // Returned untrimmed, unlike the user name that btnTest sends, which is trimmed.
            get { return txtUserName.Text; }
        }

        /// <summary>
        /// The password.
        /// </summary>
        public string Password 
        {
            // After an edit, returns the trimmed box text; otherwise returns the password given to
            // ShowDialog, so the masked default text is never returned for an untouched box.
            get 
            {
                if (m_passwordChanged)
                {
                    string pw = txtPassword.Text.Trim();
                    return pw;                    
                }
                else
                {
                    return m_password;
                }
            }
        }

        /// <summary>
        /// Shows the dialog box.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="endpointUrl">The endpoint url.</param>
        /// <param name="userName">The user name.</param>
        /// <param name="password">The password.</param>
        /// <returns></returns>
        public DialogResult ShowDialog(IWin32Window owner, Uri endpointUrl, string userName, string password)
        {
            this.txtUserName.Text = userName;
            // The real password is kept only in the field; the box gets at most the default text,
            // so unmasking never shows the stored value.
            this.m_password = password;

            // Resets the box from any earlier showing; the reveal button stays disabled until
            // TextChanged sees a newly typed password.
            this.txtPassword.Text = string.Empty;
            this.txtPassword.PasswordChar = s_PasswordMaskChar;
            this.btnPassword.Enabled = false;

            // Default text appears only when both values are present, e.g. a user name with an
            // empty password leaves the box empty.
            if (!string.IsNullOrEmpty(this.txtUserName.Text) && !string.IsNullOrEmpty(password))
            {
                this.txtPassword.Text = s_DefaultPassword;
            }            

            // Runs before the dialog opens and blocks the UI thread while endpoints are fetched,
            // so the list is filled when the form appears.
            Initialize(endpointUrl);

            return ShowDialog(owner);
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Initializes the controls.
        /// </summary>
        private void Initialize(Uri endpointUrl)
        {
            // The host part of the requested URL is handed to each CEndpointItemInfo built when
            // the list is rebuilt below.
            string filter = endpointUrl.DnsSafeHost;
            // enumerate the endpoints

            try
            {
                // The current cursor is pushed before the wait cursor is shown, and the finally
                // block restores it even when the request throws.
                m_ourStack.Push(this.Cursor);
                this.Cursor = Cursors.WaitCursor;
                // Cleared so repeated calls, such as the one from btnTest, do not pile up entries
                // from earlier requests.
                m_endpoints.Clear();

                List<byte[]> discoveredEndpointBlobs = null;
                // get the endpoint descriptions from other reverse connections
                CServiceError error = m_parentInterface.OpcUASrv.GetGDSEndpointUrls(endpointUrl.ToString(), ref discoveredEndpointBlobs);
                // On success, discoveredEndpointBlobs holds one binary-encoded EndpointDescription
                // per entry.
                if (error.Status == EBaseStatusCode.Successful)
                {
                    // One MessageContext is shared by every decoder created in the loop.
                    MessageContext context = new MessageContext();
                    BinaryDecoder decoder = null;

                    EndpointDescription endpointDescription = null;
                    foreach (var value in discoveredEndpointBlobs)
                    {
                        decoder = new BinaryDecoder(value, context);
                        endpointDescription = new EndpointDescription();
                        endpointDescription.Decode(decoder);
                        List<CEndpointDetails> list = null;

                        // Entries are grouped by the description's own endpoint URL, e.g. two
                        // descriptions for one URL with policies None and Basic256 end up as one
                        // key with two details.
                        Uri uri = new Uri(endpointDescription.EndpointUrl);
                        if (!m_endpoints.TryGetValue(uri, out list))
                        {
                            m_endpoints[uri] = list = new System.Collections.Generic.List<CEndpointDetails>();
                        }

                        list.Add(new CEndpointDetails
                        {
                            EndpointUrl = endpointUrl.ToString(),
                            ApplicationName = endpointDescription.Server.ApplicationName.Text,
                            ApplicationUri = endpointDescription.Server.ApplicationUri,
                            ProductUri = endpointDescription.Server.ProductUri,
                            SecurityPolicyUri = endpointDescription.SecurityPolicyUri,
                            TransportProfileUri = endpointDescription.TransportProfileUri,
                        });
                    }

                    txtValidationResult.Text = EvraBex.Properties.Strings.GetEndpointsSuccess;
                    txtValidationResult.ForeColor = Color.DarkGray;

                    // Test is enabled here only when the request succeeded; the failure branch
                    // disables it.
                    btnTest.Enabled = true;
                }
                else
                {
                    // Gives the requested URL a single entry with policy None, so the list still
                    // offers that URL and the policy list can show None.
                    SetEmptyEndpointDetailsList(endpointUrl);
                    // A server timeout gets an inline red message naming the URL; any other
                    // failure goes to the shared OPC UA error handler.
                    if ((error[EErrorLayer.UAServer] as CServerError).ServerStatus == EServerStatusCode.BadTimeout)
                    {
                        txtValidationResult.Text = string.Format(EvraBex.Properties.Strings.GetEndpointsTimedOut, endpointUrl.ToString());
                        txtValidationResult.ForeColor = Color.Red;
                    }
                    else
                    {
                        CGuiUtils.HandleOPCUAError(error, null);
                    }
                    btnTest.Enabled = false;
                }
                
            }
            catch (Exception e)
            {
                // Same fallback entry as a failed request; btnTest keeps whatever enabled state it
                // had.
                SetEmptyEndpointDetailsList(endpointUrl);
                txtValidationResult.Text = CGuiUtils.Format(e);
                txtValidationResult.ForeColor = Color.Red;
            }
            finally
            {
                // Restores the cursor pushed at the start of the try block.
                this.Cursor = m_ourStack.Pop() as Cursor;
            }

            dropDownListEndpointUrl.Items.Clear();

            int selectedIndex = dropDownListEndpointUrl.SelectedIndex;

            // One list entry per distinct URI, each tagged with its CEndpointItemInfo so
            // EndpointUrl and the selection handler can read it back.
            foreach (Uri uri in m_endpoints.Keys)
            {
                CEndpointItemInfo item = new CEndpointItemInfo(uri.ToString(), filter);
                Telerik.WinControls.UI.RadListDataItem toAdd = new RadListDataItem(item.ToString());
                toAdd.Tag = item;
                dropDownListEndpointUrl.Items.Add(toAdd);
                // Only the first entry whose Url equals the requested URL is chosen; setting
                // SelectedIndex below fires the selection handler, which fills the details.
                if (selectedIndex == -1 && item.Url == endpointUrl)
                {
                    selectedIndex = dropDownListEndpointUrl.Items.Count - 1;
                }
            }

            dropDownListEndpointUrl.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// If there are no endpoints listed, sets an empty list for this url for user to create their own.
        /// </summary>
        private void SetEmptyEndpointDetailsList(Uri endpointUrl)
        {
            List<CEndpointDetails> list = null;

            // Appends when the key already exists, e.g. an exception after two descriptions for
            // this URL were decoded leaves three entries, the last with policy None.
            if (!m_endpoints.TryGetValue(endpointUrl, out list))
            {
                m_endpoints[endpointUrl] = list = new System.Collections.Generic.List<CEndpointDetails>();
            }

            list.Add(new CEndpointDetails
            {
                EndpointUrl = endpointUrl.ToString(),
                ApplicationName = string.Empty,
                ApplicationUri = string.Empty,
                ProductUri = string.Empty,
                SecurityPolicyUri = "http://opcfoundation.org/UA/SecurityPolicy#None",
                TransportProfileUri = string.Empty,
            });
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Handles a key press on the text box.
        /// </summary>
        private void txtValidationResult_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every character as handled stops typed characters from being inserted into
            // the result box.
            e.Handled = true;
        }

        /// <summary>
        /// Closes the current form.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPassword_Click(object sender, EventArgs e)
        {
            // A nonzero PasswordChar means masked; before unmasking, the default text is cleared
            // so it never shows as plain text.
            if (txtPassword.PasswordChar != 0)
            {
                if (txtPassword.Text == s_DefaultPassword)
                {
                    txtPassword.Text = string.Empty;
                }

                // A zero PasswordChar shows the text unmasked; the next click masks it again with
                // s_PasswordMaskChar.
                txtPassword.PasswordChar = '\0';
            }
            else
            {
                txtPassword.PasswordChar = s_PasswordMaskChar;
            }
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            // Only non-empty text that differs from the default text counts as a new password, so
            // clearing the box leaves m_password at its last non-empty value while the readers use
            // the box text because m_passwordChanged is set.
            string newPassword = txtPassword.Text.Trim();

            if (txtPassword.Text != s_DefaultPassword && !string.IsNullOrEmpty(newPassword))
            {
                m_passwordChanged = true;
                btnPassword.Enabled = true;
                m_password = newPassword;
            }
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress fires before the character is inserted, so pressing 'x' on the default text
            // clears it and the box then holds just "x".
            if (txtPassword.Text == s_DefaultPassword)
            {
                txtPassword.Text = string.Empty;
                m_passwordChanged = true;
                // Disabled here; TextChanged enables it again once the typed character lands.
                btnPassword.Enabled = false;
            }
        }

        private void dropDownListEndpointUrl_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (dropDownListEndpointUrl.SelectedItem != null && dropDownListEndpointUrl.SelectedItem.Tag != null)
            {
                CEndpointItemInfo item = dropDownListEndpointUrl.SelectedItem.Tag as CEndpointItemInfo;

                    List<CEndpointDetails> info = null;
                    // An entry whose URI is not in m_endpoints leaves the fields and policy list
                    // as they were.
                    if (!m_endpoints.TryGetValue(item.OriginalUrl, out info))
                    {
                        return;
                    }

                    // Cleared before the loop so the fields stay blank when no entry has a
                    // supported policy.
                    txtApplicationName.Text = string.Empty;
                    txtApplicationUri.Text = string.Empty;
                    txtProductUri.Text = string.Empty;

                    // only show valid policies for creating certificates
                    // policy information
                    List<string> policyList = new System.Collections.Generic.List<string>();
                    for (int ii = 0; ii < info.Count; ii++)
                    {
                        // Entries whose policy is not in s_SupportedSecurityPolicies are skipped
                        // completely, for the fields as well as the policy list.
                        if (!s_SupportedSecurityPolicies.Contains(info[ii].SecurityPolicyUri))
                        {
                            continue;
                        }

                        if (ii == 0)
                        {
                            txtApplicationName.Text = info[ii].ApplicationName;
                            txtApplicationUri.Text = info[ii].ApplicationUri;
                            txtProductUri.Text = info[ii].ProductUri;
                        }

                        // Removes duplicates while keeping first-seen order, which the index
                        // lookup below depends on.
                        if (!policyList.Contains(info[ii].SecurityPolicyUri))
                        {
                            policyList.Add(info[ii].SecurityPolicyUri);
                        }
                    }

                    dropDownListSecurityPolicyUri.Items.Clear();
                    foreach (string policy in policyList)
                    {
                        // Displays only the text after '#', e.g. a URI ending in #Basic256 shows
                        // as Basic256; Tag keeps the full URI that btnTest reads.
                        var toAdd = new RadListDataItem(policy.Split('#')[1]);
                        toAdd.Tag = policy;
                        dropDownListSecurityPolicyUri.Items.Add(toAdd);
                    }

                    // Walks the supported list from its end, so the later entries win: with
                    // policyList [None, Basic256], Basic256 at index 1 is selected.
                    for (int ii = s_SupportedSecurityPolicies.Length - 1; ii >= 0; ii--)
                    {
                        int index = policyList.IndexOf(s_SupportedSecurityPolicies[ii]);
                        if (index >= 0)
                        {
                            dropDownListSecurityPolicyUri.SelectedIndex = index;
                            break;
                        }
                    }

            }
        }

        /// <summary>
        /// Tests a connection with the current selections, first reloading endpoints when no
        /// application details are shown.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            CEndpointItemInfo endpoint = null;

            endpoint = dropDownListEndpointUrl.SelectedItem != null ? dropDownListEndpointUrl.SelectedItem.Tag as CEndpointItemInfo : null;
            if (endpoint == null)
            {
                // Typed text is wrapped with a null filter when no list entry is selected.
                endpoint = new CEndpointItemInfo(this.dropDownListEndpointUrl.Text, null);
            }

            // An empty application name means no supported endpoint details are shown for this
            // entry, so endpoints are fetched again for its URL.
            if (txtApplicationName.Text.Length == 0)
            {
                Initialize(endpoint.OriginalUrl);

                // restore the endpoint selection
                dropDownListEndpointUrl.SelectedItem = dropDownListEndpointUrl.Items.FirstOrDefault(X => X.Tag == endpoint);
            }
            // Configuration properties are loaded first; a test runs only when the certificate
            // stores report a private key path, otherwise a no-certificate message is shown.
            try
            {
                // Preload properties from the Configuration file for the ApplicationName to use when evualating X509 certificates
                m_parentInterface.OpcUASrv.CertificateStores.GetPropertyValues("Configuration");
                // Check the X509 Certificate exists
                if (!string.IsNullOrEmpty(m_parentInterface.OpcUASrv.CertificateStores.PrivateKeyFilePath))
                {
                    // The finally block sets the default cursor afterwards rather than restoring
                    // an earlier one.
                    this.Cursor = Cursors.WaitCursor;
                    txtValidationResult.Text = EvraBex.Properties.Strings.Testing;
                    txtValidationResult.ForeColor = Color.Empty;

                    // Read again because the Initialize call above may have rebuilt the list and
                    // changed the selection.
                    endpoint = dropDownListEndpointUrl.SelectedItem != null ? dropDownListEndpointUrl.SelectedItem.Tag as CEndpointItemInfo : null;
                    if (endpoint == null)
                    {
                        endpoint = new CEndpointItemInfo(this.dropDownListEndpointUrl.Text, null);
                    }

                    CSecurityPolicyInfo info = null;
                    if (dropDownListSecurityPolicyUri.SelectedItem != null)
                    {
                        // The Tag holds the full policy URI stored by the selection handler, not
                        // the shortened display text.
                        info = new CSecurityPolicyInfo(dropDownListSecurityPolicyUri.SelectedItem.Tag as string);
                    }

                    // Same choice as the Password getter: trimmed box text after an edit,
                    // otherwise the stored password.
                    string password = m_password;
                    if (m_passwordChanged)
                    {
                        password = txtPassword.Text.Trim();
                    }

                    // Sends the endpoint URL, policy URI, trimmed user name and chosen password to
                    // the service's endpoint test.
                    CServiceError error = m_parentInterface.OpcUASrv.TestEndpoint(
                        endpoint.Url.ToString(), 
                        info.Uri,
                        txtUserName.Text.Trim(),
                        password);

                    // Show success message
                    if (error.Status == EBaseStatusCode.Successful)
                    {
                        txtValidationResult.Text = EvraBex.Properties.Strings.CreateSessionSuccess;
                        txtValidationResult.ForeColor = Color.Green;
                        // Returning here skips the failure messages; the finally block still
                        // resets the cursor.
                        return;
                    }

                    // Access denied gets its own message; every other failed status shows the
                    // generic connect-failed text.
                    if ((error[EErrorLayer.UAServer] as CServerError).ServerStatus == EServerStatusCode.GDSAccessDenied)
                    {
                        txtValidationResult.Text = EvraBex.Properties.Strings.UAServer_GDSAccessDenied;
                        txtValidationResult.ForeColor = Color.Red;
                    }
                    else
                    {
                        txtValidationResult.Text = EvraBex.Properties.Strings.UAServer_GDSConnectFailed;
                        txtValidationResult.ForeColor = Color.Red;
                    }
                }
                else
                {
                    txtValidationResult.Text = EvraBex.Properties.Strings.UAServer_NoCertificateAvailable;
                    txtValidationResult.ForeColor = Color.Red;
                }
            } 
            catch(Exception ex)
            {
                // Any exception thrown inside the try, including from the configuration load, is
                // shown in red in the result box.
                txtValidationResult.Text = CGuiUtils.Format(ex);
                txtValidationResult.ForeColor = Color.Red;
            } 
            finally 
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void EndpointUrlComboBox_TextChanged(object sender, EventArgs e)
        {
            // A selected entry always enables both buttons; typed text enables them only when it
            // is a well-formed absolute URI, e.g. "abc" disables both.
            if (dropDownListEndpointUrl.SelectedIndex >= 0)
            {
                this.btnOk.Enabled = this.btnTest.Enabled = true;
            }
            else if (!Uri.IsWellFormedUriString(dropDownListEndpointUrl.Text, UriKind.Absolute))
            {
                this.btnOk.Enabled = false;
                this.btnTest.Enabled = false;
            }
            else
            {
                this.btnOk.Enabled = true;
                this.btnTest.Enabled = true;
            }

        }

        private void DirectoryDetailsForm_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Opens help using the form's Name.
            CGuiUtils.ShowHelp(Name);
        }

        /// <summary>
        /// Order matters: the selection handler prefers the last listed policy present, so
        /// Basic256Sha256 is chosen over the others when offered.
        /// </summary>
        private static readonly string[] s_SupportedSecurityPolicies = new string[]
        {
            "http://opcfoundation.org/UA/SecurityPolicy#None",
            "http://opcfoundation.org/UA/SecurityPolicy#Basic128Rsa15",
            "http://opcfoundation.org/UA/SecurityPolicy#Basic256",
            "http://opcfoundation.org/UA/SecurityPolicy#Basic256Sha256",
        };

        #endregion
        #region Private Members
        /// <summary>
        /// Text equal to this string is treated as the default text and is never recorded as a new
        /// password.
        /// </summary>
        private const string s_DefaultPassword = "--------";
        /// <summary>
        /// Replaces the designer's '*' mask whenever ShowDialog runs or the password is masked
        /// again.
        /// </summary>
        private const char s_PasswordMaskChar = '\u25CF';

        IParentInterface m_parentInterface;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Stack<object> m_ourStack;

        /// <summary>
        /// Holds the password given to ShowDialog, then the last non-empty typed value.
        /// </summary>
        private string m_password;
        /// <summary>
        /// Set by the first edit of the password box; once set, readers use the box text instead of
        /// m_password.
        /// </summary>
        private bool m_passwordChanged;

        private Telerik.WinControls.UI.RadTextBox txtValidationResult;
        private System.Windows.Forms.TableLayoutPanel pnlMain;
        private Telerik.WinControls.UI.RadLabel lblApplicationName;
        private Telerik.WinControls.UI.RadLabel lblApplicationUri;
        private Telerik.WinControls.UI.RadLabel lblProductUri;
        private Telerik.WinControls.UI.RadLabel lblEndpointUrl;
        private Telerik.WinControls.UI.RadLabel lblSecurityPolicyUri;
        private Telerik.WinControls.UI.RadLabel lblUserName;
        private Telerik.WinControls.UI.RadLabel lblPassword;
        private Telerik.WinControls.UI.RadTextBox txtApplicationName;
        private Telerik.WinControls.UI.RadTextBox txtApplicationUri;
        private Telerik.WinControls.UI.RadTextBox txtProductUri;
        private Telerik.WinControls.UI.RadTextBox txtUserName;
        private Telerik.WinControls.UI.RadTextBox txtPassword;
        private Telerik.WinControls.UI.RadDropDownList dropDownListSecurityPolicyUri;
        private Telerik.WinControls.UI.RadDropDownList dropDownListEndpointUrl;
        private System.Windows.Forms.FlowLayoutPanel pnlBottom;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnTest;
        private Telerik.WinControls.UI.RadButton btnPassword;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel pnlValidationResult;
        #endregion

        /// <summary>
        /// Maps each endpoint URI to the details of every description reported for it, or to a
        /// single None entry when the request failed.
        /// </summary>
        private Dictionary<Uri, List<CEndpointDetails>> m_endpoints;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDirectoryDetailsForm));
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            this.pnlValidationResult = new System.Windows.Forms.Panel();
            this.txtValidationResult = new Telerik.WinControls.UI.RadTextBox();
            this.pnlMain = new System.Windows.Forms.TableLayoutPanel();
            this.btnPassword = new Telerik.WinControls.UI.RadButton();
            this.lblApplicationName = new Telerik.WinControls.UI.RadLabel();
            this.lblApplicationUri = new Telerik.WinControls.UI.RadLabel();
            this.lblProductUri = new Telerik.WinControls.UI.RadLabel();
            this.lblEndpointUrl = new Telerik.WinControls.UI.RadLabel();
            this.lblSecurityPolicyUri = new Telerik.WinControls.UI.RadLabel();
            this.lblUserName = new Telerik.WinControls.UI.RadLabel();
            this.lblPassword = new Telerik.WinControls.UI.RadLabel();
            this.txtApplicationName = new Telerik.WinControls.UI.RadTextBox();
            this.txtApplicationUri = new Telerik.WinControls.UI.RadTextBox();
            this.txtProductUri = new Telerik.WinControls.UI.RadTextBox();
            this.txtUserName = new Telerik.WinControls.UI.RadTextBox();
            this.txtPassword = new Telerik.WinControls.UI.RadTextBox();
            this.dropDownListSecurityPolicyUri = new Telerik.WinControls.UI.RadDropDownList();
            this.dropDownListEndpointUrl = new Telerik.WinControls.UI.RadDropDownList();
            this.pnlBottom = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnTest = new Telerik.WinControls.UI.RadButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlValidationResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidationResult)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblApplicationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblApplicationUri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductUri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndpointUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSecurityPolicyUri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationUri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductUri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListSecurityPolicyUri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListEndpointUrl)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlValidationResult
            // 
            this.pnlValidationResult.Controls.Add(this.txtValidationResult);
            resources.ApplyResources(this.pnlValidationResult, "pnlValidationResult");
            this.pnlValidationResult.Name = "pnlValidationResult";
            // 
            // txtValidationResult
            // 
            resources.ApplyResources(this.txtValidationResult, "txtValidationResult");
            this.txtValidationResult.Multiline = true;
            this.txtValidationResult.Name = "txtValidationResult";
            this.txtValidationResult.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValidationResult_KeyPress);
            // 
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Controls.Add(this.btnPassword, 2, 6);
            this.pnlMain.Controls.Add(this.lblApplicationName, 0, 1);
            this.pnlMain.Controls.Add(this.lblApplicationUri, 0, 2);
            this.pnlMain.Controls.Add(this.lblProductUri, 0, 3);
            this.pnlMain.Controls.Add(this.lblEndpointUrl, 0, 0);
            this.pnlMain.Controls.Add(this.lblSecurityPolicyUri, 0, 4);
            this.pnlMain.Controls.Add(this.lblUserName, 0, 5);
            this.pnlMain.Controls.Add(this.lblPassword, 0, 6);
            this.pnlMain.Controls.Add(this.txtApplicationName, 1, 1);
            this.pnlMain.Controls.Add(this.txtApplicationUri, 1, 2);
            this.pnlMain.Controls.Add(this.txtProductUri, 1, 3);
            this.pnlMain.Controls.Add(this.txtUserName, 1, 5);
            this.pnlMain.Controls.Add(this.txtPassword, 1, 6);
            this.pnlMain.Controls.Add(this.dropDownListSecurityPolicyUri, 1, 4);
            this.pnlMain.Controls.Add(this.dropDownListEndpointUrl, 1, 0);
            this.pnlMain.Name = "pnlMain";
            // 
            // btnPassword
            // 
            this.btnPassword.Image = global::EvraBex.IconsGDS.Show;
            resources.ApplyResources(this.btnPassword, "btnPassword");
            this.btnPassword.Name = "btnPassword";
            this.toolTip.SetToolTip(this.btnPassword, resources.GetString("btnPassword.ToolTip"));
            this.btnPassword.Click += new System.EventHandler(this.btnPassword_Click);
            // 
            // lblApplicationName
            // 
            resources.ApplyResources(this.lblApplicationName, "lblApplicationName");
            this.lblApplicationName.Name = "lblApplicationName";
            this.toolTip.SetToolTip(this.lblApplicationName, resources.GetString("lblApplicationName.ToolTip"));
            // 
            // lblApplicationUri
            // 
            resources.ApplyResources(this.lblApplicationUri, "lblApplicationUri");
            this.lblApplicationUri.Name = "lblApplicationUri";
            this.toolTip.SetToolTip(this.lblApplicationUri, resources.GetString("lblApplicationUri.ToolTip"));
            // 
            // lblProductUri
            // 
            resources.ApplyResources(this.lblProductUri, "lblProductUri");
            this.lblProductUri.Name = "lblProductUri";
            this.toolTip.SetToolTip(this.lblProductUri, resources.GetString("lblProductUri.ToolTip"));
            // 
            // lblEndpointUrl
            // 
            resources.ApplyResources(this.lblEndpointUrl, "lblEndpointUrl");
            this.lblEndpointUrl.Name = "lblEndpointUrl";
            this.toolTip.SetToolTip(this.lblEndpointUrl, resources.GetString("lblEndpointUrl.ToolTip"));
            // 
            // lblSecurityPolicyUri
            // 
            resources.ApplyResources(this.lblSecurityPolicyUri, "lblSecurityPolicyUri");
            this.lblSecurityPolicyUri.Name = "lblSecurityPolicyUri";
            this.toolTip.SetToolTip(this.lblSecurityPolicyUri, resources.GetString("lblSecurityPolicyUri.ToolTip"));
            // 
            // lblUserName
            // 
            resources.ApplyResources(this.lblUserName, "lblUserName");
            this.lblUserName.Name = "lblUserName";
            this.toolTip.SetToolTip(this.lblUserName, resources.GetString("lblUserName.ToolTip"));
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            this.toolTip.SetToolTip(this.lblPassword, resources.GetString("lblPassword.ToolTip"));
            // 
            // txtApplicationName
            // 
            resources.ApplyResources(this.txtApplicationName, "txtApplicationName");
            this.txtApplicationName.Name = "txtApplicationName";
            this.txtApplicationName.ReadOnly = true;
            // 
            // txtApplicationUri
            // 
            resources.ApplyResources(this.txtApplicationUri, "txtApplicationUri");
            this.txtApplicationUri.Name = "txtApplicationUri";
            this.txtApplicationUri.ReadOnly = true;
            // 
            // txtProductUri
            // 
            resources.ApplyResources(this.txtProductUri, "txtProductUri");
            this.txtProductUri.Name = "txtProductUri";
            this.txtProductUri.ReadOnly = true;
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
            // dropDownListSecurityPolicyUri
            // 
            this.dropDownListSecurityPolicyUri.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radListDataItem1.Text = "B";
            resources.ApplyResources(radListDataItem1, "radListDataItem1");
            this.dropDownListSecurityPolicyUri.Items.Add(radListDataItem1);
            resources.ApplyResources(this.dropDownListSecurityPolicyUri, "dropDownListSecurityPolicyUri");
            this.dropDownListSecurityPolicyUri.Name = "dropDownListSecurityPolicyUri";
            // 
            // dropDownListEndpointUrl
            // 
            resources.ApplyResources(this.dropDownListEndpointUrl, "dropDownListEndpointUrl");
            radListDataItem2.Text = "2";
            resources.ApplyResources(radListDataItem2, "radListDataItem2");
            this.dropDownListEndpointUrl.Items.Add(radListDataItem2);
            this.dropDownListEndpointUrl.Name = "dropDownListEndpointUrl";
            this.dropDownListEndpointUrl.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.dropDownListEndpointUrl_SelectedIndexChanged);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOk);
            this.pnlBottom.Controls.Add(this.btnTest);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            // 
            // btnTest
            // 
            resources.ApplyResources(this.btnTest, "btnTest");
            this.btnTest.Name = "btnTest";
            this.toolTip.SetToolTip(this.btnTest, resources.GetString("btnTest.ToolTip"));
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // CDirectoryDetailsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlValidationResult);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CDirectoryDetailsForm";
            this.ShowIcon = false;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.DirectoryDetailsForm_HelpButtonClicked);
            this.pnlValidationResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtValidationResult)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblApplicationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblApplicationUri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductUri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndpointUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSecurityPolicyUri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationUri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductUri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListSecurityPolicyUri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListEndpointUrl)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
