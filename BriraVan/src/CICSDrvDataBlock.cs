using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BriraVan
{
  /// <summary>
  /// Aka "Polling group" or "PG"
  /// </summary>
  public abstract class CICSDrvDataBlock : CICSDrvObjectsWhSymbolList
  {
    private CICSDrvDevice device;

    /// <summary>
    /// Sets the inherited handle directly and relies on the base parameterless constructor. All
    /// other fields start at their defaults: EnabledNum 0, VisuState bad.
    /// </summary>
    public CICSDrvDataBlock(int datablockHandle,
                            CICSDrvDevice device)
    {
      this.handle = datablockHandle;
      this.device = device;
    }

    /// <summary>
    /// The new block refers to the same device as the source block.
    /// </summary>
    public CICSDrvDataBlock(CICSDrvDataBlock datablock)
      : base(datablock)
    {
      device = datablock.device;
    }

    public CICSDrvDevice Device
    {
      get { return device; }
      set { device = value; }
    }
    private string description;

    [System.ComponentModel.Category("Configuration")]
    [COpcUaAttribute("Root", IsVariable = false)]
    public string Description
    {
      get { return description; }
      set { description = value; }
    }

    /// <summary>
    /// Stored as a short but published over OPC UA as a bool through UaDataType. SimulatedNum
    /// follows the same rule.
    /// </summary>
    private short enabledNum;
    [System.ComponentModel.Category("Configuration;OnlineState")]
    [COpcUaAttribute("Root", UaDisplayName = "Enabled", UaDataType = typeof(bool), IsVariable = false)]
    public short EnabledNum
    {
      get { return enabledNum; }
      set { enabledNum = value; }
    }

    private short simulatedNum;
    [System.ComponentModel.Category("Configuration")]
    [COpcUaAttribute("Root", UaDisplayName = "Simulated", UaDataType = typeof(bool), IsVariable = false)]
    public short SimulatedNum
    {
      get { return simulatedNum; }
      set { simulatedNum = value; }
    }

    private EDbVisuState visuState;
    [System.ComponentModel.Category("OnlineState")]
    public EDbVisuState VisuState
    {
      get { return visuState; }
      set { visuState = value; }
    }
    /// <summary>
    /// The values are sparse (0x00, 0x08, 0x18, 0x1c, 0xc0), so do not iterate over them or treat
    /// them as a range. A zeroed field equals bad.
    /// </summary>
    public enum EDbVisuState : ushort
    {
      bad = 0x0000,
      good = 0x00c0,
      badOutOfService = 0x001c,
      badInputNotConnected = 0x0008,
      badCommFailure = 0x0018,
    };


    private int lastErrorClass;

    /// <summary>
    /// LastErrorClass and LastErrorNum appear under both Statistics and OnlineState. LastErrorText
    /// appears only under Statistics, though all three are published under Status.
    /// </summary>
    [System.ComponentModel.Category("Statistics;OnlineState")]
    [COpcUaAttribute("Status")]
    public int LastErrorClass
    {
      get { return lastErrorClass; }
      set { lastErrorClass = value; }
    }

    private int lastErrorNum;

    [System.ComponentModel.Category("Statistics;OnlineState")]
    [COpcUaAttribute("Status", UaDisplayName = "LastErrorCode")]
    public int LastErrorNum
    {
      get { return lastErrorNum; }
      set { lastErrorNum = value; }
    }


    private string lastErrorText;

    [System.ComponentModel.Category("Statistics")]
    [COpcUaAttribute("Status", UaDisplayName = "LastErrorText")]
    public string LastErrorText
    {
      get { return lastErrorText; }
      set { lastErrorText = value; }
    }

    #region Memory areas

    /// <summary>
    /// See "Special_Channels\Siemens_PLCs\_temppdf\e_xxx78\afskrtotsvc.pdf".
    /// </summary>
    public enum EMemArea_t
    {
      /// <summary>
      /// MA_UNDEF = -1 makes MA_DB = 0 and numbers the rest upward, ending with MA_AM = 17.
      /// Inserting a member shifts every later value. MA_SM, MA_VS and MA_TIME_SYNC have no display
      /// name in MemArea_Name2EnumDictionary.
      /// </summary>
      MA_UNDEF = -1
    , MA_DB
    , MA_M
    , MA_A /* Outputs */
    , MA_E /* Inputs */
    , MA_T
    , MA_C
    , MA_AI
    , MA_AZ
    , MA_SM
    , MA_VS
    , MA_AC
    , MA_OB
    , MA_PE
    , MA_PA
    , MA_DS
    , MA_ALARM
    , MA_TIME_SYNC
    , MA_AM
    }

    /// <summary>
    /// For ICS intern usage
    /// 
    /// Old: MA_xxx:  Descriptions within square brackets are proposals (not official).
    /// 
    ///  Mem-Area (for ICS use)     | Description UI |           Description UA                |  LADDR syntax | Siemens DBbit/addr
    /// ----------------------------+----------------+-----------------------------------------+---------------+-------------------
    /// MA_DB  (Datablock-Bit)      | DataBLock [DB] | Siem.8bit intern [BYTE_ADDRESSED]       | "DevName.Number.Misc.PLCByteOffset" | DB bit
    /// MA_DW  (Datablock-DWord)    |                |                                         |               | DB DWord
    /// MA_M   (Flag-Merker-Marker) | Flags [M_BITS] | Siemens 8bit [BYTE_ADDRESSED]           | "DevName.Number.Misc.PLCByteOffset" | M bit
    /// MA_MW  (Flag-Word)          |                |                                         |               | M Word
    /// MA_A   (Outputs)            |                |                                         |               | Output bit,
    /// --                          | Outputs        | Byte [BYTE_ADDRESSED]                   | "DevName.Number.Misc.PLCByteOffset" | Output byte
    ///                             |                |                                         |               |
    /// MA_E   (Inputs)             |                |                                         |               | Input bit,
    /// --                          | Inputs         | Byte [BYTE_ADDRESSED]                   | "DevName.Number.Misc.PLCByteOffset" | Input byte
    ///                             |                |                                         |               |
    /// MA_T(TMR)                   | Timer bits     | [BIT_ADDRESSED]                         | "DevName.Number.Misc.PLCRegOffset.Word" | Timer bit
    /// MA_C(CNT)                   | Counter bits   | [BIT_ADDRESSED]                         | "DevName.Number.Misc.PLCRegOffset.Word" | Counter bit
    /// MA_AI                       | AG Information | "Byte {AI}" (Siemens 8bit)              |               | Anlaufinformation
    /// MA_AZ                       | AG State       | "Byte {AZ}" (Siemens 8bit)              |               | Automatisierungsgerätezustand
    /// MA_SM  (Schnittstellenmerke)|                |                                         |               | SS bits
    /// MA_VS  (TransportBereich)   |                |                                         |               | S5 Byte (only for S5 PLC)
    /// MA_AC                       |                |                                         |               | AG Zykluszeit (only for S5 PLC)
    ///                             |                |                                         |               |
    /// MA_OB  (Objects)            | FMS Objects    | ?                                       |               |
    ///                             | Direct Periphery Inputs | Any Register: Address: 0, Length: 1 |               | Peripherie-Eingang
    ///                             | Direct Outputs Inputs | Any Register: Address: 0, Length: 1 |               | Peripherie-Ausgang
    /// MA_DS            (Digital Signals?) | Digital Signals | Any Register: Address: 0, Length: 1 |               |
    /// MA_AM                       | AG-Module-Information | "Byte {AM}" (Siemens 8 bit) |     | Automatisierungsgeratemodulstatus
    /// MA_SYM (via Symbol)         |                |                                         |               |
    /// </summary>
    public static readonly CBidirectionalDictionary<string, EMemArea_t> MemArea_Name2EnumDictionary =
      new CBidirectionalDictionary<string, EMemArea_t>()
    {
      { "Datablock (DB)", EMemArea_t.MA_DB }
    , { "Flags (M)", EMemArea_t.MA_M }
    , { "Outputs (A)", EMemArea_t.MA_A }
    , { "Inputs (E)", EMemArea_t.MA_E }
    , { "Timers", EMemArea_t.MA_T }
    , { "Counters", EMemArea_t.MA_C }
    , { "AG Info", EMemArea_t.MA_AI }
    , { "AG State", EMemArea_t.MA_AZ }
    , { "AG Cycle Time", EMemArea_t.MA_AC  /* Cycle time */ }
    , { "FMS Object", EMemArea_t.MA_OB }
    , { "Periphery Inputs", EMemArea_t.MA_PE }
    , { "Periphery Outputs", EMemArea_t.MA_PA }
    , { "Digital Signals", EMemArea_t.MA_DS }
    , { "AG Module Info", EMemArea_t.MA_AM }
    , { "S7-Alarm", EMemArea_t.MA_ALARM }
    };

    #endregion

    /// <summary>
    /// The base returns null, not an empty list, so callers must check for null before iterating.
    /// Subclasses override this to list their areas.
    /// </summary>
    public virtual List<EMemArea_t> AllowedMemAreas
    {
      get { return null; }
    }

    /// <summary>
    /// Since V8.7
    /// </summary>
    public enum EDataTypeNum_t
    {
      /// <summary>
      /// The values are explicit and 8 and 9 are unused, so new members need an explicit number.
      /// DT_UNDEF, DT_BIT and DT_TIME have no name in DataType_Name2EnumDictionary.
      /// </summary>
      DT_UNDEF = -1
    , DT_ASCII = 0
    , DT_INT = 1
    , DT_WORD = 2
    , DT_REAL = 3
    , DT_BIT = 4 // No corresponding DrvAdsDaTypes.
    , DT_TIME = 5
    , DT_DWORD = 6
    , DT_DINT = 7
    , DT_BYTE = 10
    , DT_CHAR = 11
    };

    /// <summary>
    /// For siemens PLCs
    /// 
    /// The rest: See DRV_BACnetBitString_t
    /// </summary>
    public static readonly CBidirectionalDictionary<string /* ICS data-type */, EDataTypeNum_t> DataType_Name2EnumDictionary =
      new CBidirectionalDictionary<string /* ICS data-type */, EDataTypeNum_t>()
    {
      { "BYTE"      /* Before V8: DRV_VARTYPE_NUM_UB    == */, EDataTypeNum_t.DT_BYTE }
    , { "CHAR"      /* Before V8: DRV_VARTYPE_NUM_SB    == */, EDataTypeNum_t.DT_CHAR }
    , { "WORD"      /* Before V8: DRV_VARTYPE_NUM_UW    == */, EDataTypeNum_t.DT_WORD }
    , { "INT"       /* Before V8: DRV_VARTYPE_NUM_SW    == */, EDataTypeNum_t.DT_INT }
    , { "DWORD"     /* Before V8: DRV_VARTYPE_NUM_UW    == */, EDataTypeNum_t.DT_DWORD }
    , { "DINT"      /* Before V8: DRV_VARTYPE_NUM_SW    == */, EDataTypeNum_t.DT_DINT }
    , { "REAL"      /* Before V8: DRV_VARTYPE_NUM_RW    == */, EDataTypeNum_t.DT_REAL }
    , { "ASCII"     /* Before V8: DRV_VARTYPE_NUM_ASCII == */, EDataTypeNum_t.DT_ASCII }
    };

    /// <summary>
    /// AllowedDataTypes hands every instance this one shared list. Callers must not modify it, and
    /// overrides that add types should build their own list.
    /// </summary>
    private static readonly List<EDataTypeNum_t> DefaultDataTypes = new List<EDataTypeNum_t>()
    {
      EDataTypeNum_t.DT_BYTE, EDataTypeNum_t.DT_CHAR, EDataTypeNum_t.DT_WORD, EDataTypeNum_t.DT_INT, EDataTypeNum_t.DT_DWORD, EDataTypeNum_t.DT_DINT, EDataTypeNum_t.DT_REAL, EDataTypeNum_t.DT_ASCII
    };

    /// <summary>
    /// Just for overriding and completing
    /// </summary>
    public virtual List<EDataTypeNum_t> AllowedDataTypes { get { return DefaultDataTypes; } }

    /// <returns>Empty if not found</returns>
    public virtual string GetDataTypeNameFromNum(EDataTypeNum_t dataTypeNum)
    {
      string result;

      // Types without a name, such as DT_BIT or DT_TIME, yield string.Empty rather than null.
      if (DataType_Name2EnumDictionary.TryGetKey(dataTypeNum, out result))
        return result;
      return string.Empty;
    }

    /// <returns><see cref="EDataTypeNum_t.DT_UNDEF"/> if not found</returns>
    public virtual EDataTypeNum_t GetDataTypeEnumValueFromString(string dataTypeString)
    {
      EDataTypeNum_t result;
      // Any string not listed as a key, including a differently spelled one, maps to DT_UNDEF
      // rather than throwing.
      if (DataType_Name2EnumDictionary.TryGetValue(dataTypeString, out result))
        return result;
      return EDataTypeNum_t.DT_UNDEF;
    }
  }
}
