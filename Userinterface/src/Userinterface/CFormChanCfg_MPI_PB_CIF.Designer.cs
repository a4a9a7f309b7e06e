namespace Userinterface
{
    partial class CFormChanCfg_MPI_PB_CIF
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormChanCfg_MPI_PB_CIF));
            this.radPopupContainer1 = new Telerik.WinControls.UI.RadPopupContainer();
            this.lblBusParamRetries = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorRetries = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorGapFactor = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorTargetRotationTime = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorSetupTime = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorQuietTime = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorStationDelayMax = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorStationDelayMin = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorSlotTime = new Telerik.WinControls.UI.RadSpinEditor();
            this.checkBoxOnlyMaster = new Telerik.WinControls.UI.RadCheckBox();
            this.dropDownListBaudrate = new Telerik.WinControls.UI.RadDropDownList();
            this.dropDownListHSA = new Telerik.WinControls.UI.RadDropDownList();
            this.dropDownListProfile = new Telerik.WinControls.UI.RadDropDownList();
            this.radSeparator2 = new Telerik.WinControls.UI.RadSeparator();
            this.spinEditorOwnAddress = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabelProfile = new Telerik.WinControls.UI.RadLabel();
            this.radLabelOwnAddress = new Telerik.WinControls.UI.RadLabel();
            this.radLabelBaudrate = new Telerik.WinControls.UI.RadLabel();
            this.radLabelGapFactor = new Telerik.WinControls.UI.RadLabel();
            this.radLabelTRT = new Telerik.WinControls.UI.RadLabel();
            this.radLabelSetupTime = new Telerik.WinControls.UI.RadLabel();
            this.radLabelQuietTime = new Telerik.WinControls.UI.RadLabel();
            this.radLabelStDelayMax = new Telerik.WinControls.UI.RadLabel();
            this.radLabelStDelayMin = new Telerik.WinControls.UI.RadLabel();
            this.radLabelSlotTime = new Telerik.WinControls.UI.RadLabel();
            this.radLabelHSA = new Telerik.WinControls.UI.RadLabel();
            this.collapsiblePanelSymbols = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.userControlDrvSymbols = new CUserControlDrvSymbols();
            this.dropDownListConnType = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorTimeout = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListCifBoard = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radPopupEditorProfibus = new Telerik.WinControls.UI.RadPopupEditor();
            this.gbSpecificSettings = new Telerik.WinControls.UI.RadGroupBox();
            this.gbSymbols = new Telerik.WinControls.UI.RadGroupBox();
            this.btnSymbolDocWindow = new Telerik.WinControls.UI.RadButton();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDeviceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPopupContainer1)).BeginInit();
            this.radPopupContainer1.PanelContainer.SuspendLayout();
            this.radPopupContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblBusParamRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorGapFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTargetRotationTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSetupTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorQuietTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorStationDelayMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorStationDelayMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSlotTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxOnlyMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListBaudrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListHSA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorOwnAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelOwnAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelBaudrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelGapFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelTRT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSetupTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelQuietTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelStDelayMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelStDelayMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSlotTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelHSA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).BeginInit();
            this.collapsiblePanelSymbols.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListConnType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListCifBoard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPopupEditorProfibus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).BeginInit();
            this.gbSpecificSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).BeginInit();
            this.gbSymbols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gbDeviceList
            // 
            resources.ApplyResources(this.gbDeviceList, "gbDeviceList");
            // 
            // gbStatistics
            // 
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.gbSymbols);
            this.splitPanel1.Controls.Add(this.gbSpecificSettings);
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 370);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 95);
            this.splitPanel1.Controls.SetChildIndex(this.gbDeviceList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbSpecificSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbSymbols, 0);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, -45);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.05133929F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -95);
            // 
            // radPopupContainer1
            // 
            resources.ApplyResources(this.radPopupContainer1, "radPopupContainer1");
            this.radPopupContainer1.Name = "radPopupContainer1";
            // 
            // radPopupContainer1.PanelContainer
            // 
            this.radPopupContainer1.PanelContainer.Controls.Add(this.lblBusParamRetries);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.spinEditorRetries);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.spinEditorGapFactor);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.spinEditorTargetRotationTime);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.spinEditorSetupTime);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.spinEditorQuietTime);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.spinEditorStationDelayMax);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.spinEditorStationDelayMin);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.spinEditorSlotTime);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.checkBoxOnlyMaster);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.dropDownListBaudrate);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.dropDownListHSA);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.dropDownListProfile);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.radSeparator2);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.spinEditorOwnAddress);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.radLabelProfile);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.radLabelOwnAddress);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.radLabelBaudrate);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.radLabelGapFactor);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.radLabelTRT);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.radLabelSetupTime);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.radLabelQuietTime);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.radLabelStDelayMax);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.radLabelStDelayMin);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.radLabelSlotTime);
            this.radPopupContainer1.PanelContainer.Controls.Add(this.radLabelHSA);
            resources.ApplyResources(this.radPopupContainer1.PanelContainer, "radPopupContainer1.PanelContainer");
            // 
            // lblBusParamRetries
            // 
            resources.ApplyResources(this.lblBusParamRetries, "lblBusParamRetries");
            this.lblBusParamRetries.Name = "lblBusParamRetries";
            // 
            // spinEditorRetries
            // 
            resources.ApplyResources(this.spinEditorRetries, "spinEditorRetries");
            this.spinEditorRetries.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.spinEditorRetries.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditorRetries.Name = "spinEditorRetries";
            this.spinEditorRetries.NullableValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditorRetries.TabStop = false;
            this.spinEditorRetries.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditorRetries.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorRetries_ValueChanging);
            // 
            // spinEditorGapFactor
            // 
            resources.ApplyResources(this.spinEditorGapFactor, "spinEditorGapFactor");
            this.spinEditorGapFactor.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditorGapFactor.Name = "spinEditorGapFactor";
            this.spinEditorGapFactor.NullableValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditorGapFactor.TabStop = false;
            this.spinEditorGapFactor.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditorGapFactor.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorGapFactor_ValueChanging);
            // 
            // spinEditorTargetRotationTime
            // 
            resources.ApplyResources(this.spinEditorTargetRotationTime, "spinEditorTargetRotationTime");
            this.spinEditorTargetRotationTime.Maximum = new decimal(new int[] { 16777215, 0, 0, 0 });
            this.spinEditorTargetRotationTime.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.spinEditorTargetRotationTime.Name = "spinEditorTargetRotationTime";
            this.spinEditorTargetRotationTime.NullableValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.spinEditorTargetRotationTime.TabStop = false;
            this.spinEditorTargetRotationTime.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.spinEditorTargetRotationTime.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTargetRotationTime_ValueChanging);
            // 
            // spinEditorSetupTime
            // 
            resources.ApplyResources(this.spinEditorSetupTime, "spinEditorSetupTime");
            this.spinEditorSetupTime.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.spinEditorSetupTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditorSetupTime.Name = "spinEditorSetupTime";
            this.spinEditorSetupTime.NullableValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.spinEditorSetupTime.TabStop = false;
            this.spinEditorSetupTime.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.spinEditorSetupTime.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorSetupTime_ValueChanging);
            // 
            // spinEditorQuietTime
            // 
            resources.ApplyResources(this.spinEditorQuietTime, "spinEditorQuietTime");
            this.spinEditorQuietTime.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.spinEditorQuietTime.Name = "spinEditorQuietTime";
            this.spinEditorQuietTime.TabStop = false;
            this.spinEditorQuietTime.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorQuietTime_ValueChanging);
            // 
            // spinEditorStationDelayMax
            // 
            this.spinEditorStationDelayMax.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            resources.ApplyResources(this.spinEditorStationDelayMax, "spinEditorStationDelayMax");
            this.spinEditorStationDelayMax.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.spinEditorStationDelayMax.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.spinEditorStationDelayMax.Name = "spinEditorStationDelayMax";
            this.spinEditorStationDelayMax.NullableValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.spinEditorStationDelayMax.TabStop = false;
            this.spinEditorStationDelayMax.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.spinEditorStationDelayMax.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorStationDelayMax_ValueChanging);
            // 
            // spinEditorStationDelayMin
            // 
            this.spinEditorStationDelayMin.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            resources.ApplyResources(this.spinEditorStationDelayMin, "spinEditorStationDelayMin");
            this.spinEditorStationDelayMin.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.spinEditorStationDelayMin.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.spinEditorStationDelayMin.Name = "spinEditorStationDelayMin";
            this.spinEditorStationDelayMin.NullableValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.spinEditorStationDelayMin.TabStop = false;
            this.spinEditorStationDelayMin.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.spinEditorStationDelayMin.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorStationDelayMin_ValueChanging);
            // 
            // spinEditorSlotTime
            // 
            this.spinEditorSlotTime.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            resources.ApplyResources(this.spinEditorSlotTime, "spinEditorSlotTime");
            this.spinEditorSlotTime.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.spinEditorSlotTime.Minimum = new decimal(new int[] { 52, 0, 0, 0 });
            this.spinEditorSlotTime.Name = "spinEditorSlotTime";
            this.spinEditorSlotTime.NullableValue = new decimal(new int[] { 52, 0, 0, 0 });
            this.spinEditorSlotTime.TabStop = false;
            this.spinEditorSlotTime.Value = new decimal(new int[] { 52, 0, 0, 0 });
            this.spinEditorSlotTime.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorSlotTime_ValueChanging);
            // 
            // checkBoxOnlyMaster
            // 
            resources.ApplyResources(this.checkBoxOnlyMaster, "checkBoxOnlyMaster");
            this.checkBoxOnlyMaster.Name = "checkBoxOnlyMaster";
            this.checkBoxOnlyMaster.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxOnlyMaster_CheckStateChanging);
            // 
            // dropDownListBaudrate
            // 
            resources.ApplyResources(this.dropDownListBaudrate, "dropDownListBaudrate");
            this.dropDownListBaudrate.Name = "dropDownListBaudrate";
            this.dropDownListBaudrate.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListBaudrate_SelectedIndexChanging);
            // 
            // dropDownListHSA
            // 
            resources.ApplyResources(this.dropDownListHSA, "dropDownListHSA");
            this.dropDownListHSA.Name = "dropDownListHSA";
            this.dropDownListHSA.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListHSA_SelectedIndexChanging);
            // 
            // dropDownListProfile
            // 
            resources.ApplyResources(this.dropDownListProfile, "dropDownListProfile");
            this.dropDownListProfile.Name = "dropDownListProfile";
            this.dropDownListProfile.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.dropDownListProfile_SelectedIndexChanged);
            this.dropDownListProfile.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListProfile_SelectedIndexChanging);
            // 
            // radSeparator2
            // 
            resources.ApplyResources(this.radSeparator2, "radSeparator2");
            this.radSeparator2.Name = "radSeparator2";
            // 
            // spinEditorOwnAddress
            // 
            resources.ApplyResources(this.spinEditorOwnAddress, "spinEditorOwnAddress");
            this.spinEditorOwnAddress.Maximum = new decimal(new int[] { 126, 0, 0, 0 });
            this.spinEditorOwnAddress.Name = "spinEditorOwnAddress";
            this.spinEditorOwnAddress.TabStop = false;
            this.spinEditorOwnAddress.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorOwnAddress_ValueChanging);
            // 
            // radLabelProfile
            // 
            resources.ApplyResources(this.radLabelProfile, "radLabelProfile");
            this.radLabelProfile.Name = "radLabelProfile";
            // 
            // radLabelOwnAddress
            // 
            resources.ApplyResources(this.radLabelOwnAddress, "radLabelOwnAddress");
            this.radLabelOwnAddress.Name = "radLabelOwnAddress";
            // 
            // radLabelBaudrate
            // 
            resources.ApplyResources(this.radLabelBaudrate, "radLabelBaudrate");
            this.radLabelBaudrate.Name = "radLabelBaudrate";
            // 
            // radLabelGapFactor
            // 
            resources.ApplyResources(this.radLabelGapFactor, "radLabelGapFactor");
            this.radLabelGapFactor.Name = "radLabelGapFactor";
            // 
            // radLabelTRT
            // 
            resources.ApplyResources(this.radLabelTRT, "radLabelTRT");
            this.radLabelTRT.Name = "radLabelTRT";
            // 
            // radLabelSetupTime
            // 
            resources.ApplyResources(this.radLabelSetupTime, "radLabelSetupTime");
            this.radLabelSetupTime.Name = "radLabelSetupTime";
            // 
            // radLabelQuietTime
            // 
            resources.ApplyResources(this.radLabelQuietTime, "radLabelQuietTime");
            this.radLabelQuietTime.Name = "radLabelQuietTime";
            // 
            // radLabelStDelayMax
            // 
            resources.ApplyResources(this.radLabelStDelayMax, "radLabelStDelayMax");
            this.radLabelStDelayMax.Name = "radLabelStDelayMax";
            // 
            // radLabelStDelayMin
            // 
            resources.ApplyResources(this.radLabelStDelayMin, "radLabelStDelayMin");
            this.radLabelStDelayMin.Name = "radLabelStDelayMin";
            // 
            // radLabelSlotTime
            // 
            resources.ApplyResources(this.radLabelSlotTime, "radLabelSlotTime");
            this.radLabelSlotTime.Name = "radLabelSlotTime";
            // 
            // radLabelHSA
            // 
            resources.ApplyResources(this.radLabelHSA, "radLabelHSA");
            this.radLabelHSA.Name = "radLabelHSA";
            // 
            // collapsiblePanelSymbols
            // 
            this.collapsiblePanelSymbols.AnimationFrames = 0;
            this.collapsiblePanelSymbols.AnimationInterval = 0;
            this.collapsiblePanelSymbols.IsExpanded = false;
            resources.ApplyResources(this.collapsiblePanelSymbols, "collapsiblePanelSymbols");
            this.collapsiblePanelSymbols.Name = "collapsiblePanelSymbols";
            this.collapsiblePanelSymbols.OwnerBoundsCache = new System.Drawing.Rectangle(13, 18, 780, 150);
            // 
            // collapsiblePanelSymbols.PanelContainer
            // 
            this.collapsiblePanelSymbols.PanelContainer.Controls.Add(this.userControlDrvSymbols);
            resources.ApplyResources(this.collapsiblePanelSymbols.PanelContainer, "collapsiblePanelSymbols.PanelContainer");
            this.collapsiblePanelSymbols.ShowHeaderLine = false;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).IsExpanded = false;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).AnimationInterval = 0;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).AnimationFrames = 0;
            // 
            // userControlDrvSymbols
            // 
            resources.ApplyResources(this.userControlDrvSymbols, "userControlDrvSymbols");
            this.userControlDrvSymbols.Name = "userControlDrvSymbols";
            // 
            // dropDownListConnType
            // 
            resources.ApplyResources(this.dropDownListConnType, "dropDownListConnType");
            this.helpProvider.SetHelpKeyword(this.dropDownListConnType, resources.GetString("dropDownListConnType.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.dropDownListConnType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dropDownListConnType.HelpNavigator"))));
            this.dropDownListConnType.Name = "dropDownListConnType";
            this.helpProvider.SetShowHelp(this.dropDownListConnType, ((bool)(resources.GetObject("dropDownListConnType.ShowHelp"))));
            this.dropDownListConnType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListConnType_SelectedIndexChanging);
            this.dropDownListConnType.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // radLabel2
            // 
            resources.ApplyResources(this.radLabel2, "radLabel2");
            this.helpProvider.SetHelpKeyword(this.radLabel2, resources.GetString("radLabel2.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radLabel2.HelpNavigator"))));
            this.radLabel2.Name = "radLabel2";
            this.helpProvider.SetShowHelp(this.radLabel2, ((bool)(resources.GetObject("radLabel2.ShowHelp"))));
            this.radLabel2.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // radLabel8
            // 
            resources.ApplyResources(this.radLabel8, "radLabel8");
            this.radLabel8.Name = "radLabel8";
            // 
            // spinEditorTimeout
            // 
            resources.ApplyResources(this.spinEditorTimeout, "spinEditorTimeout");
            this.helpProvider.SetHelpKeyword(this.spinEditorTimeout, resources.GetString("spinEditorTimeout.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorTimeout, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorTimeout.HelpNavigator"))));
            this.spinEditorTimeout.Increment = new decimal(new int[] { 500, 0, 0, 0 });
            this.spinEditorTimeout.Maximum = new decimal(new int[] { 60000, 0, 0, 0 });
            this.spinEditorTimeout.Minimum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.spinEditorTimeout.Name = "spinEditorTimeout";
            this.spinEditorTimeout.NullableValue = new decimal(new int[] { 1000, 0, 0, 0 });
            this.helpProvider.SetShowHelp(this.spinEditorTimeout, ((bool)(resources.GetObject("spinEditorTimeout.ShowHelp"))));
            this.spinEditorTimeout.TabStop = false;
            this.spinEditorTimeout.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            this.spinEditorTimeout.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimeout_ValueChanging);
            this.spinEditorTimeout.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // radLabel1
            // 
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.helpProvider.SetHelpKeyword(this.radLabel1, resources.GetString("radLabel1.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radLabel1.HelpNavigator"))));
            this.radLabel1.Name = "radLabel1";
            this.helpProvider.SetShowHelp(this.radLabel1, ((bool)(resources.GetObject("radLabel1.ShowHelp"))));
            this.radLabel1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // dropDownListCifBoard
            // 
            resources.ApplyResources(this.dropDownListCifBoard, "dropDownListCifBoard");
            this.helpProvider.SetHelpKeyword(this.dropDownListCifBoard, resources.GetString("dropDownListCifBoard.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.dropDownListCifBoard, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dropDownListCifBoard.HelpNavigator"))));
            this.dropDownListCifBoard.Name = "dropDownListCifBoard";
            this.helpProvider.SetShowHelp(this.dropDownListCifBoard, ((bool)(resources.GetObject("dropDownListCifBoard.ShowHelp"))));
            this.dropDownListCifBoard.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListCifBoard_SelectedIndexChanging);
            this.dropDownListCifBoard.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // radLabel3
            // 
            resources.ApplyResources(this.radLabel3, "radLabel3");
            this.helpProvider.SetHelpKeyword(this.radLabel3, resources.GetString("radLabel3.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radLabel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radLabel3.HelpNavigator"))));
            this.radLabel3.Name = "radLabel3";
            this.helpProvider.SetShowHelp(this.radLabel3, ((bool)(resources.GetObject("radLabel3.ShowHelp"))));
            this.radLabel3.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // radPopupEditorProfibus
            // 
            this.radPopupEditorProfibus.AssociatedControl = this.radPopupContainer1;
            resources.ApplyResources(this.radPopupEditorProfibus, "radPopupEditorProfibus");
            this.helpProvider.SetHelpKeyword(this.radPopupEditorProfibus, resources.GetString("radPopupEditorProfibus.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radPopupEditorProfibus, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radPopupEditorProfibus.HelpNavigator"))));
            this.radPopupEditorProfibus.Name = "radPopupEditorProfibus";
            this.helpProvider.SetShowHelp(this.radPopupEditorProfibus, ((bool)(resources.GetObject("radPopupEditorProfibus.ShowHelp"))));
            this.radPopupEditorProfibus.ShowTextBox = false;
            this.radPopupEditorProfibus.PopupOpening += new System.ComponentModel.CancelEventHandler(this.radPopupEditorProfibus_PopupOpening);
            this.radPopupEditorProfibus.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // gbSpecificSettings
            // 
            this.gbSpecificSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbSpecificSettings.Controls.Add(this.radLabel2);
            this.gbSpecificSettings.Controls.Add(this.radPopupEditorProfibus);
            this.gbSpecificSettings.Controls.Add(this.radLabel1);
            this.gbSpecificSettings.Controls.Add(this.dropDownListCifBoard);
            this.gbSpecificSettings.Controls.Add(this.spinEditorTimeout);
            this.gbSpecificSettings.Controls.Add(this.radLabel3);
            this.gbSpecificSettings.Controls.Add(this.dropDownListConnType);
            resources.ApplyResources(this.gbSpecificSettings, "gbSpecificSettings");
            this.gbSpecificSettings.Name = "gbSpecificSettings";
            // 
            // gbSymbols
            // 
            this.gbSymbols.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbSymbols.Controls.Add(this.btnSymbolDocWindow);
            this.gbSymbols.Controls.Add(this.collapsiblePanelSymbols);
            resources.ApplyResources(this.gbSymbols, "gbSymbols");
            this.gbSymbols.Name = "gbSymbols";
            this.gbSymbols.RootElement.MaxSize = new System.Drawing.Size(0, 0);
            // 
            // btnSymbolDocWindow
            // 
            resources.ApplyResources(this.btnSymbolDocWindow, "btnSymbolDocWindow");
            this.btnSymbolDocWindow.Name = "btnSymbolDocWindow";
            this.btnSymbolDocWindow.Click += new System.EventHandler(this.btnSymbolDocWindow_Click);
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // CFormChanCfg_MPI_PB_CIF
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.radPopupContainer1);
            this.Name = "CFormChanCfg_MPI_PB_CIF";
            this.RootElement.ApplyShapeToControl = true;
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.Controls.SetChildIndex(this.radPopupContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDeviceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.radPopupContainer1.PanelContainer.ResumeLayout(false);
            this.radPopupContainer1.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPopupContainer1)).EndInit();
            this.radPopupContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblBusParamRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorGapFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTargetRotationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSetupTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorQuietTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorStationDelayMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorStationDelayMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSlotTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxOnlyMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListBaudrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListHSA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorOwnAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelOwnAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelBaudrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelGapFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelTRT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSetupTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelQuietTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelStDelayMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelStDelayMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSlotTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelHSA)).EndInit();
            this.collapsiblePanelSymbols.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListConnType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListCifBoard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPopupEditorProfibus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).EndInit();
            this.gbSpecificSettings.ResumeLayout(false);
            this.gbSpecificSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).EndInit();
            this.gbSymbols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadDropDownList dropDownListConnType;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorTimeout;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList dropDownListCifBoard;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadPopupEditor radPopupEditorProfibus;
        private Telerik.WinControls.UI.RadPopupContainer radPopupContainer1;
        private Telerik.WinControls.UI.RadSeparator radSeparator2;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorOwnAddress;
        private Telerik.WinControls.UI.RadLabel radLabelHSA;
        private Telerik.WinControls.UI.RadLabel radLabelOwnAddress;
        private Telerik.WinControls.UI.RadLabel radLabelProfile;
        private Telerik.WinControls.UI.RadDropDownList dropDownListProfile;
        private Telerik.WinControls.UI.RadDropDownList dropDownListHSA;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorRetries;
        private Telerik.WinControls.UI.RadLabel lblBusParamRetries;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorGapFactor;
        private Telerik.WinControls.UI.RadLabel radLabelGapFactor;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorTargetRotationTime;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorSetupTime;
        private Telerik.WinControls.UI.RadLabel radLabelTRT;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorQuietTime;
        private Telerik.WinControls.UI.RadLabel radLabelSetupTime;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorStationDelayMax;
        private Telerik.WinControls.UI.RadLabel radLabelQuietTime;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorStationDelayMin;
        private Telerik.WinControls.UI.RadLabel radLabelStDelayMax;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorSlotTime;
        private Telerik.WinControls.UI.RadLabel radLabelStDelayMin;
        private Telerik.WinControls.UI.RadLabel radLabelSlotTime;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadGroupBox gbSpecificSettings;
        private Telerik.WinControls.UI.RadCheckBox checkBoxOnlyMaster;
        private Telerik.WinControls.UI.RadDropDownList dropDownListBaudrate;
        private Telerik.WinControls.UI.RadLabel radLabelBaudrate;
        private Telerik.WinControls.UI.RadGroupBox gbSymbols;
        private Telerik.WinControls.UI.RadButton btnSymbolDocWindow;
        private Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelSymbols;
        private CUserControlDrvSymbols userControlDrvSymbols;
        private System.Windows.Forms.HelpProvider helpProvider;
    }
}
