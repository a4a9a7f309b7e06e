/*
 * Options page that edits the UI language, the main window size and the start-fullscreen flag,
 * holding edits in the shared settings object until they are saved. Initialize reloads the app
 * config and the driver's option and property values, then fills the controls while the
 * inititalization flag keeps the handlers from recording edits. After that, each handler copies a
 * changed value into sharedSettings and calls SetDirty. Save writes the app config and, if that
 * succeeds, runs the base save. Save and Restart writes the config, then writes and starts a batch
 * script that waits for the process named in it to exit and starts it again, and then closes the
 * parent form.
 */
using System;
using Telerik.WinControls.UI;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EvraBex
{
	// ****************************************************************************
	public class CUserControlOptionsGeneral : CUserControlOptionsBase
	{
		#region variables
		/// <summary>
		/// Settings object passed to the constructor; the change handlers write edits into it,
		/// Initialize reloads it with ReadAppConfig, and both save buttons persist it with
		/// WriteAppConfig.
		/// </summary>
		private ISharedSettings sharedSettings;
	   private Rectangle workingArea;
		#endregion //variables
		#region consts
		/// <summary>
		/// Directory separator of the running platform as a one-character string, for example a
		/// backslash on Windows.
		/// </summary>
		public static string gslash = Path.DirectorySeparatorChar.ToString();
		#endregion //consts
		#region functions
		// ==============================
		public CUserControlOptionsGeneral() { InitializeComponent(); }
		// ==============================
		public CUserControlOptionsGeneral(IParentInterface parentInterface, ISharedSettings sharedSettings)
			: base(parentInterface, true)
		{
			// This must run first, because the lines below use btnSave, btnSaveAndRestart and
			// helpProvider, which it creates.
			InitializeComponent();
				 this.sharedSettings = sharedSettings;
		  // The working area is taken once, from the screen the parent form is on when the page is
		  // built; the size limits and the centring below both use it.
		  this.workingArea = Screen.FromControl(parentInterface.OurParentForm).WorkingArea;
			// Puts the restart button on the same row as Save, 10 px to its right.
			btnSaveAndRestart.Top = btnSave.Top;
			btnSaveAndRestart.Left = btnSave.Left + btnSave.Width + 10;
			// This runs after InitializeComponent, so the helper sees the finished control tree
			// and the helpProvider that the designer configured.
			CHelpHandler.SetShowHelpRecursive(helpProvider, Controls);
			CGuiUtils.ApplyToggleSwitchLocalization(Controls);
		}
		// ==============================
		public override RadButton BtnSave { get { return btnSave; } }
		// ==============================
		public override void Initialize(bool areWeRunningElevated)
		{
			try
			{
				// The base setup runs before the flag is raised, so only this page's own loading
				// is muted.
				base.Initialize(areWeRunningElevated);
				// While this flag is set, the language and window-size handlers neither write to
				// sharedSettings nor mark the page dirty, so filling the controls is not taken as
				// a user edit.
				inititalization = true;
				// The settings are reloaded and the driver values are fetched before any control
				// is filled, so the controls below show the values just read.
				sharedSettings.ReadAppConfig();
				parentInterface.S7ADrv.GetOptionValues("");
				parentInterface.S7ADrv.GetPropertyValues("Options");
				// Only the first two letters of the stored language are compared,
				// case-insensitively, with the item tags. A language shorter than two characters
				// throws and ends up in the catch. If no tag matches, nothing is selected.
				dropDownListLanguage.SelectedItem = dropDownListLanguage.Items.FirstOrDefault(x => ((string)x.Tag ).ToUpper() == sharedSettings.Language.Substring(0, 2).ToUpper());
				// The size is loaded while Maximum is still the designer's 9999, before the
				// working-area limits below are applied.
				spinEditorWindowWidth.Value = sharedSettings.MainWindowWidth;
				spinEditorWindowHeight.Value = sharedSettings.MainWindowHeight;
				toggleSwitchStartFullscreen.Value = sharedSettings.StartFullscreen;
				// These limits are set after the stored values are loaded. They cap later edits at
				// the size of the working area.
				spinEditorWindowWidth.Maximum = this.workingArea.Width;
				spinEditorWindowHeight.Maximum = this.workingArea.Height;
				ApplyLabelTheme(lblSelectLanguage, lblWindowSettings);
				inititalization = false;
			}
			catch (Exception ex)
			{
				// The exception is logged first, then a generic error box owned by this control is
				// shown; controls filled before the failure keep their values.
				ICSErrorLogger.CErrorLogger.LogException(ex, string.Empty);
				Telerik.WinControls.RadMessageBox.Show(this, ICSErrorLogger.CErrorLogger.GetGenericError(true), "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
				// The flag is cleared here too, so a failed load does not leave the handlers
				// muted.
				inititalization = false;
			}
		}
		// ==============================
		private void HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			// The designer wires this handler to pnlBase, the language list and lblLogFilePeriod;
			// the keyword is the one the designer set for the control that raised the event.
			CHelpHandler.HelpRequested(this, helpProvider.HelpNamespace, helpProvider.GetHelpKeyword(((System.Windows.Forms.Control)sender)));
		}
		#endregion //functions
		#region events
		// ==============================
		private void dropDownListLanguage_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
		{
			// Setting Cancel keeps the previous item selected when the driver rejects the
			// language.
			e.Cancel = false;
			// During Initialize the change goes through with no validation and no write, so
			// setting SelectedItem there does not mark the page dirty.
			if (!inititalization)
			{
				// e.Position is the index of the item about to be selected; in the designer list
				// its Tag is EN or DE.
				string lang = (string) dropDownListLanguage.Items[e.Position].Tag;
				// The check compares against the driver's current language, not
				// sharedSettings.Language, so choosing the driver's language again skips
				// validation and leaves the page clean.
				if (parentInterface.S7ADrv.Language != lang)
				{
					// The driver validates the new language before it is stored in the shared
					// settings.
					if (parentInterface.S7ADrv.ValidatePropertyValue<string>(true, () => parentInterface.S7ADrv.Language, lang))
					{
						sharedSettings.Language = lang;
						SetDirty();
					}
					else
					{
						// The parent reports the rejection before the change is cancelled.
						parentInterface.DrvPropertyError();
						e.Cancel = true;
					}
				}
		 }
		}
		// ==============================
		private void spinEditorWindowWidth_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
		{
			if (!inititalization)
			{
				// ValueChanging fires before the value is committed; Convert.ToInt32 rounds a
				// fractional decimal to the nearest integer, so the settings always hold whole
				// pixels.
				int newValue = System.Convert.ToInt32(e.NewValue);
				// Re-entering the stored value writes nothing and leaves the page clean.
				if (sharedSettings.MainWindowWidth != newValue)
				{
					sharedSettings.MainWindowWidth = newValue;
					SetDirty();
				}
			}
		}
	  // ==============================
	  private void spinEditorWindowHeight_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
		{
			if (!inititalization)
			{
				// The same rule as the width handler applies here, for MainWindowHeight.
				int newValue = System.Convert.ToInt32(e.NewValue);
				if (sharedSettings.MainWindowHeight != newValue)
				{
					sharedSettings.MainWindowHeight = newValue;
					SetDirty();
				}
			}
		}
		// ==============================
		private void toggleSwitchStartFullscreen_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			// Only a real change of the flag is written and marks the page dirty.
			bool newValue = System.Convert.ToBoolean(e.NewValue);
			if (sharedSettings.StartFullscreen != newValue)
			{
				sharedSettings.StartFullscreen = newValue;
				SetDirty();
			}
		}


		#region drivercontrol
		// ==============================
		protected virtual void pnlBase_SizeChanged(object sender, EventArgs e)
		{
			// The two section headings are stretched to the panel width on every resize, so their
			// ActiveCaption band spans the page.
			lblSelectLanguage.Width = pnlBase.Width;
			lblWindowSettings.Width = pnlBase.Width;
		}
		// ==============================
		protected override void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				bool langchanged = sharedSettings.Language != (string)dropDownListLanguage.SelectedItem.Tag;
				// The driver's option values are set before the config write and stay set whether
				// or not the write then succeeds.
				parentInterface.S7ADrv.SetOptionValues("");
				// The base save and the language notice run only when the config file was written.
				// Otherwise the driver property error is shown.
				if (sharedSettings.WriteAppConfig())
				{
					base.btnSave_Click(sender, e);
					if (langchanged)
						Telerik.WinControls.RadMessageBox.Show(EvraBex.Properties.Strings.ChangeLanguage, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info, MessageBoxDefaultButton.Button1);
				}
				else
					parentInterface.DrvPropertyError();
			}
			catch (Exception ex)
			{
				ICSErrorLogger.CErrorLogger.LogException(ex, string.Empty);
				Telerik.WinControls.RadMessageBox.Show(this, ICSErrorLogger.CErrorLogger.GetGenericError(true), "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
			}

		}

		// ==============================
		private void btnSaveAndRestart_Click(object sender, EventArgs e)
		{
			try
			{
				bool langchanged = sharedSettings.Language != (string)dropDownListLanguage.SelectedItem.Tag;
				parentInterface.S7ADrv.SetOptionValues("");
				string localAppData = "";
				// OldValue stays false unless redirection was actually turned off, so the revert
				// below runs only for a 32-bit process on 64-bit Windows where the disable
				// succeeded.
				bool OldValue = false;
				IntPtr RedirValue = new IntPtr();
				// If the write fails, no script is written, nothing is started and the form stays
				// open.
				if (sharedSettings.WriteAppConfig())
				{
					// The script is written next to the executable and replaced on every restart.
					string destFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "S7ADIDW_Restart.bat");
					// This constructor creates or overwrites the file and writes UTF-8 without a
					// byte order mark.
					StreamWriter outputFile = new StreamWriter(destFile);
					outputFile.WriteLine("echo off");
					outputFile.WriteLine("setlocal");
					// The same name is both polled and restarted; start resolves it from the
					// script's working directory, which is set to the executable folder below.
					outputFile.WriteLine("set \"process_to_check=S7ADIDW.EXE\"");
					outputFile.WriteLine(":check_process");
					// This loops while S7ADIDW.EXE is still listed, pinging once between checks
					// for a short pause, and starts it again only after it has exited. The restart
					// therefore depends on this process ending after the form below is closed.
					outputFile.WriteLine("QPROCESS \"%process_to_check%\" > nul 2>&1 && (");
					outputFile.WriteLine("rem echo process %process_to_check% is running");
					outputFile.WriteLine("rem etwas warten");
					// Two echoes are sent about a second apart, so each round of the loop waits
					// roughly one second.
					outputFile.WriteLine("PING -n 2 127.0.0.1>nul"); 
					outputFile.WriteLine("rem wieder prüfen");
					outputFile.WriteLine("goto check_process");
					outputFile.WriteLine(") || (");
					outputFile.WriteLine("rem echo process %process_to_check% is not running");
					// This branch is reached only once QPROCESS fails to find the process, and the
					// script then ends.
					outputFile.WriteLine("start %process_to_check%");
					outputFile.WriteLine(")");
					outputFile.WriteLine("endlocal");
					// Closing flushes the script to disk before cmd is started to run it.
					outputFile.Close();

					//Disable Redirection
					if (!Environment.Is64BitProcess && Environment.Is64BitOperatingSystem)
					{
						// For a 32-bit process on 64-bit Windows, System32 paths are otherwise
						// redirected to SysWOW64; here redirection is turned off while the process
						// is started.
						OldValue = Wow64DisableWow64FsRedirection(ref RedirValue);
					}
					localAppData = Environment.ExpandEnvironmentVariables("%windir%");
					string cpath = localAppData + @"\System32\cmd.exe";
					var process = new Process();
					process.StartInfo.FileName = "cmd.exe";
					process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
					// The script is started by its bare name, so the working directory must be the
					// folder it was written to.
					process.StartInfo.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
					// /c makes cmd exit when the script ends, and call runs the script inside that
					// same shell.
					process.StartInfo.Arguments = "/c call S7ADIDW_Restart.bat";
					// Start returns at once; the script goes on running as its own process while
					// this form closes.
					process.Start();
					// Redirection is reverted only if turning it off succeeded.
					if (OldValue)
					{
						//Enable Redirection when done
						bool result = Wow64RevertWow64FsRedirection(RedirValue);
					}
					//Close Form
					parentInterface.OurParentForm.Close();
				}
				else
					parentInterface.DrvPropertyError();
			}
			catch (Exception ex)
			{
				// Exceptions from writing the script or starting cmd end up here, and the form is
				// then not closed.
				ICSErrorLogger.CErrorLogger.LogException(ex, string.Empty);
				Telerik.WinControls.RadMessageBox.Show(this, ICSErrorLogger.CErrorLogger.GetGenericError(true), "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}
		// ==============================
		private void btnApplyWindowSize_Click(object sender, EventArgs e)
		{
			// The size is taken from the spin editors, not from sharedSettings, and applied at
			// once; this button neither saves it nor marks the page dirty.
			this.parentInterface.OurParentForm.Width = System.Convert.ToInt32(this.spinEditorWindowWidth.Value);
			this.parentInterface.OurParentForm.Height = System.Convert.ToInt32(this.spinEditorWindowHeight.Value);
			//Properly center form
			this.parentInterface.OurParentForm.WindowState = FormWindowState.Normal;
			// The form is centred in the working area, and Math.Max keeps its top-left corner
			// inside that area. For example, with a 1920x1040 area at (0,0) and a 1100x1200 form,
			// X = 410, and Y = max(0, -80) = 0.
			this.parentInterface.OurParentForm.Location = new Point
					 {
						 X = Math.Max(this.workingArea.X, this.workingArea.X + ((this.workingArea.Width - this.parentInterface.OurParentForm.Width) / 2)),
						 Y = Math.Max(this.workingArea.Y, this.workingArea.Y + ((this.workingArea.Height - this.parentInterface.OurParentForm.Height) / 2))
					 };
		}

		// ==============================
		private void btnSave_EnabledChanged(object sender, EventArgs e)
		{
			// Save and Restart can be used only when Save can.
			btnSaveAndRestart.Enabled = btnSave.Enabled;
		}
		#endregion //drivercontrol
		#endregion //events

		#region Vom Framework gelieferter Code

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			// Components created by the designer are released first, then the base disposes the
			// controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		 {
				Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
				Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CUserControlOptionsGeneral));
				this.lblSelectLanguage = new Telerik.WinControls.UI.RadLabel();
				this.lblLogFilePeriod = new Telerik.WinControls.UI.RadLabel();
				this.dropDownListLanguage = new Telerik.WinControls.UI.RadDropDownList();
				this.btnSave = new Telerik.WinControls.UI.RadButton();
				this.helpProvider = new System.Windows.Forms.HelpProvider();
				this.lblWindowSettings = new Telerik.WinControls.UI.RadLabel();
				this.toggleSwitchStartFullscreen = new Telerik.WinControls.UI.RadToggleSwitch();
				this.lblTIADBNameIsPartOfIOAddress = new Telerik.WinControls.UI.RadLabel();
				this.spinEditorWindowHeight = new Telerik.WinControls.UI.RadSpinEditor();
				this.lblTIAMaxCollectiveSymbols = new Telerik.WinControls.UI.RadLabel();
				this.spinEditorWindowWidth = new Telerik.WinControls.UI.RadSpinEditor();
				this.lblTIALoadWaitTime = new Telerik.WinControls.UI.RadLabel();
				this.btnApplyWindowSize = new Telerik.WinControls.UI.RadButton();
				this.btnSaveAndRestart = new Telerik.WinControls.UI.RadButton();
				((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
				this.pnlBase.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.gbColorSample)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.lblSelectLanguage)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.lblLogFilePeriod)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.dropDownListLanguage)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.lblWindowSettings)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.toggleSwitchStartFullscreen)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.lblTIADBNameIsPartOfIOAddress)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.spinEditorWindowHeight)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.lblTIAMaxCollectiveSymbols)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.spinEditorWindowWidth)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.lblTIALoadWaitTime)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.btnApplyWindowSize)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.btnSaveAndRestart)).BeginInit();
				this.SuspendLayout();
				// 
				// pnlBase
				// 
				this.pnlBase.Controls.Add(this.btnSaveAndRestart);
				this.pnlBase.Controls.Add(this.btnApplyWindowSize);
				this.pnlBase.Controls.Add(this.toggleSwitchStartFullscreen);
				this.pnlBase.Controls.Add(this.lblWindowSettings);
				this.pnlBase.Controls.Add(this.lblTIADBNameIsPartOfIOAddress);
				this.pnlBase.Controls.Add(this.btnSave);
				this.pnlBase.Controls.Add(this.spinEditorWindowHeight);
				this.pnlBase.Controls.Add(this.lblTIAMaxCollectiveSymbols);
				this.pnlBase.Controls.Add(this.dropDownListLanguage);
				this.pnlBase.Controls.Add(this.spinEditorWindowWidth);
				this.pnlBase.Controls.Add(this.lblLogFilePeriod);
				this.pnlBase.Controls.Add(this.lblTIALoadWaitTime);
				this.pnlBase.Controls.Add(this.lblSelectLanguage);
				this.helpProvider.SetHelpKeyword(this.pnlBase, resources.GetString("pnlBase.HelpKeyword"));
				this.helpProvider.SetHelpNavigator(this.pnlBase, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pnlBase.HelpNavigator"))));
				this.helpProvider.SetShowHelp(this.pnlBase, ((bool)(resources.GetObject("pnlBase.ShowHelp"))));
				this.pnlBase.SizeChanged += new System.EventHandler(this.pnlBase_SizeChanged);
				this.pnlBase.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
				this.pnlBase.Controls.SetChildIndex(this.lblSelectLanguage, 0);
				this.pnlBase.Controls.SetChildIndex(this.lblTIALoadWaitTime, 0);
				this.pnlBase.Controls.SetChildIndex(this.lblLogFilePeriod, 0);
				this.pnlBase.Controls.SetChildIndex(this.spinEditorWindowWidth, 0);
				this.pnlBase.Controls.SetChildIndex(this.dropDownListLanguage, 0);
				this.pnlBase.Controls.SetChildIndex(this.lblTIAMaxCollectiveSymbols, 0);
				this.pnlBase.Controls.SetChildIndex(this.spinEditorWindowHeight, 0);
				this.pnlBase.Controls.SetChildIndex(this.btnSave, 0);
				this.pnlBase.Controls.SetChildIndex(this.lblTIADBNameIsPartOfIOAddress, 0);
				this.pnlBase.Controls.SetChildIndex(this.lblWindowSettings, 0);
				this.pnlBase.Controls.SetChildIndex(this.toggleSwitchStartFullscreen, 0);
				this.pnlBase.Controls.SetChildIndex(this.btnApplyWindowSize, 0);
				this.pnlBase.Controls.SetChildIndex(this.gbColorSample, 0);
				this.pnlBase.Controls.SetChildIndex(this.btnSaveAndRestart, 0);
				this.helpProvider.SetShowHelp(this.gbColorSample, ((bool)(resources.GetObject("gbColorSample.ShowHelp"))));
				// 
				// lblSelectLanguage
				// 
				resources.ApplyResources(this.lblSelectLanguage, "lblSelectLanguage");
				this.lblSelectLanguage.BackColor = System.Drawing.SystemColors.ActiveCaption;
				this.lblSelectLanguage.Name = "lblSelectLanguage";
				this.helpProvider.SetShowHelp(this.lblSelectLanguage, ((bool)(resources.GetObject("lblSelectLanguage.ShowHelp"))));
				// 
				// lblLogFilePeriod
				// 
				resources.ApplyResources(this.lblLogFilePeriod, "lblLogFilePeriod");
				this.helpProvider.SetHelpKeyword(this.lblLogFilePeriod, resources.GetString("lblLogFilePeriod.HelpKeyword"));
				this.helpProvider.SetHelpNavigator(this.lblLogFilePeriod, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblLogFilePeriod.HelpNavigator"))));
				this.helpProvider.SetHelpString(this.lblLogFilePeriod, resources.GetString("lblLogFilePeriod.HelpString"));
				this.lblLogFilePeriod.Name = "lblLogFilePeriod";
				this.helpProvider.SetShowHelp(this.lblLogFilePeriod, ((bool)(resources.GetObject("lblLogFilePeriod.ShowHelp"))));
				this.lblLogFilePeriod.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
				// 
				// dropDownListLanguage
				// 
				resources.ApplyResources(this.dropDownListLanguage, "dropDownListLanguage");
				this.helpProvider.SetHelpKeyword(this.dropDownListLanguage, resources.GetString("dropDownListLanguage.HelpKeyword"));
				this.helpProvider.SetHelpNavigator(this.dropDownListLanguage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dropDownListLanguage.HelpNavigator"))));
				radListDataItem1.Tag = "EN";
				radListDataItem1.Text = "English";
				radListDataItem2.Tag = "DE";
				radListDataItem2.Text = "Deutsch";
				this.dropDownListLanguage.Items.Add(radListDataItem1);
				this.dropDownListLanguage.Items.Add(radListDataItem2);
				this.dropDownListLanguage.Name = "dropDownListLanguage";
				this.helpProvider.SetShowHelp(this.dropDownListLanguage, ((bool)(resources.GetObject("dropDownListLanguage.ShowHelp"))));
				this.dropDownListLanguage.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListLanguage_SelectedIndexChanging);
				this.dropDownListLanguage.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
				// 
				// btnSave
				// 
				resources.ApplyResources(this.btnSave, "btnSave");
				this.btnSave.Name = "btnSave";
				this.helpProvider.SetShowHelp(this.btnSave, ((bool)(resources.GetObject("btnSave.ShowHelp"))));
				this.btnSave.EnabledChanged += new System.EventHandler(this.btnSave_EnabledChanged);
				this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
				// 
				// helpProvider
				// 
				resources.ApplyResources(this.helpProvider, "helpProvider");
				// 
				// lblWindowSettings
				// 
				resources.ApplyResources(this.lblWindowSettings, "lblWindowSettings");
				this.lblWindowSettings.BackColor = System.Drawing.SystemColors.ActiveCaption;
				this.lblWindowSettings.Name = "lblWindowSettings";
				this.helpProvider.SetShowHelp(this.lblWindowSettings, ((bool)(resources.GetObject("lblWindowSettings.ShowHelp"))));
				// 
				// toggleSwitchStartFullscreen
				// 
				resources.ApplyResources(this.toggleSwitchStartFullscreen, "toggleSwitchStartFullscreen");
				this.helpProvider.SetHelpKeyword(this.toggleSwitchStartFullscreen, resources.GetString("toggleSwitchStartFullscreen.HelpKeyword"));
				this.helpProvider.SetHelpNavigator(this.toggleSwitchStartFullscreen, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("toggleSwitchStartFullscreen.HelpNavigator"))));
				this.toggleSwitchStartFullscreen.Name = "toggleSwitchStartFullscreen";
				this.toggleSwitchStartFullscreen.OffText = "NO";
				this.toggleSwitchStartFullscreen.OnText = "YES";
				this.helpProvider.SetShowHelp(this.toggleSwitchStartFullscreen, ((bool)(resources.GetObject("toggleSwitchStartFullscreen.ShowHelp"))));
				this.toggleSwitchStartFullscreen.Value = false;
				this.toggleSwitchStartFullscreen.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.toggleSwitchStartFullscreen_ValueChanging);
				// 
				// lblTIADBNameIsPartOfIOAddress
				// 
				resources.ApplyResources(this.lblTIADBNameIsPartOfIOAddress, "lblTIADBNameIsPartOfIOAddress");
				this.helpProvider.SetHelpKeyword(this.lblTIADBNameIsPartOfIOAddress, resources.GetString("lblTIADBNameIsPartOfIOAddress.HelpKeyword"));
				this.helpProvider.SetHelpNavigator(this.lblTIADBNameIsPartOfIOAddress, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblTIADBNameIsPartOfIOAddress.HelpNavigator"))));
				this.lblTIADBNameIsPartOfIOAddress.Name = "lblTIADBNameIsPartOfIOAddress";
				this.helpProvider.SetShowHelp(this.lblTIADBNameIsPartOfIOAddress, ((bool)(resources.GetObject("lblTIADBNameIsPartOfIOAddress.ShowHelp"))));
				// 
				// spinEditorWindowHeight
				// 
				resources.ApplyResources(this.spinEditorWindowHeight, "spinEditorWindowHeight");
				this.helpProvider.SetHelpKeyword(this.spinEditorWindowHeight, resources.GetString("spinEditorWindowHeight.HelpKeyword"));
				this.helpProvider.SetHelpNavigator(this.spinEditorWindowHeight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorWindowHeight.HelpNavigator"))));
				this.spinEditorWindowHeight.Increment = decimal.Parse("10");
				this.spinEditorWindowHeight.Maximum = decimal.Parse("9999");
				this.spinEditorWindowHeight.Minimum = decimal.Parse("500");
				this.spinEditorWindowHeight.Name = "spinEditorWindowHeight";
				this.spinEditorWindowHeight.NullableValue = decimal.Parse("1200");
				this.helpProvider.SetShowHelp(this.spinEditorWindowHeight, ((bool)(resources.GetObject("spinEditorWindowHeight.ShowHelp"))));
				this.spinEditorWindowHeight.TabStop = false;
				this.spinEditorWindowHeight.Value = decimal.Parse("1200");
				this.spinEditorWindowHeight.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorWindowHeight_ValueChanging);
				// 
				// lblTIAMaxCollectiveSymbols
				// 
				resources.ApplyResources(this.lblTIAMaxCollectiveSymbols, "lblTIAMaxCollectiveSymbols");
				this.helpProvider.SetHelpKeyword(this.lblTIAMaxCollectiveSymbols, resources.GetString("lblTIAMaxCollectiveSymbols.HelpKeyword"));
				this.helpProvider.SetHelpNavigator(this.lblTIAMaxCollectiveSymbols, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblTIAMaxCollectiveSymbols.HelpNavigator"))));
				this.lblTIAMaxCollectiveSymbols.Name = "lblTIAMaxCollectiveSymbols";
				this.helpProvider.SetShowHelp(this.lblTIAMaxCollectiveSymbols, ((bool)(resources.GetObject("lblTIAMaxCollectiveSymbols.ShowHelp"))));
				// 
				// spinEditorWindowWidth
				// 
				resources.ApplyResources(this.spinEditorWindowWidth, "spinEditorWindowWidth");
				this.helpProvider.SetHelpKeyword(this.spinEditorWindowWidth, resources.GetString("spinEditorWindowWidth.HelpKeyword"));
				this.helpProvider.SetHelpNavigator(this.spinEditorWindowWidth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorWindowWidth.HelpNavigator"))));
				this.spinEditorWindowWidth.Increment = decimal.Parse("10");
				this.spinEditorWindowWidth.Maximum = decimal.Parse("9999");
				this.spinEditorWindowWidth.Minimum = decimal.Parse("500");
				this.spinEditorWindowWidth.Name = "spinEditorWindowWidth";
				this.spinEditorWindowWidth.NullableValue = decimal.Parse("1100");
				this.helpProvider.SetShowHelp(this.spinEditorWindowWidth, ((bool)(resources.GetObject("spinEditorWindowWidth.ShowHelp"))));
				this.spinEditorWindowWidth.TabStop = false;
				this.spinEditorWindowWidth.Value = decimal.Parse("1100");
				this.spinEditorWindowWidth.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorWindowWidth_ValueChanging);
				// 
				// lblTIALoadWaitTime
				// 
				resources.ApplyResources(this.lblTIALoadWaitTime, "lblTIALoadWaitTime");
				this.helpProvider.SetHelpKeyword(this.lblTIALoadWaitTime, resources.GetString("lblTIALoadWaitTime.HelpKeyword"));
				this.helpProvider.SetHelpNavigator(this.lblTIALoadWaitTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblTIALoadWaitTime.HelpNavigator"))));
				this.lblTIALoadWaitTime.Name = "lblTIALoadWaitTime";
				this.helpProvider.SetShowHelp(this.lblTIALoadWaitTime, ((bool)(resources.GetObject("lblTIALoadWaitTime.ShowHelp"))));
				// 
				// btnApplyWindowSize
				// 
				resources.ApplyResources(this.btnApplyWindowSize, "btnApplyWindowSize");
				this.btnApplyWindowSize.Name = "btnApplyWindowSize";
				this.helpProvider.SetShowHelp(this.btnApplyWindowSize, ((bool)(resources.GetObject("btnApplyWindowSize.ShowHelp"))));
				this.btnApplyWindowSize.Click += new System.EventHandler(this.btnApplyWindowSize_Click);
				// 
				// btnSaveAndRestart
				// 
				resources.ApplyResources(this.btnSaveAndRestart, "btnSaveAndRestart");
				this.btnSaveAndRestart.Name = "btnSaveAndRestart";
				this.helpProvider.SetShowHelp(this.btnSaveAndRestart, ((bool)(resources.GetObject("btnSaveAndRestart.ShowHelp"))));
				this.btnSaveAndRestart.Click += new System.EventHandler(this.btnSaveAndRestart_Click);
				// 
				// CUserControlOptionsGeneral
				// 
				resources.ApplyResources(this, "$this");
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.Name = "CUserControlOptionsGeneral";
				this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
				((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
				this.pnlBase.ResumeLayout(false);
				this.pnlBase.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.gbColorSample)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.lblSelectLanguage)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.lblLogFilePeriod)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.dropDownListLanguage)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.lblWindowSettings)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.toggleSwitchStartFullscreen)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.lblTIADBNameIsPartOfIOAddress)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.spinEditorWindowHeight)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.lblTIAMaxCollectiveSymbols)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.spinEditorWindowWidth)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.lblTIALoadWaitTime)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.btnApplyWindowSize)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.btnSaveAndRestart)).EndInit();
				this.ResumeLayout(false);

		 }

		#endregion

		private Telerik.WinControls.UI.RadLabel lblSelectLanguage;
		private Telerik.WinControls.UI.RadLabel lblLogFilePeriod;
		/// <summary>
		/// Each item carries its language code in Tag, which the selection handler, Initialize and
		/// both save handlers cast to string.
		/// </summary>
		private RadDropDownList dropDownListLanguage;
		/// <summary>
		/// This is protected, and BtnSave returns it for the base page.
		/// </summary>
		protected Telerik.WinControls.UI.RadButton btnSave;
		private System.Windows.Forms.HelpProvider helpProvider;
		private Telerik.WinControls.UI.RadLabel lblWindowSettings;
		private Telerik.WinControls.UI.RadToggleSwitch toggleSwitchStartFullscreen;
		private Telerik.WinControls.UI.RadLabel lblTIADBNameIsPartOfIOAddress;
		/// <summary>
		/// The designer gives this a 500 to 9999 range in steps of 10; Initialize then lowers
		/// Maximum to the working-area height.
		/// </summary>
		private RadSpinEditor spinEditorWindowHeight;
		private Telerik.WinControls.UI.RadLabel lblTIAMaxCollectiveSymbols;
		/// <summary>
		/// The designer gives this a 500 to 9999 range in steps of 10; Initialize then lowers
		/// Maximum to the working-area width.
		/// </summary>
		private RadSpinEditor spinEditorWindowWidth;
		private Telerik.WinControls.UI.RadLabel lblTIALoadWaitTime;
		private Telerik.WinControls.UI.RadButton btnApplyWindowSize;
		/// <summary>
		/// The constructor places this beside btnSave, and btnSave_EnabledChanged keeps its Enabled
		/// state in step with btnSave.
		/// </summary>
		protected RadButton btnSaveAndRestart;
		/// <summary>
		/// Each Disable call is paired with a Revert call on the same thread, passing back the
		/// value that Disable returned.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true)]
		static extern bool Wow64DisableWow64FsRedirection(ref IntPtr ptr);
		/// <summary>
		/// This restores redirection for the calling thread; in this class it is called only after
		/// Disable returned true.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true)]
		static extern bool Wow64RevertWow64FsRedirection(IntPtr ptr);
		#endregion
	}
}
