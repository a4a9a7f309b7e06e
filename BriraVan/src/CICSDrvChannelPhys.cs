/*
 * Configuration for the I/O address syntax and register offset type of a polled channel, with two
 * configuration totals. The syntax is stored as an EIoAddrSyntaxNum_t, and the register offset as
 * a one-letter code. The read-only name properties turn these stored values into display text by
 * looking them up in static dictionaries. IOAddrSyntaxFlag turns the syntax number into a flag bit
 * through a private dictionary. Each name table is kept in both directions, so a new syntax or
 * offset type needs an entry in both of its dictionaries, and a syntax also needs one in the flags
 * dictionary.
 */
using System;
using System.Collections.Generic;

namespace BriraVan
{
  public abstract class CICSDrvChannelPhys : CICSDrvChannelPolled
  {
    #region enums
    /// <summary>
    /// For OPC UA
    /// </summary>
    [Flags]
    public enum EIoAddrSyntaxFlags_t : int
    {
      /// <summary>
      /// Each named syntax has its own bit, and UNKNOWN is the value with no bits set;
      /// IOAddrSyntaxFlag returns exactly one bit or UNKNOWN.
      /// </summary>
      UNKNOWN = 0
    , S7M_COMP = 0x00000001
    , S7_GER = 0x00000002
    , S7_IEC = 0x00000004
    }

    /// <summary>
    /// For backward compatibility
    /// </summary>
    public enum EIoAddrSyntaxNum_t
    {
      /// <summary>
      /// Implicit values are S7M_COMP = 0, S7_GER = 1 and S7_IEC = 2, which differ from the flag
      /// bits (S7_IEC is 4 there), so convert through the dictionary and never by casting.
      /// </summary>
      S7M_COMP
    , S7_GER
    , S7_IEC
    }
    #endregion

    #region Properties
    /// <summary>
    /// Inverse dictionary of <see cref="IoAddrSyntaxEnum2NameDictionary"/>
    /// </summary>
    public static readonly Dictionary<string, EIoAddrSyntaxNum_t> IoAddrSyntaxName2EnumDictionary =
    new Dictionary<string, EIoAddrSyntaxNum_t>()
    {
      { "S7 Notation (IEC)"                                 , EIoAddrSyntaxNum_t.S7_IEC }
    , { "S7 Not. (German)"                                  , EIoAddrSyntaxNum_t.S7_GER }
    , { Properties.Strings.IoAddrSyntaxNum_S7M_COMP, EIoAddrSyntaxNum_t.S7M_COMP }
    };

    /// <summary>
    /// Inverse dictionary of <see cref="IoAddrSyntaxName2EnumDictionary"/>
    /// </summary>
    public static readonly Dictionary<EIoAddrSyntaxNum_t, string> IoAddrSyntaxEnum2NameDictionary =
    new Dictionary<EIoAddrSyntaxNum_t, string>()
    {
      {EIoAddrSyntaxNum_t.S7_IEC, "S7 Notation (IEC)"}
    , {EIoAddrSyntaxNum_t.S7_GER, "S7 Not. (German)"}
    , {EIoAddrSyntaxNum_t.S7M_COMP, Properties.Strings.IoAddrSyntaxNum_S7M_COMP}
    };

    /// <summary>
    /// Read-only text derived from IOAddrSyntaxNum; changing the syntax means setting
    /// IOAddrSyntaxNum.
    /// </summary>
    [COpcUaAttribute("Root", UaDisplayName = "IOAddressSyntax", DrvPropName = "IOAddrSyntaxNum", IsVariable = false)]
    public string IOAddrSyntaxName
    {
      get
      {
        string val;
        // Any value outside the three table entries, such as a number cast from stored data, falls
        // through to the placeholder text instead of throwing.
        if (IoAddrSyntaxEnum2NameDictionary.TryGetValue(IOAddrSyntaxNum, out val))
          return val;
        return "Not supported any longer";
      }
    }

    public EIoAddrSyntaxFlags_t IOAddrSyntaxFlag
    {
      get
      {
        EIoAddrSyntaxFlags_t val = EIoAddrSyntaxFlags_t.UNKNOWN;
        // Example: S7_IEC (2) looks up EIoAddrSyntaxFlags_t.S7_IEC (4); if no entry matches,
        // TryGetValue leaves val at its default, and UNKNOWN is returned.
        if (IoAddrSyntaxNum2IoAddrSyntaxFlagsDictoinary.TryGetValue(iOAddrSyntaxNum, out val))
          return val;
        return EIoAddrSyntaxFlags_t.UNKNOWN;
      }
    }

    /// <summary>
    /// The field is not initialised, so a new channel starts at S7M_COMP, the enum's zero value.
    /// </summary>
    private EIoAddrSyntaxNum_t iOAddrSyntaxNum;

    [System.ComponentModel.Category("Configuration")]
    public EIoAddrSyntaxNum_t IOAddrSyntaxNum
    {
      get { return iOAddrSyntaxNum; }
      set { iOAddrSyntaxNum = value; }
    }

    /// <summary>
    /// Inverse dictionary of <see cref="RegOffsetAsc2NameDictionary"/>
    /// </summary>
    public static readonly Dictionary<string, string> RegOffsetName2AscDictionary =
    new Dictionary<string, string>() 
    {
      { Properties.Strings.OffsetType_B, "B" }
    , { Properties.Strings.OffsetType_E, "E" }
    };

    /// <summary>
    /// Inverse dictionary of <see cref="RegOffsetName2AscDictionary"/>
    /// </summary>
    public static readonly Dictionary<string, string> RegOffsetAsc2NameDictionary =
    new Dictionary<string, string>()
    {
      { "B", Properties.Strings.OffsetType_B }
    , { "E", Properties.Strings.OffsetType_E }
    };

    /// <summary>
    /// Read-only display text derived from the one-letter code in RegOffsetAsc.
    /// </summary>
    [COpcUaAttribute("Root", UaDisplayName = "RegisterOffsetType", DrvPropName = "RegOffsetAsc", IsVariable = false)]
    public string RegOffsetName
    {
      get
      {
        string val;
        // The null check is needed because Dictionary.TryGetValue throws on a null key, and
        // regOffsetAsc is null until it is set. The lookup uses the default case-sensitive
        // comparer, so "b" is not found and gives the placeholder.
        if (regOffsetAsc != null && RegOffsetAsc2NameDictionary.TryGetValue(regOffsetAsc, out val))
          return val;
        return "Not supported any longer";
      }
    }

    /// <summary>
    /// Expected to hold "B" or "E"; the setter accepts any string, and other values only show up as
    /// the placeholder name.
    /// </summary>
    private string regOffsetAsc;

    [System.ComponentModel.Category("Configuration")]
    public string RegOffsetAsc
    {
      get { return regOffsetAsc; }
      set { regOffsetAsc = value; }
    }

    private int totalDataBytes;

    [System.ComponentModel.Category("Statistics")]
    [COpcUaAttribute("ConfigurationTotals", UaDisplayName = "TotalDataBytes", IsVariable = false, IsOptional = true)]
    public int TotalDataBytes
    {
      get { return totalDataBytes; }
      set { totalDataBytes = value; }
    }

    private int fragmentCount;

    [System.ComponentModel.Category("Statistics")]
    [COpcUaAttribute("Performance", UaDisplayName = "DemandedFragments", IsOptional = true)]
    public int FragmentCount
    {
      get { return fragmentCount; }
      set { fragmentCount = value; }
    }
    #endregion

    #region IoAddrSyntaxNum2IoAddrSyntaxFlagsDictoinary
    /// <summary>
    /// Private table mapping each syntax number to its single flag bit; it is read only by
    /// IOAddrSyntaxFlag.
    /// </summary>
    private static readonly Dictionary<EIoAddrSyntaxNum_t, EIoAddrSyntaxFlags_t> IoAddrSyntaxNum2IoAddrSyntaxFlagsDictoinary
    = new Dictionary<EIoAddrSyntaxNum_t, EIoAddrSyntaxFlags_t>()
    {
      { EIoAddrSyntaxNum_t.S7_GER, EIoAddrSyntaxFlags_t.S7_GER }
    
    , { EIoAddrSyntaxNum_t.S7_IEC, EIoAddrSyntaxFlags_t.S7_IEC }
    
    , { EIoAddrSyntaxNum_t.S7M_COMP, EIoAddrSyntaxFlags_t.S7M_COMP }
    };
    #endregion

    #region CTor
    /// <summary>
    /// Constructor
    /// </summary>
    public CICSDrvChannelPhys(CICSDrv drvObject, int channelHandle)
      : base(drvObject, channelHandle)
    { }
    #endregion
  }
}
