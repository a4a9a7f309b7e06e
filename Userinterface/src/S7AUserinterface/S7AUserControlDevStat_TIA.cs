/*
 * Device statistics panel for a TIA device. It extends the base symbol statistics view with two
 * read-only text boxes for the last project download and the last symbol upload time stamps.
 * AddHelpControls registers help topics for these boxes, and ProcessStatisticsObject fills them
 * after the base class has handled the same statistics object.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;

using ICSErrorLogger;
using EvraBex;
using ICSUserinterface.DeviceForms;
using ICSCommonUI;

using BriraVan;
using S7AClassLibrary;
using ICSUserinterface;

namespace S7AUserinterface
{
  public class S7AUserControlDevStat_TIA : CUserControlDevStat_Symb
  {
    private RadSeparator radSeparator1;
    private RadLabel lblStatSymbolLoadInfo;
    private RadLabel lblStatLastS7AUploadFromPLC;
    private RadLabel lblStatLastTIADownloadToPLC;
    private RadTextBox txtStatLastS7AUploadFromPLC;
    private RadTextBox txtStatLastTIADownloadToPLC;
    private System.ComponentModel.IContainer components = null;

    /////////////////////////////////////////////////////////////////////
    public S7AUserControlDevStat_TIA()
    {
      this.InitializeComponent();
    }

    /////////////////////////////////////////////////////////////////////
    public override void AddHelpControls(string topicPostfix)
    {
      base.AddHelpControls(topicPostfix);

      // The topic name is the shared prefix plus the postfix, so "Abc" gives
      // "Device_Statistics_Abc"; both new text boxes are registered under it with their own keys.
      string topicName = "Device_Statistics_" + topicPostfix;

      Dictionary<Control, string> controlList = new Dictionary<Control, string>
      {
        { this.txtStatLastTIADownloadToPLC,  "S7_TIA_LAST_PROJ_DOWNLOAD"},
        { this.txtStatLastS7AUploadFromPLC,  "S7_TIA_LAST_SM_UPLOAD" }
      };

      CHelpHandler.AddHelpControls(topicName, controlList);
    }

    /////////////////////////////////////////////////////////////////////
    public override void ProcessStatisticsObject(CICSDrvObjectBase icsDrvObject, CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
    {
      base.ProcessStatisticsObject(icsDrvObject, requestType);

      // Only online device-statistics requests update the two time stamps. The object must then be
      // a CS7ADevice_TIA, because the as cast would give null and the property read would throw.
      if (requestType == CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.OnlineDevStat)
      {
        this.txtStatLastTIADownloadToPLC.Text = (icsDrvObject as CS7ADevice_TIA).TCPTIALastProjDownloadTS;
        this.txtStatLastS7AUploadFromPLC.Text = (icsDrvObject as CS7ADevice_TIA).TCPTIALastSymbolUploadTS;
      }
    }

    //----------------------------------------------------------------------
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

    //-------------------------------------------------------------
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S7AUserControlDevStat_TIA));
      this.radSeparator1 = new Telerik.WinControls.UI.RadSeparator();
      this.lblStatSymbolLoadInfo = new Telerik.WinControls.UI.RadLabel();
      this.lblStatLastS7AUploadFromPLC = new Telerik.WinControls.UI.RadLabel();
      this.txtStatLastS7AUploadFromPLC = new Telerik.WinControls.UI.RadTextBox();
      this.txtStatLastTIADownloadToPLC = new Telerik.WinControls.UI.RadTextBox();
      this.lblStatLastTIADownloadToPLC = new Telerik.WinControls.UI.RadLabel();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatErrors)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatRetries)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatTimeouts)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatErrors)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatRetries)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatTimeouts)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqCur)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqMax)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqMax)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqCur)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatTelesPerSec)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatBytesPerSec)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatBytesPerSec)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatTelesPerSec)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBlocks)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateNum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateText)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatDeviceInUse)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateClass)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateNum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateClass)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateText)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbStatSwitchedDueToCommError)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatDeviceInUse)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfBlocks)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatConnectionError)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.separatorConnectionError)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.separatorStatVertLeft)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolLoadInfo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatLastS7AUploadFromPLC)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatLastS7AUploadFromPLC)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatLastTIADownloadToPLC)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatLastTIADownloadToPLC)).BeginInit();
      this.SuspendLayout();
      // 
      // txtStatErrors
      // 
      resources.ApplyResources(this.txtStatErrors, "txtStatErrors");
      // 
      // txtStatRetries
      // 
      resources.ApplyResources(this.txtStatRetries, "txtStatRetries");
      // 
      // txtStatTimeouts
      // 
      resources.ApplyResources(this.txtStatTimeouts, "txtStatTimeouts");
      // 
      // lblStatErrors
      // 
      resources.ApplyResources(this.lblStatErrors, "lblStatErrors");
      // 
      // lblStatRetries
      // 
      resources.ApplyResources(this.lblStatRetries, "lblStatRetries");
      // 
      // lblStatTimeouts
      // 
      resources.ApplyResources(this.lblStatTimeouts, "lblStatTimeouts");
      // 
      // txtStatPendWriteReqCur
      // 
      resources.ApplyResources(this.txtStatPendWriteReqCur, "txtStatPendWriteReqCur");
      // 
      // lblStatPendWriteReqMax
      // 
      resources.ApplyResources(this.lblStatPendWriteReqMax, "lblStatPendWriteReqMax");
      // 
      // txtStatPendWriteReqMax
      // 
      resources.ApplyResources(this.txtStatPendWriteReqMax, "txtStatPendWriteReqMax");
      // 
      // lblStatPendWriteReqCur
      // 
      resources.ApplyResources(this.lblStatPendWriteReqCur, "lblStatPendWriteReqCur");
      // 
      // lblStatTelesPerSec
      // 
      resources.ApplyResources(this.lblStatTelesPerSec, "lblStatTelesPerSec");
      // 
      // txtStatBytesPerSec
      // 
      resources.ApplyResources(this.txtStatBytesPerSec, "txtStatBytesPerSec");
      // 
      // lblStatBytesPerSec
      // 
      resources.ApplyResources(this.lblStatBytesPerSec, "lblStatBytesPerSec");
      // 
      // txtStatTelesPerSec
      // 
      resources.ApplyResources(this.txtStatTelesPerSec, "txtStatTelesPerSec");
      // 
      // txtStatNoOfBlocks
      // 
      resources.ApplyResources(this.txtStatNoOfBlocks, "txtStatNoOfBlocks");
      // 
      // txtStatConnStateNum
      // 
      resources.ApplyResources(this.txtStatConnStateNum, "txtStatConnStateNum");
      // 
      // txtStatConnStateText
      // 
      resources.ApplyResources(this.txtStatConnStateText, "txtStatConnStateText");
      // 
      // txtStatDeviceInUse
      // 
      resources.ApplyResources(this.txtStatDeviceInUse, "txtStatDeviceInUse");
      // 
      // txtStatConnStateClass
      // 
      resources.ApplyResources(this.txtStatConnStateClass, "txtStatConnStateClass");
      // 
      // lblStatConnStateNum
      // 
      resources.ApplyResources(this.lblStatConnStateNum, "lblStatConnStateNum");
      // 
      // lblStatConnStateClass
      // 
      resources.ApplyResources(this.lblStatConnStateClass, "lblStatConnStateClass");
      // 
      // lblStatConnStateText
      // 
      resources.ApplyResources(this.lblStatConnStateText, "lblStatConnStateText");
      // 
      // cbStatSwitchedDueToCommError
      // 
      resources.ApplyResources(this.cbStatSwitchedDueToCommError, "cbStatSwitchedDueToCommError");
      // 
      // lblStatDeviceInUse
      // 
      resources.ApplyResources(this.lblStatDeviceInUse, "lblStatDeviceInUse");
      // 
      // lblStatNoOfBlocks
      // 
      resources.ApplyResources(this.lblStatNoOfBlocks, "lblStatNoOfBlocks");
      // 
      // lblStatConnectionError
      // 
      resources.ApplyResources(this.lblStatConnectionError, "lblStatConnectionError");
      // 
      // separatorConnectionError
      // 
      resources.ApplyResources(this.separatorConnectionError, "separatorConnectionError");
      // 
      // separatorStatVertLeft
      // 
      resources.ApplyResources(this.separatorStatVertLeft, "separatorStatVertLeft");
      // 
      // radSeparator1
      // 
      resources.ApplyResources(this.radSeparator1, "radSeparator1");
      this.radSeparator1.Name = "radSeparator1";
      // 
      // lblStatSymbolLoadInfo
      // 
      resources.ApplyResources(this.lblStatSymbolLoadInfo, "lblStatSymbolLoadInfo");
      this.lblStatSymbolLoadInfo.Name = "lblStatSymbolLoadInfo";
      // 
      // lblStatLastS7AUploadFromPLC
      // 
      resources.ApplyResources(this.lblStatLastS7AUploadFromPLC, "lblStatLastS7AUploadFromPLC");
      this.lblStatLastS7AUploadFromPLC.Name = "lblStatLastS7AUploadFromPLC";
      // 
      // txtStatLastS7AUploadFromPLC
      // 
      resources.ApplyResources(this.txtStatLastS7AUploadFromPLC, "txtStatLastS7AUploadFromPLC");
      this.txtStatLastS7AUploadFromPLC.Name = "txtStatLastS7AUploadFromPLC";
      this.txtStatLastS7AUploadFromPLC.ReadOnly = true;
      // 
      // txtStatLastTIADownloadToPLC
      // 
      resources.ApplyResources(this.txtStatLastTIADownloadToPLC, "txtStatLastTIADownloadToPLC");
      this.txtStatLastTIADownloadToPLC.Name = "txtStatLastTIADownloadToPLC";
      this.txtStatLastTIADownloadToPLC.ReadOnly = true;
      // 
      // lblStatLastTIADownloadToPLC
      // 
      resources.ApplyResources(this.lblStatLastTIADownloadToPLC, "lblStatLastTIADownloadToPLC");
      this.lblStatLastTIADownloadToPLC.Name = "lblStatLastTIADownloadToPLC";
      // 
      // S7AUserControlDevStat_TIA
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.txtStatLastTIADownloadToPLC);
      this.Controls.Add(this.lblStatLastTIADownloadToPLC);
      this.Controls.Add(this.txtStatLastS7AUploadFromPLC);
      this.Controls.Add(this.lblStatLastS7AUploadFromPLC);
      this.Controls.Add(this.lblStatSymbolLoadInfo);
      this.Controls.Add(this.radSeparator1);
      this.Name = "S7AUserControlDevStat_TIA";
      this.Controls.SetChildIndex(this.txtStatTelesPerSec, 0);
      this.Controls.SetChildIndex(this.lblStatBytesPerSec, 0);
      this.Controls.SetChildIndex(this.txtStatBytesPerSec, 0);
      this.Controls.SetChildIndex(this.lblStatTelesPerSec, 0);
      this.Controls.SetChildIndex(this.separatorConnectionError, 0);
      this.Controls.SetChildIndex(this.lblStatConnectionError, 0);
      this.Controls.SetChildIndex(this.separatorStatVertLeft, 0);
      this.Controls.SetChildIndex(this.lblStatPendWriteReqCur, 0);
      this.Controls.SetChildIndex(this.txtStatPendWriteReqMax, 0);
      this.Controls.SetChildIndex(this.lblStatPendWriteReqMax, 0);
      this.Controls.SetChildIndex(this.txtStatPendWriteReqCur, 0);
      this.Controls.SetChildIndex(this.lblStatNoOfBlocks, 0);
      this.Controls.SetChildIndex(this.lblStatDeviceInUse, 0);
      this.Controls.SetChildIndex(this.cbStatSwitchedDueToCommError, 0);
      this.Controls.SetChildIndex(this.lblStatConnStateText, 0);
      this.Controls.SetChildIndex(this.lblStatConnStateClass, 0);
      this.Controls.SetChildIndex(this.lblStatConnStateNum, 0);
      this.Controls.SetChildIndex(this.txtStatConnStateClass, 0);
      this.Controls.SetChildIndex(this.txtStatDeviceInUse, 0);
      this.Controls.SetChildIndex(this.txtStatConnStateText, 0);
      this.Controls.SetChildIndex(this.txtStatConnStateNum, 0);
      this.Controls.SetChildIndex(this.txtStatNoOfBlocks, 0);
      this.Controls.SetChildIndex(this.lblStatTimeouts, 0);
      this.Controls.SetChildIndex(this.lblStatRetries, 0);
      this.Controls.SetChildIndex(this.lblStatErrors, 0);
      this.Controls.SetChildIndex(this.txtStatTimeouts, 0);
      this.Controls.SetChildIndex(this.txtStatRetries, 0);
      this.Controls.SetChildIndex(this.txtStatErrors, 0);
      this.Controls.SetChildIndex(this.radSeparator1, 0);
      this.Controls.SetChildIndex(this.lblStatSymbolLoadInfo, 0);
      this.Controls.SetChildIndex(this.lblStatLastS7AUploadFromPLC, 0);
      this.Controls.SetChildIndex(this.txtStatLastS7AUploadFromPLC, 0);
      this.Controls.SetChildIndex(this.lblStatLastTIADownloadToPLC, 0);
      this.Controls.SetChildIndex(this.txtStatLastTIADownloadToPLC, 0);
      ((System.ComponentModel.ISupportInitialize)(this.txtStatErrors)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatRetries)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatTimeouts)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatErrors)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatRetries)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatTimeouts)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqCur)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqMax)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqMax)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqCur)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatTelesPerSec)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatBytesPerSec)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatBytesPerSec)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatTelesPerSec)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBlocks)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateNum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateText)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatDeviceInUse)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateClass)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateNum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateClass)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateText)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbStatSwitchedDueToCommError)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatDeviceInUse)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfBlocks)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatConnectionError)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.separatorConnectionError)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.separatorStatVertLeft)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolLoadInfo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatLastS7AUploadFromPLC)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatLastS7AUploadFromPLC)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatLastTIADownloadToPLC)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatLastTIADownloadToPLC)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
