/*
 * Opens the configuration forms for channels and devices as tabs in the main form's docking area,
 * keeps at most one reusable preview tab, and rebuilds a tab's form when that form asks for a
 * reload. The two Show methods look for a tab whose Name equals the object's name. If none exists,
 * BuildNewDockWindow either retargets the preview tab or adds a new document, a BuildNew…Form
 * method picks the form class from the channel's communication way, and
 * CheckIfPreviewFormCanBeReused decides whether the form already in the preview tab is kept.
 * InitializeNewDockWindow then shows the form, and SubscribeCfgFormEvents wires its events back to
 * the handlers here. Each created form is stored in the object's Tag so that a later selection can
 * reinitialize it instead of building a new one.
 */
using ICSErrorLogger;
using EvraBex;
using S7AClassLibrary;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Linq;
using System.Reflection.Emit;
using System.Resources;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Userinterface.Properties;

namespace Userinterface
{
  public partial class CFormMain : RadForm, IFormUpdate, IParentInterface, OPCUAClassLibrary.IParentInterface
  {
    #region     Event handler reacting on events triggered from configuration form modules (SubForms=CFormXXX_YYY)

    /// <summary>
    /// Looks up the tab currently shown as a preview. If a preview is requested and the object has
    /// no tab yet, that tab is handed back in previewWindow for reuse. If a permanent tab is
    /// requested and the object's tab is the preview tab, that tab is pinned. In every other case
    /// previewWindow stays null.
    /// </summary>
    private void CheckPreviewedDockWindow(DockWindow dockWindow, bool preview, out DockWindow previewWindow)
    {
      // Tab does not open in preview (so open permanently), but there is already a preview tab: change preview tab to permanent
      previewWindow = null;
      // Only the first preview tab found is considered.
      var previewTab = dock.DockWindows.FirstOrDefault(X => ((TabPanel)X).TabStripItem.IsPreview);
      if (null != previewTab) {
        if (preview) {
          // When the object already has a tab, that tab is selected by the caller, so the preview
          // tab is not handed out.
          if (null == dockWindow) {
            previewWindow = previewTab;
          }
        }
        else {
          if (null != dockWindow) {
            if (dockWindow == previewTab) {
              ((TabPanel)dockWindow).TabStripItem.IsPreview = false;
            }
          }
        }
      }
    }

    /// <summary>
    /// Applies only to a preview with an existing preview tab and form. If the freshly built form
    /// has the same concrete type as the form already in the preview tab, newDockForm is replaced
    /// by the old form and true is returned, so the caller does not add it a second time. Otherwise
    /// the old form is taken out and false is returned.
    /// </summary>
    private bool CheckIfPreviewFormCanBeReused(bool preview, DocumentWindow newDocumentWindow, DockWindow previewWindow, 
                                               ref CBaseCfgForm newDockForm, CBaseCfgForm previewForm)
    {
      bool Reused = false;
      if (preview && (null != previewWindow) && (null != previewForm)) {
        if (newDockForm.GetType() == previewForm.GetType()) {
          newDockForm = previewForm;
          Reused = true;
        }
        else {
          // newDocumentWindow is the preview tab itself here, because BuildNewDockWindow returns
          // that tab when previewing. Removing the old form makes room for the new one.
          newDocumentWindow.Controls.Remove(previewForm);
        }
      }
      return Reused;
    }

    /// <summary>
    /// In preview mode with a preview tab present, that tab is renamed to the new object and its
    /// first control is returned as previewForm. previewForm is null when that control is not a
    /// CBaseCfgForm. Otherwise a new document is created and added to the dock.
    /// </summary>
    private void BuildNewDockWindow(CS7AObjectBase drvObject, bool preview, DockWindow previewWindow,
                                    out DocumentWindow newDocumentWindow, out CBaseCfgForm previewForm)
    {
      newDocumentWindow = null;
      previewForm = null;
      if (preview && previewWindow != null) {
        newDocumentWindow = (DocumentWindow)previewWindow;
        previewForm = previewWindow.Controls[0] as CBaseCfgForm;
        // Name must equal the object's name, because the Show methods find tabs by Name.
        newDocumentWindow.Name = drvObject.Name;
        newDocumentWindow.Text = drvObject.Name;
      }
      else {
        newDocumentWindow = new DocumentWindow();
        newDocumentWindow.Name = drvObject.Name;
        newDocumentWindow.Text = drvObject.Name;
        dock.AddDocument(newDocumentWindow);
      }
      newDocumentWindow.TabStripItem.IsPreview = preview;
    }

    /// <summary>
    /// The form is initialized with the object's ID and tree node first. It is added to the window
    /// only when it was not reused, since a reused form is already inside the preview tab.
    /// </summary>
    private void InitializeNewDockWindow(DocumentWindow newDocumentWindow, CBaseCfgForm newCfgForm, bool reuse, 
                                         uint objectId, RadTreeNode node)
    {
      newCfgForm.Initialize(objectId, node);
      if (!reuse) {
        newDocumentWindow.Controls.Add(newCfgForm);
      }
      newCfgForm.Visible = true;
      SubscribeCfgFormEvents(newCfgForm);
    
      newDocumentWindow.Show();
      newDocumentWindow.BringToFront();
    }

    /// <summary>
    /// Attaches the main form's handlers to a configuration form, whether it opens a tab or
    /// replaces the form of an open one.
    /// </summary>
    private void SubscribeCfgFormEvents(CBaseCfgForm cfgForm)
    {
      cfgForm.ObjectNameChanged += Object_NameChanged;
      cfgForm.ObjectEnableStateChanged += Object_EnableStateChanged;
      cfgForm.ChildListOrderChanged += ChildListOrderChanged;
      // Forms derived from CFormDevCfg_Common get the device reload handler. Every other form gets
      // the channel reload handler.
      if (cfgForm is CFormDevCfg_Common) {
        cfgForm.ReloadDockWindow += DeviceCfgForm_ReloadDockWindow;
      }
      else {
        cfgForm.ReloadDockWindow += ChannelCfgForm_ReloadDockWindow;
      }
      cfgForm.StatisticPanelDisplayStateChanged += StatisticsPanelDisplayStateChanged;
    }

    /// <summary>
    /// Mirrors ShowDeviceConfigPropsAndDataBlockGridView for a channel. The preview check runs
    /// before BeginUpdate. EndUpdate sits in the finally block, so layout updates resume even when
    /// building the form throws.
    /// </summary>
    private void ShowChannelConfigPropsAndDeviceGridView(RadTreeNode node, CS7AChannel channel, bool preview)
    {
      try {
        var r = dock.DockWindows.FirstOrDefault(X => X.Name == channel.Name);
        DockWindow previewWindow = null;
        CheckPreviewedDockWindow(r, preview, out previewWindow);
        dock.BeginUpdate();
        try {

        if (null == r) {
          DocumentWindow newDocumentWindow = null;
          CBaseCfgForm previewForm = null;
          BuildNewDockWindow(channel, preview, previewWindow, out newDocumentWindow, out previewForm);
          newDocumentWindow.TabStripItem.IsPreview = preview;
          newDocumentWindow.TabStripItem.Image = IconsFormMain.Channel_16x16;

          CBaseCfgForm newDockForm = null;
          // newDockForm stays null for communication ways that have no channel form. That case is
          // reported to the user below.
          BuildNewChannelForm(channel.CommWay, out newDockForm);
          if (null != newDockForm) {
            bool reuse = CheckIfPreviewFormCanBeReused(preview, newDocumentWindow, previewWindow, ref newDockForm, previewForm);
            InitializeNewDockWindow(newDocumentWindow, newDockForm, reuse, channel.DrvObjectID, node);
            // Kept so that selecting the channel again reuses and reinitializes this form.
            channel.Tag = newDockForm;
          }
          else {
            string msg = string.Format(Strings.CommWayNotSupported, channel.Name);
            RadMessageBox.Show(this, msg, "", MessageBoxButtons.OK, RadMessageIcon.Error);
          }
        }
        else {
          // The tab already exists, so the stored form is reinitialized with the three-argument
          // overload and the tab is selected. If Tag holds no CFormChanCfg_Common, the tab is only
          // selected.
          CFormChanCfg_Common Dock = channel.Tag as CFormChanCfg_Common;
          if (null != Dock) {
            Dock.Initialize(channel.DrvObjectID, node, null);
          }
          r.Select();
        }
        }
        finally {
          dock.EndUpdate();
        }
      }
      catch (Exception Ex) {
        Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), Ex, false);
      }
    }

    /// <summary>
    /// Finds the tree node by its displayed text equal to the old name. It updates both Text and
    /// Name, because other handlers look nodes up by Name.
    /// </summary>
    private void Object_NameChanged(object sender, CObjectNameChangedEventArgs e)
    {
      try {
        var Node = treeViewObjects.Find(x => x.Text == e.ObjectNameOld);
        if (null != Node) {
          Node.Text = e.ObjectNameNew;
          Node.Name = e.ObjectNameNew;
        }
      }
      catch (Exception Ex) {
        Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), Ex, false);
      }
    }

    private void Object_EnableStateChanged(object sender, CObjectEnableStateChangedEventArgs e)
    {
      try {
        // Nodes are matched by Name here. The tree element is then told to redraw the node's
        // state.
        RadTreeNode Node = treeViewObjects.Find(x => x.Name == e.ObjectName);
        if (null != Node) {
          Node.TreeViewElement.Update(RadTreeViewElement.UpdateActions.StateChanged);
        }
      }
      catch (Exception Ex) {
        Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), Ex, false);
      }
    }

    /// <summary>
    /// Replaces the form inside a channel's tab with a freshly built one after reloading the
    /// channel's data.
    /// </summary>
    private void ChannelCfgForm_ReloadDockWindow(object sender, CReloadDockWindowEventArgs e)
    {
      DockWindow dockwindow = null;
      CFormChanCfg_Common cfg_form = null;
      CS7AChannel chn = null;
      RadTreeNode node = null;

      try {
        // Lookup failures are swallowed here: an object that is not a channel, no tab with its
        // name, or a first control that is not a channel form. The null check below then skips the
        // reload.
        try {
          chn = GetObjectByID(e.ObjectID) as CS7AChannel;
          foreach (DockWindow win in dock.DockWindows) {
            if (win.Name == chn.Name) {
              dockwindow = win;
              break;
            }
          }
          cfg_form = (CFormChanCfg_Common)dockwindow.Controls[0];
        }
        catch (Exception) {
        }

        if ((null != chn) && (null != dockwindow) && (null != cfg_form)) {
          // The old form is hidden, detached and unsubscribed before the data is reread. If a read
          // step fails, a message names the step and the tab is left without a form.
          cfg_form.Hide();
          dockwindow.Controls.Remove(cfg_form);
          cfg_form.UnsubscribeEvents();
          chn.GetPropertyValues("Configuration");
          if (chn.GetDeviceList()) {
            if (chn.GetConfigPropertyValuesOfAllDevices()) {
              node = treeViewObjects.GetNodeByName(chn.Name);
              CBaseCfgForm newChannelCfgForm = null;
              BuildNewChannelForm(chn.CommWay, out newChannelCfgForm);
              if (null != newChannelCfgForm) {
                cfg_form = newChannelCfgForm as CFormChanCfg_Common;
                cfg_form.Initialize(chn.DrvObjectID, node);
                chn.Tag = cfg_form;
                dockwindow.Controls.Add(cfg_form);
                cfg_form.Visible = true;
                SubscribeCfgFormEvents(cfg_form);
              }
              else {
                string msg = string.Format(Strings.CommWayNotSupported, chn.Name);
                RadMessageBox.Show(this, msg, "", MessageBoxButtons.OK, RadMessageIcon.Error);
              }
            }
            else {
              string msg = string.Format(Strings.ReadPropDeviceFailed_Error, chn.Name);
              RadMessageBox.Show(this, msg, "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
          }
          else {
            string msg = string.Format(Strings.ReadDeviceListFailed_Error, chn.Name);
            RadMessageBox.Show(this, msg, "", MessageBoxButtons.OK, RadMessageIcon.Error);
          }
        }
      }
      catch (Exception Ex) {
        Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), Ex, false);
      }
    }

    /// <summary>
    /// Reorders the children of a tree node to match e.ChildNames, reusing the existing node
    /// objects. An empty ParentName means the first top-level node. For example, children A, B, C
    /// with ChildNames [C, A] become C, A, and B is dropped from the tree.
    /// </summary>
    private void ChildListOrderChanged(object sender, CChildListOrderChangedEventArgs e)
    {
      string Parent = string.Empty;
      
      try {
        if (e.ParentName != string.Empty) {
          Parent = e.ParentName;
        }
        else {
          Parent = treeViewObjects.Nodes[0].Name;
        }
        if (Parent != string.Empty) {
          var Node = treeViewObjects.GetNodeByName(Parent);
          if (null != Node) {
            treeViewObjects.BeginUpdate();

            // The children are copied before Clear so that their nodes can be added back in the
            // new order.
            List<RadTreeNode> oldChildNodes = Node.Nodes.ToList();
            Node.Nodes.Clear();
            foreach (string name in e.ChildNames) {
              RadTreeNode newChildNode = oldChildNodes.Find(x => x.Name == name);
              if (null != newChildNode) {
                Node.Nodes.Add(newChildNode);
              }
            }

            treeViewObjects.EndUpdate();
          }
        }
      }
      catch (Exception Ex) {
        Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), Ex, false);
      }
    }

    /// <summary>
    /// The counter-reset ribbon button is enabled only when the active tab holds a CBaseCfgForm
    /// whose statistics panel is expanded. It is disabled when the tab holds another control. It is
    /// left unchanged when there is no active tab or the tab is empty.
    /// </summary>
    private void StatisticsPanelDisplayStateChanged(object sender, EventArgs e)
    {
      try {
        if (null != dock.DocumentManager.ActiveDocument) {
          DockWindow Window = dock.DocumentManager.ActiveDocument;
          if (Window.Controls.Count > 0) {
            var form = Window.Controls[0] as CBaseCfgForm;
            if (null != form) {
              buttonElementRibbonActionCounterReset.Enabled = form.StatisticsPanelIsExpanded;
            }
            else {
              buttonElementRibbonActionCounterReset.Enabled = false;
            }
          }
        }
      }
      catch (Exception Ex) {
        Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), Ex, false);
      }
    }

    #endregion  Event handler reacting

    #region     Private methods

    /// <summary>
    /// Maps a channel's communication way to its channel form. NOT_YET_SPECIFIED gets the generic
    /// CFormChanCfg_Common. NOT_SUPPORTED5, NOT_SUPPORTED9, DP_CIFX_CIF50 and any unlisted value
    /// leave the result null.
    /// </summary>
    private void BuildNewChannelForm(CS7AChannel.ECommWay_t commWay, out CBaseCfgForm newChannelCfgForm)
    {
      newChannelCfgForm = null;
      try {
        switch (commWay) {
          case CS7AChannel.ECommWay_t.NOT_YET_SPECIFIED:
            newChannelCfgForm = new CFormChanCfg_Common(this);
            break;
          case CS7AChannel.ECommWay_t.NOT_SUPPORTED5:
            break;
          case CS7AChannel.ECommWay_t.NOT_SUPPORTED9:
            break;
          case CS7AChannel.ECommWay_t.DP_CIFX_CIF50:
            break;
          case CS7AChannel.ECommWay_t.MPI_PB_CIF_50:
            newChannelCfgForm = new CFormChanCfg_MPI_PB_CIF(this);
            break;
          case CS7AChannel.ECommWay_t.TCP_S7:
            newChannelCfgForm = new CFormChanCfg_TCP_S7(this);
            break;
          case CS7AChannel.ECommWay_t.PG_PC_INTERFACE:
            newChannelCfgForm = new CFormChanCfg_PG_PC(this);
            break;
          case CS7AChannel.ECommWay_t.TCP_S5:
            newChannelCfgForm = new CFormChanCfg_TCP_S5(this);
            break;
          case CS7AChannel.ECommWay_t.TCP_TIA:
            newChannelCfgForm = new CFormChanCfg_TCP_TIA(this);
            break;
          case CS7AChannel.ECommWay_t.TCP_ALARM:
            newChannelCfgForm = new CFormChanCfg_TCP_S7_Alarm(this);
            break;
          case CS7AChannel.ECommWay_t.SIMOTION:
            newChannelCfgForm = new CFormChanCfg_SIMO(this);
            break;
        }
        // Prepares the form to be embedded as a child control. WinForms does not accept a
        // top-level form inside another control's Controls, so TopLevel must be false before the
        // form is added to a tab.
        if (null != newChannelCfgForm) {
          newChannelCfgForm.FormBorderStyle = FormBorderStyle.None;
          newChannelCfgForm.Dock = DockStyle.Fill;
          newChannelCfgForm.TopLevel = false;
        }
      }
      catch (Exception Ex) {
        Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), Ex, false);
      }
    }

    /// <summary>
    /// Works like BuildNewChannelForm, but NOT_YET_SPECIFIED yields no form. For TCP_S7 the
    /// connection type chooses the class: OP gives CFormDevCfg_S7_TCP_Routed and any other value
    /// gives CFormDevCfg_S7_TCP.
    /// </summary>
    private void BuildNewDeviceForm(CS7AChannel.ECommWay_t commWay, EConnTypeTCPNum_t connectionType, 
                                    out CBaseCfgForm newDeviceCfgForm)
    {
      newDeviceCfgForm = null;
      try {
        switch (commWay) {
          case CS7AChannel.ECommWay_t.NOT_YET_SPECIFIED:
            break;
          case CS7AChannel.ECommWay_t.NOT_SUPPORTED5:
            break;
          case CS7AChannel.ECommWay_t.NOT_SUPPORTED9:
            break;
          case CS7AChannel.ECommWay_t.DP_CIFX_CIF50:
            break;
          case CS7AChannel.ECommWay_t.MPI_PB_CIF_50:
            newDeviceCfgForm = new CFormDevCfg_MPI_PB_CIF(this);
            break;
          case CS7AChannel.ECommWay_t.TCP_S7:
            if (connectionType == EConnTypeTCPNum_t.OP)
              newDeviceCfgForm = new CFormDevCfg_S7_TCP_Routed(this);
            else
              newDeviceCfgForm = new CFormDevCfg_S7_TCP(this);
            break;
          case CS7AChannel.ECommWay_t.TCP_ALARM:
            newDeviceCfgForm = new CFormDevCfg_S7_TCP_Alarm(this);
            break;
          case CS7AChannel.ECommWay_t.TCP_TIA:
            newDeviceCfgForm = new CFormDevCfg_TCP_TIA(this);
            break;
          case CS7AChannel.ECommWay_t.TCP_S5:
            newDeviceCfgForm = new CFormDevCfg_S5_TCP(this);
            break;
          case CS7AChannel.ECommWay_t.PG_PC_INTERFACE:
            newDeviceCfgForm = new CFormDevCfg_PG_PC(this);
            break;
          case CS7AChannel.ECommWay_t.SIMOTION:
            newDeviceCfgForm = new CFormDevCfg_SIMO(this);
            break;
        }
        if (null != newDeviceCfgForm) {
          newDeviceCfgForm.FormBorderStyle = FormBorderStyle.None;
          newDeviceCfgForm.Dock = DockStyle.Fill;
          newDeviceCfgForm.TopLevel = false;
        }
      }
      catch (Exception Ex) {
        Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), Ex, false);
      }
    }

    /// <summary>
    /// Mirrors ShowChannelConfigPropsAndDeviceGridView for a device. The form class depends on the
    /// device's channel rather than on the device itself.
    /// </summary>
    private void ShowDeviceConfigPropsAndDataBlockGridView(RadTreeNode node, CS7ADevice device, bool preview)
    {
      try {
        var r = dock.DockWindows.FirstOrDefault(X => X.Name == device.Name);
        DockWindow previewWindow = null;
        CheckPreviewedDockWindow(r, preview, out previewWindow);
        dock.BeginUpdate();
        try {

        if (null == r) {
          DocumentWindow newDocumentWindow = null;
          CBaseCfgForm previewForm = null;
          BuildNewDockWindow(device, preview, previewWindow, out newDocumentWindow, out previewForm);
          newDocumentWindow.TabStripItem.IsPreview = preview;
          newDocumentWindow.TabStripItem.Image = IconsFormMain.Device_16x16;

          CBaseCfgForm newDockForm = null;
          // The connection type is read only from a TCP_S7 channel. For other ways the default
          // value is passed, and BuildNewDeviceForm ignores it for them.
          var connType = (device.Channel.CommWay == CS7AChannel.ECommWay_t.TCP_S7) ? (device.Channel as S7AClassLibrary.CS7AChannel_TCP_S7).ConnTypeTCPNum : default(EConnTypeTCPNum_t);
          BuildNewDeviceForm(device.Channel.CommWay, connType, out newDockForm);
          if (null != newDockForm) {
            bool reuse = CheckIfPreviewFormCanBeReused(preview, newDocumentWindow, previewWindow, ref newDockForm, previewForm);
            InitializeNewDockWindow(newDocumentWindow, newDockForm, reuse, device.DrvObjectID, node);
            device.Tag = newDockForm;
          }
          else {
            // The message names the channel, because the channel's communication way determines
            // which form class is chosen.
            string msg = string.Format(Strings.CommWayNotSupported, device.Channel.Name);
            RadMessageBox.Show(this, msg, "", MessageBoxButtons.OK, RadMessageIcon.Error);
          }
        }
        else {
          CFormDevCfg_Common Dock = device.Tag as CFormDevCfg_Common;
          if (null != Dock) {
            Dock.Initialize(device.DrvObjectID, node);
          }
          r.Select();
        }
        }
        finally {
          dock.EndUpdate();
        }
      }
      catch (Exception Ex) {
        Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), Ex, false);
      }
    }

    /// <summary>
    /// Unlike the channel variant, this finds the tab through the dock's name indexer and takes the
    /// old form from e.Form. It closes that form instead of hiding it and rereads no device data
    /// before rebuilding.
    /// </summary>
    private void DeviceCfgForm_ReloadDockWindow(object sender, CReloadDockWindowEventArgs e)
    {
      DockWindow dockwindow = null;
      CFormDevCfg_Common cfg_form = null;
      CS7ADevice dev = null;
      RadTreeNode node = null;

      try {
        // As in the channel handler, lookup exceptions are swallowed and the null check below
        // skips the rebuild.
        try {
          dev = GetObjectByID(e.ObjectID) as CS7ADevice;
          dockwindow = dock.DockWindows[dev.Name];
          cfg_form = e.Form as CFormDevCfg_Common;
        }
        catch (Exception) {
        }

        if ((null != dev) && (null != dockwindow) && (null != cfg_form)) {
          cfg_form.Close();
          dockwindow.Controls.Remove(cfg_form);
          node = treeViewObjects.GetNodeByName(dev.Name);

          var commWay = dev.Channel.CommWay;
          // Same connection-type rule as when the device tab is first opened, so the rebuilt form
          // matches the original class.
          var connType = (commWay == CS7AChannel.ECommWay_t.TCP_S7) ? (dev.Channel as S7AClassLibrary.CS7AChannel_TCP_S7).ConnTypeTCPNum : default(EConnTypeTCPNum_t);
          CBaseCfgForm outForm = null;
          BuildNewDeviceForm(commWay, connType, out outForm);
          cfg_form = outForm as CFormDevCfg_Common;

          cfg_form.Initialize(dev.DrvObjectID, node);
          dev.Tag = cfg_form;
          dockwindow.Controls.Add(cfg_form);
          cfg_form.Visible = true;
          SubscribeCfgFormEvents(cfg_form);
        }
      }
      catch (Exception Ex) {
        Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), Ex, false);
      }
    }

    /// <summary>
    /// Maps a communication way to a data block form. MPI_PB_CIF_50, TCP_S7, TCP_S5 and
    /// PG_PC_INTERFACE share CFormDataBlockCfg_Phys. TCP_TIA passes the symbolGenEnabled setting to
    /// its form. Any other way yields null.
    /// </summary>
    private void BuildNewDataBlockForm(CS7AChannel.ECommWay_t commWay, out CBaseCfgForm newDataBlockCfgForm)
    {
      newDataBlockCfgForm = null;
      try {
        switch (commWay) {
          case CS7AChannel.ECommWay_t.MPI_PB_CIF_50:
            newDataBlockCfgForm = new CFormDataBlockCfg_Phys(this);
            break;
          case CS7AChannel.ECommWay_t.TCP_S7:
          case CS7AChannel.ECommWay_t.TCP_S5:
          case CS7AChannel.ECommWay_t.PG_PC_INTERFACE:
            newDataBlockCfgForm = new CFormDataBlockCfg_Phys(this);
            break;
          case CS7AChannel.ECommWay_t.TCP_TIA:
            newDataBlockCfgForm = new CFormDataBlockCfg_TIA(this, symbolGenEnabled);
            break;
          case CS7AChannel.ECommWay_t.TCP_ALARM:
            newDataBlockCfgForm = new CFormDataBlockCfg_Alarm(this);
            break;
          case CS7AChannel.ECommWay_t.SIMOTION:
            newDataBlockCfgForm = new CFormDataBlockCfg_SIMO(this);
            break;
        }
        // The same embedding setup as for channel and device forms.
        if (null != newDataBlockCfgForm) {
          newDataBlockCfgForm.FormBorderStyle = FormBorderStyle.None;
          newDataBlockCfgForm.Dock = DockStyle.Fill;
          newDataBlockCfgForm.TopLevel = false;
        }
      }
      catch (Exception Ex) {
        Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), Ex, false);
      }
    }
    #endregion  Private methods
  }
}
