/*
 * Holds the configuration, statistics and symbol handling of one S7 PLC device, built on
 * CICSDrvDeviceSymb and exposed as categorized properties, some of which are also published as OPC
 * UA attributes. Symbol data arrives from the driver wrapper as a JSON stream.
 * GetSymbolSetAndFilterData deserializes that stream into CTiaSymbols, caches it in tiaSymbols,
 * and passes it to CTiaSymbolFilterData.AnalyzeSymbols, which builds per-level name indexes and
 * parent links. GenerateListOfFilteredIds later reads those indexes to return the ids of matching
 * symbols together with all their ancestors. ClearSymbolSet, or a symbolSetReceived event on the
 * Symbols list, drops the cache, so the next fetch reloads from the device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Linq.Expressions;
using BriraVan;
using S7AClassLibrary.Properties;

namespace S7AClassLibrary
{
  #region PropItem

  public class CS7ADevice_TIA : CICSDrvDeviceSymb
  {
    #region enum definitions
    
    //Configuration attributes
    public enum EPrimaryPLCTypeNum_t
    {
      /// <summary>
      /// Numeric PLC type codes. Each has a matching single-bit flag in EPrimaryPLCTypeFlags_t,
      /// linked through PLCType_Num2FlagDictionary; for example, S7_1500_TIA is 30 here and 0x0004
      /// as a flag.
      /// </summary>
      S7_1200_TIA         = 20,
      S7_1220_V4_TIA      = 21,
      S7_1500_TIA         = 30,
      S7_AUTO_TIA         = 40,
    }

    /// <summary>
    /// Bit flags let several PLC types be combined in one value. NONE (0) is the value with no type
    /// set and has no entry in either dictionary below.
    /// </summary>
    [Flags]
    public enum EPrimaryPLCTypeFlags_t
    {
      NONE                = 0x0000,
      S7_1200_TIA         = 0x0001,
      S7_1220_V4_TIA      = 0x0002,
      S7_1500_TIA         = 0x0004,
      S7_AUTO_TIA         = 0x0008,
    }

    /// <summary>
    /// Two-way map between numeric code and flag. The TCPTIAPLCTypeNum and TCPTIAPLCTypeFlag
    /// setters use it in opposite directions to keep both fields in step.
    /// </summary>
    public static readonly CBidirectionalDictionary<CS7ADevice_TIA.EPrimaryPLCTypeNum_t, CS7ADevice_TIA.EPrimaryPLCTypeFlags_t> PLCType_Num2FlagDictionary =
    new CBidirectionalDictionary<CS7ADevice_TIA.EPrimaryPLCTypeNum_t, CS7ADevice_TIA.EPrimaryPLCTypeFlags_t>
      {
        { CS7ADevice_TIA.EPrimaryPLCTypeNum_t.S7_1200_TIA,    CS7ADevice_TIA.EPrimaryPLCTypeFlags_t.S7_1200_TIA},
        { CS7ADevice_TIA.EPrimaryPLCTypeNum_t.S7_1220_V4_TIA, CS7ADevice_TIA.EPrimaryPLCTypeFlags_t.S7_1220_V4_TIA},
        { CS7ADevice_TIA.EPrimaryPLCTypeNum_t.S7_1500_TIA,    CS7ADevice_TIA.EPrimaryPLCTypeFlags_t.S7_1500_TIA},
        { CS7ADevice_TIA.EPrimaryPLCTypeNum_t.S7_AUTO_TIA,    CS7ADevice_TIA.EPrimaryPLCTypeFlags_t.S7_AUTO_TIA},
      };

    /// <summary>
    /// Maps display names to flags. The automatic entry takes its key from the localized string
    /// resources, so that key depends on the resource culture, while the other three keys are fixed
    /// text.
    /// </summary>
    public static readonly CBidirectionalDictionary<string, EPrimaryPLCTypeFlags_t> PlcType_Name2FlagDictionary = 
    new CBidirectionalDictionary<string, EPrimaryPLCTypeFlags_t> 
      {
        { "S7 1200",                                        EPrimaryPLCTypeFlags_t.S7_1200_TIA},
        { "S7 1200 V4",                                     EPrimaryPLCTypeFlags_t.S7_1220_V4_TIA},
        { "S7 1500",                                        EPrimaryPLCTypeFlags_t.S7_1500_TIA},
        { Properties.Strings.PrimaryPLCTypeFlags_S7_AUTO_TIA, EPrimaryPLCTypeFlags_t.S7_AUTO_TIA},
      };

    public enum ESymbolLoadModeNum_t
    {
      AlwaysFromPLC = 0,
      FromAglFileIfUpToDate = 1,
    }

    /// <summary>
    /// The load and update mode maps take all their keys from localized resources, so a lookup by
    /// name must use the strings of the same culture.
    /// </summary>
    public static readonly CBidirectionalDictionary<string, CS7ADevice_TIA.ESymbolLoadModeNum_t> SymbolLoadMode_Name2NumDictionary =
    new CBidirectionalDictionary<string, CS7ADevice_TIA.ESymbolLoadModeNum_t>
      {
        { Strings.SymbolLoadMode_AlwaysFromPLC, CS7ADevice_TIA.ESymbolLoadModeNum_t.AlwaysFromPLC},
        { Strings.SymbolLoadMode_FromAglFileIfUpToDate, CS7ADevice_TIA.ESymbolLoadModeNum_t.FromAglFileIfUpToDate},
      };

    public enum ESymbolUpdateModeNum_t
    {
      Disabled = 0,
      Monitoring = 1,
      Auto = 2,
    }

    public static readonly CBidirectionalDictionary<string, CS7ADevice_TIA.ESymbolUpdateModeNum_t> SymbolUpdateMode_Name2NumDictionary =
    new CBidirectionalDictionary<string, CS7ADevice_TIA.ESymbolUpdateModeNum_t>
      {
        { Strings.SymbolUpdateModeDisabled, CS7ADevice_TIA.ESymbolUpdateModeNum_t.Disabled},
        { Strings.SymbolUpdateModeMonitoring, CS7ADevice_TIA.ESymbolUpdateModeNum_t.Monitoring},
        { Strings.SymbolUpdateModeAuto, CS7ADevice_TIA.ESymbolUpdateModeNum_t.Auto},
      };

    //TIA Runtime
    [Flags]
    public enum ESymbolFilter_t
    {
      /// <summary>
      /// Passed to the driver as an int by GetSymbols. The flags can be combined; for example,
      /// BLOCKS | TAGS gives 3.
      /// </summary>
      NONE       = 0x0000,
      BLOCKS     = 0x0001,
      TAGS       = 0x0002,
      HMI_VISIBLE = 0x0004,
    }

    /// <summary>
    /// Carried in the JSON field BoL of each symbol. BRANCH starts at 1, so a symbol without a BoL
    /// value keeps the default 0, which is neither member.
    /// </summary>
    public enum EBranchOrLeaf_t
    {
      BRANCH = 1,
      LEAF = 2,
    }
    #endregion
        
    // constructor    
    public CS7ADevice_TIA(int deviceHandle, CICSDrvChannel channel)
      : base(deviceHandle, channel)
    {
    }

    // copy constructor
    public CS7ADevice_TIA(CS7ADevice_TIA device)
      : base(device)
    {
      // initialize the new features in this class
      primaryIPAddr = device.primaryIPAddr;
      primarySrcIPAddr = device.primarySrcIPAddr;
      primaryPort = device.primaryPort;
      symbolFilterExpression = device.symbolFilterExpression;
      tiaPLCTypeNum = device.tiaPLCTypeNum;
      plcTypeFlag = device.plcTypeFlag;
      tiaPLCType = device.tiaPLCType;
      backupIPAddr = device.backupIPAddr;
      backupSrcIPAddr = device.backupSrcIPAddr;
      backupPort = device.backupPort;
      autoSwitchBack = device.autoSwitchBack;
      tiaPlcNameOffline = device.tiaPlcNameOffline;
      // Arrays are assigned by reference, so the copy and the source share the same offline name
      // list and certificate list until a setter replaces the array.
      tiaPlcNameOfflineList = device.tiaPlcNameOfflineList;
      symbolFilterExpressionValid = device.symbolFilterExpressionValid;
      symbolLoadMode = device.symbolLoadMode;
      symbolUpdateMode = device.symbolUpdateMode;
      tiaPassword = device.tiaPassword;
      securedConnection = device.securedConnection;
      trustCertsAutomatically = device.trustCertsAutomatically;
      // Fields not assigned here keep their defaults in the copy: the online and in-use PLC names,
      // the in-use valid flag, the upload flag, the statistics, and the cached symbol set and
      // filter data.
      certificates = device.certificates;
    }
      
    #region Internal Properties
      
     [Category("Internal")]
    public override bool HasBackupParams
    {
      // Always true, so every device of this type is reported as having the backup address, port
      // and switch-back settings below.
      get { return true; }
    }

    #endregion

    #region Configuration Properties

    [Category("Configuration")]
    [COpcUaAttributeAttribute("PrimarySettings", UaDisplayName = "DestinationIpAddress", IsVariable = false)]
    public String PrimaryIPAddr
    {
      get
      {
        return primaryIPAddr;
      }
      set
      {
        primaryIPAddr = value;
      }
    }

    [Category("Configuration")]
    [COpcUaAttributeAttribute("PrimarySettings", UaDisplayName = "SourceIpAddress", IsVariable = false)]
    public String PrimarySrcIPAddr
    {
      get
      {
        return primarySrcIPAddr;
      }
      set
      {
        primarySrcIPAddr = value;
      }
    }

    [Category("Configuration")]
    [COpcUaAttributeAttribute("PrimarySettings", UaDisplayName = "TcpPortNumber", IsVariable = false)]
    public int PrimaryPortNum
    {
      get
      {
        return primaryPort;
      }
      set
      {
        primaryPort = value;
      }
    }

    [Category("Configuration")]
    public Object[] TCPTIACertList
    {
      // The getter returns the stored array as is. The setter builds a new string array instead of
      // keeping the caller's array.
      get { return certificates; }
      set
      {
        // A null value is ignored and the previous list is kept. Otherwise the foreach casts every
        // element to String, so each element must be a string or null.
        if (value != null)
        {
          // GetLength(0) is the element count of the one-dimensional input, so the new array has
          // exactly one slot per input element.
          certificates = new String[value.GetLength(0)];
          int idx = 0;
          foreach (String str in value)
          {
            certificates[idx++] = Convert.ToString(str);
          }
        }
      }
    }

    [Category("Configuration")]
    [COpcUaAttributeAttribute("PrimarySettings", UaDisplayName = "SymbolFilterExpression", IsVariable = false)]
    public String TCPTIASymbolFilterExpr
    {
      get
      {
        return symbolFilterExpression;
      }
      set
      {
        symbolFilterExpression = value;
      }
    }

    [Category("Configuration")]
    public bool TCPTIASymbolFilterExprVal
    {
      get
      {
        return symbolFilterExpressionValid;
      }
      set
      {
        symbolFilterExpressionValid = value;
      }
    }

    [Category("Configuration")]
    public EPrimaryPLCTypeNum_t TCPTIAPLCTypeNum
    {
      get
      {
        return tiaPLCTypeNum;
      }
      set
      {
        tiaPLCTypeNum = value;
        // Keeps the flag in step with the number; for example, setting 21 stores S7_1220_V4_TIA
        // (0x0002). The TryGetValue result is not checked.
        PLCType_Num2FlagDictionary.TryGetValue(tiaPLCTypeNum, out plcTypeFlag);
      }
    }

    // internal use only
    [Category("Internal")]
    public EPrimaryPLCTypeFlags_t TCPTIAPLCTypeFlag
    {
      get
      {
        return plcTypeFlag;
      }
      set
      {
        plcTypeFlag = value;
        // Reverse lookup; for example, flag 0x0008 gives S7_AUTO_TIA (40). A combined flag such as
        // 0x0005 is not a key of the map.
        PLCType_Num2FlagDictionary.TryGetKey(plcTypeFlag, out tiaPLCTypeNum);
      }
    }

    [Category("Configuration")]
    public String TCPTIAPLCType
    {
      get { return tiaPLCType; }
      set
      {
        tiaPLCType = value;
      }
    }

    [Category("Configuration")]
    public CS7ADevice_TIA.ESymbolLoadModeNum_t TCPTIASymbolLoadMode
    {
      get { return symbolLoadMode; }
      set
      {
        symbolLoadMode = value;
      }
    }

    [Category("Configuration")]
    public CS7ADevice_TIA.ESymbolUpdateModeNum_t TCPTIASymbolUpdateMode
    {
      get { return symbolUpdateMode; }
      set
      {
        symbolUpdateMode = value;
      }
    }

    [Category("Configuration")]
    [COpcUaAttributeAttribute("BackupSettings", UaDisplayName = "DestinationIpAddress", IsVariable = false)]
    public String BackupIPAddr
    {
      get
      {
        return backupIPAddr;
      }
      set
      {
        backupIPAddr = value;
      }
    }

    [Category("Configuration")]
    [COpcUaAttributeAttribute("BackupSettings", UaDisplayName = "SourceIpAddress", IsVariable = false)]
    public String BackupSrcIPAddr
    {
      get
      {
        return backupSrcIPAddr;
      }
      set
      {
        backupSrcIPAddr = value;
      }
    }

    [Category("Configuration")]
    [COpcUaAttributeAttribute("BackupSettings", UaDisplayName = "TcpPortNumber", IsVariable = false)]
    public int BackupPortNum
    {
      get
      {
        return backupPort;
      }
      set
      {
        backupPort = value;
      }
    }
    
    [Category("Configuration")]
    [COpcUaAttributeAttribute("BackupSettings", UaDisplayName = "AutoSwitchBackToPrimary", IsVariable = false)]
    public short AutoSwitchBack
    {
      get
      {
        return autoSwitchBack;
      }
      set
      {
        autoSwitchBack = value;
      }
    }
    
    [Category("Configuration")]
    [COpcUaAttributeAttribute("PrimarySettings", UaDisplayName = "TiaPlcName", IsVariable = false)]
    public string TCPTIAPLCNameOffline
    {
      get { return tiaPlcNameOffline; }
      set
      {
        tiaPlcNameOffline = value;
      }
    }

    [Category("Configuration")]
    public object[] TIAPLCList
    {
      get { return tiaPlcNameOfflineList; }
      set
      {
        // Same conversion as the certificate list: null keeps the old list, and every element must
        // be a string or null because of the cast in the foreach.
        if (value != null)
        {
          tiaPlcNameOfflineList = new String[value.GetLength(0)];
          int idx = 0;
          foreach (String str in value)
          {
            tiaPlcNameOfflineList[idx++] = Convert.ToString(str);
          }
        }
      }
    }

    [Category("Configuration")]
    public string TCPTIAPLCNameOnline
    {
      get { return tiaPlcNameOnline; }
      set
      {
        tiaPlcNameOnline = value;
      }
    }
    
    [Category("Configuration")]
    public string TCPTIAPLCNameInUse
    {
      get { return tiaPlcNameInUse; }
      set
      {
        // PropertyChanged is raised only on a real change, so assigning the same value again
        // notifies nobody. The password, secured connection, trust and upload setters below follow
        // the same pattern.
        if (tiaPlcNameInUse != value)
        {
          tiaPlcNameInUse = value;
          OnPropertyChanged("TCPTIAPLCNameInUse");
        }
      }
    }
    
    [Category("Configuration")]
    public bool TCPTIAPLCNameInUseValid
    {
      get { return tiaPlcNameInUseValid; }
      set
      {
        if (tiaPlcNameInUseValid != value)
        {
          tiaPlcNameInUseValid = value;
          OnPropertyChanged("TCPTIAPLCNameInUseValid");
        }
      }
    }
    
    [Category("Configuration")]
    public string TCPTIAPassword
    {
      get { return tiaPassword; }
      set
      {
        if (tiaPassword != value)
        {
          tiaPassword = value;
          OnPropertyChanged("TCPTIAPassword");
        }
      }
    }

    //only for UAWrapper usage (UA-Client)
    [Category("Configuration")]
    public short TCPTIASecuredConnectionN
    {
      get { return securedConnection; }
      set
      {
        if (securedConnection != value)
        {
          securedConnection = value;
          OnPropertyChanged("TCPTIASecuredConnectionN");
        }
      }
    }

    //only for UAWrapper usage (UA-Client)
    [Category("Configuration")]
    public short TCPTIATrustCertsAutoN
    {
      get { return trustCertsAutomatically; }
      set
      {
        if (trustCertsAutomatically != value)
        {
          trustCertsAutomatically = value;
          OnPropertyChanged("TCPTIATrustCertsAutoN");
        }
      }
    }

    [Category("Configuration")]
    public bool TIASymbolUpload
    {
      get
      {
        return tiaSymbolUpload;
      }
      set
      {
        if (tiaSymbolUpload != value)
        {
          tiaSymbolUpload = value;
          OnPropertyChanged("TIASymbolUpload");
        }
      }
    }
    #endregion

    #region Statistics Properties

    [Category("Statistics")]
    public UInt32 TCPTIASymbolLoadTime
    {
      get { return tiaSymbolLoadTime; }
      // The statistics are plain stored values with no change notification, unlike the in-use
      // name, password and upload settings above.
      set { tiaSymbolLoadTime = value; }
    }
        
    [Category("Statistics")]
    public string TCPTIALastProjDownloadTS
    {
      get { return lastProjDownloadTS; }
      set { lastProjDownloadTS = value; }
    }

    [Category("Statistics")]
    public string TCPTIALastSymbolUploadTS
    {
      get { return lastSymbolUploadTS; }
      set { lastSymbolUploadTS = value; }
    }

    #endregion

    #region private variables
    
    //Configuration attributes
    private bool                   tiaSymbolUpload;
    private UInt32                 tiaSymbolLoadTime;
    private String                 primaryIPAddr;
    private String                 primarySrcIPAddr;
    private int                    primaryPort;
    private String                 symbolFilterExpression;
    private bool                   symbolFilterExpressionValid;
    /// <summary>
    /// tiaPLCTypeNum and plcTypeFlag are kept in step by the TCPTIAPLCTypeNum and TCPTIAPLCTypeFlag
    /// setters. Writing either field directly would let them disagree.
    /// </summary>
    private CS7ADevice_TIA.EPrimaryPLCTypeNum_t tiaPLCTypeNum;
    private CS7ADevice_TIA.EPrimaryPLCTypeFlags_t plcTypeFlag;
    private String                 tiaPLCType;
    private CS7ADevice_TIA.ESymbolLoadModeNum_t symbolLoadMode;
    private CS7ADevice_TIA.ESymbolUpdateModeNum_t symbolUpdateMode;
    private String                 lastProjDownloadTS;
    private String                 lastSymbolUploadTS;
    private String                 backupIPAddr;
    private String                 backupSrcIPAddr;
    private int                    backupPort;
    private short                  autoSwitchBack;
    private string                 tiaPlcNameOffline;
    private string[]               tiaPlcNameOfflineList;
    private string                 tiaPlcNameOnline;
    private string                 tiaPlcNameInUse;
    private bool                   tiaPlcNameInUseValid;
    private string                 tiaPassword;
    private short                  securedConnection;
    private short                  trustCertsAutomatically;
    private object[]               certificates;
    /// <summary>
    /// Cached symbol set from the last successful fetch. Null means the next
    /// GetSymbolSetAndFilterData call asks the device again.
    /// </summary>
    private CS7ADevice_TIA.CTiaSymbols tiaSymbols;
    /// <summary>
    /// Per-level indexes built from tiaSymbols. They are not cleared together with the cache, so
    /// they outlive a ClearSymbolSet call until the next fetch replaces them.
    /// </summary>
    private CS7ADevice_TIA.CTiaSymbolFilterData symbolFilterData;
    #endregion

    public override void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Compares the event's property name with the name GetPropertyName gives for the channel's
      // TCPTIASymbolSourceNum. Changes to any other channel property are ignored.
      if (e.PropertyName == GetPropertyName(() => (Channel as CS7AChannel_TIA).TCPTIASymbolSourceNum))
      {
        // Calls GetPropertyValue for TCPTIAPLCNameInUse whenever the channel's symbol source
        // setting changes.
        GetPropertyValue(() => TCPTIAPLCNameInUse);
      }
    }
    
    public bool GetSymbols(ESymbolFilter_t filter, string symbolTableLevel, ref string[] symbolNames, ref Byte[] symbolBranchOrLeaf, ref string[] symbolTypes, ref UInt32[] symbolAddresses, ref int[] symbolFlags, ref int[] symbolDBNos, ref int numSymbols)
    {
      // The wrapper fills the ref arrays and numSymbols. Any non-zero return counts as failure:
      // the wrapper's last COM HRESULT and error text are kept on this device, and the method
      // returns false.
      if (icsDrvOLEWrapper.GetSymbols(handle, (int)filter, symbolTableLevel, ref symbolNames, ref symbolBranchOrLeaf, ref symbolTypes, ref symbolAddresses, ref symbolFlags, ref symbolDBNos, ref numSymbols) != 0)
      {
        lastHResult = icsDrvOLEWrapper.Last_COM_HResult;
        lastErrorString = icsDrvOLEWrapper.LastErrorString;
        return false;
      }

      return true;
    
    }

    #region TIA Symbol Integration
    /// <summary>
    /// This class contains all the information about a single symbol from a TIA Symbol Set.
    /// </summary>
    public class CTiaSymbol : IComparable
    {
      public CTiaSymbol()
      {
      }

      #region Properties
      /// <summary>
      /// BgsId and BgsParentId come from the JSON stream. PtId and PtParentId have no JsonProperty
      /// attribute and are set later by AnalyzeSymbols.
      /// </summary>
      [JsonProperty(PropertyName="Id")]
      public UInt32 BgsId { get; set; }
      public UInt32 PtId { get; set; }

      [JsonProperty(PropertyName="ParentId")]
      public UInt32 BgsParentId { get; set; }
      public UInt32 PtParentId { get; set; }

      [JsonProperty(PropertyName="Name")]
      public string Name
      {
        get { return fullSymbolPath; }
        set
        {
          // Setting the name reparses it at once, so SymbolComponents and LastLevelSymbolName
          // always match the latest Name. A null name makes ToCharArray throw during the parse.
          fullSymbolPath = value;
          ExtractComponentsFromSymbolPath();
        }
      }

      [JsonProperty(PropertyName="Comment")]
      public string Comment { get; set; }

      [JsonProperty(PropertyName="Type")]
      public string Type { get; set; }

      [JsonProperty(PropertyName="DBNo")]
      public int DBNo { get; set; }

      [JsonProperty(PropertyName="Flags")]
      public Int32 Flags { get; set; }

      [JsonProperty(PropertyName="BoL")]
      public EBranchOrLeaf_t BranchOrLeaf
      {
        get { return branchOrLeaf; }
        set { this.branchOrLeaf = value; }
      }

      [JsonProperty(PropertyName="CoUdtI")]
      public bool ComponentOfUdtInstance { get; set; }

      [JsonProperty(PropertyName="IsArr")]
      public bool IsArray { get; set; }    //if true, this node is an array node

      [JsonProperty(PropertyName="ArrE")]
      public bool IsArrayElement { get; set; }   //if true, this node is a direct array element, including the lowest level of components of array elements of arrays of structs or udts

      [JsonProperty(PropertyName="ArrEoET")]
      public bool ArrayElementOfElemType { get; set; }  //if true, this node is an array element of an array one structlevel up. It means the element type is a basic type, or udt-instance or struct.

      public string IFixTagName { get; set; }


      public List<string> SymbolComponents
      {
        get { return symbolComponents; }
      }

      public string LastLevelSymbolName
      {
        get { return lastLevelSymbolName; }
        set { lastLevelSymbolName = value; }
      }

      public Boolean IsVisible { get; set; }

      public Boolean IsVisibleAtLowerLevel { get; set; }
      #endregion

      #region Methods
      /// <summary>
      /// Assemble the path of the parent level from the FullSymbolPath
      /// </summary>
      public String GetParentPath()
      {
        // Works on a copy so the stored components stay intact. Name must have been set first,
        // since before that the component list is null and AddRange throws.
        List<String> strList = new List<String>();
        strList.AddRange(symbolComponents);
        String strParentPath = "";

        if (strList.Count > 1)
        {
          // An array element leaf drops two components because the parser stores the array name
          // and the indexed name separately. For example, a.arr[1] has components a, arr, arr[1]
          // and yields a, while a non-leaf drops only arr[1] and yields a.arr.
          if ((this.IsArrayElement == true) && (this.branchOrLeaf == EBranchOrLeaf_t.LEAF))
          {
            strList.RemoveAt(strList.Count - 1);
            strList.RemoveAt(strList.Count - 1);
          }
          else
          {
            strList.RemoveAt(strList.Count - 1);
          }
          strParentPath = String.Join(".", strList);
        }
        else
        {
          // A single-component name is its own parent path; for example, DB1 returns DB1. Quoted
          // components keep their quotes when joined with dots.
          strParentPath = strList[0];
        }
        return strParentPath;
      }
      #endregion

      #region private Members

      private String fullSymbolPath;
      private EBranchOrLeaf_t branchOrLeaf;
      private string lastLevelSymbolName;
      private List<string> symbolComponents;
      #endregion

      #region private Methods
      /// <summary>
      /// Inside quotes the parser stays in the escape state, where a dot is kept as an ordinary
      /// character instead of ending a component.
      /// </summary>
      private enum EParseStates { parseUntilEnd, parseUntilExcapeEnd };

      /// <summary>
      /// Splits the Name (full symbol path) into its components,
      /// while double escaped components are handled.
      /// </summary>
      private void ExtractComponentsFromSymbolPath()
      {
        // Resets both outputs so a renamed symbol keeps nothing from its previous name.
        this.lastLevelSymbolName = "";
        this.symbolComponents = new List<string>();
        EParseStates state = EParseStates.parseUntilEnd;
        Char[] symPath = this.fullSymbolPath.ToCharArray();
        int len = symPath.Length;
        int idx = 0;
        String s = String.Empty;

        if (symPath.Length > 0)
        {
          do
          {
            switch (state)
            {
              // Outside quotes, a dot ends the current component and is itself dropped; for
              // example, DB1.a.b gives DB1, a and b.
              case EParseStates.parseUntilEnd:
                switch (symPath[idx])
                {
                  case '.':
                    idx++;
                    this.symbolComponents.Add(s);
                    s = String.Empty;
                    break;
                  // A quote is kept in the text and switches to the escape state. For example,
                  // "My.DB".x gives the two components "My.DB" and x.
                  case '"':
                    s += symPath[idx++];
                    state = EParseStates.parseUntilExcapeEnd;
                    break;
                  // An opening bracket first records the text so far as a component, then
                  // continues the same text. So arr[1] yields both arr and arr[1], and a following
                  // dot, as in arr[1].x, then closes arr[1] as well.
                  case '[':
                    this.symbolComponents.Add(s);
                    s += symPath[idx++];
                    break;
                  default:
                    s += symPath[idx++];
                    break;
                }
                break;
              case EParseStates.parseUntilExcapeEnd:
                switch (symPath[idx])
                {
                  case '"':
                    s += symPath[idx++];
                    state = EParseStates.parseUntilEnd;
                    break;
                  // Brackets split the text the same way inside quotes as outside them.
                  case '[':
                    this.symbolComponents.Add(s);
                    s += symPath[idx++];
                    break;
                  default:
                    s += symPath[idx++];
                    break;
                }
                break;
            }
          } while (idx < len);
        }
        // The trailing text is always added, so every parse leaves at least one component, and an
        // empty name gives a single empty component. The last component also becomes
        // LastLevelSymbolName.
        symbolComponents.Add(s);
        this.lastLevelSymbolName = s;
      }

      /// <summary>
      /// This is the mandatory implementation of the IComparable interface 
      /// for an element that will be stored in the list of CTiaSymbols
      /// </summary>
      /// <param name="symbol"></param>
      /// <returns></returns>
      public int CompareTo(object symbol)
      {
        // Orders by full path using String.CompareTo, which is culture-sensitive. The argument
        // must be a CTiaSymbol, since any other object becomes null through the as cast and the
        // field access throws.
        return this.fullSymbolPath.CompareTo((symbol as CTiaSymbol).fullSymbolPath);
      }

      #endregion
    }

    /// <summary>
    /// Added TIA11-9228: Info Dialogs with Udt Information
    /// Contains the information of a composed datatype incl. its udt elements
    /// </summary>
    public class CTiaUdtSymbol
    {

      /// <summary>
      /// Wraps one symbol. Components starts as an empty list and SearchPattern starts as null.
      /// </summary>
      public CTiaUdtSymbol(CTiaSymbol _tiaSymbol)
      {
        tiaSymbol = _tiaSymbol;
        Components = new List<CTiaSymbol>();
      }

      #region Properties

      private CTiaSymbol tiaSymbol { get; set; }

      /// <summary>
      /// Udt data type eg. "int[0..290].udtAllocationExclude.totSubscrRebAllr"
      /// </summary>
      public String Name
      {
        // Reads through to the wrapped symbol, so it follows any later change to that symbol's
        // Name.
        get { return this.tiaSymbol.Name; }
      }

      /// <summary>
      /// Components od the udt
      /// </summary>
      public List<CTiaSymbol> Components { get; set; }
      
      /// <summary>
      /// Search Pattern of the Components which match the filter pattern
      /// </summary>
      public String SearchPattern { get; set; }

      /// <summary>
      /// Flag if any components of this udt match the pattern
      /// </summary>
      public Boolean Match { get; set; }

      /// <summary>
      /// Flag if a filter is applied which requires element to be ignored.
      /// </summary>
      public Boolean FilterApplied { get; set; }
      #endregion
    }


    /// <summary>
    /// Root object of the JSON stream; Name and Symbols map to the stream's fields. The constructor
    /// gives Symbols an empty list, so an instance built without JSON never starts with a null
    /// list.
    /// </summary>
    public class CTiaSymbols
    {
      private BindingList<CTiaSymbol> symbols;
      private Dictionary<string, CTiaSymbol> symbolDict;

      [JsonProperty(PropertyName="Name")]
      public string Name { get; set; }

      public CTiaSymbols()
      {
        symbols = new BindingList<CTiaSymbol>();
      }

      [JsonProperty(PropertyName="Symbols")]
      public BindingList<CTiaSymbol> Symbols
      {
        get
        {
          return symbols;
        }
        set { symbols = value; }
      }

      public Dictionary<string, CTiaSymbol> SymbolDict
      { 
        get { return symbolDict; } 
      }
    }


    /// <summary>
    /// This class contains a list of references (IDs) for a symbols with identical symbol name.
    /// </summary>
    public class CTiaSymRefs
    {
      /// <summary>
      /// Refs holds the PtIds of all symbols at one level that share the same last-segment name.
      /// BgsIds holds their BgsIds in the same order, because AnalyzeSymbols always appends to both
      /// together.
      /// </summary>
      private List<uint> refs;
      private List<uint> bgsIds;

      public CTiaSymRefs()
      {
        refs = new List<uint>();
        bgsIds = new List<uint>();
      }

      /// <summary>
      /// Id is the PtId of the first symbol found with this name, and it is the value
      /// GetIdOfRootSymbol returns.
      /// </summary>
      public UInt32 Id { get; set; }

      public string SymName { get; set; }

      public List<UInt32> Refs
      {
        get { return refs; }
      }

      public List<UInt32> BgsIds
      {
        get { return bgsIds; }
      }

    }

    /// <summary>
    /// This class contains the information of all symbols existing for one symbol level.
    /// </summary>
    public class CTiaSymsAtLevel
    {
      /// <summary>
      /// Symbols lists each distinct segment name seen at this level. SymRefs groups only symbols
      /// whose path ends at this level. IdDict maps a PtId to its CTiaSymbol, stored as object.
      /// </summary>
      private List<CTiaSymRefs> symRefs;
      private List<string> symbols;
      private Dictionary<UInt32, object> idDict;

      public CTiaSymsAtLevel()
      {
        symRefs = new List<CTiaSymRefs>();
        symbols = new List<string>();
        idDict = new Dictionary<uint, object>();
      }

      public int Level { get; set; }

      public List<CTiaSymRefs> SymRefs
      {
        get { return symRefs; }
      }

      public List<string> Symbols
      {
        get { return symbols; }
      }

      public Dictionary<uint, object> IdDict
      {
        get { return idDict; }
      }
    }

    /// <summary>
    /// This class contains the main information about the symbols in a complete Symbol Set.
    /// </summary>
    public class CTiaSymbolFilterData
    {
      public enum EFilterFunction { contains, startsWith, endsWith, none }

      /// <summary>
      /// Index 0 holds the top-level segments; segment n of a path is stored at index n-1.
      /// </summary>
      List<CTiaSymsAtLevel> symLevels = new List<CTiaSymsAtLevel>();

      /// <summary>
      /// With none or an empty text, GenerateListOfFilteredIds reports no active filter. Both
      /// settings are write-only from outside.
      /// </summary>
      private EFilterFunction filterExpression = EFilterFunction.none;
      private string filterText = "";


      public CTiaSymbolFilterData()
      {
      }
      public List<CTiaSymsAtLevel> SymLevels
      {
        get { return symLevels; }
      }

      public EFilterFunction FilterExpression
      {
        set { filterExpression = value; }
      }

      public string FilterText
      {
        set { filterText = value; }
      }

      /// <summary>
      /// Builds the per-level indexes and sets PtId and PtParentId on every symbol in list order.
      /// GetSymbolSetAndFilterData calls it on a new instance for each fresh symbol set.
      /// </summary>
      public bool AnalyzeSymbols(CTiaSymbols tiaSymbols)
      {
        bool result = true;
        // currPtIdOnLevel[n] remembers the PtId of the last symbol that ended at level n. Index 0
        // is never written and stays 0, which becomes the parent id of every top-level symbol.
        UInt32[] currPtIdOnLevel = new UInt32[0];
        string parentIdList;
        // PtIds start at 1 and grow by one per symbol, so the symbol at list index i gets PtId i+1
        // and 0 is free to mean no parent.
        UInt32 nextPtId = 1;
        int numLevels = 0;

        //initialize the concatenated string which will be stored for each symbol
        parentIdList = "";

        for (int idx = 0; idx < tiaSymbols.Symbols.Count; idx++)
        {
          string levelSymbolName;
          CTiaSymbol symbol = tiaSymbols.Symbols[idx];

          parentIdList = "";
          
          //we have to analyze the symbol name path and split it
          //into its segments, which are located on different symbol levels.
          List<string> segmentList = new List<string>();
          // Quoted names containing dots stay one segment, so the segment count equals the
          // symbol's depth.
          SplitSymbolIntoSegments(symbol.Name, ref segmentList);
          numLevels = segmentList.Count();

          // Walks from the deepest segment to the top. Every segment name is recorded in its
          // level's distinct name list, but only the last segment, the symbol itself, gets a
          // reference entry and links.
          for (int segIdx = numLevels; segIdx > 0; segIdx--)
          {
            levelSymbolName = segmentList[segIdx - 1];

            // Adds missing levels so the list is at least as deep as this path.
            while (symLevels.Count() < segIdx)
            {
              CTiaSymsAtLevel csal = new CTiaSymsAtLevel();
              csal.Level = segIdx;
              symLevels.Add(csal);
            }

            // IndexOf is a linear search that keeps names unique per level, so a name used by many
            // symbols is stored once.
            if (symLevels[segIdx - 1].Symbols.IndexOf(levelSymbolName) == -1)
            {
              symLevels[segIdx - 1].Symbols.Add(levelSymbolName);
            }

            if (segIdx == segmentList.Count())
            {
              //this symbol covers the whole symbol path and node properties are valid.
              CTiaSymRefs symRef = symLevels[segIdx - 1].SymRefs.Find(X => X.SymName == levelSymbolName);
              // Symbols sharing a last-segment name at the same level share one CTiaSymRefs. A
              // newly created entry takes the current PtId as its Id.
              if (symRef == null)
              {
                symRef = new CTiaSymRefs();
                symRef.Id = nextPtId;
                symRef.SymName = levelSymbolName;
                symRef.Refs.Add(nextPtId);
                symRef.BgsIds.Add(symbol.BgsId);
                symLevels[segIdx - 1].SymRefs.Add(symRef);

                //add the index of the list in the list as string
                //to provide the direct linked of the items of the consecutive lists
                parentIdList = (symLevels[segIdx - 1].SymRefs.Count() - 1).ToString() + ";" + parentIdList;
              }
              else
              {
                //add the current Id to the list of Ids of the same symbols
                symRef.Refs.Add(nextPtId);

                symRef.BgsIds.Add(symbol.BgsId);
                //add the index of the list in the list as string
                //to provide the direct linked of the items of the consecutive lists
                parentIdList = symLevels[segIdx - 1].SymRefs.IndexOf(symRef).ToString() + ";" + parentIdList;
              }
              symbol.PtId = nextPtId;
              // IdDict is keyed by PtId, which is unique within one call because nextPtId only
              // grows.
              symLevels[segIdx - 1].IdDict.Add(nextPtId, symbol);
      
              // assemble the correct PtId from the parent link information
              symbol.PtId = nextPtId;
              if (currPtIdOnLevel.Count() < (segIdx + 1))
              {
                Array.Resize(ref currPtIdOnLevel, segIdx + 1);
              }
              // The parent is the PtId last recorded one level up, so links are right only when
              // each parent is listed before its children. For example, DB1 (1), DB1.a (2),
              // DB1.a.b (3) and DB1.c (4) give parents 0, 1, 2 and 1.
              currPtIdOnLevel[segIdx] = nextPtId;
              if (segIdx > 0)
              {
                symbol.PtParentId = currPtIdOnLevel[segIdx - 1];
              }
              else
              {
                symbol.PtParentId = 0;
              }
            }
          }
          nextPtId++;
        }
        // Always returns true; any failure, such as one raised while splitting a name, surfaces as
        // an exception instead.
        return result;
      }


      private void SplitSymbolIntoSegments(string symbol, ref List<string> outSegments)
      {
        // Splitting on every dot first cuts quoted names apart, and the loop below rejoins them.
        // For example, "My.DB".x splits into "My, DB" and x, and comes back as "My.DB" and x.
        List<string> segmentList = symbol.Split(new char[] { '.' }).ToList();
        string escapedSegment = String.Empty;

        try
        {
          while (segmentList.Count > 0 )
          {
            // A segment that both starts and ends with a quote, e.g. "x", falls into the
            // starts-with branch and is stored there as one complete segment.
            if (segmentList[0].StartsWith("\"") == false &&
              segmentList[0].EndsWith("\"") == false) //no escaped symbol name found
            {
              if (escapedSegment.Length == 0)
              {
                //simple case: no longer escaped name from a previous segment available
                outSegments.Add(segmentList[0]);
              }
              else
              {
                //the segment belongs to an escaped symbol name, which means dots were replaced by the parser.
                //so we add the dot again and the next segment
                escapedSegment = escapedSegment + "." + segmentList[0];
              }
            }
            else if (segmentList[0].StartsWith("\""))
            {
              //the segment starts an escaped symbol name, 
              //because escaping is done by double hyphens and a leading double hyphen was processed
              if (segmentList[0].Length > 1 && segmentList[0].EndsWith("\""))
                outSegments.Add(segmentList[0]);
              else
                escapedSegment = segmentList[0];

            }
            else
            {
              //the segment closes an escaped symbol name, 
              //so we need to concatenated it with the remaining stored text of the escaped name and store it.
              if (escapedSegment.Length > 0) escapedSegment += ".";
              escapedSegment += segmentList[0];
              outSegments.Add(escapedSegment);
              escapedSegment = "";
            }
            // Remove deletes the first equal element, which is the one at index 0 just handled, so
            // the loop consumes the list from front to back.
            segmentList.Remove(segmentList[0]);
          }

          // A quoted name that never closes is still added, as one segment holding the rest of the
          // path.
          if (escapedSegment.Length > 0)
          {
            outSegments.Add(escapedSegment);
          }
        }
        catch (Exception ex)
        {
          // Logs the HResult with a timestamp and rethrows, so AnalyzeSymbols and its caller see
          // the failure.
          Trace.WriteLine(String.Format("{0}: Exception {1} in SplitSymbolIntoSegments!", DateTime.Now, ex.HResult));
          throw ex;
        }
      }  


      /// <summary>
      /// Must follow AnalyzeSymbols, since it reads the levels, reference lists and parent links
      /// built there. The result is the PtIds of matching symbols plus all their ancestors.
      /// </summary>
      public bool GenerateListOfFilteredIds(ref List<UInt32> visibleIdsAtAllLevels, out bool filterActive)
      {
        bool result = true;
        filterActive = true;
        int filteredCount;
        List<UInt32> nodeIds;
        CTiaSymsAtLevel currLevel = null;
        CTiaSymsAtLevel parentLevel = null;

        try
        {
          // With no filter the list is emptied rather than filled and filterActive is false, so an
          // empty list here does not mean nothing matched. A null list stays null in this case.
          if (filterExpression == EFilterFunction.none ||
              String.IsNullOrEmpty(filterText) == true)
          {
            if (visibleIdsAtAllLevels != null)
            {
              visibleIdsAtAllLevels.Clear();
            }
            filterActive = false;
            return result;
          }

          // This first pass only counts matching names across all levels for the trace output. The
          // count is reset before the real search.
          filteredCount = 0;

          //filter and store all matching symbol lists
          foreach (var symLevel in symLevels)
          {
            switch (filterExpression)
            {
              case EFilterFunction.contains:
                filteredCount += symLevel.SymRefs.Count(x => x.SymName.Contains(filterText));
                break;
              case EFilterFunction.startsWith:
                filteredCount += symLevel.SymRefs.Count(x => x.SymName.StartsWith(filterText));
                break;
              case EFilterFunction.endsWith:
                filteredCount += symLevel.SymRefs.Count(x => x.SymName.EndsWith(filterText));
                break;
            }
          }
          Trace.WriteLine(String.Format("{0}: Total symbol texts containing '{1}' = {2}", DateTime.Now, filterText, filteredCount));

          // A list passed in is cleared and reused, while a null list is replaced by a new one
          // that already holds 0. The two cases can therefore differ by that one id.
          if (visibleIdsAtAllLevels != null)
            visibleIdsAtAllLevels.Clear();
          else
            visibleIdsAtAllLevels = new List<UInt32>() { 0 };

          filteredCount = 0;
          nodeIds = new List<UInt32>();

          //search the symbol levels from the lowest level upward and collect the Ids of all matching symbols and their parents
          for (int idx = symLevels.Count() - 1; idx >= 0; idx--)
          {
            List<CTiaSymRefs> matchedSyms = null;

            // Levels are searched from the deepest up, and each level's matches also bring in all
            // their ancestors.
            currLevel = symLevels[idx];
            Trace.WriteLine(String.Format("{0}: Processing level {1}", DateTime.Now, currLevel.Level));

            switch (filterExpression)
            {
              case EFilterFunction.contains:
                // All three tests are case-sensitive and compare only each symbol's last-segment
                // name, not its full path.
                matchedSyms = currLevel.SymRefs.FindAll(X => X.SymName.Contains(filterText) == true);
                break;
              case EFilterFunction.startsWith:
                matchedSyms = currLevel.SymRefs.FindAll(X => X.SymName.StartsWith(filterText) == true);
                break;
              case EFilterFunction.endsWith:
                matchedSyms = currLevel.SymRefs.FindAll(X => X.SymName.EndsWith(filterText) == true);
                break;
            }
            Trace.WriteLine(String.Format("{0}: no of CSymRefs in syms: {1}", DateTime.Now, matchedSyms.Count));
            Int32 symCount = 0;
            foreach(var symref in matchedSyms)
            {
              symCount += symref.Refs.Count();
            }
            Trace.WriteLine(String.Format("{0}: no of Ids in syms: {1}", DateTime.Now, symCount));

            if (idx > 0)
            {
              parentLevel = symLevels[idx - 1];
            }
            // Union adds the PtIds of every symbol sharing the matching name and skips ids already
            // present.
            foreach (var symbol in matchedSyms)
            {
              //no filter has to be evaluated for lowest level anymore, because only found matches are stored in the list for display.
              visibleIdsAtAllLevels = visibleIdsAtAllLevels.Union(symbol.Refs).ToList();

              object parentNode = null;
              //resolve the parent (if required) and all symbols refered in the current level symbol

              foreach (var symbolId in symbol.Refs)
              {
                // The walk starts at the matched symbol and steps one level up per parent, adding
                // each PtParentId until it reaches a symbol whose parent is 0. This mirrors
                // AnalyzeSymbols, which always links a symbol to the level directly above.
                if (currLevel.IdDict.TryGetValue(symbolId, out parentNode) == true)
                {
                  //first add the parent node to the list as it is always required for a matching node
                  //including this parent node!
                  int parentLevelIdx = idx - 1;
                  // For example, with DB1 (1), DB1.a (2) and DB1.a.b (3) and the filter contains
                  // b, level 3 matches id 3, then 2 and 1 are added. DB1 itself does not match,
                  // because the test is case-sensitive.
                  while ((parentNode as CTiaSymbol).PtParentId != 0)
                  {
                    visibleIdsAtAllLevels.Add((parentNode as CTiaSymbol).PtParentId);
                    symLevels[parentLevelIdx--].IdDict.TryGetValue((parentNode as CTiaSymbol).PtParentId, out parentNode);
                  }
                }
              }
            }
          }
          // Distinct removes the repeats that the parent walk adds, since Add there does not check
          // for duplicates.
          visibleIdsAtAllLevels = visibleIdsAtAllLevels.Distinct().ToList();
          Trace.WriteLine(String.Format("{0}: Total symbols containing '{1}' = {2}", DateTime.Now, filterText, visibleIdsAtAllLevels.Count()));
        }
        catch (Exception ex)
        {
          Trace.WriteLine(String.Format("{0}: Exception {1} in GenerateListOfFilteredIds!", DateTime.Now, ex.HResult));
          result = false;
          // Logs the error, sets the result to false and rethrows, so the caller sees the
          // exception rather than a false return.
          throw ex;
        }
        return result;
      }

      /// <summary>
      /// This method can be called for retrieving the id of a root symbol.
      /// </summary>
      /// <param name="rootSymbolName"></param>
      /// <returns></returns>
      public UInt32 GetIdOfRootSymbol(string rootSymbolName)
      {
        CTiaSymRefs symRef;
        //this reference is inherited from the symbol object of the IFix source data.
        //Because the rootsymbol is stored as symbol with index 0 and node index 0,
        //it exists only once in the structure and mapping index 0 on level symRefs[0]
        //is always possible.
        symRef = symLevels[0].SymRefs.Find(X => X.SymName == rootSymbolName);
        return symRef.Id;
      }

      /// <summary>
      /// This method can be called for retrieving stored id-list at a dedicated symbol level.
      /// </summary>
      /// <param name="levelIdx"></param>
      /// <returns></returns>
      public List<CTiaSymRefs> GetSymRefsOfLevel(int levelIdx)
      {
        // The two tests can never both be false, since a negative index is always below Count. The
        // equality therefore holds exactly for 0 <= levelIdx < Count; with 3 levels, 2 returns the
        // deepest list, while 3 or -1 return null.
        if (((levelIdx >= 0) == (levelIdx < symLevels.Count)) == true)
        {
          return symLevels[levelIdx].SymRefs;
        }
        else
        {
          return null;
        }
      }
    }
    #endregion

    /// <summary>
    /// Returns the cached symbol set and filter data, fetching and analyzing them first when
    /// nothing is cached.
    /// </summary>
    public bool GetSymbolSetAndFilterData(
  ref CS7ADevice_TIA.CTiaSymbols _tiaSymbols, 
  ref CS7ADevice_TIA.CTiaSymbolFilterData _symbolFilterData)
    {
      bool result = true;
      string symbolSetStringStream = "";

      StreamWriter jsonFile = null;

      try
      {
        // The log file is recreated on every call, overwriting the previous one, and is named
        // after the device. If it cannot be created, the catch below returns false before any
        // fetch.
        jsonFile = File.CreateText("C:\\ProgramData\\GALVAVAN\\S7A\\POWERTool\\Logs\\" + this.Name + "_SymbolStream.log");

        // Only an empty cache triggers a fetch from the device. Otherwise the cached set and
        // filter data are returned as they are, without resetting the filter settings.
        if (this.tiaSymbols == null)
        {
          Trace.WriteLine(String.Format("{0}: Get Symbol Set from Device...", DateTime.Now));

          // The wrapper is cast to CS7AOLEWrapper for the symbol set call. A non-zero return means
          // failure, and the wrapper's HRESULT and error text are kept on the device.
          if ((icsDrvOLEWrapper as CS7AOLEWrapper).GetSymbolSetOfDevice(this.handle, ref symbolSetStringStream) != 0)
          {
            Trace.WriteLine(String.Format("{0}: Failed to get Symbol Set from Device", DateTime.Now));
            lastHResult = icsDrvOLEWrapper.Last_COM_HResult;
            lastErrorString = icsDrvOLEWrapper.LastErrorString;
            _tiaSymbols = null;
            result = false;
          }
          else
          {
            Trace.WriteLine(String.Format("{0}: Symbol Set received", DateTime.Now));

            // An empty or null stream leaves the cache null and the ref arguments untouched, and
            // the result stays true.
            if (symbolSetStringStream != null && symbolSetStringStream.Length > 0)
            {
              Trace.WriteLine(String.Format("{0}: JSON Stream Lenght = {1}", DateTime.Now, symbolSetStringStream.Length));
              Trace.WriteLine(String.Format("{0}: Deserialize start", DateTime.Now));

              jsonFile.WriteLine(String.Format("json stream length = {0}", symbolSetStringStream.Length));
              jsonFile.WriteLine("start of json stream:");
              jsonFile.WriteLine(symbolSetStringStream);
              jsonFile.WriteLine("end of json stream:");

              // The whole stream is written to the log before deserialization, so it is available
              // even if deserialization throws.
              this.tiaSymbols = JsonConvert.DeserializeObject<CTiaSymbols>(symbolSetStringStream);

              Trace.WriteLine(String.Format("{0}: Deserialize end", DateTime.Now));

              _tiaSymbols = tiaSymbols;
              jsonFile.WriteLine(String.Format("stream has beed deserialize into {0} symbols", this.tiaSymbols.Symbols.Count));

              // Filter data is rebuilt from scratch for every fresh set, so its PtIds and levels
              // always belong to this set only.
              this.symbolFilterData = new CTiaSymbolFilterData();

              Trace.WriteLine(String.Format("{0}: Generation of filter data start", DateTime.Now));
              this.symbolFilterData.AnalyzeSymbols(this.tiaSymbols);
              Trace.WriteLine(String.Format("{0}: Generation of filter data end", DateTime.Now));

              jsonFile.WriteLine(String.Format("filter information generated"));

              _symbolFilterData = this.symbolFilterData;
            }
          }
          // Resets the filter settings so that the next GenerateListOfFilteredIds call reports no
          // active filter.
          this.symbolFilterData.FilterExpression = CTiaSymbolFilterData.EFilterFunction.none;
          this.symbolFilterData.FilterText = "";
          // A failed fetch keeps the false result set above.
        }
        else
        {
          _tiaSymbols = this.tiaSymbols;
          _symbolFilterData = this.symbolFilterData   ;
          if (jsonFile != null)
          {
            jsonFile.WriteLine(String.Format("symbol information already loaded!"));
          }
          result = true;
        }
      }
      catch (Exception ex)
      {
        if (jsonFile != null)
        {
          jsonFile.WriteLine(String.Format("exception '{0}' wh HResult {1} !", ex.Message, ex.HResult));
          jsonFile.WriteLine(String.Format("stack trace: {0}", ex.StackTrace));
        }
        // On any exception the symbol set output is cleared while _symbolFilterData keeps what it
        // held. The error text and stack trace go to the log whenever the file was opened.
        _tiaSymbols = null;
        result = false;
      }
      finally
      {
        if (jsonFile != null)
        {
          // Disposing flushes and closes the log on every path, including after an exception.
          jsonFile.Dispose();
        }
      }
      return result;
    }


    public void ClearSymbolSet()
    {
      // Only the symbol set is dropped; symbolFilterData stays until the next fetch replaces it.
      this.tiaSymbols = null;
    }

    public override bool GetDataBlockList()
    {
      // Delegates to the channel's driver object, cast to CS7ADrv, passing this device.
      return (this.channel.DrvObject as CS7ADrv).GetDataBlockListOfDevice(this);
    }

    public override void ProcessServerListChangedEvent(string nameOfList, CObjectListChangedEventArgs.EListChangedAction listAction)
    {
      // Only the Symbols list matters here. Additions and removals leave the cache alone, while a
      // newly received symbol set drops it so the next GetSymbolSetAndFilterData call fetches
      // again.
      if (nameOfList == "Symbols")
      {
        switch (listAction)
        {
          case CObjectListChangedEventArgs.EListChangedAction.Add:
          case CObjectListChangedEventArgs.EListChangedAction.Remove:
            break;
          case CObjectListChangedEventArgs.EListChangedAction.symbolSetReceived:
            this.tiaSymbols = null;
            break;
        }
      }
    }
  }

  #endregion PropItem

}
