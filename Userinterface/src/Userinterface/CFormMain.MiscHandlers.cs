/*
 * Event handlers for the main form. Each options toggle button unchecks all options buttons, lets
 * the currently hosted options panel check its dirty state, clears the right-hand panel, then adds
 * a new panel's pnlBase and calls its Initialize with the elevation flag. Tree context-menu
 * wrappers forward to the object handlers and log any exception. Connection-state callbacks update
 * the status indicators and options buttons. Dock callbacks give floating windows a title taken
 * from their document tab.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using JalveRia;
using ICSErrorLogger;
using EvraBex;
using OPCUAClassLibrary;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;

namespace Userinterface
{
	public partial class CFormMain : RadForm, IFormUpdate, EvraBex.IParentInterface, OPCUAClassLibrary.IParentInterface
	{
		/// <summary>
		/// Acts only when exactly one control is hosted. An empty panel is left alone, so
		/// CheckOptionsDirtyState never indexes an empty collection from here. With two or more
		/// controls, neither the check nor the clear happens.
		/// </summary>
		private void CheckOptionsDirtyStateAndClearUserControl()
		{
			if (this.splitPanelOptionsRight.Controls.Count == 1)
			{
				this.CheckOptionsDirtyState();
				this.splitPanelOptionsRight.Controls.Clear();
			}
		}

		/// <summary>
		/// Precondition: the panel holds at least one control, or Controls[0] throws. The hosted
		/// RadPanel carries its owning options control in Tag. CheckOptionsDirty is called only
		/// when that Tag is a CUserControlOptionsBase; any other content is skipped.
		/// </summary>
		private void CheckOptionsDirtyState()
		{
			object obj = this.splitPanelOptionsRight.Controls[0];
			RadPanel radPanel = obj as RadPanel;
			if (radPanel != null && this.splitPanelOptionsRight.Controls[0] as RadPanel != null && radPanel.Tag is CUserControlOptionsBase)
			{
				((CUserControlOptionsBase)radPanel.Tag).CheckOptionsDirty();
			}
		}

		/// <summary>
		/// Embeds the about form's pnlBase in the help pane instead of opening a window. TopLevel
		/// is set to false before the panel is added, and Clear first leaves only the about content
		/// visible.
		/// </summary>
		private void btnHelpAbout_Click(object sender, EventArgs e)
		{
			this.splitPanelHelpRight.Controls.Clear();
			CFormHelpAbout cformHelpAbout = new CFormHelpAbout();
			cformHelpAbout.TopLevel = false;
			this.splitPanelHelpRight.Controls.Add((Control)cformHelpAbout.pnlBase);
			cformHelpAbout.Initialize();
		}

		/// <summary>
		/// The order matters: the dirty check must run before the old panel is removed, and the new
		/// panel is added before Initialize runs.
		/// </summary>
		private void toggleButtonOptionsDriver_Click(object sender, EventArgs e)
		{
			this.ToggleButtonOptionsClearSelection();
			this.CheckOptionsDirtyStateAndClearUserControl();
			CUserControlOPCUASettingsPanel cuserControlOPCUASettingsPanel = new CUserControlOPCUASettingsPanel(this, this.AppConfig);
			this.splitPanelOptionsRight.Controls.Add((Control)cuserControlOPCUASettingsPanel.pnlBase);
			cuserControlOPCUASettingsPanel.Initialize(AreWeRunningElevated);
		}

		private void toggleButtonOptionsCertificate_Click(object sender, EventArgs e)
		{
			this.ToggleButtonOptionsClearSelection();
			this.CheckOptionsDirtyStateAndClearUserControl();
			// TopMost is turned off before the certificate panel is built; the other options
			// handlers leave it unchanged.
			base.TopMost = false;
			CUserControlCertificateTasksPanel cuserControlCertificateTasksPanel = new CUserControlCertificateTasksPanel(this, this.appConfig.LDS_Port);
			this.splitPanelOptionsRight.Controls.Add((Control)cuserControlCertificateTasksPanel.pnlBase);
			cuserControlCertificateTasksPanel.Initialize(AreWeRunningElevated);
		}

		private void toggleButtonOptionsTrustList_Click(object sender, EventArgs e)
		{
			this.ToggleButtonOptionsClearSelection();
			this.CheckOptionsDirtyStateAndClearUserControl();
			// The derived CUserControlTrustListPanelOPCUA is created but held through its base
			// type.
			CUserControlTrustListPanel cuserControlTrustListPanel = new CUserControlTrustListPanelOPCUA(this);
			this.splitPanelOptionsRight.Controls.Add((Control)cuserControlTrustListPanel.pnlBase);
			cuserControlTrustListPanel.Initialize(AreWeRunningElevated);
		}

		/// <summary>
		/// Unlike btnHelpAbout_Click, this shows the about form as a modal dialog centred on this
		/// form. ShowDialog blocks until the dialog closes.
		/// </summary>
		private void ribbonBtnHelpAbout_Click(object sender, EventArgs e)
		{
			CFormHelpAbout cformHelpAbout = new CFormHelpAbout();
			cformHelpAbout.StartPosition = FormStartPosition.CenterParent;
			cformHelpAbout.ShowDialog(this);
		}

		private void ribbonBtnOnlineHelp_Click(object sender, EventArgs e)
		{
			// Opens the help file named by S7A_HELP_FILE_NAME with an empty keyword.
			Help.ShowHelp(this, S7A_HELP_FILE_NAME, "");
		}

		private void ribbonHelpBtnICSHomepage_Click(object sender, EventArgs e)
		{
			// Hands a fixed web address to the shell, which opens it with the default handler.
			System.Diagnostics.Process.Start("http://www.vendor.example");
		}

		private void treeViewObjects_Enter(object sender, EventArgs e)
		{
			// Runs only when focus arrives from another ribbon context. It switches
			// ActiveRibbonContext to the tree delegates and replays the selection handler with
			// null arguments so the ribbon matches the current selection. Re-entering while
			// already active does nothing.
			if (!object.ReferenceEquals(this.ActiveRibbonContext, this.objectTreeRibbonActionDelegates))
			{
				this.ActiveRibbonContext = this.objectTreeRibbonActionDelegates;
				this.treeViewObjects_SelectedNodesChanged(null, null);
			}
		}

		/// <summary>
		/// This wrapper and the ones below each forward to the matching _Object..._Click handler.
		/// Any exception becomes an error entry in the log viewer instead of leaving the event.
		/// </summary>
		private void radContextMenuTreeView_Edit(object sender, EventArgs e)
		{
			try
			{
				this.radContextMenuTreeView_ObjectEdit_Click(sender, e);
			}
			catch (Exception ex)
			{
				Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
			}
		}

		private void radContextMenuTreeView_Duplicate(object sender, EventArgs e)
		{
			try
			{
				this.radContextMenuTreeView_ObjectDuplicate_Click(sender, e);
			}
			catch (Exception ex)
			{
				Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
			}
		}

		private void radContextMenuTreeView_Append(object sender, EventArgs e)
		{
			try
			{
				this.radContextMenuTreeView_ObjectAppend_Click(sender, e);
			}
			catch (Exception ex)
			{
				Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
			}
		}

		private void radContextMenuTreeView_InsertAbove(object sender, EventArgs e)
		{
			try
			{
				this.radContextMenuTreeView_ObjectInsertAbove_Click(sender, e);
			}
			catch (Exception ex)
			{
				Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
			}
		}

		private void radContextMenuTreeView_InsertBelow(object sender, EventArgs e)
		{
			try
			{
				this.radContextMenuTreeView_ObjectInsertBelow_Click(sender, e);
			}
			catch (Exception ex)
			{
				Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
			}
		}

		/// <summary>
		/// May be raised off the UI thread. BeginInvoke re-posts this same handler with the same
		/// arguments and returns at once, and the posted call then runs on the UI thread, where
		/// InvokeRequired is false.
		/// </summary>
		private void OnOPCUAConnectionStateChanged(object sender, COPCUAClientThread.EUAConnectionState state)
		{
			if (base.InvokeRequired)
			{
				base.BeginInvoke(new COPCUAClientThread.ConnectionStateChangedEventHandler(this.OnOPCUAConnectionStateChanged), new object[]
				{
					sender,
					state
				});
				return;
			}
			switch (state)
			{
			// Disconnected shows a crimson indicator, disables the driver, certificate and
			// trust-list buttons, and clears opcUASrv.IsConnected. Connected reverses all of
			// these. Any other state value changes nothing.
			case COPCUAClientThread.EUAConnectionState.Disconnected:
				this.buttonElementOPCUAConnected.Text = Userinterface.Properties.Strings.Disconnected;
				this.buttonElementOPCUAConnected.ForeColor = Color.Crimson;
				this.toggleButtonOptionsDriver.Enabled = false;
				this.toggleButtonOptionsCertificate.Enabled = false;
				this.toggleButtonOptionsTrustList.Enabled = false;
				this.opcUASrv.IsConnected = false;
				return;
			case COPCUAClientThread.EUAConnectionState.Connected:
				this.buttonElementOPCUAConnected.Text = Userinterface.Properties.Strings.Connected;
				this.buttonElementOPCUAConnected.ForeColor = Color.SeaGreen;
				this.toggleButtonOptionsDriver.Enabled = true;
				this.toggleButtonOptionsCertificate.Enabled = true;
				this.toggleButtonOptionsTrustList.Enabled = true;
				this.opcUASrv.IsConnected = true;
				return;
			}
		}

		private void radContextMenuTreeView_Delete(object sender, EventArgs e)
		{
			try
			{
				this.radContextMenuTreeView_ObjectDelete_Click(sender, e);
			}
			catch (Exception ex)
			{
				Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
			}
		}

		/// <summary>
		/// Resets all eight options toggle buttons. The options click handlers call this before
		/// loading their panel.
		/// </summary>
		private void ToggleButtonOptionsClearSelection()
		{
			this.toggleButtonOptionsDriver.CheckState = CheckState.Unchecked;
			this.toggleButtonOptionsCertificate.CheckState = CheckState.Unchecked;
			this.toggleButtonOptionsTrustList.CheckState = CheckState.Unchecked;
			this.toggleButtonOptionsSetupRunMode.CheckState = CheckState.Unchecked;
			this.toggleButtonOptionsSetupPaths.CheckState = CheckState.Unchecked;
			this.toggleButtonOptionsSetupAdvanced.CheckState = CheckState.Unchecked;
			this.toggleButtonOptionsSetupLogging.CheckState = CheckState.Unchecked;
			this.toggleButtonOptionsGeneral.CheckState = CheckState.Unchecked;
		}

		private void CFormMain_Resize(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Only Connected shows the pale green Connected text; every other state is shown as
		/// Disconnected in crimson.
		/// </summary>
		private void OnIFixConnectionStateChanged(object sender, EIFixConnectionState state)
		{
			if (state == EIFixConnectionState.Connected)
			{
				this.buttonElementIFixConn.Text = Userinterface.Properties.Strings.Connected;
				this.buttonElementIFixConn.ForeColor = Color.PaleGreen;
				return;
			}
			this.buttonElementIFixConn.Text = Userinterface.Properties.Strings.Disconnected;
			this.buttonElementIFixConn.ForeColor = Color.Crimson;
		}

		/// <summary>
		/// When a document window goes floating, its parent tab strip is hidden. The floating
		/// window's title is then set in DockWindow_Shown.
		/// </summary>
		private void dock_DockStateChanged(object sender, DockWindowEventArgs e)
		{
			if (e.DockWindow.IsInFloatingMode)
			{
				DocumentTabStrip documentTabStrip = e.DockWindow.Parent as DocumentTabStrip;
				documentTabStrip.TabStripVisible = false;
			}
		}

		/// <summary>
		/// Removing the handler before adding it keeps DockWindow_Shown attached at most once, even
		/// if this fires again for the same window.
		/// </summary>
		private void dock_FloatingWindowCreated(object sender, FloatingWindowEventArgs e)
		{
			e.Window.Shown -= new EventHandler(this.DockWindow_Shown);
			e.Window.Shown += new EventHandler(this.DockWindow_Shown);
		}

		/// <summary>
		/// Walks fixed child indexes of the floating window's control tree and element tree to
		/// reach the document strip's label element and the title-bar text primitive. It copies the
		/// label text into the window title and paints the title text white.
		/// </summary>
		private void DockWindow_Shown(object sender, EventArgs e)
		{
			FloatingWindow floatingWindow = sender as FloatingWindow;
			DocumentTabStrip documentTabStrip = floatingWindow.Controls[0].Controls[0] as DocumentTabStrip;
			RadPageViewLabelElement radPageViewLabelElement = documentTabStrip.TabStripElement.Children[2] as RadPageViewLabelElement;
			TitleBarTextPrimitive titleBarTextPrimitive = floatingWindow.FormElement.Children[2].Children[0].Children[2].Children[2] as TitleBarTextPrimitive;
			floatingWindow.Text = radPageViewLabelElement.Text;
			titleBarTextPrimitive.ForeColor = Color.White;
		}

		private void btnLogViewerDebug1_ToggleStateChanging(object sender, StateChangingEventArgs args)
		{
		}

		/// <summary>
		/// The designer components container is disposed only when disposing is true. A finalizer
		/// call, with disposing false, goes straight to the base.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
