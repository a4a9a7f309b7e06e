/*
 * Holds the configuration, runtime statistics and per-address state of polled data blocks in two
 * abstract layers: CICSDrvDataBlockPolled keeps poll times, access time, block write mode, logging
 * and counters, and CICSDrvDataBlockPhys adds an address range, data type, byte order and lookup
 * tables keyed by comm way and IO address syntax. Each string poll or access time property shares
 * one nullable seconds field with its millisecond and decimal twins, where null stands for
 * disabled and reads back as "DISABLED" or 0. The block write mode number and flag are kept in
 * step through a bidirectional dictionary on every set. AccessTimerList unpacks packed uint words
 * into three parallel arrays that read-only properties then expose.
 */
using System;
using System.Collections.Generic;
using BriraVan.Properties;

namespace BriraVan
{
	#region CICSDrvDataBlockPolled
	/// <summary>
	/// The interface class of all communication drivers for the data block up to the gateway.
	/// </summary>
	public abstract class CICSDrvDataBlockPolled : CICSDrvDataBlock
	{
		/// <summary>
		/// Values come from bits 8 to 15 of each word passed to AccessTimerList.
		/// </summary>
		public enum EPoolMode_t
		{
			PM_Off = 0,
			PM_Primary,
			PM_Secondary,
			PM_Error
		}

		/// <summary>
		/// Reads and writes are separate bit values, so LOG_READS_WRITES is 1 + 2 = 3, and
		/// LOG_UNSOL takes the next bit, 4.
		/// </summary>
		public enum ELog2FileNum_t
		{
			LOG_NONE = 0,
			LOG_READS = 1,
			LOG_WRITES = 2,
			LOG_READS_WRITES = LOG_READS + LOG_WRITES,
			LOG_UNSOL = 4
		}

		/// <summary>
		/// Numbers 0 to 3, paired one to one with EBlockWriteModeFlags_t through
		/// BlockWriteMode_Num2FlagDictionary.
		/// </summary>
		public enum EBlockWriteModeNum_t
		{
			BW_DISABLED = 0,
			BW_AUTO,
			BW_MANUAL,
			BW_MANUAL_EXT
		}

		/// <summary>
		/// Unlike the number enum, BW_DISABLED is the bit 1 here, not 0, so every mode, disabled
		/// included, has its own bit.
		/// </summary>
		[Flags]
		public enum EBlockWriteModeFlags_t
		{
			BW_DISABLED =  1,
			BW_AUTO = 2,
			BW_MANUAL = 4,
			BW_MANUAL_EXT = 8
		}

		/// <summary>
		/// Independent of primaryPollTimeInSeconds: setting PrimaryPollTime to "DISABLED" clears
		/// the seconds value but leaves this flag unchanged.
		/// </summary>
		private bool primaryPollTimeDisabled = false;

		/// <summary>
		/// Shared by PrimaryPollTime, PrimaryPollTimeAsMilliseconds and PrimaryPollTimeInSeconds;
		/// null means disabled or not set.
		/// </summary>
		private decimal? primaryPollTimeInSeconds;		// in seconds
		public const byte ACCESS_TIME_INACTIVE = 0x05;

		private bool secondaryPollTimeDisabled = false;	// default is not disabled
		private decimal? secondaryPollTimeInSeconds;		// in seconds

		private string phase = "";						// user defined section

		private bool accessTimeDisabled = false;			// default is enabled
		private decimal? accessTimeInSeconds;		// in seconds

		private float deadBand = 0.0f;
		// block write mode is a combination of modes
		private EBlockWriteModeNum_t blockWriteModeNum = EBlockWriteModeNum_t.BW_DISABLED;
		/// <summary>
		/// Starts as the flag that matches blockWriteModeNum, and the two setters below keep that
		/// pairing.
		/// </summary>
		private EBlockWriteModeFlags_t blockWriteModeFlag = EBlockWriteModeFlags_t.BW_DISABLED;
		/// <summary>
		/// These short settings are published over OPC UA with a bool data type, through the
		/// UaDataType of their properties.
		/// </summary>
		private short latchDataNum = 0;
		private short outputDisabledNum = 0;
		private short commAlarmingNum = 0;
		private ELog2FileNum_t log2FileNum = ELog2FileNum_t.LOG_NONE;

		/// <summary>
		/// Nothing in this class changes these statistics except their own setters.
		/// </summary>
		private int msgTransmitCount = 0;
		private int msgReceiveCount = 0;
		private int msgErrorCount = 0;
		private int msgTimeoutCount = 0;
		private int msgRetryCount = 0;
		private int pollOverrunCount = 0;
		private int regExceptions = 0;
		private int scansPerSecond = 0;
		private string readTime = "";
		private string writeTime = "";
		private string errorTime = "";
		/// <summary>
		/// Stays "BAD" until something sets QualityString.
		/// </summary>
		private string qualityString = "BAD";	// default value

		private int currReqBytes = 0;
		private string pollTimeSet = "";
		private int pollTimeActual = 0;
		private int pendingWritesCurr = 0;
		private int pendingWritesMax = 0;
		private int runtimeLast = 0;
		private int runtimeMax = 0;

		/// <summary>
		/// All three arrays are null until AccessTimerList is set; after that they always have the
		/// same length, and index i in each refers to the same address.
		/// </summary>
		private byte[] accessTimers = null;			// keep track of current access time for each address
		private EPoolMode_t[] pollModes = null;		// classify as primary, secondary or error
		private UInt16[] qualityWords = null;		// will be written by each Gateway

		public CICSDrvDataBlockPolled(int datablockHandle, CICSDrvDevice device) :
			base(datablockHandle, device)
		{
		}

		public CICSDrvDataBlockPolled(CICSDrvDataBlock datablock) :
			base(datablock)
		{
		}

		/// <summary>
		/// Bidirectional, so BlockWriteModeNum can look up a flag and BlockWriteModeFlag can look
		/// up a number in the same table.
		/// </summary>
		public static readonly CBidirectionalDictionary<EBlockWriteModeNum_t, EBlockWriteModeFlags_t> BlockWriteMode_Num2FlagDictionary = new CBidirectionalDictionary< EBlockWriteModeNum_t, EBlockWriteModeFlags_t>
		{
			{EBlockWriteModeNum_t.BW_DISABLED,EBlockWriteModeFlags_t.BW_DISABLED},
			{EBlockWriteModeNum_t.BW_AUTO,EBlockWriteModeFlags_t.BW_AUTO},
			{EBlockWriteModeNum_t.BW_MANUAL,EBlockWriteModeFlags_t.BW_MANUAL},
			{EBlockWriteModeNum_t.BW_MANUAL_EXT,EBlockWriteModeFlags_t.BW_MANUAL_EXT}
		};
		/// <summary>
		/// Pairs each block write mode flag with its display name from the Strings resources.
		/// </summary>
		public static readonly CBidirectionalDictionary<string, EBlockWriteModeFlags_t> BlockWriteMode_Name2FlagDictionary = new CBidirectionalDictionary<string, EBlockWriteModeFlags_t>
		{
			{ Strings.BlockWriteModeFlags_BW_DISABLED,EBlockWriteModeFlags_t.BW_DISABLED },
			{ Strings.BlockWriteModeFlags_BW_AUTO,EBlockWriteModeFlags_t.BW_AUTO },
			{ Strings.BlockWriteModeFlags_BW_MANUAL,EBlockWriteModeFlags_t.BW_MANUAL },
			{ Strings.BlockWriteModeFlags_BW_MANUAL_EXT,EBlockWriteModeFlags_t.BW_MANUAL_EXT }
		};

		/// <summary>
		/// The base answer is memory area MA_M with data type DT_BYTE; subclasses may override it.
		/// </summary>
		public virtual void GetDefaultSymbolMemAreaAndDataType(out EMemArea_t memArea, out EDataTypeNum_t dataType)
		{
			memArea = EMemArea_t.MA_M; dataType = EDataTypeNum_t.DT_BYTE;
		}

		[System.ComponentModel.Category("Internal")]
		[COpcUaAttribute("PollSettings", UaDisplayName = "PrimaryRate", IsVariable = false)]
		public String PrimaryPollTime
		{
			set
			{
				// Case-insensitive, so "disabled" and "Disabled" also clear the value, as does an
				// empty string; a null value throws at ToUpper before any of this.
				if (value.ToUpper() == "DISABLED" || value == "")
					primaryPollTimeInSeconds = null;
				else
				{
					try
					{
						// Parses with the current culture; decimal keeps the scale of the text, so
						// "1.50" is stored as 1.50 and the getter returns "1.50".
						primaryPollTimeInSeconds = Convert.ToDecimal(value);
					}
					catch (System.Exception)
					{
						// Text that does not parse, such as "fast", disables the poll time instead
						// of raising an error.
						primaryPollTimeInSeconds = null;
					}
				}
			}

			get
			{
				if (primaryPollTimeInSeconds == null)
					return "DISABLED";
				else
					return primaryPollTimeInSeconds.ToString();
			}
		}

		[System.ComponentModel.Category("Configuration")]
		public uint PrimaryPollTimeAsMilliseconds
		{
			// A uint divided by a decimal 1000, so 250 becomes 0.25 s; this setter never stores
			// null, so 0 ms means a poll time of 0 s, not disabled.
			set { primaryPollTimeInSeconds = value / (decimal)1000; }
			// If the seconds value is null (disabled), 0 is returned.
			// Fractions of a millisecond are truncated, so 0.0015 s reads as 1 ms.
			get { return (uint)(primaryPollTimeInSeconds.GetValueOrDefault() * 1000); }
		}

		[System.ComponentModel.Category("Configuration")]
		public bool PrimaryPollTimeDisabled
		{
			set { primaryPollTimeDisabled = value; }
			get { return primaryPollTimeDisabled; }
		}

		[System.ComponentModel.Category("Internal")]
		public decimal? PrimaryPollTimeInSeconds
		{
			// Writes the same field as PrimaryPollTime and PrimaryPollTimeAsMilliseconds, so a
			// null here reads back as "DISABLED" and 0 ms.
			set { primaryPollTimeInSeconds = value; }
			get { return primaryPollTimeInSeconds; }
		}

		[System.ComponentModel.Category("Internal")]
		[COpcUaAttribute("PollSettings", UaDisplayName = "SecondaryRate", IsVariable = false)]
		public String SecondaryPollTime
		{
			set
			{
				// Same parsing rules as PrimaryPollTime: empty or "DISABLED" in any case clears
				// the value, and unparseable text clears it too.
				if (value.ToUpper() == "DISABLED" || value == "")
					secondaryPollTimeInSeconds = null;
				else
				{
					try
					{
						secondaryPollTimeInSeconds = Convert.ToDecimal(value);
					}
					catch (System.Exception)
					{
						secondaryPollTimeInSeconds = null;
					}
				}
			}

			get
			{
				if (secondaryPollTimeInSeconds == null)
					return "DISABLED";
				else
					return secondaryPollTimeInSeconds.ToString();
			}
		}

		[System.ComponentModel.Category("Configuration")]
		public uint SecondaryPollTimeAsMilliseconds
		{
			// 1500 ms is stored as 1.5 s; like the primary setter, this never disables the
			// secondary time.
			set { secondaryPollTimeInSeconds = value / (decimal)1000; }
			// Returns 0 when the secondary time is null, and truncates fractions of a millisecond.
			get { return (uint)(secondaryPollTimeInSeconds.GetValueOrDefault() * 1000); }
		}

		[System.ComponentModel.Category("Configuration")]
		public bool SecondaryPollTimeDisabled
		{
			set { secondaryPollTimeDisabled = value; }
			get { return secondaryPollTimeDisabled; }
		}

		[System.ComponentModel.Category("Internal")]
		public decimal? SecondaryPollTimeInSeconds
		{
			set { secondaryPollTimeInSeconds = value; }
			get { return secondaryPollTimeInSeconds; }
		}

		[System.ComponentModel.Category("Configuration")]
		public string Phase
		{
			set { phase = value; }
			get { return phase; }
		}

		[System.ComponentModel.Category("Internal")]
		[COpcUaAttribute("PollSettings", UaDisplayName = "AccessTime", IsVariable = false)]
		public String AccessTime
		{
			set
			{
				// Same rules as the poll time strings: null stored for empty, "DISABLED" in any
				// case, or text that fails to parse.
				if (value.ToUpper() == "DISABLED" || value == "")
					accessTimeInSeconds = null;
				else
				{
					try
					{
						accessTimeInSeconds = Convert.ToDecimal(value);
					}
					catch (System.Exception)
					{
						accessTimeInSeconds = null;
					}
				}
			}

			get
			{
				if (accessTimeInSeconds == null)
					return "DISABLED";
				else
					return accessTimeInSeconds.ToString();
			}
		}

		[System.ComponentModel.Category("Configuration")]
		public uint AccessTimeAsMilliseconds
		{
			// 2000 ms is stored as 2 s, a non-null value.
			set { accessTimeInSeconds = value / (decimal)1000; }
			// Returns 0 when the access time is null, and truncates fractions of a millisecond.
			get { return (uint)(accessTimeInSeconds.GetValueOrDefault() * 1000); }
		}

		[System.ComponentModel.Category("Configuration")]
		public bool AccessTimeDisabled
		{
			set { accessTimeDisabled = value; }
			get { return accessTimeDisabled; }
		}

		[System.ComponentModel.Category("Internal")]
		public decimal? AccessTimeInSeconds
		{
			set { accessTimeInSeconds = value; }
			get { return accessTimeInSeconds; }
		}

		[System.ComponentModel.Category("Configuration")]
		[COpcUaAttribute("Others", UaDisplayName = "DeadBand")]
		public float DeadBand
		{
			set { deadBand = value; }
			get { return deadBand; }
		}
		
		[System.ComponentModel.Category("Configuration")]
		[COpcUaAttribute("Others", UaDisplayName = "BlockWriteMode")]
		public EBlockWriteModeNum_t BlockWriteModeNum
		{
			set 
			{
				blockWriteModeNum = value;
				// The dictionary pairs each of the four numbers with its single flag, so setting
				// BW_MANUAL here also sets the flag to BW_MANUAL.
				BlockWriteMode_Num2FlagDictionary.TryGetValue(blockWriteModeNum, out blockWriteModeFlag);
			}
			get { return blockWriteModeNum; }
		}
		
		[System.ComponentModel.Category("Internal")]
		public EBlockWriteModeFlags_t BlockWriteModeFlag
		{
			set 
			{
				blockWriteModeFlag = value;
				// Reverse lookup in the same table; only the four single flags have a matching
				// number there.
				BlockWriteMode_Num2FlagDictionary.TryGetKey(blockWriteModeFlag, out blockWriteModeNum);
			}
			get { return blockWriteModeFlag; }
		}
		
		[System.ComponentModel.Category("Configuration")]
		[COpcUaAttribute("Others", UaDisplayName = "LatchData", UaDataType = typeof(bool))]
		public short LatchDataNum
		{
			set { latchDataNum = value; }
			get { return latchDataNum; }
		}
		
		[System.ComponentModel.Category("Configuration")]
		[COpcUaAttribute("Others", UaDisplayName = "DisableOutput", UaDataType = typeof(bool))]
		public short OutputDisabledNum
		{
			set { outputDisabledNum = value; }
			get { return outputDisabledNum; }
		}
		
		[System.ComponentModel.Category("Configuration")]
		[COpcUaAttribute("Others", UaDisplayName = "SuppressCOMMAlarms", UaDataType = typeof(bool))]
		public short CommAlarmingNum
		{
			set { commAlarmingNum = value; }
			get { return commAlarmingNum; }
		}

		[System.ComponentModel.Category("Configuration")]
		[COpcUaAttribute("Logging", UaDisplayName = "Log")]
		public ELog2FileNum_t Log2FileNum
		{
			set { log2FileNum = value;}
			get { return log2FileNum; }
		}

		[System.ComponentModel.Category("Statistics")]
		[CResetable]
		[COpcUaAttribute("CommunicationTotals", UaDisplayName = "RW_Requests", IsOptional = true)]
		public int MsgTransmitCount
		{
			set { msgTransmitCount = value; }
			get { return msgTransmitCount; }
		}

		[System.ComponentModel.Category("Statistics")]
		[CResetable]
		[COpcUaAttribute("CommunicationTotals", UaDisplayName = "RW_Responses", IsOptional = true)]
		public int MsgReceiveCount
		{
			set { msgReceiveCount = value; }
			get { return msgReceiveCount; }
		}

		[System.ComponentModel.Category("Statistics")]
		[CResetable]
		[COpcUaAttribute("CommunicationTotals", UaDisplayName = "Errors", IsOptional = true)]
		public int MsgErrorCount
		{
			set { msgErrorCount = value; }
			get { return msgErrorCount; }
		}

		[System.ComponentModel.Category("Statistics")]
		[CResetable]
		[COpcUaAttribute("CommunicationTotals", UaDisplayName = "Timeouts", IsOptional = true)]
		public int MsgTimeoutCount
		{
			set { msgTimeoutCount = value; }
			get { return msgTimeoutCount; }
		}

		[System.ComponentModel.Category("Statistics")]
		[CResetable]
		[COpcUaAttribute("CommunicationTotals", UaDisplayName = "Retries", IsOptional = true)]
		public int MsgRetryCount
		{
			set { msgRetryCount = value; }
			get { return msgRetryCount; }
		}

		[System.ComponentModel.Category("Statistics")]
		[CResetable]
		[COpcUaAttribute("Performance", UaDisplayName = "Overruns", IsOptional = true)]
		public int PollOverrunCount
		{
			set { pollOverrunCount = value; }
			get { return pollOverrunCount; }
		}

		[System.ComponentModel.Category("Statistics")]
		[COpcUaAttribute("Performance", UaDisplayName = "RegisteredExceptions", IsOptional = true)]
		public int RegExceptions
		{
			set { regExceptions = value; }
			get { return regExceptions; }
		}

		[System.ComponentModel.Category("Statistics")]
		[COpcUaAttribute("Performance", UaDisplayName = "ScansPerSecond", IsOptional = true)]
		public int ScansPerSecond
		{
			set { scansPerSecond = value; }
			get { return scansPerSecond; }
		}

		[System.ComponentModel.Category("Statistics")]
		public string ReadTime
		{
			set { readTime = value; }
			get { return readTime;}
		}

		[System.ComponentModel.Category("Statistics")]
		public string WriteTime
		{
			set { writeTime = value; }
			get { return writeTime; }
		}

		[System.ComponentModel.Category("Statistics")]
		public string ErrorTime
		{
			set { errorTime = value; }
			get { return errorTime; }
		}

		[System.ComponentModel.Category("Statistics;OnlineState")]
		[COpcUaAttribute("Status", UaDisplayName = "DataQuality")]
		public string QualityString
		{
			set { qualityString = value; }
			get { return qualityString; }
		}
		
		[System.ComponentModel.Category("Statistics")]
		[COpcUaAttribute("Performance", UaDisplayName = "DemandedBytes", IsOptional = true)]
		public int CurrReqBytes
		{
			set { currReqBytes = value; }
			get { return currReqBytes; }
		}
		
		[System.ComponentModel.Category("Statistics")]
		[COpcUaAttribute("Performance", UaDisplayName = "PollTimeSet", IsOptional = true)]
		public string PollTimeSet
		{
			set { pollTimeSet = value; }
			get { return pollTimeSet; }
		}
		
		[System.ComponentModel.Category("Statistics")]
		[COpcUaAttribute("Performance", UaDisplayName = "PollTimeActual", IsOptional = true)]
		public int PollTimeActual
		{
			set { pollTimeActual = value; }
			get { return pollTimeActual; }
		}
		
		[System.ComponentModel.Category("Statistics")]
		[COpcUaAttribute("Performance", UaDisplayName = "PendingWriteRequests", IsOptional = true)]
		public int PendingWritesCurr
		{
			set { pendingWritesCurr = value; }
			get { return pendingWritesCurr; }
		}
		
		[System.ComponentModel.Category("Statistics")]
		[CResetable]
		[COpcUaAttribute("Performance", UaDisplayName = "PendingWriteRequestsMax", IsOptional = true)]
		public int PendingWritesMax
		{
			set { pendingWritesMax = value; }
			get { return pendingWritesMax; }
		}
		
		[System.ComponentModel.Category("Statistics")]
		[COpcUaAttribute("Performance", UaDisplayName = "RuntimeLast", IsOptional = true)]
		public int RuntimeLast
		{
			set { runtimeLast = value; }
			get { return runtimeLast; }
		}

		[System.ComponentModel.Category("Statistics")]
		[CResetable]
		[COpcUaAttribute("Performance", UaDisplayName = "RuntimeMax", IsOptional = true)]
		public int RuntimeMax
		{
			set { runtimeMax = value; }
			get { return runtimeMax; }
		}

		[System.ComponentModel.Category("AccessTimers")]
		public object[] AccessTimerList
		{
			set
			{
				// GetLength(0) on a one-dimensional array is its length; all three arrays are
				// replaced, so arrays read earlier from AccessTimers, PollModes or QualityWords
				// keep their old contents.
				accessTimers = new byte[value.GetLength(0)];
				pollModes = new EPoolMode_t[value.GetLength(0)];
				qualityWords = new UInt16[value.GetLength(0)];
				int i = 0;
				// Each element must be a boxed uint; any other boxed type throws
				// InvalidCastException at the unboxing. For example, 0x00070102 yields access
				// timer 2, poll mode 1 (PM_Primary) and quality word 7.
				foreach (uint line in value)
				{
					// these values arrive as uints even though byte and ushort are expected
					accessTimers[i] = Convert.ToByte(line & 0xFF);
					// The cast does not check the range, so a mode byte above 3 gives an
					// EPoolMode_t value with no named member.
					pollModes[i] = (EPoolMode_t)Convert.ToByte((line & 0xFF00u) >> 8);
					// Shifting right by 16 leaves at most 16 bits, so the conversion always fits;
					// i advances only after all three arrays are written for this word.
					qualityWords[i++] = Convert.ToUInt16(line >> 16);
				}
			}
		}

		[System.ComponentModel.Category("Internal")]
		public byte[] AccessTimers { get { return accessTimers; } }

		[System.ComponentModel.Category("Internal")]
		public EPoolMode_t[] PollModes { get { return pollModes; } }

		[System.ComponentModel.Category("Internal")]
		public UInt16[] QualityWords { get { return qualityWords; } }
	}
	#endregion

	#region Physical Datablock
	/// <summary>
	/// Adds an address range, memory area, data type, byte order and DB or object number to the
	/// polled settings, with lookup tables that tie memory areas and data types to comm ways and IO
	/// address syntaxes.
	/// </summary>
	public abstract class CICSDrvDataBlockPhys : CICSDrvDataBlockPolled
	{
		protected EMemArea_t memArea;
		protected string startAddress;
		/// <summary>
		/// Set together with startAddress by the StartAddress setter, but the StartIndex setter
		/// changes only this field.
		/// </summary>
		protected Int32 startIndex;			// pure number
		protected string endAddress;
		protected Int32 endIndex;			// pure number
		/// <summary>
		/// Stored as given through Length; nothing here derives it from the start and end indexes.
		/// </summary>
		protected Int32 length;				// in bytes

		private EDataTypeNum_t dataTypeNum;

		public CICSDrvDataBlockPhys(int datablockHandle, CICSDrvDevice device) :
			base(datablockHandle, device)
		{
		}

		public CICSDrvDataBlockPhys(CICSDrvDataBlock datablock) :
			base(datablock)
		{
		}

		[System.ComponentModel.Category("Configuration")]
		[COpcUaAttribute("AddressSettings", UaDisplayName = "MemoryArea", IsVariable = false)]
		public virtual EMemArea_t MemArea
		{
			set { memArea = value;
						}
			get { return memArea; }
		}

		[System.ComponentModel.Category("Configuration")]
		public virtual string StartAddress
		{
			set {
				try
				{
					// Surrounding quotes are removed first, so "\"100\"" stores "100" and index
					// 100; text such as "DB10" fails to convert, keeping the new address text but
					// the old index, and a null value leaves both unchanged.
					startAddress = value.Trim('"');
					startIndex = Convert.ToInt32(startAddress);
				}
				catch (System.Exception)
				{
				}
			}
			get { return startAddress; }
		}
		
		[System.ComponentModel.Category("Configuration")]
		public virtual string EndAddress
		{
			set {
						try
						{
							// Same steps as StartAddress: the trimmed text is kept even when the
							// conversion to endIndex fails.
							endAddress = value.Trim('"'); 
							endIndex = Convert.ToInt32(endAddress);
						}
						catch (System.Exception)
						{
						}
					}
			get { return endAddress; }
		}
		
		[System.ComponentModel.Category("Internal")]
		[COpcUaAttribute("AddressSettings", UaDisplayName = "StartIndex", DrvPropName = "StartAddress", IsVariable = false)]
		public Int32 StartIndex
		{
			// Does not update startAddress, so StartAddress can then read text that differs from
			// this index.
			set { startIndex = value; }
			get { return startIndex; }
		}

		[System.ComponentModel.Category("Internal")]
		[COpcUaAttribute("AddressSettings", UaDisplayName = "EndIndex", DrvPropName = "EndAddress", IsVariable = false)]
		public Int32 EndIndex
		{
			set { endIndex = value; }
			get { return endIndex; }
		}

		[System.ComponentModel.Category("Configuration")]
		[COpcUaAttribute("AddressSettings", UaDisplayName = "Length", IsVariable = false)]
		public Int32 Length
		{
			set { length = value;}
			get { return length; }
		}

		[System.ComponentModel.Category("Configuration")]
		[COpcUaAttribute("AddressSettings", UaDisplayName = "DataType", IsVariable = false)]
		public EDataTypeNum_t DataTypeNum
		{
			set { dataTypeNum = value; }
			get { return dataTypeNum; }
		}

		/// <summary>
		/// These two static lists are handed out by AllowedDataTypes to every block, without a
		/// copy.
		/// </summary>
		private static readonly List<EDataTypeNum_t> DefaultDataTypesForIOAddrSyntaxS7MComp = new List<EDataTypeNum_t> {
				EDataTypeNum_t.DT_BYTE,
				EDataTypeNum_t.DT_CHAR,
				EDataTypeNum_t.DT_WORD,
				EDataTypeNum_t.DT_INT,
				EDataTypeNum_t.DT_DWORD,
				EDataTypeNum_t.DT_DINT,
				EDataTypeNum_t.DT_REAL,
				EDataTypeNum_t.DT_ASCII
			};

		private static readonly List<EDataTypeNum_t> DefaultDataTypesForIOAddrSyntaxS7IECAndGer = new List<EDataTypeNum_t> { 
				EDataTypeNum_t.DT_BYTE,
				EDataTypeNum_t.DT_WORD
			};

		public override List<EDataTypeNum_t> AllowedDataTypes
		{
			get
			{
				// Requires the device's channel to be a CICSDrvChannelPhys; otherwise the as cast
				// yields null and reading IOAddrSyntaxNum throws. Every syntax other than S7M_COMP
				// gets the BYTE and WORD list.
				if ((Device.Channel as CICSDrvChannelPhys).IOAddrSyntaxNum == CICSDrvChannelPhys.EIoAddrSyntaxNum_t.S7M_COMP)
					return DefaultDataTypesForIOAddrSyntaxS7MComp;
				else
					return DefaultDataTypesForIOAddrSyntaxS7IECAndGer;
			}
		}

		private int? db_or_OB_Number;
		private EByteOrderNum_t byteOrderNum;
		/// <summary>
		/// Published over OPC UA as DemandedFragments; only its setter changes it here.
		/// </summary>
		private int fragmentCount;

		/// <summary>
		/// The DB number, or the object number of an FMS block; null until it is set.
		/// </summary>
		[System.ComponentModel.Category("Configuration")]
		public int? DB_or_OB_Number
		{
			set { db_or_OB_Number = value; }
			get { return db_or_OB_Number; }
		}

		[System.ComponentModel.Category("Statistics")]
		[COpcUaAttribute("Performance", UaDisplayName = "DemandedFragments", IsOptional = true)]
		public int FragmentCount
		{
			set { fragmentCount = value; }
			get { return fragmentCount; }
		}

		#region Byte order
		public enum EByteOrderNum_t
		{
			/// <summary>
			/// HB_LB is 0, so a new block's byteOrderNum starts as HB_LB.
			/// </summary>
			HB_LB
		, LB_HB
		}

		[Flags]
		public enum EByteOrderFlags_t
		{
			/// <summary>
			/// NONE is 0 and has no entry in ByteOrder_Num2FlagDictionary.
			/// </summary>
			NONE = 0
		, HB_LB = 1
		, LB_HB = 2
		}

		public static readonly CBidirectionalDictionary<EByteOrderNum_t, EByteOrderFlags_t> ByteOrder_Num2FlagDictionary =
			new CBidirectionalDictionary<EByteOrderNum_t, EByteOrderFlags_t>
		{
			{ EByteOrderNum_t.HB_LB, EByteOrderFlags_t.HB_LB }
		, { EByteOrderNum_t.LB_HB, EByteOrderFlags_t.LB_HB }
		};

		/// <summary>
		/// The names use a hyphen, unlike the enum members, which use an underscore.
		/// </summary>
		public static readonly CBidirectionalDictionary<string, EByteOrderFlags_t> ByteOrder_Name2FlagDictionary =
			new CBidirectionalDictionary<string, EByteOrderFlags_t>
		{
			{ "HB-LB", EByteOrderFlags_t.HB_LB }
		, { "LB-HB", EByteOrderFlags_t.LB_HB }
		};

		[System.ComponentModel.Category("Configuration")]
		public EByteOrderNum_t ByteOrderNum
		{
			set { byteOrderNum = value; }
			get { return byteOrderNum; }
		}

		/// <summary>
		/// The flag of ByteOrderNum; NONE for a number without a flag.
		/// </summary>
		public EByteOrderFlags_t ByteOrderFlag
		{
			get
			{
				EByteOrderFlags_t flag;
				// For example, LB_HB maps to the flag LB_HB, value 2.
				ByteOrder_Num2FlagDictionary.TryGetValue(byteOrderNum, out flag);
				return flag;
			}
		}
		#endregion

		#region Memory areas and data types by comm way
		/// <summary>
		/// A memory area with the comm ways and PLC types that offer it. Two maps are equal when the area
		/// is the same and their comm ways and their PLC types share a flag, where 0 stands for any; so a
		/// map of one comm way and PLC type finds the entry that offers the area to them.
		/// </summary>
		public class CMap_MemArae_CommWay_PLCType
		{
			public EMemArea_t memArea;
			public CICSDrvChannel.ECommWayFlags_t commWayFlag;
			/// <summary>
			/// Held as Enum because the PLC type enum is not fixed here; Convert.ToInt64 in Equals
			/// turns any enum value into a number, and a null field becomes 0, which matches any
			/// PLC type.
			/// </summary>
			public Enum plcTypeFlag;

			public CMap_MemArae_CommWay_PLCType(EMemArea_t memArea, CICSDrvChannel.ECommWayFlags_t commWayFlag, Enum plcTypeFlag)
			{
				this.memArea = memArea;
				this.commWayFlag = commWayFlag;
				this.plcTypeFlag = plcTypeFlag;
			}

			public override bool Equals(object obj)
			{
				CMap_MemArae_CommWay_PLCType other = obj as CMap_MemArae_CommWay_PLCType;
				// The area must be equal, while the flags only need to meet, so an entry with comm
				// way flags 2|4 and PLC type 0 equals a query with comm way 4 and any PLC type.
				// The match is not transitive: an entry with 0 equals two maps whose flags share
				// no bit.
				return other != null && memArea == other.memArea && FlagsMeet((long)commWayFlag, (long)other.commWayFlag)
					&& FlagsMeet(Convert.ToInt64(plcTypeFlag), Convert.ToInt64(other.plcTypeFlag));
			}

			public override int GetHashCode()
			{
				// Hashes the area alone, because equal maps must share a hash code and the loose
				// flag match only ever pairs maps with the same area.
				return memArea.GetHashCode();
			}
		}

		/// <summary>
		/// A data type with the comm ways and IO address syntaxes that offer it; equal as
		/// CMap_MemArae_CommWay_PLCType.
		/// </summary>
		public class CMap_DataType_CommWay_IOAddrSyntax
		{
			public EDataTypeNum_t dataType;
			public CICSDrvChannel.ECommWayFlags_t commWayFlag;
			public CICSDrvChannelPhys.EIoAddrSyntaxFlags_t ioAddrSyntaxFlags;

			public CMap_DataType_CommWay_IOAddrSyntax(EDataTypeNum_t dataType, CICSDrvChannel.ECommWayFlags_t commWayFlag, CICSDrvChannelPhys.EIoAddrSyntaxFlags_t ioAddrSyntaxFlags)
			{
				this.dataType = dataType;
				this.commWayFlag = commWayFlag;
				this.ioAddrSyntaxFlags = ioAddrSyntaxFlags;
			}

			public override bool Equals(object obj)
			{
				CMap_DataType_CommWay_IOAddrSyntax other = obj as CMap_DataType_CommWay_IOAddrSyntax;
				// Same rule as CMap_MemArae_CommWay_PLCType: the data type must be equal, and the
				// comm way and syntax flags need only share a bit or be 0.
				return other != null && dataType == other.dataType && FlagsMeet((long)commWayFlag, (long)other.commWayFlag)
					&& FlagsMeet((long)ioAddrSyntaxFlags, (long)other.ioAddrSyntaxFlags);
			}

			public override int GetHashCode()
			{
				// Hashes the data type alone for the same reason as
				// CMap_MemArae_CommWay_PLCType.GetHashCode.
				return dataType.GetHashCode();
			}
		}

		private static bool FlagsMeet(long a, long b)
		{
			// 0 counts as any: FlagsMeet(0, 8) is true, FlagsMeet(6, 4) is true through the shared
			// bit 4, and FlagsMeet(1, 2) is false.
			return a == 0 || b == 0 || (a & b) != 0;
		}

		/// <summary>
		/// The memory areas of the data block forms by comm way and PLC type. The PLC types belong to the
		/// driver library, which fills this table.
		/// </summary>
		public static new readonly CBidirectionalDictionary<string, CMap_MemArae_CommWay_PLCType> MemArea_Name2EnumDictionary =
			new CBidirectionalDictionary<string, CMap_MemArae_CommWay_PLCType>();

		/// <summary>
		/// -1 sets every bit, so this value shares a bit with any non-zero comm way flag and
		/// FlagsMeet always accepts it.
		/// </summary>
		private const CICSDrvChannel.ECommWayFlags_t ALL_COMM_WAYS = (CICSDrvChannel.ECommWayFlags_t)(-1);
		/// <summary>
		/// A data type entry with these flags meets any of the three IO address syntaxes.
		/// </summary>
		private const CICSDrvChannelPhys.EIoAddrSyntaxFlags_t ALL_SYNTAXES =
			CICSDrvChannelPhys.EIoAddrSyntaxFlags_t.S7M_COMP | CICSDrvChannelPhys.EIoAddrSyntaxFlags_t.S7_GER | CICSDrvChannelPhys.EIoAddrSyntaxFlags_t.S7_IEC;

		/// <summary>
		/// The data types of the data block forms, as AllowedDataTypes gives them: all with the syntax
		/// S7M_COMP, only BYTE and WORD with the others.
		/// </summary>
		public static new readonly CBidirectionalDictionary<string, CMap_DataType_CommWay_IOAddrSyntax> DataType_Name2EnumDictionary =
			new CBidirectionalDictionary<string, CMap_DataType_CommWay_IOAddrSyntax>()
		{
			{ "BYTE", new CMap_DataType_CommWay_IOAddrSyntax(EDataTypeNum_t.DT_BYTE, ALL_COMM_WAYS, ALL_SYNTAXES) }
		, { "CHAR", new CMap_DataType_CommWay_IOAddrSyntax(EDataTypeNum_t.DT_CHAR, ALL_COMM_WAYS, CICSDrvChannelPhys.EIoAddrSyntaxFlags_t.S7M_COMP) }
		, { "WORD", new CMap_DataType_CommWay_IOAddrSyntax(EDataTypeNum_t.DT_WORD, ALL_COMM_WAYS, ALL_SYNTAXES) }
		, { "INT", new CMap_DataType_CommWay_IOAddrSyntax(EDataTypeNum_t.DT_INT, ALL_COMM_WAYS, CICSDrvChannelPhys.EIoAddrSyntaxFlags_t.S7M_COMP) }
		, { "DWORD", new CMap_DataType_CommWay_IOAddrSyntax(EDataTypeNum_t.DT_DWORD, ALL_COMM_WAYS, CICSDrvChannelPhys.EIoAddrSyntaxFlags_t.S7M_COMP) }
		, { "DINT", new CMap_DataType_CommWay_IOAddrSyntax(EDataTypeNum_t.DT_DINT, ALL_COMM_WAYS, CICSDrvChannelPhys.EIoAddrSyntaxFlags_t.S7M_COMP) }
		, { "REAL", new CMap_DataType_CommWay_IOAddrSyntax(EDataTypeNum_t.DT_REAL, ALL_COMM_WAYS, CICSDrvChannelPhys.EIoAddrSyntaxFlags_t.S7M_COMP) }
		, { "ASCII", new CMap_DataType_CommWay_IOAddrSyntax(EDataTypeNum_t.DT_ASCII, ALL_COMM_WAYS, CICSDrvChannelPhys.EIoAddrSyntaxFlags_t.S7M_COMP) }
		};
		#endregion

	} // class CICSDrvDataBlockPhys
	#endregion
}
