/*
 * Shows a modal dialog where the user picks the target CSV file for exporting one symbol, and the
 * caller reads ExportFileName after it closes with OK. The constructor must call
 * InitializeComponent before touching any control. Export stays enabled only while
 * IsExportFileValid accepts the current path, which is rechecked on each ValueChanged. Both
 * buttons close the form by copying their own DialogResult.
 */
using System;
using System.IO;
using System.Windows.Forms;
using S7AClassLibrary;
using S7AUserinterface.Properties;
using Telerik.WinControls.UI;

namespace S7AUserinterface.DatablockForms
{
    public class CS7AFormDataBlockCfg_TIA_CSV_Export : RadForm
    {
        private readonly CS7ADataBlock_TIA dataBlock;

        private readonly string symbol2Export;

        public CS7AFormDataBlockCfg_TIA_CSV_Export(CS7ADataBlock_TIA _dataBlock, string _symbol2Export, string _lastExportFileName)
        {
            dataBlock = _dataBlock;

            symbol2Export = _symbol2Export;

            InitializeComponent();

            // Appends the symbol in quotes to the caption from resources. For example, caption
            // Export and symbol M1 give Export 'M1'.
            Text = string.Format("{0} '{1}'", Text, symbol2Export);

            browseEditorExportPath.Value = _lastExportFileName;

            // Colours the 3-pixel border like the title bar fill so the frame looks uniform.
            FormElement.Border.ForeColor = FormElement.TitleBar.FillPrimitive.BackColor;

            FormElement.Border.Width = 3;

            ControlWidthAdjustment();

            // Replaces the designer's save-file dialog type, and the cast below relies on this
            // being set first. CheckFileExists false still lets a new, not yet existing file name
            // be chosen.
            browseEditorExportPath.DialogType = BrowseEditorDialogType.OpenFileDialog;
            OpenFileDialog dialog = (OpenFileDialog)browseEditorExportPath.Dialog;

            dialog.Filter = Strings.OpenFileDialogFilter_CSV_and_All;

            dialog.CheckFileExists = false;

            btnCancelClose.DialogResult = DialogResult.Cancel;
            btnExport.DialogResult = DialogResult.OK;

            // Evaluated here so the initial button state matches the seeded path.
            btnExport.Enabled = IsExportFileValid(browseEditorExportPath.Value);
        }

        public string ExportFileName
        {
            get { return browseEditorExportPath.Value; }
        }

        private void ControlWidthAdjustment()
        {
            // Each button gets half the upper panel width with integer division, so 401 gives 200.
            // The path editor keeps a margin equal to its Left offset on both sides: width 400 and
            // Left 12 give 376.
            btnExport.Width = btnCancelClose.Width = pnlUpper.Width / 2;
            browseEditorExportPath.Width = pnlLower.Width - browseEditorExportPath.Left * 2;
        }

        private void CS7AFormDataBlockCfg_TIA_CSV_Export_Resize(object sender, EventArgs e)
        {
            ControlWidthAdjustment();
        }

        private void browseEditorExportPath_ValueChanged(object sender, EventArgs e)
        {
            btnExport.Enabled = IsExportFileValid(browseEditorExportPath.Value);
        }

        private void btnCancelClose_Click(object sender, EventArgs e)
        {           
            DialogResult = btnCancelClose.DialogResult;
        }

        /// <summary>
        /// Accepts a path when FileInfo can parse it and its directory exists, and the file itself
        /// need not exist. Null, empty or malformed paths throw in the constructor and give false,
        /// as does a path with no directory part.
        /// </summary>
        private bool IsExportFileValid(string filePath)
        {
            bool result = false;
            FileInfo fi = null;
            try
            {
                fi = new FileInfo(filePath);
            }
            catch (ArgumentException) { }
            catch (PathTooLongException) { }
            catch (NotSupportedException) { }
            if (fi != null)
            {
                if (Directory.Exists(fi.DirectoryName))
                {
                    result = true;
                }
            }
            return result;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            DialogResult = btnExport.DialogResult;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormDataBlockCfg_TIA_CSV_Export));
            this.browseEditorExportPath = new Telerik.WinControls.UI.RadBrowseEditor();
            this.lblExportFilePath = new Telerik.WinControls.UI.RadLabel();
            this.btnExport = new Telerik.WinControls.UI.RadButton();
            this.btnCancelClose = new Telerik.WinControls.UI.RadButton();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.pnlUpper = new Telerik.WinControls.UI.RadPanel();
            this.pnlLower = new Telerik.WinControls.UI.RadPanel();
            ((System.ComponentModel.ISupportInitialize)(this.browseEditorExportPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExportFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUpper)).BeginInit();
            this.pnlUpper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLower)).BeginInit();
            this.pnlLower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // browseEditorExportPath
            // 
            this.browseEditorExportPath.DialogType = Telerik.WinControls.UI.BrowseEditorDialogType.SaveFileDialog;
            resources.ApplyResources(this.browseEditorExportPath, "browseEditorExportPath");
            this.browseEditorExportPath.Name = "browseEditorExportPath";
            this.browseEditorExportPath.ReadOnly = false;
            this.browseEditorExportPath.ValueChanged += new System.EventHandler(this.browseEditorExportPath_ValueChanged);
            // 
            // lblExportFilePath
            // 
            resources.ApplyResources(this.lblExportFilePath, "lblExportFilePath");
            this.lblExportFilePath.Name = "lblExportFilePath";
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnCancelClose
            // 
            resources.ApplyResources(this.btnCancelClose, "btnCancelClose");
            this.btnCancelClose.Name = "btnCancelClose";
            this.btnCancelClose.Click += new System.EventHandler(this.btnCancelClose_Click);
            // 
            // radPanel1
            // 
            resources.ApplyResources(this.radPanel1, "radPanel1");
            this.radPanel1.Name = "radPanel1";
            // 
            // pnlUpper
            // 
            this.pnlUpper.Controls.Add(this.lblExportFilePath);
            this.pnlUpper.Controls.Add(this.browseEditorExportPath);
            resources.ApplyResources(this.pnlUpper, "pnlUpper");
            this.pnlUpper.Name = "pnlUpper";
            // 
            // pnlLower
            // 
            this.pnlLower.Controls.Add(this.btnExport);
            this.pnlLower.Controls.Add(this.btnCancelClose);
            resources.ApplyResources(this.pnlLower, "pnlLower");
            this.pnlLower.Name = "pnlLower";
            // 
            // CS7AFormDataBlockCfg_TIA_CSV_Export
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlLower);
            this.Controls.Add(this.pnlUpper);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CS7AFormDataBlockCfg_TIA_CSV_Export";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Resize += new System.EventHandler(this.CS7AFormDataBlockCfg_TIA_CSV_Export_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.browseEditorExportPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExportFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUpper)).EndInit();
            this.pnlUpper.ResumeLayout(false);
            this.pnlUpper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLower)).EndInit();
            this.pnlLower.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadBrowseEditor browseEditorExportPath;
        private Telerik.WinControls.UI.RadLabel lblExportFilePath;
        private Telerik.WinControls.UI.RadButton btnExport;
        private Telerik.WinControls.UI.RadButton btnCancelClose;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        /// <summary>
        /// The upper panel holds the label and path editor, and the lower panel holds the two
        /// buttons sized by ControlWidthAdjustment.
        /// </summary>
        private Telerik.WinControls.UI.RadPanel pnlUpper;
        private Telerik.WinControls.UI.RadPanel pnlLower;

        #endregion
    }
}
