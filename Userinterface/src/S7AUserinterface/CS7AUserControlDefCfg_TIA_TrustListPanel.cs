/*
 * Trust-list panel that lists a TIA device's peer certificates. The device object is handed in
 * through the Device setter. GetCertificatesFromStore then reads the device's certificate list as
 * hex strings, converts each pair of hex digits into one byte with GetHexValue, builds an
 * X509Certificate2 from the bytes and appends it to the caller's list. Every store operation
 * catches any exception, passes it to the parent interface's log writer and returns false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Security.Cryptography.X509Certificates;


using BriraVan;
using ICSErrorLogger;
using EvraBex;
using OPCUAClassLibrary;
using S7AClassLibrary;


namespace S7AUserinterface
{
  public class CS7AUserControlDefCfg_TIA_TrustListPanel : CUserControlTrustListPanel
  {
    #region Variables definition

    /// <summary>
    /// Set only through the Device property, and it must be assigned before the trusted store is
    /// read; otherwise the null access in GetCertificatesFromStore is caught and logged and false
    /// is returned.
    /// </summary>
    private CS7ADevice_TIA device;

    #endregion

    #region Constructor / Destructor / Dispose

    //----------------------------------------------------------------------
    public CS7AUserControlDefCfg_TIA_TrustListPanel()
    {

      this.InitializeComponent();
    }

    /////////////////////////////////////////////////////////////////////
    public CS7ADevice_TIA Device
    {
      set
      {
        this.device = value;
      }
    }

    //-----------------------------------------------------------------
    public override bool GetCertificatesFromStore(CCertificateStore.EStoreId storeId, ref List<CUserControlTrustListPanel.CCertListItem> certificateItems)
    {
      bool done = false;

      try
      {
        // Only the trusted store (the device's peer certificates) is filled here. Every other store id returns false without adding
        // items.
        if (storeId == CCertificateStore.EStoreId.Trusted)
        {
          // Called before TCPTIACertList is read; that list is cast to object[] and each entry to
          // string, so any other shape throws and ends in the catch below.
          device.GetPropertyValues("Configuration");

          foreach (string hexItem in (object[])device.TCPTIACertList)
          {
            byte[] data;

            // Entries with an odd number of characters are skipped without a log entry.
            if (hexItem.Length % 2 == 0)
            {
              data = new byte[hexItem.Length / 2];
              for (int ix = 0; ix < hexItem.Length >> 1; ++ix)
              {
                // Character 2*ix holds the high nibble and 2*ix+1 the low one: for "3F", 3 shifted
                // left by 4 plus 15 gives 0x3F, which is 63.
                data[ix] = (byte)((GetHexValue(hexItem[ix << 1]) << 4) + (GetHexValue(hexItem[(ix << 1) + 1])));
              }

              // If X509Certificate2 rejects the bytes, the exception ends the loop; items already
              // added stay in the caller's list, yet false is returned.
              certificateItems.Add(new CCertListItem()
              {
                Certificate = new X509Certificate2(data),
                CertStatusMsg = "ok",
                HasCRLsList = false
              });
            }
          }
          done = true;
        }
      }
      catch (Exception e)
      {
        parentInterface.WriteToLogViewerFromEvraBex.Invoke(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), e, false, false);
      }

      return done;
    }

    //-------------------

    // find hex char
    private static byte GetHexValue(char hexChar)
    {
      // Subtracts 0x30 below 0x3A ('0'..'9' become 0..9), 0x37 below 0x61 ('A', 0x41, becomes 10)
      // and 0x57 otherwise ('f', 0x66, becomes 15).
      int ix = (int)hexChar;
      return (byte)(ix - ((ix < 0x3A) ? 0x30 : ((ix < 0x61) ? 0x37 : 0x57)));
    }

    //-------------------

    public override bool RemoveCertificateFromStore(X509Certificate2 certToDelete, CCertificateStore.EStoreId storeId)
    {
      bool done = false;

      try
      {
      }
      catch (Exception e)
      {
        parentInterface.WriteToLogViewerFromEvraBex.Invoke(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), e, false, false);
      }

      return done;
    }

    //-------------------

    public override bool MoveCertificateFromToStore(X509Certificate2 certToMove, CCertificateStore.EStoreId storeIdFrom, CCertificateStore.EStoreId storeIdTo)
    {
      bool done = false;

      try
      {
      }
      catch (Exception e)
      {
        parentInterface.WriteToLogViewerFromEvraBex.Invoke(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), e, false, false);
      }

      return done;
    }

    //-------------------

    public override bool SaveCertificateInStore(X509Certificate2 certToSave, CCertificateStore.EStoreId storeId)
    {
      bool done = false;

      try
      {
      }
      catch (Exception e)
      {
        parentInterface.WriteToLogViewerFromEvraBex.Invoke(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), e, false, false);
      }

      return done;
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
    #endregion

    #region Windows Form Designer generated code


    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    //----------------------------------------------------------------------
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
    }
    #endregion
  }
}
