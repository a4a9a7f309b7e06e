/*
 * Shows an X.509 certificate as a read-only two-column grid of name and value rows, with a note
 * strip docked below the grid for validation results. UpdateGridView rebuilds a private DataTable
 * row by row through AddRow. Each row carries a hidden color, and the CellFormatting handler
 * paints the whole row in that color when it is not empty. This is how expired dates, weak keys
 * and mismatched URIs or host names stand out. UpdateValidationResultText feeds HTML text into the
 * note strip. That strip is a custom grid element whose label reports a tiny measured size, so it
 * stays at a fixed 40-pixel height.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Rendering;
using Telerik.WinControls.Themes;
using Telerik.WinControls.Themes.Design;
using Telerik.WinControls.UI;
using EvraBex.Properties;

#endregion

namespace EvraBex
{
    public partial class UserControlViewCertificateDetails : UserControl
    {
        #region Private Member

        /// <summary>
        /// Culture used to format the validity dates. It is taken from the installed UI culture.
        /// </summary>
        private CultureInfo m_currentCulture;
        private GridViewValidationResultNoteElement validationResultView;
        /// <summary>
        /// Its columns are read by position (0 Index, 1 Name, 2 Value, 3 State) in AddRow and in
        /// the CellFormatting handler. The order of the Columns.Add calls must therefore stay in
        /// step with those indexes.
        /// </summary>
        private DataTable m_table = new DataTable();
        private bool checkApplicationUri;

        #endregion
        #region Constructor

        public UserControlViewCertificateDetails(Control parent = null, bool checkApplicationUri = false)
        {
            this.checkApplicationUri = checkApplicationUri;
            m_currentCulture = CultureInfo.InstalledUICulture;
            InitializeComponent();
            m_table.Columns.Add("Index", typeof(System.Int32));
            m_table.Columns.Add("Name", typeof(System.String));
            m_table.Columns.Add("Value", typeof(System.String));
            m_table.Columns.Add("State", typeof(System.Drawing.Color));
            // The grid binds only the Name and Value columns defined in the designer. Index and
            // State stay hidden but remain readable through each row's DataRowView.
            gridViewCertDetails.DataSource = m_table.DefaultView;
            if (parent != null)
            {
                parent.Controls.Add(this);
                // When hosted through the constructor, the control follows the parent's width on
                // every resize but keeps its own height.
                parent.SizeChanged += (sender, e) => Width = parent.Width;
            }
            
            validationResultView = new GridViewValidationResultNoteElement();
            // The note element goes into the grid's own panel at child position 2 and is docked to
            // the bottom. It therefore sits inside the grid frame, under the rows.
            gridViewCertDetails.GridViewElement.Panel.Children.Insert(2, validationResultView);
            validationResultView.SetValue(Telerik.WinControls.Layouts.DockLayoutPanel.DockProperty, Telerik.WinControls.Layouts.Dock.Bottom);
        }

        #endregion
        #region Public Member

        /// <summary>
        /// Clears the rows first, so a null certificate leaves an empty grid. Any exception is
        /// swallowed, and whatever rows were added before the failure stay visible.
        /// applicationUriGood and hostNameGood come from the caller and only decide the warning
        /// color of their rows.
        /// </summary>
        public void UpdateGridView(System.Security.Cryptography.X509Certificates.X509Certificate2 certificate, bool applicationUriGood, bool hostNameGood)
        {
            try
            {
                m_table.Rows.Clear();

                if (certificate != null)
                {
                    var details = new CCertificateDetails(certificate);

                    // initialize fields.
                    m_table.BeginLoadData();

                    AddRow(EvraBex.Properties.Strings.SubjectNameDataRow, certificate.Subject);
                    AddRow(EvraBex.Properties.Strings.ThumbprintDataRow, certificate.Thumbprint);
                    AddRow(EvraBex.Properties.Strings.SerialNumberDataRow, certificate.SerialNumber);

                    if (certificate.Issuer == certificate.Subject)
                    {
                        AddRow(EvraBex.Properties.Strings.IssuerNameDataRow, EvraBex.Properties.Strings.Text_IssuerSelfSigned);
                    }
                    else
                    {
                        AddRow(EvraBex.Properties.Strings.IssuerNameDataRow, certificate.Issuer);
                    }

                    // Dates are converted to local time and shown with the culture's "g" short
                    // date and time pattern. The "valid from" row is flagged while the certificate
                    // is not yet valid, and the "valid to" row is flagged once it has expired.
                    AddRow(EvraBex.Properties.Strings.ValidFromDataRow, certificate.NotBefore.ToLocalTime().ToString("g", m_currentCulture), certificate.NotBefore.ToLocalTime() > DateTime.Now);
                    AddRow(EvraBex.Properties.Strings.ValidToDataRow, certificate.NotAfter.ToLocalTime().ToString("g", m_currentCulture), certificate.NotAfter.ToLocalTime() < DateTime.Now);
                    AddRow(EvraBex.Properties.Strings.ApplicationUriDataRow, details.ApplicationUri, !applicationUriGood);
                    // Domains is a list, so AddRow joins its entries with commas.
                    AddRow(EvraBex.Properties.Strings.DomainsDataRow, details.Domains, !hostNameGood);

                    StringBuilder buffer = new StringBuilder();
                    buffer.Append(certificate.PublicKey.Oid.FriendlyName);

                    // The inner try means an unreadable key only skips the public key row, and the
                    // rows after it are still added. Example: an RSA key of 1024 bits shows "RSA
                    // (1024 Bits)" in the warning color, while 2048 or more shows normally.
                    try
                    {
                        buffer.AppendFormat(" ({0} Bits)", certificate.PublicKey.Key.KeySize);
                        AddRow(EvraBex.Properties.Strings.PublicKeyDataRow, buffer.ToString(), certificate.PublicKey.Key.KeySize < 2048);
                    }
                    catch (Exception)
                    {}

                    // The signature algorithm row is flagged only when its OID equals this exact
                    // literal.
                    AddRow(EvraBex.Properties.Strings.SignatureAlgorithmDataRow, certificate.SignatureAlgorithm.FriendlyName, certificate.SignatureAlgorithm.Value == "1.3.14.3.2.29");

                    System.Security.Cryptography.X509Certificates.X509ExtensionEnumerator extensions = certificate.Extensions.GetEnumerator();

                    while (extensions.MoveNext())
                    {
                        System.Security.Cryptography.X509Certificates.X509Extension extension = extensions.Current;

                        System.Security.Cryptography.X509Certificates.X509BasicConstraintsExtension basicConstraints = extension as System.Security.Cryptography.X509Certificates.X509BasicConstraintsExtension;

                        if (basicConstraints != null)
                        {
                            buffer = new StringBuilder();
                            // CA is shown only when the CA flag is set and the path length is
                            // either unconstrained or greater than zero. Example: CA flag set with
                            // PathLength 0 gives "End Entity, PathLength=0". CA flag set with no
                            // constraint gives just "CA".
                            buffer.Append((basicConstraints.CertificateAuthority && (!basicConstraints.HasPathLengthConstraint || basicConstraints.PathLengthConstraint > 0)) ? "CA" : "End Entity");

                            if (basicConstraints.HasPathLengthConstraint)
                            {
                                buffer.AppendFormat(
                                    ", PathLength={0}",
                                    basicConstraints.PathLengthConstraint);
                            }

                            AddRow(EvraBex.Properties.Strings.BasicConstraintsDataRow, buffer.ToString());
                        }
                    }

                    m_table.EndLoadData();
                    gridViewCertDetails.Invalidate();
                }
            }
            catch (Exception)
            {
                // ignore errors.
            }
        }

        /// <summary>
        /// Builds the note as a bold label followed by one HTML fragment per entry, each ending in
        /// a line break. "{" + "0" + "}" is simply the format placeholder {0}. Entries are inserted
        /// unescaped, so markup inside them is rendered. An empty list leaves only the label.
        /// </summary>
        public void UpdateValidationResultText(List<string> resultText, Color textColor)
        {
            string entries = "<html>" + "<b>"+ EvraBex.Properties.Strings.CertificateValidationResultLabel + "</b> " + "</html>";
            foreach (var item in resultText)
            {
                entries += string.Format("<html>{" + "0" + "}<br></html>", item);
            }
            validationResultView.ResultText = entries;

        }

        /// <summary>
        /// Removes only the rows. The validation note text stays as it was.
        /// </summary>
        public void ClearGridView()
        {
            m_table.Rows.Clear();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Index is the row count before the add, so rows are numbered 0, 1, 2 in the order they
        /// are added. A list value is joined with ", ", for example a and b become "a, b", and an
        /// empty list becomes an empty string. A null value leaves the Value cell empty.
        /// Color.Empty in State means no highlight.
        /// </summary>
        private void AddRow(string name, object value, bool warning = false)
        {
            DataRow row = m_table.NewRow();

            row[0] = m_table.Rows.Count;
            row[1] = name;

            if (value is System.Collections.IList)
            {
                StringBuilder builder = new StringBuilder();

                foreach (var nv in (System.Collections.IList)value)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(", ");
                    }

                    builder.Append(nv.ToString());
                }

                value = builder.ToString();
            }

            if (value != null)
            {
                row[2] = value.ToString();
            }

            row[3] = warning ? Color.OrangeRed : Color.Empty;

            m_table.Rows.Add(row);
        }

        private void gridViewCertDetails_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            DataRowView row_view = e.Row.DataBoundItem as DataRowView;

            if(row_view != null)
            {
                // Only a non-empty State color changes anything here. The foreground color is then
                // set on every cell of that row, not only on the value cell.
                if (row_view.Row[3] is Color && (Color)row_view.Row[3] != Color.Empty)
                {
                    foreach(GridViewCellInfo cell in e.Row.Cells)
                    {
                        cell.Style.ForeColor = (Color)row_view.Row[3];
                    }

                }
            }
        }

        #endregion

    }

    /// <summary>
    /// A grid element that hosts the validation note inside the RadGridView panel. The grid calls
    /// Initialize to attach it, which also applies a solid light gray fill. Detach drops both
    /// references, and UpdateView does nothing.
    /// </summary>
    public class GridViewValidationResultNoteElement : GridVisualElement, IGridView
    {
        private RadGridViewElement gridElement;
        private GridViewInfo viewInfo;

        private LightVisualElement labelNotes;


        #region Public Member
        /// <summary>
        /// Write-only. The label it writes to is created in CreateChildElements, so the setter
        /// works as soon as the element exists.
        /// </summary>
        public string ResultText
        {
            set
            {
                labelNotes.Text = value;
            }
        }
        #endregion

        #region Getters

        public RadGridViewElement GridViewElement
        {
            get { return gridElement; }
        }

        public GridViewInfo ViewInfo
        {
            get { return viewInfo; }
        }

        #endregion

        /// <summary>
        /// Makes themes style this element as a table header row element instead of under its own
        /// type.
        /// </summary>
        protected override Type ThemeEffectiveType
        {
            get
            {
                return typeof(GridTableHeaderRowElement);
            }
        }

        public void Initialize(RadGridViewElement gridElement, GridViewInfo viewInfo)
        {
            this.gridElement = gridElement;
            this.viewInfo = viewInfo;
            SetElementStyles();
        }

        public void Detach()
        {
            this.gridElement = null;
            this.viewInfo = null;
        }

        public void UpdateView()
        {
        }

        protected override void InitializeFields()
        {
            base.InitializeFields();
            Padding = new Padding(4);
            StretchHorizontally = true;
            // Equal minimum and maximum heights fix the strip at 40 pixels tall, while it
            // stretches to the full width.
            MinSize = new System.Drawing.Size(0, 40);
            MaxSize = new System.Drawing.Size(0, 40);
            DrawFill = true;
            Class = "RowFill";
        }

        protected override void CreateChildElements()
        {
            base.CreateChildElements();
            labelNotes = new ResultNoteElement();
            Children.Add(labelNotes);
        }

        private void SetElementStyles()
        {
            DrawFill = true;
            BackColor = System.Drawing.Color.LightGray;
            GradientStyle = GradientStyles.Solid;
        }

    }

    /// <summary>
    /// A label that renders HTML in the note strip. Text wraps from the top-left corner and is
    /// clipped to the element's bounds.
    /// </summary>
    public class ResultNoteElement : Telerik.WinControls.UI.LightVisualElement
    {
        protected override void InitializeFields()
        {
            base.InitializeFields();
            StretchHorizontally = true;
            StretchVertically = true;
            ForeColor = Color.Black;
            TextAlignment = ContentAlignment.TopLeft;
            TextWrap = true;
            DisableHTMLRendering = false;
            ClipDrawing = true;
            BypassLayoutPolicies = true;
        }

        /// <summary>
        /// Always reports a desired size of 1 by 1, whatever the text. The label therefore never
        /// enlarges the fixed-height strip. It fills the space it is stretched into, and longer
        /// text is clipped instead of growing the layout.
        /// </summary>
        protected override SizeF MeasureOverride(SizeF availableSize)
        {
            base.MeasureOverride(availableSize);
            return new SizeF(1, 1);
        }

    }
}
