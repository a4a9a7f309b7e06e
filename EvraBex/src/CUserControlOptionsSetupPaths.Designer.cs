namespace EvraBex
{
    partial class CUserControlOptionsSetupPaths
    {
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CUserControlOptionsSetupPaths));
            this.txtSymbolFile = new Telerik.WinControls.UI.RadTextBox();
            this.lblSymbolFile = new Telerik.WinControls.UI.RadLabel();
            this.txtStartupConfigFile = new Telerik.WinControls.UI.RadTextBox();
            this.lblStartupConfigFile = new Telerik.WinControls.UI.RadLabel();
            this.txtStartupConfigPath = new Telerik.WinControls.UI.RadTextBox();
            this.lblStartupConfigPath = new Telerik.WinControls.UI.RadLabel();
            this.lblStartupConfiguration = new Telerik.WinControls.UI.RadLabel();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnSaveAndRestart = new Telerik.WinControls.UI.RadButton();
            this.btnBrowseStartConfigFile = new Telerik.WinControls.UI.RadButton();
            this.cbSymSameAsConfigFileName = new Telerik.WinControls.UI.RadCheckBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pnlToHostBtnSaveAndRestart = new Telerik.WinControls.UI.RadPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbColorSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSymbolFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSymbolFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartupConfigFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartupConfigFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartupConfigPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartupConfigPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartupConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveAndRestart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowseStartConfigFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSymSameAsConfigFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlToHostBtnSaveAndRestart)).BeginInit();
            this.pnlToHostBtnSaveAndRestart.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            this.pnlBase.Controls.Add(this.pnlToHostBtnSaveAndRestart);
            this.pnlBase.Controls.Add(this.cbSymSameAsConfigFileName);
            this.pnlBase.Controls.Add(this.btnBrowseStartConfigFile);
            this.pnlBase.Controls.Add(this.btnSave);
            this.pnlBase.Controls.Add(this.txtStartupConfigPath);
            this.pnlBase.Controls.Add(this.txtStartupConfigFile);
            this.pnlBase.Controls.Add(this.txtSymbolFile);
            this.pnlBase.Controls.Add(this.lblStartupConfiguration);
            this.pnlBase.Controls.Add(this.lblSymbolFile);
            this.pnlBase.Controls.Add(this.lblStartupConfigFile);
            this.pnlBase.Controls.Add(this.lblStartupConfigPath);
            this.toolTip.SetToolTip(this.pnlBase, resources.GetString("pnlBase.ToolTip"));
            this.pnlBase.SizeChanged += new System.EventHandler(this.panelBase_SizeChanged);
            this.pnlBase.Controls.SetChildIndex(this.gbColorSample, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblStartupConfigPath, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblStartupConfigFile, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblSymbolFile, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblStartupConfiguration, 0);
            this.pnlBase.Controls.SetChildIndex(this.txtSymbolFile, 0);
            this.pnlBase.Controls.SetChildIndex(this.txtStartupConfigFile, 0);
            this.pnlBase.Controls.SetChildIndex(this.txtStartupConfigPath, 0);
            this.pnlBase.Controls.SetChildIndex(this.btnSave, 0);
            this.pnlBase.Controls.SetChildIndex(this.btnBrowseStartConfigFile, 0);
            this.pnlBase.Controls.SetChildIndex(this.cbSymSameAsConfigFileName, 0);
            this.pnlBase.Controls.SetChildIndex(this.pnlToHostBtnSaveAndRestart, 0);
            // 
            // gbColorSample
            // 
            resources.ApplyResources(this.gbColorSample, "gbColorSample");
            this.toolTip.SetToolTip(this.gbColorSample, resources.GetString("gbColorSample.ToolTip"));
            // 
            // txtSymbolFile
            // 
            resources.ApplyResources(this.txtSymbolFile, "txtSymbolFile");
            this.txtSymbolFile.MaxLength = 255;
            this.txtSymbolFile.Name = "txtSymbolFile";
            this.toolTip.SetToolTip(this.txtSymbolFile, resources.GetString("txtSymbolFile.ToolTip"));
            this.txtSymbolFile.Validating += new System.ComponentModel.CancelEventHandler(this.txtSymbolFile_Validating);
            // 
            // lblSymbolFile
            // 
            resources.ApplyResources(this.lblSymbolFile, "lblSymbolFile");
            this.lblSymbolFile.Name = "lblSymbolFile";
            this.toolTip.SetToolTip(this.lblSymbolFile, resources.GetString("lblSymbolFile.ToolTip"));
            // 
            // txtStartupConfigFile
            // 
            resources.ApplyResources(this.txtStartupConfigFile, "txtStartupConfigFile");
            this.txtStartupConfigFile.MaxLength = 255;
            this.txtStartupConfigFile.Name = "txtStartupConfigFile";
            this.toolTip.SetToolTip(this.txtStartupConfigFile, resources.GetString("txtStartupConfigFile.ToolTip"));
            this.txtStartupConfigFile.Validating += new System.ComponentModel.CancelEventHandler(this.txtStartupConfigFile_Validating);
            // 
            // lblStartupConfigFile
            // 
            resources.ApplyResources(this.lblStartupConfigFile, "lblStartupConfigFile");
            this.lblStartupConfigFile.Name = "lblStartupConfigFile";
            this.toolTip.SetToolTip(this.lblStartupConfigFile, resources.GetString("lblStartupConfigFile.ToolTip"));
            // 
            // txtStartupConfigPath
            // 
            resources.ApplyResources(this.txtStartupConfigPath, "txtStartupConfigPath");
            this.txtStartupConfigPath.MaxLength = 255;
            this.txtStartupConfigPath.Name = "txtStartupConfigPath";
            this.toolTip.SetToolTip(this.txtStartupConfigPath, resources.GetString("txtStartupConfigPath.ToolTip"));
            this.txtStartupConfigPath.Validating += new System.ComponentModel.CancelEventHandler(this.txtStartupConfigPath_Validating);
            // 
            // lblStartupConfigPath
            // 
            resources.ApplyResources(this.lblStartupConfigPath, "lblStartupConfigPath");
            this.lblStartupConfigPath.Name = "lblStartupConfigPath";
            this.toolTip.SetToolTip(this.lblStartupConfigPath, resources.GetString("lblStartupConfigPath.ToolTip"));
            // 
            // lblStartupConfiguration
            // 
            resources.ApplyResources(this.lblStartupConfiguration, "lblStartupConfiguration");
            this.lblStartupConfiguration.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblStartupConfiguration.Name = "lblStartupConfiguration";
            this.toolTip.SetToolTip(this.lblStartupConfiguration, resources.GetString("lblStartupConfiguration.ToolTip"));
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.toolTip.SetToolTip(this.btnSave, resources.GetString("btnSave.ToolTip"));
            this.btnSave.EnabledChanged += new System.EventHandler(this.btnSave_EnabledChanged);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveAndRestart
            // 
            resources.ApplyResources(this.btnSaveAndRestart, "btnSaveAndRestart");
            this.btnSaveAndRestart.Name = "btnSaveAndRestart";
            this.toolTip.SetToolTip(this.btnSaveAndRestart, resources.GetString("btnSaveAndRestart.ToolTip"));
            this.btnSaveAndRestart.Click += new System.EventHandler(this.btnSaveAndRestart_Click);
            // 
            // btnBrowseStartConfigFile
            // 
            resources.ApplyResources(this.btnBrowseStartConfigFile, "btnBrowseStartConfigFile");
            this.btnBrowseStartConfigFile.Name = "btnBrowseStartConfigFile";
            this.toolTip.SetToolTip(this.btnBrowseStartConfigFile, resources.GetString("btnBrowseStartConfigFile.ToolTip"));
            this.btnBrowseStartConfigFile.Click += new System.EventHandler(this.btnBrowseStartConfigFile_Click);
            // 
            // cbSymSameAsConfigFileName
            // 
            resources.ApplyResources(this.cbSymSameAsConfigFileName, "cbSymSameAsConfigFileName");
            this.cbSymSameAsConfigFileName.Name = "cbSymSameAsConfigFileName";
            this.toolTip.SetToolTip(this.cbSymSameAsConfigFileName, resources.GetString("cbSymSameAsConfigFileName.ToolTip"));
            this.cbSymSameAsConfigFileName.CheckStateChanged += new System.EventHandler(this.cbSymSameAsConfigFileName_CheckStateChanged);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // pnlToHostBtnSaveAndRestart
            // 
            resources.ApplyResources(this.pnlToHostBtnSaveAndRestart, "pnlToHostBtnSaveAndRestart");
            this.pnlToHostBtnSaveAndRestart.Controls.Add(this.btnSaveAndRestart);
            this.pnlToHostBtnSaveAndRestart.Name = "pnlToHostBtnSaveAndRestart";
            this.toolTip.SetToolTip(this.pnlToHostBtnSaveAndRestart, resources.GetString("pnlToHostBtnSaveAndRestart.ToolTip"));
            // 
            // CUserControlOptionsSetupPaths
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CUserControlOptionsSetupPaths";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.pnlBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbColorSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSymbolFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSymbolFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartupConfigFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartupConfigFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartupConfigPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartupConfigPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartupConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveAndRestart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowseStartConfigFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSymSameAsConfigFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlToHostBtnSaveAndRestart)).EndInit();
            this.pnlToHostBtnSaveAndRestart.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadTextBox txtStartupConfigFile;
        private Telerik.WinControls.UI.RadLabel lblStartupConfigFile;
        private Telerik.WinControls.UI.RadTextBox txtStartupConfigPath;
        private Telerik.WinControls.UI.RadLabel lblStartupConfigPath;
        private Telerik.WinControls.UI.RadTextBox txtSymbolFile;
        private Telerik.WinControls.UI.RadLabel lblSymbolFile;
        private Telerik.WinControls.UI.RadLabel lblStartupConfiguration;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private Telerik.WinControls.UI.RadButton btnBrowseStartConfigFile;
        private Telerik.WinControls.UI.RadButton btnSaveAndRestart;
        private Telerik.WinControls.UI.RadCheckBox cbSymSameAsConfigFileName;
        private Telerik.WinControls.UI.RadPanel pnlToHostBtnSaveAndRestart;
    }
}
