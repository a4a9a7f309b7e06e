/*
 * Lists certificates from three stores (trusted, issuers, rejected) in a grid and lets the user
 * filter, add, move and delete them. InitializeControls builds a DataTable whose DefaultView backs
 * the grid, and FillGrid loads it through the virtual store methods at the end of the class. In
 * this class those methods return false, so no data appears and no operation succeeds unless a
 * derived class overrides them. Each row keeps its list type and certificate object in columns
 * that have no grid column. Selection changes drive UpdateTrustListButtons, and the move handlers
 * update the current row in place, while adding a certificate reloads the whole grid. The radio
 * buttons filter the shared view by list type, and every handler uses m_table, so
 * InitializeControls must have run first.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using ICSErrorLogger;
using EvraBex.Properties;
using OPCUAClassLibrary;
using OPCUAClassLibrary.OPCUAErrors;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using UnifiedAutomation.UaBase;
#endregion

namespace EvraBex
{
    public partial class CUserControlTrustListPanel : CUserControlOptionsBase
    {
        #region Types

        /// <summary>
        /// One certificate as returned by GetCertificatesFromStore; FillGrid hands each field to
        /// AddCertificateToGridView.
        /// </summary>
        public class CCertListItem
        {
            public X509Certificate2 Certificate { get; set; }
            /// <summary>
            /// Stored unchanged in the hidden validation-result column of the row.
            /// </summary>
            public string CertStatusMsg { get; set; }
            /// <summary>
            /// Shown in the CRL column only when the certificate counts as a CA, as decided in
            /// AddCertificateToGridView.
            /// </summary>
            public bool HasCRLsList { get; set; }
        }
        #endregion

        #region Enums
        /// <summary>
        /// Which list a row belongs to. The int value is stored in the ListType column and compared
        /// in the RowFilter strings: Trusted is 0, Issuers 1, Rejected 2.
        /// </summary>
        enum EListType
        {
            Trusted = 0,
            Issuers,
            Rejected
        }
        #endregion

        #region Constants

        /// <summary>
        /// Column names of m_table. The grid columns built in InitGridView use the first six as
        /// field names, so each name must match on both sides for a column to show data.
        /// </summary>
        private const string TCN_CERT_STATUS = "CertificateStatus";
        private const string TCN_CERT_NAME = "CertificateName";
        private const string TCN_CERT_AUTH = "CertificateIsAuthority";
        private const string TCN_CERT_HAS_CRL = "CertificateHasCrl";
        private const string TCN_CERT_EXPIRE = "CertificateExpiry";
        private const string TCN_CERT_THUMBPR = "CertificateThumbprint";
        /// <summary>
        /// The list-type column and the two that follow have no grid column; they are read back
        /// through the row's DataBoundItem.
        /// </summary>
        private const string TCN_LIST_TYPE = "ListType";
        private const string TCN_CERT_OBJ = "Certificate";
        private const string TCN_CERT_VALID_RESULT = "CertificateValidationResult";

        #endregion

        #region Member variables
        /// <summary>
        /// Backing table for the grid; it is null until InitializeControls runs.
        /// </summary>
        private System.Data.DataTable m_table;
        /// <summary>
        /// Detail element docked at the top of the grid panel; its width also sizes the host for
        /// the operation buttons.
        /// </summary>
        private GridViewDetailElement m_certDetailView;
        /// <summary>
        /// Last file chosen in the add dialog; its directory becomes the next dialog's starting
        /// folder.
        /// </summary>
        private FileInfo m_lastAddedFile = null;
        /// <summary>
        /// Culture used to format the expiry date; InitializeControls reloads it from the installed
        /// UI culture.
        /// </summary>
        private System.Globalization.CultureInfo m_currentCulture = CultureInfo.InstalledUICulture;
        #endregion

        #region Control bundle initialization

        /// <summary>
        /// Builds only the designer controls; m_table stays null until Initialize() is called.
        /// </summary>
        public CUserControlTrustListPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Full mode: the operation buttons and context menu are created and the grid is filled
        /// right away.
        /// </summary>
        public CUserControlTrustListPanel(IParentInterface parentInterface) : base(parentInterface, false)
        {
            InitializeComponent();
            InitializeControls(true);
        }

        /// <summary>
        /// Applies only the label theme; grid setup is done by the constructor or by Initialize().
        /// </summary>
        public override void Initialize(bool areWeRunningElevated)
        {
            // The base-class flag is raised around the setup and cleared afterwards.
            inititalization = true;

            ApplyLabelTheme(new RadLabel[] { lblTrustList });

            inititalization = false;
        }

        /// <summary>
        /// Read-only mode: the same setup without operations, so the button panel is hidden and the
        /// context menu stays null.
        /// </summary>
        public void Initialize()
        {
            inititalization = true;
            InitializeControls(false);
            inititalization = false;
        }

        /// <summary>
        /// The grid columns must exist before the DataSource is set, because InitGridView turns off
        /// AutoGenerateColumns and binds each column by name. The detail element and the button
        /// host are inserted at positions 2 and 3 of the grid panel's children and docked at the
        /// top, so they sit in that order above the rows.
        /// </summary>
        private void InitializeControls(bool allowOperations)
        {
            InitGridView();
            UpdateControlSizes();

            m_currentCulture = CultureInfo.InstalledUICulture;

            m_table = new System.Data.DataTable();
            m_table.Columns.Add(TCN_CERT_STATUS, typeof(Image));
            m_table.Columns.Add(TCN_CERT_NAME, typeof(String));
            m_table.Columns.Add(TCN_CERT_AUTH, typeof(String));
            m_table.Columns.Add(TCN_CERT_HAS_CRL, typeof(String));
            m_table.Columns.Add(TCN_CERT_EXPIRE, typeof(String));
            m_table.Columns.Add(TCN_CERT_THUMBPR, typeof(String));
            m_table.Columns.Add(TCN_LIST_TYPE, typeof(int));
            m_table.Columns.Add(TCN_CERT_OBJ, typeof(X509Certificate2));
            m_table.Columns.Add(TCN_CERT_VALID_RESULT, typeof(String));
            // Binding the DefaultView lets the radio-button handlers filter rows through its
            // RowFilter without rebuilding the table.
            gridViewCertificatesData.DataSource = m_table.DefaultView;

            m_certDetailView = new GridViewDetailElement();
            gridViewCertificatesData.GridViewElement.Panel.Children.Insert(2, m_certDetailView);
            m_certDetailView.SetValue(Telerik.WinControls.Layouts.DockLayoutPanel.DockProperty, Telerik.WinControls.Layouts.Dock.Top);

            if (allowOperations)
            {
                // Hosts the designer button panel inside the grid element, 34 pixels high and as
                // wide as the detail view.
                var certficatesListButtonsretHostItem = new RadHostItem(pnlControlButtons);
                certficatesListButtonsretHostItem.Size = new Size(m_certDetailView.Size.Width, 34);
                certficatesListButtonsretHostItem.AutoSize = false;
                gridViewCertificatesData.GridViewElement.Panel.Children.Insert(3, certficatesListButtonsretHostItem);
                certficatesListButtonsretHostItem.SetValue(Telerik.WinControls.Layouts.DockLayoutPanel.DockProperty, Telerik.WinControls.Layouts.Dock.Top);

                // Each menu item reuses a button's text and Click handler, so a menu action and a
                // button press run the same code.
                gridViewContextMenu = new RadContextMenu();

                menuItemTrustCertificate = new RadMenuItem(btnTrustCertificate.Text);
                menuItemTrustCertificate.Click += new EventHandler(btnTrustCertificate_Click);
                gridViewContextMenu.Items.Add(menuItemTrustCertificate);

                menuItemMakeCertificateIssuer = new RadMenuItem(btnMakeCertificateIssuer.Text);
                menuItemMakeCertificateIssuer.Click += new EventHandler(btnMakeCertificateIssuer_Click);
                gridViewContextMenu.Items.Add(menuItemMakeCertificateIssuer);

                menuItemRejectCertificate = new RadMenuItem(btnRejectCertificate.Text);
                menuItemRejectCertificate.Click += new EventHandler(btnRejectCertificate_Click);
                gridViewContextMenu.Items.Add(menuItemRejectCertificate);

                menuItemDeleteCertificate = new RadMenuItem(btnDeleteCertificate.Text);
                menuItemDeleteCertificate.Click += new EventHandler(btnDeleteCertificate_Click);
                gridViewContextMenu.Items.Add(menuItemDeleteCertificate);
            }
            else
            {
                pnlControlButtons.Visible = false;
            }

            // Runs after the columns and data source exist, so the loaded rows appear at once.
            FillGrid();

            #region Help

            // Registers the panel and its controls under one help topic, each control with its own
            // key.
            CHelpHandler.AddHelpContainerControl(pnlBase, "OPC_UA_Trust_List_Management");

            CHelpHandler.AddHelpControls("OPC_UA_Trust_List_Management",
                                         new Dictionary<Control, string>
                                         {
                                             {layoutControlFilterButtons, "FILTER"},
                                             {btnReloadLists, "RELOAD"},
                                             {btnAddCertificate, "ADD"},
                                             {btnTrustCertificate, "TRUST"},
                                             {btnMakeCertificateIssuer, "MAKE_ISSUER"},
                                             {btnRejectCertificate, "REJECT"},
                                             {btnDeleteCertificate, "DELETE"}
                                         });

            #endregion
        }
        #endregion

        #region Initialization of GUI elements

        /// <summary>
        /// Initialisation of GridView columns.
        /// </summary>
        private void InitGridView()
        {
            // Clearing first keeps repeated calls from adding the columns twice.
            this.gridViewCertificatesData.Columns.Clear();

            this.gridViewCertificatesData.ShowRowHeaderColumn = false;
            this.gridViewCertificatesData.TableElement.TableHeaderHeight = 25;
            this.gridViewCertificatesData.AutoGenerateColumns = false;
            // A new BindingContext gives the grid its own currency manager for the view.
            this.gridViewCertificatesData.BindingContext = new BindingContext();

            // Fixed 25-pixel column for the status icon set by SetRowType.
            GridViewImageColumn certStatusCol = new GridViewImageColumn(TCN_CERT_STATUS);
            certStatusCol.HeaderText = "";
            certStatusCol.MinWidth = 25;
            certStatusCol.MaxWidth = 25;
            certStatusCol.Width = 25;
            this.gridViewCertificatesData.Columns.Add(certStatusCol);

            GridViewTextBoxColumn certNameCol = new GridViewTextBoxColumn(TCN_CERT_NAME);
            certNameCol.HeaderText = Strings.SubjectName_HeaderText;
            certNameCol.MinWidth = 50;
            certNameCol.Width = 395;
            this.gridViewCertificatesData.Columns.Add(certNameCol);

            GridViewTextBoxColumn certIsCACol = new GridViewTextBoxColumn(TCN_CERT_AUTH);
            certIsCACol.HeaderText = Strings.CA_HeaderText;
            certIsCACol.MinWidth = 50;
            certIsCACol.Width = 54;
            this.gridViewCertificatesData.Columns.Add(certIsCACol);

            GridViewTextBoxColumn certHasCRLCol = new GridViewTextBoxColumn(TCN_CERT_HAS_CRL);
            certHasCRLCol.HeaderText = Strings.HasCrl_HeaderText;
            certHasCRLCol.MinWidth = 60;
            certHasCRLCol.Width = 79;
            this.gridViewCertificatesData.Columns.Add(certHasCRLCol);

            GridViewTextBoxColumn certExpireCol = new GridViewTextBoxColumn(TCN_CERT_EXPIRE);
            certExpireCol.HeaderText = Strings.ValidTo_HeaderText;
            certExpireCol.MinWidth = 50;
            certExpireCol.Width = 98;
            this.gridViewCertificatesData.Columns.Add(certExpireCol);

            GridViewTextBoxColumn certThumbprCol = new GridViewTextBoxColumn(TCN_CERT_THUMBPR);
            certThumbprCol.HeaderText = Strings.Thumbprint_HeaderText;
            certThumbprCol.MinWidth = 50;
            certThumbprCol.Width = 218;
            this.gridViewCertificatesData.Columns.Add(certThumbprCol);
        }

        /// <summary>
        /// Rebuilds every row from the three stores in this order: trusted, intermediate, then
        /// rejected. An exception is logged and ends the load, leaving whatever rows were added so
        /// far.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // The same list variable is passed by ref to all three calls. Whatever it holds
                // after a call that returns true is added under that call's list type.
                List<CCertListItem> certs = new List<CCertListItem>();
                // Existing rows are cleared before loading, so a reload shows only current store
                // contents.
                m_table.Rows.Clear();
                m_table.BeginLoadData();
                {
                    // A false return skips that store, so its certificates do not appear.
                    if (GetCertificatesFromStore(CCertificateStore.EStoreId.Trusted, ref certs))
                    {
                        if (certs.Count > 0) // trusted peer certificates
                        {
                            foreach (CCertListItem itemCert in certs)
                            {
                                AddCertificateToGridView(EListType.Trusted, itemCert.Certificate, itemCert.HasCRLsList, itemCert.CertStatusMsg);
                            }
                        }
                    }

                    if (GetCertificatesFromStore(CCertificateStore.EStoreId.Intermediate, ref certs))
                    {
                        if (certs.Count > 0) // trusted certificate authority certificates
                        {
                            foreach (CCertListItem itemCert in certs)
                            {
                                AddCertificateToGridView(EListType.Issuers, itemCert.Certificate, itemCert.HasCRLsList, itemCert.CertStatusMsg);
                            }
                        }
                    }

                    if (GetCertificatesFromStore(CCertificateStore.EStoreId.Rejected, ref certs))
                    {
                        if (certs.Count > 0) // rejected certificates
                        {
                            foreach (CCertListItem itemCert in certs)
                            {
                                AddCertificateToGridView(EListType.Rejected, itemCert.Certificate, itemCert.HasCRLsList, itemCert.CertStatusMsg);
                            }
                        }
                    }
                }
                m_table.EndLoadData();
            }
            catch (Exception exc)
            {
                parentInterface.WriteToLogViewerFromEvraBex(LOG_ENTRY_TYPES.INFORMATION, CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }

        /// <summary>
        /// Recomputes which actions apply whenever the selection moves, including to no row.
        /// </summary>
        private void gridViewCertificatesData_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            UpdateTrustListButtons(GetCurrentDataRow());
        }
        #endregion

        #region Client controls event handling

        /// <summary>
        /// Updates control sizes.
        /// </summary>
        private void UpdateControlSizes()
        {
            // Worked example: a base height of 500 and a filter panel height of 43 give a
            // certificate panel height of 461.
            pnlCerts.Height = pnlBase.Height - pnlFilterButtons.Height + 4;
        }

        /// <summary>
        /// Wired to the filter panel's SizeChanged, so the grid panel follows changes in its
        /// height.
        /// </summary>
        private void PanelFilterButtons_SizeChanged(object sender, EventArgs e)
        {
            UpdateControlSizes();
        }
        #endregion

        #region Helper functions

        /// <summary>
        /// Sets both the list type and the matching status icon. The move handlers call it to
        /// relabel a row in place after a successful store move.
        /// </summary>
        private void SetRowType(DataRow row, EListType listType)
        {
            row[TCN_LIST_TYPE] = (int)listType;
            switch (listType)
            {
                case EListType.Trusted:
                    row[TCN_CERT_STATUS] = IconsTrustListPanel.OK;
                    break;
                case EListType.Issuers:
                    row[TCN_CERT_STATUS] = IconsTrustListPanel.Certificate;
                    break;
                case EListType.Rejected:
                    row[TCN_CERT_STATUS] = IconsTrustListPanel.Rejected;
                    break;
            }
        }

        /// <summary>
        /// Returns null when no row is current or the bound item is not a DataRowView; every caller
        /// treats null as "nothing selected".
        /// </summary>
        private DataRow GetCurrentDataRow()
        {
            GridViewRowInfo currentRow = gridViewCertificatesData.CurrentRow;
            if (currentRow != null)
            {
                DataRowView rowView = currentRow.DataBoundItem as DataRowView;
                if (rowView != null) return rowView.Row;
            }
            return null;
        }

        /// <summary>
        /// Builds one row and adds it to m_table. An exception for one certificate is logged and
        /// only that row is skipped.
        /// </summary>
        private void AddCertificateToGridView(EListType listType, X509Certificate2 certificate, bool hasCRLs, string certValidationResult)
        {
            try
            {
                DataRow row = m_table.NewRow();
                row[TCN_CERT_NAME] = certificate.Subject;
                row[TCN_CERT_AUTH] = String.Empty;
                row[TCN_CERT_HAS_CRL] = String.Empty;
                // Expiry time converted to local time and shown in the short general pattern of
                // the installed UI culture.
                row[TCN_CERT_EXPIRE] = certificate.NotAfter.ToLocalTime().ToString("g", m_currentCulture);
                row[TCN_CERT_THUMBPR] = certificate.Thumbprint;

                // Only the first basic-constraints extension is read; the loop breaks after it.
                // With no such extension, the CA and CRL cells stay empty.
                X509ExtensionEnumerator ex = certificate.Extensions.GetEnumerator();
                while (ex.MoveNext())
                {
                    X509Extension x509 = ex.Current;
                    X509BasicConstraintsExtension bcex = x509 as X509BasicConstraintsExtension;
                    if (bcex != null)
                    {
                        // A path length constraint of 0 means no CA below it, so it is not shown
                        // as a CA. Example: CA=true with limit 0 gives no, CA=true with limit 2
                        // gives yes, and CA=true with no limit gives yes.
                        bool certIsCA = bcex.CertificateAuthority && (!bcex.HasPathLengthConstraint || (bcex.HasPathLengthConstraint && bcex.PathLengthConstraint > 0));
                        row[TCN_CERT_AUTH] = certIsCA ? Strings.CertificatePropertyYes : String.Empty;

                        // The CRL flag is shown only for CA rows; for other rows the cell stays
                        // empty even when hasCRLs is true.
                        if (certIsCA)
                        {
                            row[TCN_CERT_HAS_CRL] = hasCRLs ? Strings.CertificatePropertyYes : String.Empty;
                        }

                        break;
                    }
                }
                SetRowType(row, listType);

                row[TCN_CERT_OBJ] = certificate;
                row[TCN_CERT_VALID_RESULT] = certValidationResult;

                m_table.Rows.Add(row);
            }
            catch (Exception exc)
            {
                parentInterface.WriteToLogViewerFromEvraBex(LOG_ENTRY_TYPES.INFORMATION, CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }

        /// <summary>
        /// Enables each action only when it changes the row's list. For example, a Rejected row
        /// whose CA cell is filled enables Trust, Make Issuer and Delete but disables Reject. Menu
        /// items are updated only when they exist.
        /// </summary>
        private void UpdateTrustListButtons(DataRow row)
        {
            if (row != null)
            {
                EListType listType = (EListType)row[TCN_LIST_TYPE];
                // CA status is read back from the displayed cell: any non-empty text counts as a
                // CA.
                bool certIsCA = (row[TCN_CERT_AUTH] is string && ((string)row[TCN_CERT_AUTH]).Length > 0);

                btnTrustCertificate.Enabled = (listType != EListType.Trusted);
                if (menuItemTrustCertificate != null) menuItemTrustCertificate.Enabled = btnTrustCertificate.Enabled;
                btnRejectCertificate.Enabled = (listType != EListType.Rejected);
                if (menuItemRejectCertificate != null) menuItemRejectCertificate.Enabled = (listType != EListType.Rejected);
                // Only CA certificates can become issuers.
                btnMakeCertificateIssuer.Enabled = (listType != EListType.Issuers) && certIsCA;
                if (menuItemMakeCertificateIssuer != null) menuItemMakeCertificateIssuer.Enabled = (listType != EListType.Issuers) && certIsCA;
                btnDeleteCertificate.Enabled = true;
                if (menuItemDeleteCertificate != null) menuItemDeleteCertificate.Enabled = true;
            }
            else
            {
                btnTrustCertificate.Enabled = false;
                btnRejectCertificate.Enabled = false;
                btnMakeCertificateIssuer.Enabled = false;
                btnDeleteCertificate.Enabled = false;
                if (menuItemTrustCertificate != null) menuItemTrustCertificate.Enabled = false;
                if (menuItemRejectCertificate != null) menuItemRejectCertificate.Enabled = false;
                if (menuItemMakeCertificateIssuer != null) menuItemMakeCertificateIssuer.Enabled = false;
                if (menuItemDeleteCertificate != null) menuItemDeleteCertificate.Enabled = false;
            }
        }
        #endregion

        #region Button handling

        /// <summary>
        /// An empty filter shows rows from all three lists.
        /// </summary>
        private void radioButtonTrustListAll_CheckedChanged(object sender, EventArgs e)
        {
            m_table.DefaultView.RowFilter = String.Empty;
        }

        private void radioButtonTrustListTrusted_CheckedChanged(object sender, EventArgs e)
        {
            // Example: Trusted produces the filter "ListType = 0".
            m_table.DefaultView.RowFilter = TCN_LIST_TYPE + " = " + ((int)EListType.Trusted).ToString();
        }

        private void radioButtonTrustListIssuers_CheckedChanged(object sender, EventArgs e)
        {
            // Produces "ListType = 1".
            m_table.DefaultView.RowFilter = TCN_LIST_TYPE + " = " + ((int)EListType.Issuers).ToString();
        }

        private void radioButtonTrustListRejected_CheckedChanged(object sender, EventArgs e)
        {
            // Produces "ListType = 2".
            m_table.DefaultView.RowFilter = TCN_LIST_TYPE + " = " + ((int)EListType.Rejected).ToString();
        }

        /// <summary>
        /// Lets the user pick a file, loads it as a certificate, saves it to a store and then
        /// reloads the whole grid. Cancelling the dialog changes nothing.
        /// </summary>
        private void btnAddCertificate_Click(object sender, EventArgs e)
        {
            string initialDir = Environment.CurrentDirectory;
            try
            {
                // Starts in the folder of the previously added file, otherwise in the process's
                // current directory.
                if (m_lastAddedFile != null)
                {
                    initialDir = m_lastAddedFile.DirectoryName;
                }

                // A borderless 1x1 form owned by the parent window. It is closed and disposed on
                // both the cancel path and the normal path.
                RadForm anchor = new RadForm();
                anchor.StartPosition = FormStartPosition.Manual;
                anchor.Left = parentInterface.OurParentForm.Width / 2;
                anchor.Top = parentInterface.OurParentForm.Top / 2;
                anchor.Width = 1;
                anchor.Height = 1;
                anchor.FormBorderStyle = FormBorderStyle.None;
                anchor.Visible = false;
                anchor.Show(parentInterface.OurParentForm);

                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.AddExtension = true;
                    dlg.AutoUpgradeEnabled = true;
                    dlg.CheckFileExists = true;
                    dlg.CheckPathExists = true;
                    dlg.DefaultExt = "der";
                    dlg.FileName = String.Empty;
                    dlg.Filter = Strings.PrivateKeyFilesFilterType
                        + " (*.der)|*.der|"
                        + Strings.PrivateKeyFilesFilterType
                        + " (*.pfx)|*.pfx|"
                        + Strings.RevocationListFilesFilterType
                        + " (*.crl)|*.crl|"
                        + Strings.AllFilesFilterType
                        + " (*.*)|*.*";
                    dlg.FilterIndex = 0;
                    dlg.Multiselect = false;
                    dlg.InitialDirectory = initialDir;
                    dlg.RestoreDirectory = true;
                    dlg.Title = Strings.AddCertificateCaption;
                    dlg.ValidateNames = true;
                    dlg.ShowHelp = true;

                    if (dlg.ShowDialog(parentInterface.OurParentForm) != DialogResult.OK)
                    {
                        anchor.Close();
                        anchor.Dispose();
                        return;
                    }

                    // Set before the file is loaded, so the next dialog starts in this folder even
                    // if loading fails.
                    m_lastAddedFile = new FileInfo(dlg.FileName);
                }

                anchor.Close();
                anchor.Dispose();

                // The target store is Intermediate only when the Issuers filter is checked. With
                // the All, Trusted or Rejected filter, the certificate goes to Trusted.
                CCertificateStore.EStoreId storeId = CCertificateStore.EStoreId.Trusted;
                if (radioButtonTrustListIssuers.IsChecked)
                {
                    storeId = CCertificateStore.EStoreId.Intermediate;
                }
                try
                {
                    // The X509Certificate2 file constructor throws on content it cannot read; the
                    // inner catch logs that.
                    X509Certificate2 newCert = new X509Certificate2(m_lastAddedFile.FullName);
                    if (SaveCertificateInStore(newCert, storeId))
                    {
                        // A full reload picks up the new certificate along with any other store
                        // changes.
                        FillGrid();
                    }
                }
                catch (Exception exc)
                {
                    parentInterface.WriteToLogViewerFromEvraBex(LOG_ENTRY_TYPES.INFORMATION, CErrorLogger.GetGenericError(true), exc, false, false);
                }
            }
            catch (Exception exc)
            {
                parentInterface.WriteToLogViewerFromEvraBex(LOG_ENTRY_TYPES.INFORMATION, CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }

        /// <summary>
        /// Deletes the selected certificate from the store that matches its row's list type, after
        /// the user confirms.
        /// </summary>
        private void btnDeleteCertificate_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow row = GetCurrentDataRow();
                if (row == null)
                {
                    return;
                }

                DialogResult result = RadMessageBox.Show(parentInterface.OurParentForm,
                                                        Strings.ConfirmDeleteCertificates,
                                                        Strings.DeleteCertificatesDialog,
                                                        MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question);

                if (result == DialogResult.Yes)
                {
                    X509Certificate2 cert = (X509Certificate2)row[TCN_CERT_OBJ];
                    // The default is replaced by the switch for each of the three list types.
                    CCertificateStore.EStoreId storeId = CCertificateStore.EStoreId.Rejected;

                    switch ((EListType)row[TCN_LIST_TYPE])
                    {
                        case EListType.Rejected:
                            storeId = CCertificateStore.EStoreId.Rejected;
                            break;
                        case EListType.Issuers:
                            storeId = CCertificateStore.EStoreId.Intermediate;
                            break;
                        case EListType.Trusted:
                            storeId = CCertificateStore.EStoreId.Trusted;
                            break;
                    }

                    if (RemoveCertificateFromStore(cert, storeId))
                    {
                        // The row is marked deleted only after the store removal succeeds, so a
                        // failed removal leaves it visible.
                        row.Delete();
                    }
                }

                // Commits pending changes, which drops any row just marked deleted from the table;
                // it runs even when the user answers No.
                m_table.AcceptChanges();
            }
            catch (Exception exc)
            {
                parentInterface.WriteToLogViewerFromEvraBex(LOG_ENTRY_TYPES.INFORMATION, CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }

        /// <summary>
        /// Returns false when there is no current grid row or when the store move reports failure
        /// or throws.
        /// Callers update the row only on true.
        /// </summary>
        private bool MoveCertificate(X509Certificate2 certificate, CCertificateStore.EStoreId storeIdFrom, CCertificateStore.EStoreId storeIdTo)
        {
            // Starts true and is cleared on a false store result or an exception. An early return
            // with no current row gives false directly.
            bool certMoved = true;

            try
            {
                DataRow row = GetCurrentDataRow();
                if (row == null)
                {
                    return false;
                }

                bool ok = MoveCertificateFromToStore(certificate, storeIdFrom, storeIdTo);

                if (!ok)
                {
                    certMoved = false;
                }
            }
            catch (Exception exc)
            {
                certMoved = false;
                parentInterface.WriteToLogViewerFromEvraBex(LOG_ENTRY_TYPES.INFORMATION, CErrorLogger.GetGenericError(true), exc, false, false);
            }

            return certMoved;
        }

        /// <summary>
        /// Validates the certificate through the OPC UA service first. Only a Trusted result lets
        /// it move, after confirmation, into the trusted store.
        /// </summary>
        private void btnTrustCertificate_Click(object sender, EventArgs e)
        {
            DataRow row = GetCurrentDataRow();
            if (row == null)
            {
                return;
            }

            try
            {
                X509Certificate2 cert = (X509Certificate2)row[TCN_CERT_OBJ];
                ECertificateValidationResults validationResult = ECertificateValidationResults.Untrusted;
                // Filled in by ValidateCertificate and turned into a StatusCode for the error
                // text.
                UInt32 statusCode = 0;
                CServiceError error = parentInterface.OpcUASrv.ValidateCertificate(cert, true, false, ref validationResult, ref statusCode);

                // A failed service call is reported through HandleOPCUAError, and the row is left
                // unchanged.
                if (error.Status == EBaseStatusCode.Successful)
                {
                    List<string> invalidCertMessages = new List<string>();
                    StatusCode sc = new StatusCode(statusCode);

                    if (validationResult == ECertificateValidationResults.Trusted)
                    {
                        // validation didn't produce error or warning -> cert is sure trusted and can be moved to Trusted folder
                        DialogResult result = RadMessageBox.Show(parentInterface.OurParentForm,
                                                            Strings.ConfirmTrustedCertificate,
                                                            Strings.TrustCertificateDialog,
                                                            MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            try
                            {
                                // if cert in "Reject"
                                CCertificateStore.EStoreId storeIdFrom = (EListType)row[TCN_LIST_TYPE] == EListType.Rejected ? CCertificateStore.EStoreId.Rejected : CCertificateStore.EStoreId.Intermediate;
                                CCertificateStore.EStoreId storeIdTo = CCertificateStore.EStoreId.Trusted;

                                if (MoveCertificate(cert, storeIdFrom, storeIdTo))
                                {
                                    // The row is relabelled in place instead of reloaded, and the
                                    // buttons are refreshed for its new list.
                                    SetRowType(row, EListType.Trusted);
                                    UpdateTrustListButtons(row);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    else
                    {
                        // Only an Untrusted result adds the status-code message; for any other
                        // non-Trusted result the list stays empty and the message has no details.
                        if (validationResult == ECertificateValidationResults.Untrusted)
                        {
                            sc = new StatusCode(statusCode);
                            invalidCertMessages.Add(string.Format(Strings.UAServer_Certificate_Invalid, sc.Message));
                        }

                        string errMessage = string.Format(Strings.InvalidCertificateNotAllowed, string.Join(Environment.NewLine, invalidCertMessages));
                        RadMessageBox.Show(this, errMessage, Strings.TrustCertificateDialog, MessageBoxButtons.OK, RadMessageIcon.Error);
                    }
                }
                else
                {
                    CGuiUtils.HandleOPCUAError(error, parentInterface.OurParentForm);
                }
            }
            catch (Exception exc)
            {
                parentInterface.WriteToLogViewerFromEvraBex(LOG_ENTRY_TYPES.INFORMATION, CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }

        /// <summary>
        /// Moves a CA certificate into the intermediate store and relabels the row as an issuer.
        /// </summary>
        private void btnMakeCertificateIssuer_Click(object sender, EventArgs e)
        {
            DataRow row = GetCurrentDataRow();
            if (row == null)
            {
                return;
            }
            X509Certificate2 cert = (X509Certificate2)row[TCN_CERT_OBJ];

            try
            {
                // Rejected rows move from Rejected; every other row is treated as coming from
                // Trusted.
                CCertificateStore.EStoreId storeIdFrom = (EListType)row[TCN_LIST_TYPE] == EListType.Rejected ? CCertificateStore.EStoreId.Rejected : CCertificateStore.EStoreId.Trusted;
                CCertificateStore.EStoreId storeIdTo = CCertificateStore.EStoreId.Intermediate;

                if (MoveCertificate(cert, storeIdFrom, storeIdTo))
                {
                    SetRowType(row, EListType.Issuers);
                    UpdateTrustListButtons(row);
                }
            }
            catch (Exception exc)
            {
                parentInterface.WriteToLogViewerFromEvraBex(LOG_ENTRY_TYPES.INFORMATION, CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }

        /// <summary>
        /// Moves the certificate into the rejected store and relabels the row.
        /// </summary>
        private void btnRejectCertificate_Click(object sender, EventArgs e)
        {
            DataRow row = GetCurrentDataRow();
            if (row == null)
            {
                return;
            }
            X509Certificate2 cert = (X509Certificate2)row[TCN_CERT_OBJ];

            try
            {
                // Trusted rows move from Trusted; every other row is treated as coming from
                // Intermediate.
                CCertificateStore.EStoreId storeIdFrom = (EListType)row[TCN_LIST_TYPE] == EListType.Trusted ? CCertificateStore.EStoreId.Trusted : CCertificateStore.EStoreId.Intermediate;
                CCertificateStore.EStoreId storeIdTo = CCertificateStore.EStoreId.Rejected;

                if (MoveCertificate(cert, storeIdFrom, storeIdTo))
                {
                    SetRowType(row, EListType.Rejected);
                    UpdateTrustListButtons(row);
                }
            }
            catch (Exception exc)
            {
                parentInterface.WriteToLogViewerFromEvraBex(LOG_ENTRY_TYPES.INFORMATION, CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }

        private void btnReloadList_Click(object sender, EventArgs e)
        {
            // Rebuilds the grid from the stores and discards any in-place row changes made since
            // the last load.
            FillGrid();
        }

        /// <summary>
        /// When operations are enabled, replaces the grid's default context menu with the menu
        /// built in InitializeControls. Otherwise the default menu is left as it is.
        /// </summary>
        private void gridViewCertificatesData_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            try
            {
                if (gridViewContextMenu != null)
                {
                    e.ContextMenu = gridViewContextMenu.DropDown;
                }
            }
            catch (Exception ex)
            {
                parentInterface.WriteToLogViewerFromEvraBex(LOG_ENTRY_TYPES.INFORMATION, CErrorLogger.GetGenericError(true), ex, false, false);
            }
        }
        #endregion

        #region Backend for certificate file operations

        /// <summary>
        /// Call done to get a list of certificates from the store
        /// </summary>
        /// <param name="storeId">Determines listing of certificates located in Root, Trusted or Rejected store</param>
        /// <param name="certificateItems">List of retrieved items</param>
        /// <returns>true if certificates are retrieved</returns>
        public virtual bool GetCertificatesFromStore(CCertificateStore.EStoreId storeId, ref List<CCertListItem> certificateItems)
        {
            // Returns false in this class, so FillGrid adds no rows until a derived class
            // overrides this.
            return false;
        }

        /// <summary>
        /// Call done to remove certificate from store
        /// </summary>
        /// <param name="certToDelete">Certificate to remove</param>
        /// <param name="storeId">Determines whether certificate is removed from Root, Trusted or Rejected store</param>
        /// <returns>true if certificate is removed</returns>
        public virtual bool RemoveCertificateFromStore(X509Certificate2 certToDelete, CCertificateStore.EStoreId storeId)
        {
            // Returns false in this class, so the delete handler never removes a row unless this
            // is overridden.
            return false;
        }


        /// <summary>
        /// Call done to move certificate from one store to another
        /// </summary>
        /// <param name="certToMove">Certificate to remove</param>
        /// <param name="storeIdFrom">Determines whether certificate is moved from Root, Trusted or Rejected store</param>
        /// <param name="storeIdTo">Determines whether certificate is moved to Root, Trusted or Rejected store</param>
        /// <returns>true if certificate is moved</returns>
        public virtual bool MoveCertificateFromToStore(X509Certificate2 certToMove, CCertificateStore.EStoreId storeIdFrom, CCertificateStore.EStoreId storeIdTo)
        {
            // Returns false in this class, so MoveCertificate reports failure and no row changes
            // list.
            return false;
        }

        /// <summary>
        /// Call done to save certificate in store. Certificate can be a file with extension "der" containing X509 certificate (also it can contain a private key).
        /// </summary>
        /// <param name="certToSave">Certificate to save</param>
        /// <param name="storeId">Determines whether certificate is saved in Root or Trusted store</param>
        /// <returns>true if certificate is saved</returns>
        public virtual bool SaveCertificateInStore(X509Certificate2 certToSave, CCertificateStore.EStoreId storeId)
        {
            // Returns false in this class, so adding a certificate does not reload the grid.
            return false;
        }
        #endregion
    }
}
