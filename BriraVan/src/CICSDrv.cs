using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RalbeMex;
using BriraVan.Properties;

namespace BriraVan
{
    /// <summary>
    /// The class <c>CICSDrv</c> represents the driver.
    /// It provides the connection to the driver ( <c>icsopcaw.exe</c> ) and
    /// serves as container for the configured channel-, device- and
    /// datablock-objects.
    /// </summary>
    public abstract class CICSDrv : CICSDrvObjectsWhSymbolList
    {
        #region public constants
        /// <summary>
        /// Specifies the parameter <c>Driver acronym</c> which is used wherever the driver type is specified.
        /// </summary>
        /// <example> This is the chapter in the symbol list for driver objects.</example>
        /// <example> This is the first part of the parameter for addressing a datablock in the driver (see FormatAddressString).</example>
        /// <remarks>
        /// <note type="note">
        ///     Because the driver acronyms are independent on the current language,
        /// they are not provided via the resource management.
        /// </note>
        /// </remarks>
        public static string DrvAcronym;

        /// <summary>
        /// Contains the maximum length of a channel-name without
        /// termination in the unicode-character-set.
        /// </summary>
        public static readonly int CONST_MAX_NAME_LEN_CHANNEL = 20;
        /// <summary>
        /// Contains the maximum length of a device-name without
        /// termination in the unicode-character-set.
        /// </summary>
        public static readonly int CONST_MAX_NAME_LEN_DEVICE = 20;
        /// <summary>
        /// Contains the maximum length of a datablock-name without
        /// termination in the unicode-character-set.
        /// </summary>
        public static readonly int CONST_MAX_NAME_LEN_DATABLOCK = 20;
        /// <summary>
        /// Contains the maximum length of an object-description for a driver-, channel-, device- or datablock-object.
        /// This is the number of 2-byte unicode characters.
        /// </summary>
        public static readonly int CONST_MAX_OBJECT_TEXT_LEN_DESC = 50;

        /// <summary>
        /// In this queue there are SYSTEM-exceptions from the FIX-Runtime resp. the process-variables
        /// placed.
        /// </summary>
        public static readonly Int64 CONST_EXCEPTION_QUEUE_FIX = 0;

        /// <summary>
        /// In this queue there there are messages from the OPC server resp. the UA-clients placed.
        /// </summary>
        public static readonly Int64 CONST_EXCEPTION_QUEUE_OPCUA = 1;

        /// <summary>
        /// This constant must be used to switch on/off the trace-file for the driver(s).
        /// </summary>
        public static readonly uint CONST_NIO_DEBUG_GENERAL = 0x00000001;

        /// <summary>
        /// This constant must be used to switch on/off the heartbeat-trace-file for the driver(s).
        /// </summary>
        public static readonly uint CONST_NIO_DEBUG_HEARTBEAT = 0x00000002;

        /// <summary>
        /// This constant must be used to switch on/off the errors-trace-file for the driver(s).
        /// </summary>
        public static readonly uint CONST_NIO_DEBUG_ERRORS = 0x00000004;

        /// <summary>
        /// This constant must be used to switch on/off the NIO-symbol-physical-addresses-trace-file for the driver(s).
        /// </summary>
        public static readonly uint CONST_NIO_DEBUG_PADDR = 0x00000008;

        /// <summary>
        /// This constant must be used to switch on/off the NIO-symbol-datablock-addresses-trace-file for the driver(s).
        /// </summary>
        public static readonly uint CONST_NIO_DEBUG_DADDR = 0x00000010;

        /// <summary>
        /// This constant must be used to switch on/off the NIO-read-trace-file for the driver(s).
        /// </summary>
        public static readonly uint CONST_NIO_DEBUG_READ = 0x00000020;

        /// <summary>
        /// This constant must be used to switch on/off the NIO-read-error-trace-file for the driver(s).
        /// </summary>
        public static readonly uint CONST_NIO_DEBUG_READ_ERROR = 0x00000040;

        /// <summary>
        /// This constant must be used to switch on/off the NIO-send-trace-file for the driver(s).
        /// </summary>
        public static readonly uint CONST_NIO_DEBUG_SEND = 0x00000080;

        /// <summary>
        /// This constant must be used to switch on/off the NIO-memory-trace-file for the driver(s).
        /// </summary>
        public static readonly uint CONST_NIO_DEBUG_MEMORY = 0x00000100;

        /// <summary>
        /// This constant must be used to switch on/off the NIO-only-out-queue-trace for the driver(s).
        /// </summary>
        public static readonly uint CONST_NIO_DEBUG_MEMORY_OUT_QUE = 0x00000200;

        /// <summary>
        /// This constant must be used to switch on/off the NIO-only-evt-queue-trace for the driver(s).
        /// </summary>
        public static readonly uint CONST_NIO_DEBUG_MEMORY_EVT_QUE = 0x00000400;

        /// <summary>
        /// This constant must be used to switch on/off the trace of debug informations
        /// sent via OutputDebugString() to the driver(s).
        /// </summary>
        public static readonly uint CONST_NIO_DEBUG_DEBUG_VIEW = 0x00008000;

        /// <summary>
        /// This constant must be used to switch on/off the main driver interface trace-file.
        /// (Enables the tracing of all methods related to the main driver interface).
        /// </summary>
        public static readonly uint CONST_DRV_DEBUG_INTERFACES = 0x00010000;

        /// <summary>
        /// This constant must be used to switch on/off the driver output process trace-file.
        /// (Enables tracing of driver activities during request of process-variables).
        /// </summary>
        public static readonly uint CONST_DRV_DEBUG_OUTPUT_PROCESS = 0x00020000;

        /// <summary>
        /// This constant must be used to switch on/off the trace-file for operations concerning channels.
        /// (Enables the tracing of all methods related to channels. Like Starting stopping, or configurations changes).
        /// </summary>
        public static readonly uint CONST_DRV_DEBUG_CHANNEL = 0x00040000;

        /// <summary>
        /// This constant must be used to switch on/off the trace-file for operations concerning devices.
        /// </summary>
        public static readonly uint CONST_DRV_DEBUG_DEVICE = 0x00080000;

        /// <summary>
        /// This constant must be used to switch on/off the trace-file for operations concerning datablocks.
        /// </summary>
        public static readonly uint CONST_DRV_DEBUG_DATABLOCK = 0x00100000;

        /// <summary>
        /// This constant must be used to switch on/off the trace-file for operations concerning
        /// on event-, timebased-scanning, unsolicited or email-received digital-datablocks.
        /// </summary>
        public static readonly uint CONST_DRV_DEBUG_DIGITAL_SIGNAL = 0x00200000;

        /// <summary>
        /// This constant must be used to switch on/off the trace-file for operations concerning
        /// unsolicited analog datablocks.
        /// </summary>
        public static readonly uint CONST_DRV_DEBUG_DATABLOCK_UNSOL = 0x00400000;

        /// <summary>
        /// This constant must be used to switch on/off the trace-file for the loading of symbol-objects.
        /// </summary>
        public static readonly uint CONST_DRV_DEBUG_SYMBOL_LOAD = 0x01000000;

        /// <summary>
        /// This constant must be used to switch on/off the trace-file for symbol-object-operations.
        /// </summary>
        public static readonly uint CONST_DRV_DEBUG_SYMBOLS = 0x02000000;

        /// <summary>
        /// This constant must be used to switch on/off the trace-file for S7-indication-alarm.
        /// </summary>
        public static readonly uint CONST_DRV_DEBUG_S7_ALARM = 0x04000000;

        /// <summary>
        /// This constant must be used to switch on/off the trace-file for the CIM-driver.
        /// </summary>
        public static readonly uint CONST_CIM_DEBUG_ALL = 0x10000000;

        /// <summary>
        /// This constant must be used to switch on/off the test injection for the driver(s).
        /// </summary>
        public static readonly uint CONST_DRV_DEBUG_TEST_INJECTION = 0x20000000;

        #endregion

        #region Enums for analog and digital data type values
        /// <summary> 
        /// Data type numbers supported by the Analog driver 
        /// </summary>
        public enum EDataTypeNum_t
        {
            /// <summary>
            /// The codes are combined with bitwise OR. 256 (ARRAY_OF) and 512 (SINGLE_OF) are flags
            /// added to a base code, and the S7 types are multiples of 1024, so they do not overlap
            /// the low codes.
            /// </summary>
            DATA_TYPE_ASCII_NUM = 0,
            DATA_TYPE_INT_NUM = 1,
            DATA_TYPE_WORD_NUM = 2,
            DATA_TYPE_REAL_NUM = 3,
            DATA_TYPE_BIT_NUM = 4,
            DATA_TYPE_TIME_NUM = 5,
            DATA_TYPE_DWORD_NUM = 6,
            DATA_TYPE_DINT_NUM = 7,
            DATA_TYPE_DBL_NUM = 8,
            DATA_TYPE_BYTE_NUM = 10,
            DATA_TYPE_CHAR_NUM = 11,
            DATA_TYPE_LINT_NUM = 13,
            DATA_TYPE_LWORD_NUM = 14,
            DATA_TYPE_S7DATE_NUM = 1024,
            DATA_TYPE_S7TIME_NUM = 2048,
            DATA_TYPE_S7TOD_NUM = 3072,
            DATA_TYPE_S7DAT_NUM = 4096,
            DATA_TYPE_S7STR_NUM = 8192,
            DATA_TYPE_ARRAY_OF_NUM = 256,
            DATA_TYPE_SINGLE_OF_NUM = 512,
            DATA_TYPE_UNDEF_NUM = 32768
        }

        /// <summary>
        /// Selects one of the four name/number tables below.
        /// </summary>
        public enum EDataTypeDictionary
        {
            analogScalar,
            analogArray,
            digitalScalarAndArray,
            stringScalarAndArray
        }

        /// <summary>
        /// Analog scalar data types dictionary.
        /// It contains allowed combinations of data type-names (keys) and data of type-numbers (values).
        /// The dictionary has support bidirectional access (Name2NumDictionary[name] and Name2NumDictionary.GetKeyFromValue(dataTypeNum)).
        /// </summary>
        public static readonly CBidirectionalDictionary<string, EDataTypeNum_t> AnalogScalarDataType_Name2NumDictionary =
            new CBidirectionalDictionary<string, EDataTypeNum_t>() {
                { "Array[] " + Strings.Array_Of + " ...", EDataTypeNum_t.DATA_TYPE_ARRAY_OF_NUM},
                { "Byte", EDataTypeNum_t.DATA_TYPE_BYTE_NUM },
                { "Char", EDataTypeNum_t.DATA_TYPE_CHAR_NUM },
                { "Word", EDataTypeNum_t.DATA_TYPE_WORD_NUM },
                { "Int", EDataTypeNum_t.DATA_TYPE_INT_NUM },
                { "DWord", EDataTypeNum_t.DATA_TYPE_DWORD_NUM },
                { "DInt", EDataTypeNum_t.DATA_TYPE_DINT_NUM },
                { "Real", EDataTypeNum_t.DATA_TYPE_REAL_NUM },
                { "LReal", EDataTypeNum_t.DATA_TYPE_DBL_NUM },
            };

        /// <summary>
        /// Analog array data types dictionary.
        /// It contains allowed combinations of data type-names (keys) and data of type-numbers (values).
        /// The dictionary has support bidirectional access (Name2NumDictionary[name] and Name2NumDictionary.GetKeyFromValue(dataTypeNum)).
        /// </summary>
        public static readonly CBidirectionalDictionary<string, EDataTypeNum_t> AnalogArrayDataType_Name2NumDictionary =
            new CBidirectionalDictionary<string, EDataTypeNum_t>() {
                { "Single ...", EDataTypeNum_t.DATA_TYPE_SINGLE_OF_NUM },
                { "Array[0..{0}] " + Strings.Array_Of + " Byte", EDataTypeNum_t.DATA_TYPE_BYTE_NUM },
                { "Array[0..{0}] " + Strings.Array_Of + " Char", EDataTypeNum_t.DATA_TYPE_CHAR_NUM },
                { "Array[0..{0}] " + Strings.Array_Of + " Word", EDataTypeNum_t.DATA_TYPE_WORD_NUM },
                { "Array[0..{0}] " + Strings.Array_Of + " Int", EDataTypeNum_t.DATA_TYPE_INT_NUM },
                { "Array[0..{0}] " + Strings.Array_Of + " DWord", EDataTypeNum_t.DATA_TYPE_DWORD_NUM },
                { "Array[0..{0}] " + Strings.Array_Of + " DInt", EDataTypeNum_t.DATA_TYPE_DINT_NUM },
                { "Array[0..{0}] " + Strings.Array_Of + " Real", EDataTypeNum_t.DATA_TYPE_REAL_NUM },
                { "Array[0..{0}] " + Strings.Array_Of + " LReal", EDataTypeNum_t.DATA_TYPE_DBL_NUM },
            };

        /// <summary>
        /// Digital scalar and array data types dictionary.
        /// It contains allowed combinations of data type-names (keys) and data of type-numbers (values).
        /// The dictionary has support bidirectional access (Name2NumDictionary[name] and Name2NumDictionary.GetKeyFromValue(dataTypeNum)).
        /// </summary>
        public static readonly CBidirectionalDictionary<string, EDataTypeNum_t> DigitalDataType_Name2NumDictionary =
            new CBidirectionalDictionary<string, EDataTypeNum_t>() {
                { "Array[0..{0}] " + Strings.Array_Of + " Bool", EDataTypeNum_t.DATA_TYPE_BIT_NUM | EDataTypeNum_t.DATA_TYPE_ARRAY_OF_NUM },
                { "Bool", EDataTypeNum_t.DATA_TYPE_BIT_NUM }
            };

        /// <summary>
        /// String scalar data types dictionary.
        /// It contains allowed combinations of data type-names (keys) and data of type-numbers (values).
        /// The dictionary has support bidirectional access (Name2NumDictionary[name] and Name2NumDictionary.GetKeyFromValue(dataTypeNum)).
        /// </summary>
        public static readonly CBidirectionalDictionary<string, EDataTypeNum_t> StringDataType_Name2NumDictionary =
            new CBidirectionalDictionary<string, EDataTypeNum_t>() {
                { "String[{0}]", EDataTypeNum_t.DATA_TYPE_ASCII_NUM },
                { "DATE " + Strings.Value_As + " String[{0}]", EDataTypeNum_t.DATA_TYPE_S7DATE_NUM },
                { "TIME " + Strings.Value_As + " string[{0}]", EDataTypeNum_t.DATA_TYPE_S7TIME_NUM },
                { "TIME_OF_DAY " + Strings.Value_As + " String[{0}]", EDataTypeNum_t.DATA_TYPE_S7TOD_NUM },
                { "DATE_AND_TIME " + Strings.Value_As + " String[{0}]", EDataTypeNum_t.DATA_TYPE_S7DAT_NUM }
            };

        /// <summary>
        /// Every scalar here carries the SINGLE_OF flag. For example, Byte is 10 | 512 = 522, so
        /// these numbers differ from the plain codes in the analog tables. String and the array
        /// entry stay unflagged.
        /// </summary>
        public static readonly CBidirectionalDictionary<string, EDataTypeNum_t> SingleDataType_OPCUAName2NumDictionary =
            new CBidirectionalDictionary<string, EDataTypeNum_t>() {
                { "Array[] "  + Strings.Array_Of + " ...", EDataTypeNum_t.DATA_TYPE_ARRAY_OF_NUM},
                { "Boolean", EDataTypeNum_t.DATA_TYPE_BIT_NUM | EDataTypeNum_t.DATA_TYPE_SINGLE_OF_NUM},
                { "Byte", EDataTypeNum_t.DATA_TYPE_BYTE_NUM | EDataTypeNum_t.DATA_TYPE_SINGLE_OF_NUM},
                { "SByte", EDataTypeNum_t.DATA_TYPE_CHAR_NUM | EDataTypeNum_t.DATA_TYPE_SINGLE_OF_NUM},
                { "UInt16", EDataTypeNum_t.DATA_TYPE_WORD_NUM | EDataTypeNum_t.DATA_TYPE_SINGLE_OF_NUM},
                { "Int16", EDataTypeNum_t.DATA_TYPE_INT_NUM | EDataTypeNum_t.DATA_TYPE_SINGLE_OF_NUM},
                { "UInt32", EDataTypeNum_t.DATA_TYPE_DWORD_NUM | EDataTypeNum_t.DATA_TYPE_SINGLE_OF_NUM},
                { "Int32", EDataTypeNum_t.DATA_TYPE_DINT_NUM | EDataTypeNum_t.DATA_TYPE_SINGLE_OF_NUM},
                { "Float", EDataTypeNum_t.DATA_TYPE_REAL_NUM | EDataTypeNum_t.DATA_TYPE_SINGLE_OF_NUM},
                { "Double", EDataTypeNum_t.DATA_TYPE_DBL_NUM | EDataTypeNum_t.DATA_TYPE_SINGLE_OF_NUM},
                { "String[{0}]", EDataTypeNum_t.DATA_TYPE_ASCII_NUM}

            };
        #endregion

        #region Helper classes for propertylist management
        /// <summary>
        /// Entry of the name dictionary. ParentName links a child to its parent, and the rename
        /// logic updates it.
        /// </summary>
        public class CObjectNameEntry
        {
            public CObjectNameEntry(string ownName, EObjectTypes_t ownType, EObjectTypes_t parentType, string parentName) { OwnName = ownName; OwnType = ownType; ParentType = parentType; ParentName = parentName; }
            public string OwnName { get; set; }
            public EObjectTypes_t OwnType { get; set; }
            public EObjectTypes_t ParentType { get; set; }
            public string ParentName { get; set; }
            /// <summary>
            /// Equality only looks at ParentName (and the exact runtime type). OwnName, OwnType and
            /// ParentType are ignored, so any entry with the same parent name compares equal. The
            /// rename logic relies on this to find children by value.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj == null || GetType() != obj.GetType()) return false;

                CObjectNameEntry e = (CObjectNameEntry)obj;

                // Null check
                if (e != null && e.ParentName != null && ParentName != null)
                {
                    if (ParentName.Equals(e.ParentName))
                        return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Entry of the id dictionary, holding the driver object id and its object type.
        /// </summary>
        public class CObjectIdEntry
        {
            public CObjectIdEntry(uint ownID, EObjectTypes_t ownType) { OwnID = ownID; OwnType = ownType; }
            public uint OwnID { get; set; }
            public EObjectTypes_t OwnType { get; set; }
        }
    #endregion

    #region Enums for property changed events
        public enum EPropertyChangeId_t
        {
            SymbolListChanged = 1,
        }

        #endregion

        #region Enums for Expection-Queue Messages
        public enum EEguTyp_t
        {
            EGU_A = 1,
            EGU_D = 2,
            EGU_X = 3,
            EGU_U = 4
        };

        public enum EFIXBlockTyp_t
        {
            AI_BLKTYPE = 1,
            DI_BLKTYPE = 3,
            TX_BLKTYPE = 26,
            AA_BLKTYPE = 12,
            DA_BLKTYPE = 13,
        };

        #endregion

        #region Other Enums and Constants
        public enum EERRORCODE_t
        {
            LANTAVIA_E_NO_ERROR = 0
        };

        public enum EObjectTypes_t
        {
            unspecific = 0,
            driver,
            channel,
            device,
            datablock
        };

        #endregion

        // protected/private members:
        #region protected members
        protected List<CICSDrvChannel> channelList;
        /// <summary>
        /// Used only in GetChannelList, to keep values across the replacement of a channel
        /// instance. It must be balanced on every path.
        /// </summary>
        protected Stack<object> ourStack = new Stack<object>();
        #endregion

        #region private members
        bool isConnected = false;

        private UInt32 processId;
        private string integrityLevel;
        private string programPathAndName;
        private string configurationLoaded;
        private string runtimeModeCur;

        private Int32 msgTransmitCount;
        private Int32 msgReceiveCount;
        private Int32 msgTimeoutCount;
        private Int32 msgRetryCount;
        private Int32 msgErrorCount;

        private Int32 pollOverrunCount;
        private int bytesPerSecond;
        private float telesPerSecond;
        private Int32 currReqBytes;
        private Int32 fragmentCount;

        private Int32 channelCount;
        private Int32 deviceCount;
        private Int32 dataBlockCount;
        private Int32 totalDataBytes;
        private Int32 symbolsDemanded;
        private Int32 symbolsLoaded;
        private Int32 symbolsSelected;
        private string runtimeModeStr;
        private bool licenseInfoValid;
        private bool licenseDemoMode;
        private bool licenseForOPCUA;
        private string licenseInfo;
        private string licenseOptionsStr;
        private string serialNoStr;

        private int pendingWritesCurr;
        private int pendingWritesMax;
        private int writeQueuePoolLow;
        private int writeQueuePoolCurr;
        private int writeQueueQueueNumHigh;
        private int writeQueueQueueNumCurr;
        private int totalWriteRequests;
        private int refsNIO;
        private int refsOPC;
        private int refsPoll;
        private int refsFIXSAC;
        private int refsCIMDev;
        private string embryonicConns;
        private string drvRuntime;

        private string defaultConfigFileName;
        private string defaultConfigFilePath;
        private string defaultSymbolFileName;
        private bool symFileNameEqConfigFileName;
        private string language;
        private Int16 driverAutoStart;
        private Int16 showServerWindow;
        private Int16 reducedAlarming;
        private Int16 dataBlockAutoCreate;
        private Int16 dataBlockGapMax;
        private Int16 dataBlockScansPerSec;
        private Int16 nioSimulation;
        private Int16 suppressFloatCheck;
        private Int16 suppressTSCheck;
        private Int16 writeQueueLoadWarningLimit;
        private Int16 writeQueueLoadAlarmLimit;
        private Int16 autoBlockWriteDelay;
        private Int16 autoBlockWriteTimeout;
        private Int16 sharedMemMaxSize;
        private Int16 logToFile;
        private string logFilePath;
        private Int16 logFilePeriode;
        private Int16 logFileRingBufferSize;
        private Int16 logUserDataLen;
        private UInt32 debugFlags;
        private string logIoAddrFilter;

        private List<string> unresIOAddresses;

        // Common dictionary to store name and type of each object contained in this driver, including driver, arrays
        private CBidirectionalDictionary<string, CObjectNameEntry> objectNameDictionary;
        private CBidirectionalDictionary<UInt32, CObjectIdEntry> objectIDDictionary;
        #endregion

        #region Enumerations (and methods?)
        /// <summary>
        /// Only the eight plain numeric codes count as analog. Bit, ASCII, time, LINT/LWORD, the S7
        /// string-formatted types, and any value with the ARRAY_OF or SINGLE_OF flag return false.
        /// </summary>
        public static bool IsAnalogType(EDataTypeNum_t typeId)
        {
            if (typeId == EDataTypeNum_t.DATA_TYPE_BYTE_NUM ||
                typeId == EDataTypeNum_t.DATA_TYPE_CHAR_NUM ||
                typeId == EDataTypeNum_t.DATA_TYPE_DBL_NUM ||
                typeId == EDataTypeNum_t.DATA_TYPE_DINT_NUM ||
                typeId == EDataTypeNum_t.DATA_TYPE_DWORD_NUM ||
                typeId == EDataTypeNum_t.DATA_TYPE_INT_NUM ||
                typeId == EDataTypeNum_t.DATA_TYPE_REAL_NUM ||
                typeId == EDataTypeNum_t.DATA_TYPE_WORD_NUM)
                return true;
            else
                return false;
        }
        #endregion

        #region public properties and methods

        #region public properties
        /// <summary>
        /// Contains the list of channel-objects.
        /// </summary>
        /// <example>
        ///     The example shows how we get all configured channels,
        ///     store them temporarily in an array, search for the channelIndex
        ///     ( which is the index of the clicked channel, minus 3 ) and get
        ///     the specific reference to the clicked channel.
        /// </example>
        /// <code>
        /// CICSDrvChannel newChannel;
        /// CICSDrvChannel[] channels;
        ///
        /// channels = new CICSDrvChannel[drvIntf.ChannelList.Count];
        /// drvIntf.ChannelList.CopyTo(channels);
        /// newChannel = channels[channelIndex];
        /// </code>
        public List<CICSDrvChannel> ChannelList
        {
            get { return channelList; }
        }

        public CBidirectionalDictionary<string, CObjectNameEntry> ObjectNameDictionary
        {
            get { return objectNameDictionary; }
        }

        public CBidirectionalDictionary<UInt32, CObjectIdEntry> ObjectIdDictionary
        {
            get { return objectIDDictionary; }
        }

        #endregion

        #region public properties which are transfered from the driver

        /// <summary>
        /// Tells wether connection to driver was successful or not.
        ///
        /// Needed for OPC-Server.
        /// </summary>
        public bool IsConnected
        {
            get { return this.isConnected; }
            set { this.isConnected = value; }
        }

        /// <summary>
        /// Get/set IDriver::Id
        /// </summary>
        [CategoryAttribute("Configuration")]
        public UInt32 ProcessId
        {
            get { return this.processId; }
            set { this.processId = value; }
        }

        [CategoryAttribute("Configuration"),
        COpcUaAttribute("Root", IsVariable = false)]
        public string IntegrityLevel
        {
            get { return this.integrityLevel; }
            set { this.integrityLevel = value; }
        }


        [CategoryAttribute("Configuration"),
        COpcUaAttribute("Root", IsVariable = false)]
        public string ProgramPathAndName
        {
            get { return this.programPathAndName; }
            set { this.programPathAndName = value; }
        }
        [CategoryAttribute("Configuration"),
        COpcUaAttribute("Root", IsVariable = false)]
        public string ConfigurationLoaded
        {
            get { return this.configurationLoaded; }
            set { this.configurationLoaded = value; }
        }

        [CategoryAttribute("Configuration"),
        COpcUaAttribute("Root", UaDisplayName = "RunMode", IsVariable = false)]
        public string RuntimeModeCur
        {
            get { return this.runtimeModeCur; }
            set { this.runtimeModeCur = value; }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("CommunicationTotals", UaDisplayName = "RW_Requests"),
        CResetable]
        public Int32 MsgTransmitCount
        {
            get { return this.msgTransmitCount; }
            set
            {
                this.msgTransmitCount = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("CommunicationTotals", UaDisplayName = "RW_Responses"),
        CResetable]
        public Int32 MsgReceiveCount
        {
            get { return this.msgReceiveCount; }
            set
            {
                this.msgReceiveCount = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("CommunicationTotals", UaDisplayName = "Timeouts"),
        CResetable]
        public Int32 MsgTimeoutCount
        {
            get { return this.msgTimeoutCount; }
            set
            {
                this.msgTimeoutCount = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("CommunicationTotals", UaDisplayName = "Retries"),
        CResetable]
        public Int32 MsgRetryCount
        {
            get { return this.msgRetryCount; }
            set
            {
                this.msgRetryCount = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("CommunicationTotals", UaDisplayName = "Errors"),
        CResetable]
        public Int32 MsgErrorCount
        {
            get { return this.msgErrorCount; }
            set
            {
                this.msgErrorCount = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("Performance", UaDisplayName = "Overruns", IsOptional = true),
        CResetable]
        public Int32 PollOverrunCount
        {
            get { return this.pollOverrunCount; }
            set
            {
                this.pollOverrunCount = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("Performance", UaDisplayName = "BytesPerSecond", IsOptional = true),
        CResetable]
        public Int32 BytesPerSecond
        {
            get { return bytesPerSecond; }
            set { this.bytesPerSecond = value; }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("Performance", UaDisplayName = "TelegramsPerSecond", IsOptional = true),
        CResetable]
        public float TelesPerSecond
        {
            get { return telesPerSecond; }
            set { this.telesPerSecond = value; }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("Performance", UaDisplayName = "DemandedBytes", IsOptional = true)]
        public Int32 CurrReqBytes
        {
            get { return this.currReqBytes; }
            set
            {
                this.currReqBytes = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("Performance", UaDisplayName = "DemandedFragments", IsOptional = true)]
        public Int32 FragmentCount
        {
            get { return this.fragmentCount; }
            set { this.fragmentCount = value; }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("ConfigurationTotals", UaDisplayName = "NumberOfChannels", IsVariable = false)]
        public Int32 ChannelCount
        {
            get { return this.channelCount; }
            set
            {
                this.channelCount = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("ConfigurationTotals", UaDisplayName = "NumberOfDevices", IsVariable = false)]
        public Int32 DeviceCount
        {
            get { return this.deviceCount; }
            set
            {
                this.deviceCount = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("ConfigurationTotals", UaDisplayName = "NumberOfDataBlocks", IsVariable = false)]
        public Int32 DataBlockCount
        {
            get { return this.dataBlockCount; }
            set
            {
                this.dataBlockCount = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("ConfigurationTotals", UaDisplayName = "TotalDataBytes", IsVariable = false, IsOptional = true)]
        public Int32 TotalDataBytes
        {
            get { return this.totalDataBytes; }
            set
            {
                this.totalDataBytes = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("Performance", UaDisplayName = "DemandedSymbols", IsOptional = true)]
        public Int32 SymbolsDemanded
        {
            get { return this.symbolsDemanded; }
            set
            {
                this.symbolsDemanded = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("ConfigurationTotals", UaDisplayName = "LoadedSymbols", IsVariable = false, IsOptional = true)]
        public Int32 SymbolsLoaded
        {
            get { return this.symbolsLoaded; }
            set
            {
                this.symbolsLoaded = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("ConfigurationTotals", UaDisplayName = "SelectedSymbols", IsVariable = false, IsOptional = true)]
        public Int32 SymbolsSelected
        {
            get { return this.symbolsSelected; }
            set
            {
                this.symbolsSelected = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("LicenseInformation", UaDisplayName = "RuntimeMode")]
        public string RuntimeModeStr
        {
            get { return this.runtimeModeStr; }
            set
            {
                this.runtimeModeStr = value;
            }
        }

        [CategoryAttribute("License"),
        COpcUaAttribute("LicenseInformation")]
        public bool LicenseInfoValid
        {
            get { return licenseInfoValid; }
            set { this.licenseInfoValid = value; }
        }

        [CategoryAttribute("License"),
        COpcUaAttribute("LicenseInformation")]
        public bool LicenseDemoMode
        {
            get { return licenseDemoMode; }
            set { this.licenseDemoMode = value; }
        }

        [CategoryAttribute("License"),
        COpcUaAttribute("LicenseInformation")]
        public bool LicenseForOPCUA
        {
            get { return licenseForOPCUA; }
            set { this.licenseForOPCUA = value; }
        }

        [CategoryAttribute("Statistics;License"),
        COpcUaAttribute("LicenseInformation")]
        public string LicenseInfo
        {
            get { return this.licenseInfo; }
            set
            {
                this.licenseInfo = value;
            }
        }

        [CategoryAttribute("Statistics;License"),
        COpcUaAttribute("LicenseInformation", UaDisplayName = "LicenseOptions")]
        public string LicenseOptionsStr
        {
            get { return this.licenseOptionsStr; }
            set
            {
                this.licenseOptionsStr = value;
            }
        }

        [CategoryAttribute("Statistics;License"),
        COpcUaAttribute("LicenseInformation", UaDisplayName = "SerialNumber")]
        public string SerialNoStr
        {
            get { return this.serialNoStr; }
            set
            {
                this.serialNoStr = value;
            }
        }

        [CategoryAttribute("Statistics")]
        public int PendingWritesCurr
        {
            get { return this.pendingWritesCurr; }
            set
            {
                this.pendingWritesCurr = value;
            }
        }

        [CategoryAttribute("Statistics")]
        public int PendingWritesMax
        {
            get { return this.pendingWritesMax; }
            set
            {
                this.pendingWritesMax = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("WriteQueue", UaDisplayName = "PoolElementsLowest")]
        public int WriteQueuePoolLow
        {
            get { return this.writeQueuePoolLow; }
            set
            {
                this.writeQueuePoolLow = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("WriteQueue", UaDisplayName = "PoolElementsCurrent")]
        public int WriteQueuePoolCurr
        {
            get { return this.writeQueuePoolCurr; }
            set
            {
                this.writeQueuePoolCurr = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("WriteQueue", UaDisplayName = "NumInQueueHighest")]
        public int WriteQueueQueueNumHigh
        {
            get { return this.writeQueueQueueNumHigh; }
            set
            {
                this.writeQueueQueueNumHigh = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("WriteQueue", UaDisplayName = "NumInQueueCurrent")]
        public int WriteQueueQueueNumCurr
        {
            get { return this.writeQueueQueueNumCurr; }
            set
            {
                this.writeQueueQueueNumCurr = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("WriteQueue", UaDisplayName = "TotalWriteRequests")]
        public int TotalWriteRequests
        {
            get { return this.totalWriteRequests; }
            set
            {
                this.totalWriteRequests = value;
            }
        }

        [CategoryAttribute("Statistics")]
        public int RefsNIO
        {
            get { return this.refsNIO; }
            set
            {
                this.refsNIO = value;
            }
        }

        [CategoryAttribute("Statistics")]
        public int RefsOPC
        {
            get { return this.refsOPC; }
            set
            {
                this.refsOPC = value;
            }
        }

        [CategoryAttribute("Statistics")]
        public int RefsPoll
        {
            get { return this.refsPoll; }
            set
            {
                this.refsPoll = value;
            }
        }

        [CategoryAttribute("Statistics")]
        public int RefsFIXSAC
        {
            get { return this.refsFIXSAC; }
            set
            {
                this.refsFIXSAC = value;
            }
        }

        [CategoryAttribute("Statistics")]
        public int RefsCIMDev
        {
            get { return this.refsCIMDev; }
            set
            {
                this.refsCIMDev = value;
            }
        }

        [CategoryAttribute("Statistics")]
        public string EmbryonicConns
        {
            get { return this.embryonicConns; }
            set
            {
                this.embryonicConns = value;
            }
        }

        [CategoryAttribute("Statistics"),
        COpcUaAttribute("Root")]
        public string DrvRuntime
        {
            get { return this.drvRuntime; }
            set
            {
                this.drvRuntime = value;
            }
        }
        #endregion

        #region public properties held in the driver object
        [CategoryAttribute("Options")]
        public string DefaultConfigFileName
        {
            get { return this.defaultConfigFileName; }
            set { this.defaultConfigFileName = value; }
        }

        [CategoryAttribute("Options")]
        public string DefaultConfigFilePath
        {
            get { return this.defaultConfigFilePath; }
            set { this.defaultConfigFilePath = value; }
        }

        [CategoryAttribute("Options")]
        public string DefaultSymbolFileName
        {
            get { return this.defaultSymbolFileName; }
            set { this.defaultSymbolFileName = value; }
        }
        [CategoryAttribute("Options")]
        public bool SymFileNameEqConfigFileName
        {
            get { return this.symFileNameEqConfigFileName; }
            set { this.symFileNameEqConfigFileName = value; }
        }

        [CategoryAttribute("Options")]
        public String Language
        {
            get { return this.language; }
            set { this.language = value; }
        }

        [CategoryAttribute("Options")]
        public Int16 DriverAutoStart
        {
            get { return this.driverAutoStart; }
            set { this.driverAutoStart = value; }
        }

        [CategoryAttribute("Options")]
        public Int16 ShowServerWindow
        {
            get { return this.showServerWindow; }
            set { this.showServerWindow = value; }
        }

        [CategoryAttribute("Options")]
        public Int16 ReducedAlarming
        {
            get { return this.reducedAlarming; }
            set { this.reducedAlarming = value; }
        }

        [CategoryAttribute("Options")]
        public Int16 DataBlockAutoCreate
        {
            get { return this.dataBlockAutoCreate; }
            set { this.dataBlockAutoCreate = value; }
        }

        [CategoryAttribute("Options")]
        public Int16 DataBlockGapMax
        {
            get { return this.dataBlockGapMax; }
            set { this.dataBlockGapMax = value; }
        }

        [CategoryAttribute("Options")]
        public Int16 DataBlockScansPerSec
        {
            get { return this.dataBlockScansPerSec; }
            set { this.dataBlockScansPerSec = value; }
        }

        [CategoryAttribute("Options")]
        public Int16 NIOSimulation
        {
            get { return this.nioSimulation; }
            set { this.nioSimulation = value; }
        }

        [CategoryAttribute("Options")]
        public Int16 SuppressFloatCheck
        {
            get { return this.suppressFloatCheck; }
            set { this.suppressFloatCheck = value; }
        }

        [CategoryAttribute("Options")]
        public Int16 SuppressTSCheck
        {
            get { return this.suppressTSCheck; }
            set { this.suppressTSCheck = value; }
        }

        [CategoryAttribute("Options")]
        public Int16 WriteQueueLoadWarningLimit
        {
            get { return this.writeQueueLoadWarningLimit; }
            set { this.writeQueueLoadWarningLimit = value; }
        }

        [CategoryAttribute("Options")]
        public Int16 WriteQueueLoadAlarmLimit
        {
            get { return this.writeQueueLoadAlarmLimit; }
            set { this.writeQueueLoadAlarmLimit = value; }
        }

        [CategoryAttribute("Options")]
        public Int16 AutoBlockWriteDelay
        {
            get { return this.autoBlockWriteDelay; }
            set { this.autoBlockWriteDelay = value; }
        }

        [CategoryAttribute("Options")]
        public Int16 AutoBlockWriteTimeout
        {
            get { return this.autoBlockWriteTimeout; }
            set { this.autoBlockWriteTimeout = value; }
        }

        [CategoryAttribute("Options")]
        public Int16 LogToFile
        {
            get { return this.logToFile; }
            set { this.logToFile = value; }
        }

        [CategoryAttribute("Options")]
        public String LogFilePath
        {
            get { return this.logFilePath; }
            set { this.logFilePath = value; }
        }

        [CategoryAttribute("Options")]
        public Int16 LogFilePeriode
        {
            get { return this.logFilePeriode; }
            set { this.logFilePeriode = value; }
        }

        [CategoryAttribute("Options")]
        public Int16 LogFileRingBufferSize
        {
            get { return this.logFileRingBufferSize; }
            set { this.logFileRingBufferSize = value; }
        }

        [CategoryAttribute("Options")]
        public Int16 LogUserDataLen
        {
            get { return this.logUserDataLen; }
            set { this.logUserDataLen = value; }
        }

        [CategoryAttribute("Options")]
        public UInt32 DebugFlags
        {
            get { return this.debugFlags; }
            set { this.debugFlags = value; }
        }

        [CategoryAttribute("Options")]
        public string LogIOAddrFilter
        {
            get { return this.logIoAddrFilter; }
            set { this.logIoAddrFilter = value; }
        }

        [CategoryAttribute("Options")]
        public Int16 SharedMemMaxSize
        {
            get { return this.sharedMemMaxSize; }
            set { this.sharedMemMaxSize = value; }
        }

        [CategoryAttribute("Special")]
        public object[] UnresIOAddresses
        {
            // The getter returns a fresh object[] copy. Changing it does not change the stored
            // list; use UnresIOAddressesAsStringList for the live list.
            get { return unresIOAddresses == null ? new object[0] : unresIOAddresses.Cast<object>().ToArray<object>(); }
            set
            {
                // A null assignment keeps the previous list instead of clearing it. Any other
                // value replaces the list completely.
                if (value != null)
                {
                    unresIOAddresses = new List<string>();
                    foreach (string entry in value)
                    {
                        unresIOAddresses.Add(Convert.ToString(entry));
                    }
                }
            }
        }

        public List<string> UnresIOAddressesAsStringList
        {
            get { return unresIOAddresses; }
        }
        #endregion

        #region public properties (readonly) corresponding to driver-methods and attributes
        /// <summary>
        /// Corresponding method is IDriver::FileSaved().
        /// This is a direct wrapper-call.
        ///
        /// Decides wether driver-configuration was changed but unsaved.
        /// </summary>
        public bool? FileSaved
        {
            get
            {
                // null means no wrapper exists, which is distinct from false (configuration
                // changed but unsaved).
                if (icsDrvOLEWrapper != null)
                {
                    bool bFileSaved = false;
                    icsDrvOLEWrapper.FileSaved(ref bFileSaved);
                    return bFileSaved;
                }
                return null;
            }
        }

        /// <summary>
        /// Corresponding method is IDriver::IsStarted().
        /// This is a direct wrapper-call.
        ///
        /// Decides wether driver is already started or not.
        ///
        /// Needed for OPC-Server and OPC-Browser.
        /// </summary>
        public bool? IsStarted
        {
            get
            {
                if (icsDrvOLEWrapper != null)
                {
                    bool isDriverStarted = false;
                    // 0x800706BA is the HRESULT for "RPC server unavailable". It means the driver
                    // process can no longer be reached, so the connection flag is dropped here.
                    // The getter still returns the local default of false, not null, in that case.
                    if ((Last_COM_HResult = icsDrvOLEWrapper.IsStarted(ref isDriverStarted)) == unchecked((int)0x800706BA))
                    {
                        isConnected = false;
                    }
                    return isDriverStarted;
                }
                return null;
            }
        }

        /// <summary>
        /// Corresponding method is IDriver::IsService().
        /// This is a direct wrapper-call.
        ///
        /// Decides wether driver is run as service.
        /// </summary>
        [COpcUaAttribute("Root", UaDisplayName = "DrvRunsAsService", IsVariable = false)]
        public bool IsRunningAsService
        {
            get
            {
                if (icsDrvOLEWrapper != null)
                {
                    bool isService = false;
                    icsDrvOLEWrapper.IsService(ref isService);
                    return isService;
                }
                // Without a wrapper this reports false, indistinguishable from "not running as a
                // service".
                return false;
            }
        }

        /// <summary>
        /// Corresponding method is IDriver::GetServiceLogOnUser().
        /// This is a direct wrapper-call.
        ///
        /// Returns the user the driver service logs on with.
        /// </summary>
        public string ServiceLogOnUser
        {
            get
            {
                if (icsDrvOLEWrapper != null)
                {
                    string logonUserName = null;
                    icsDrvOLEWrapper.GetServiceLogOnUser(ref logonUserName);
                    return logonUserName;
                }
                return null;
            }
            // Assignments are ignored; the value always comes from the driver.
            set
            {
            }
        }

        /// <summary>
        /// Corresponding method is IDriver::FullConfigFileName().
        /// This is a direct wrapper-call.
        ///
        /// Returns the path AND the name of default config filename.
        /// </summary>
        public string FullConfigurationFileName
        {
            get
            {
                if (icsDrvOLEWrapper != null)
                {
                    string configPathAndFilename = null;
                    icsDrvOLEWrapper.FullConfigFileName(ref configPathAndFilename);
                    return configPathAndFilename;
                }
                return null;
            }
        }

        /// <summary>
        /// Corresponding method is IDriver::GetDefaultConfigFilePath().
        /// This is a direct wrapper-call.
        /// The driver is directly accessed so the default config file path can be gotten anytime (even driver not started).
        ///
        /// Represents the optional used Property driver.DefaultConfigFilePath.
        /// </summary>
        public string CurrentDefaultConfigFilePath
        {
            get
            {
                if (icsDrvOLEWrapper != null)
                {
                    // Read access from file (even if the driver is not started)
                    string defaultConfigFilePath = null;
                    icsDrvOLEWrapper.GetDefaultConfigFilePath(ref defaultConfigFilePath);
                    return defaultConfigFilePath;
                }
                return null;
            }
            // Writes go straight to the driver and are silently dropped when no wrapper exists.
            set
            {
                if (icsDrvOLEWrapper != null)
                {
                    // Write access
                    icsDrvOLEWrapper.SetDefaultConfigFilePath(value);
                }
            }
        }

        /// <summary>
        /// Corresponding method is IDriver::GetDefaultConfigFileName().
        /// This is a direct wrapper-call.
        ///
        /// Represents the optional used Property driver.DefaultConfigFileName.
        /// </summary>
        public string CurrentDefaultConfigFileName
        {
            get
            {
                if (icsDrvOLEWrapper != null)
                {
                    // Read access from file (even if the driver is not started)
                    string defaultConfigurationFileName = null;
                    icsDrvOLEWrapper.GetDefaultConfigFileName(ref defaultConfigurationFileName);
                    return defaultConfigurationFileName;
                }
                return null;
            }
            set
            {
                if (icsDrvOLEWrapper != null)
                {
                    // Write access
                    icsDrvOLEWrapper.SetDefaultConfigFileName(value);
                }
            }
        }
        #endregion

        #region API function - connect/disconnect
        ///
        /// <summary>
        /// Corresponding method is IDriver::Initialize().
        /// 
        /// Connects the wrapper- and therefore the library and the driver.
        ///
        /// </summary>
        /// <returns>
        /// Returns the value which is returned by Driver-Wrapper-Initialize-Method,
        /// e.g. 0 if successful Initialize-Resultcode if unsuccessful.
        /// </returns>
        /// <example>The driver has to be initialized with:
        /// <code>
        /// initializationResult = Initialize();
        /// </code>
        /// </example>
        public virtual Int32 Initialize()
        {
            // The base class only records the connection state. Last_COM_HResult must already hold
            // the result of the wrapper's initialize call, made by the overriding class before
            // calling this.
            if (Last_COM_HResult == 0)
                isConnected = true;

            lastErrorString = icsDrvOLEWrapper.LastErrorString;

            // Each Initialize starts with empty channel list and dictionaries. Channel objects
            // from an earlier session are discarded, not merged.
            channelList = new List<CICSDrvChannel>();

            objectNameDictionary = new CBidirectionalDictionary<string, CObjectNameEntry>();
            objectIDDictionary = new CBidirectionalDictionary<uint, CObjectIdEntry>();

            return Last_COM_HResult;
        }

        /// <summary>
        /// Corresponding method is IDriver::Deinitialize().
        ///
        /// Disconnects the wrapper- and therefore the library and the driver.
        ///
        /// </summary>
        /// <returns>
        /// Returns the value which is returned by Driver-Wrapper-Deinitialize-Method,
        /// e.g. 0 if successful Deinitialize-Result code if unsuccessful.
        /// </returns>
        public Int32 Deinitialize()
        {
            this.Last_COM_HResult = icsDrvOLEWrapper.Deinitialize();
            lastErrorString = icsDrvOLEWrapper.LastErrorString;

            this.isConnected = false;
            return this.Last_COM_HResult;
        }

        #endregion

        #region Interface to LogViewer
        /// <summary>
        /// Connects given log-viewer-object to driver.
        /// </summary>
        /// <param name="logViewerSink">An instance (or null) of the interface to be accessed on events in driver.</param>
        /// <param name="cookie">Unique identifier of this connect-operation.</param>
        /// <returns>Error-code from native method or HRESULT wrapper error code.</returns>
        public Int32 ConnectToLogViewer(ILogViewerSink logViewerSink, out uint cookie)
        {
            // Goes through the shared static wrapper, so the connection is per process, not per
            // driver instance.
            return CICSDrvObjectBase.icsDrvOLEWrapper.ConnectLogViewer(logViewerSink, out cookie);
        }

        /// <summary>
        /// Disconnects given log-viewer-object from driver.
        /// </summary>
        /// <param name="cookie">Unique identifier of the connect-operation previously done.</param>
        /// <returns>Error-code from native method or HRESULT wrapper error code.</returns>
        public Int32 DisconnectFromLogViewer(uint cookie)
        {
            return CICSDrvObjectBase.icsDrvOLEWrapper.DisconnectLogViewer(cookie);
        }
        #endregion

        #region Interface to PropertyChangeSink
        /// <summary>
        /// Connects given property-change-object to driver.
        /// </summary>
        /// <param name="propertyChangeSink">An instance (or null) of the interface to be accessed on events in driver.</param>
        /// <param name="cookie">Unique identifier of this connect-operation.</param>
        /// <returns>Error-code from native method or HRESULT wrapper error code.</returns>
        public Int32 ConnectToPropertyChangeSink(IPropertyChangeSink propertyChangeSink, out uint cookie)
        {
            return CICSDrvObjectBase.icsDrvOLEWrapper.ConnectPropertyChange(propertyChangeSink, out cookie);
        }

        /// <summary>
        /// Disconnects given property-change-object from driver.
        /// </summary>
        /// <param name="cookie">Unique identifier of the connect-operation previously done.</param>
        /// <returns>Error-code from native method or HRESULT wrapper error code.</returns>
        public Int32 DisconnectFromPropertyChangeSink(uint cookie)
        {
            return CICSDrvObjectBase.icsDrvOLEWrapper.DisconnectPropertyChange(cookie);
        }
        #endregion

        /// <summary>
        /// Add and inserts new Object to name-dictionary of this driver object instance.
        /// </summary>
        /// <param name="objectName">Unique name of new object.</param>
        /// <param name="objectType"> Type/Number of the newly created object.</param>
        /// <returns>true: added, false: object not added because already exists.</returns>
        public bool AddObjectToNameDictionary(string objectName, EObjectTypes_t objectType, EObjectTypes_t parentObjectType, string parentObjectName)
        {
            bool rc = true;
            // The first registration of a name wins. A second object with the same name is not
            // stored and returns false.
            if (objectNameDictionary.ContainsKey(objectName))
                rc = false;
            else
                objectNameDictionary.Add(objectName, new CObjectNameEntry(objectName, objectType, parentObjectType, parentObjectName));

            return rc;
        }

        public bool AddObjectToIdDictionary(UInt32 objectId, EObjectTypes_t objectType)
        {
            bool rc = true;
            // Same rule as the name dictionary: a duplicate id is rejected, and the existing entry
            // is kept.
            if (objectIDDictionary.ContainsKey(objectId))
                rc = false;
            else
                objectIDDictionary.Add(objectId, new CObjectIdEntry(objectId, objectType));

            return rc;
        }

        public bool RemoveObjectFromIdDictionary(UInt32 objectId, EObjectTypes_t objectType)
        {
            bool rc = false;

            // A missing id gives false and leaves the dictionary unchanged. objectType does not
            // take part in the lookup.
            objectIDDictionary.TryGetValue(objectId, out var iDEntry);
            if (iDEntry != null)
            {
                objectIDDictionary.Remove(objectId);
                rc = true;
            }
            return rc;
        }

        /// <summary>
        /// Update objectNameDictionary as soon as a name of any already existing child has been changed.
        /// 
        /// This function is usually called by the COM-server, so it is synchronized with the driverApplication.
        /// It must be called BEFORE the json-info has been retrieved from the TIA-generated configFile.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="nameOld"></param>
        /// <param name="nameNew"></param>
        /// <returns></returns>
        public bool UpdateObjectNameInDictionary(EObjectTypes_t type, string nameOld, string nameNew)
        {
            bool rc = true;

            // Retrieve object in table based on old name key
            CObjectNameEntry nameEntryObjectToUpdate;
            CObjectNameEntry childItemToUpdate = null;
            // Renaming to the same name is reported as false and leaves the dictionary untouched.
            if (nameOld != nameNew)
            {
                objectNameDictionary.TryGetValue(nameOld, out nameEntryObjectToUpdate);
                // An unknown old name returns true without any change.
                if (nameEntryObjectToUpdate != null)
                {
                    // Remove old entry; store new entry with known parent info
                    objectNameDictionary.Remove(nameOld);
                    nameEntryObjectToUpdate.OwnName = nameNew;
                    objectNameDictionary.Add(nameNew, nameEntryObjectToUpdate);

                    // Check for all child objects in dictionary related to current name entry and update ParentName fields
                    switch (type)
                    {
                        case EObjectTypes_t.channel:                            
                            // A renamed channel only updates its direct children (devices).
                            // Datablocks under those devices keep their device's name as parent,
                            // which has not changed.
                            childItemToUpdate = new CObjectNameEntry(string.Empty, EObjectTypes_t.device, EObjectTypes_t.channel, nameOld);
                            break;
                        case EObjectTypes_t.device:
                            childItemToUpdate = new CObjectNameEntry(string.Empty, EObjectTypes_t.datablock, EObjectTypes_t.device, nameOld);
                            break;
                        case EObjectTypes_t.datablock:
                            childItemToUpdate = null;
                            break;
                    }
                    if (childItemToUpdate != null)
                    {
                        string childName;
                        // The probe entry matches any dictionary value whose ParentName is
                        // nameOld. Each hit is re-added with ParentName = nameNew, so it no longer
                        // matches and the loop ends once no child of the old name remains.
                        while (objectNameDictionary.TryGetKey(childItemToUpdate, out childName))
                        {
                            objectNameDictionary.TryGetValue(childName, out var item);
                            objectNameDictionary.Remove(childName);
                            item.ParentName = nameNew;
                            objectNameDictionary.Add(childName, item);
                        }
                    }
                }
            }
            else
                rc = false;

            return rc;
        }

        #region API function - related to IDriver - file operations
        /// <summary>
        /// Corresponding method is IDriver::FileNew().
        /// This is a direct wrapper-call.
        ///
        /// Creates a new configuration.
        /// </summary>
        public void NewConfigurationOnline()
        {
            if (icsDrvOLEWrapper != null)
            {
                icsDrvOLEWrapper.FileNew();
            }
        }

        /// <summary>
        /// Corresponding method is IDriver::FileOpen().
        /// This is a direct wrapper-call.
        ///
        /// Opens an existing configuration.
        /// </summary>
        /// <param name="fileName">A valid configuration-file name.</param>
        public void OpenConfigurationFile(string fileName)
        {
            if (icsDrvOLEWrapper != null)
            {
                icsDrvOLEWrapper.FileOpen(fileName);
            }
        }

        /// <summary>
        /// Corresponding method is IDriver::FileSave().
        /// This is a direct wrapper-call.
        ///
        /// Saves the already existing configuration.
        /// </summary>
        public Int32 SaveConfigurationOnline()
        {
            Int32 rc = 0;
            if (icsDrvOLEWrapper != null)
            {
                rc = icsDrvOLEWrapper.FileSave();
            }
            return rc;
        }

        /// <summary>
        /// Corresponding method is IDriver::FileSaveAs().
        /// This is a direct wrapper-call.
        ///
        /// Saves the already existing configuration with the given filename.
        /// </summary>
        /// <param name="fileName">A valid configuration-file name.</param>
        public void SaveConfigurationAsOnline(string fileName)
        {
            if (icsDrvOLEWrapper != null)
            {
                icsDrvOLEWrapper.FileSaveAs(fileName);
            }
        }
        #endregion

        #region API function - related to IDriver - configuration
        /// <summary>
        /// Parameters are setup in the *.idf files.
        /// In ICS-Config the parameters are manipulated via dialogbox. To save the parameters they are
        /// written back to the previously loaded *.idf file.
        /// Because of lacking possibilities to manipulate drivercore-parameters betweeen opening/saving driver-configurations
        /// ther is created a new idf-file (called symbolfile) in the OPC-Server. Due to the fact that the "Optionvalues"
        /// are hold in the no ACCESS driver-class, again new functionality had to be added. If the OPC-Server is writing
        /// and reading the parameters in/from a virttual idf-file (symbolfile) this virtual file-handle must be passed the drivercore to enable
        /// that functionality.
        /// </summary>
        /// <param name="objectname"> Passes the symbolfilename to core. </param>
        ///
        public void GetOptionValues(string objectname)
        {
            if (icsDrvOLEWrapper != null)
            {
                // Mode 0 reads the option values; mode 1 in SetOptionValues writes them through
                // the same wrapper call.
                icsDrvOLEWrapper.ReadWriteOptionValues(objectname, 0 /* OPTIONVALUES_READ */);
            }
        }

        /// <summary>
        /// This method responses to the icsDrvOLEWrapper-method and add additional functionality
        /// to get the directions for the next steps upwards from the OPC-Server.
        /// </summary>
        /// <param name="objectname"> Passes the symbolfilename to core. </param>
        /// <returns>
        /// Returns true (driver Wrapper Set option values passed) or false (if it failed).
        /// </returns>
        public bool SetOptionValues(string objectname)
        {
            bool success = false;
            if (icsDrvOLEWrapper != null)
            {
                Int32 rc = icsDrvOLEWrapper.ReadWriteOptionValues(objectname, 1 /* OPTIONVALUES_WRITE */);
                Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                // Only the wrapper's return code decides success; the HRESULT is copied either way
                // for diagnostics.
                if (rc == 0)
                {
                    // No COM-error: everything ok if underlying driver code passed
                    success = true;
                }
                else
                {
                    // COM-error
                    success = false;
                }
            }
            return success;
        }

        public Int32 SymbolInformationFromTIAProject(Int64 channelHandle, Int32 operation)
        {
            Int32 rc;
            if (icsDrvOLEWrapper != null)
            {
                rc = icsDrvOLEWrapper.SymbolInformationFromTIAProject(channelHandle, operation);
                Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
            }
            else
            {
                // -1 marks the missing wrapper, since no COM call was made.
                rc = -1;
            }
            return rc;
        }

        /// <summary>
        /// Reads the values of all properties of the given category for all given driver objects
        /// with one single request to the driver.
        /// </summary>
        /// <param name="driverObjects">The driver objects whose properties are read.</param>
        /// <param name="category">The category of the properties to read.</param>
        /// <returns>true: values read; false: not connected or reading failed.</returns>
        public bool GetPropertyValues(List<CICSDrvObjectBase> driverObjects, string category)
        {
            bool rc = true;
            Dictionary<int, CICSDrvObjectBase.CPropertyDictionaryEntry> propertyEntries = new Dictionary<int, CICSDrvObjectBase.CPropertyDictionaryEntry>(driverObjects.Count);
            CICSDrvObjectBase.CPropertyDictionaryEntry propertyEntry;
            List<CObjHandlePropNamePair> handlePropNamePairs = new List<CObjHandlePropNamePair>();

            try
            {
                // Nothing is requested from the driver while not connected; the result is then
                // false.
                if (isConnected)
                {
                    // Collect the property names of all objects
                    foreach (CICSDrvObjectBase driverObject in driverObjects)
                    {
                        if (driverObject.GetPropertyList(category, out propertyEntry))
                        {
                            // Objects whose property list is empty are skipped entirely, so they
                            // never get a handle/name pair or an entry.
                            if (propertyEntry.propNamesArray != null && propertyEntry.propNamesArray.Cast<object>().Count() > 0)
                            {
                                // Dictionary.Add throws if the same object handle appears twice in
                                // driverObjects. The catch below then turns that into a false
                                // result with Last_COM_HResult = -1.
                                propertyEntries.Add(driverObject.Handle, propertyEntry);
                                foreach (string propertyName in propertyEntry.propNamesArray)
                                {
                                    handlePropNamePairs.Add(new CObjHandlePropNamePair(driverObject.Handle, propertyName));
                                }
                            }
                        }
                    }

                    if (handlePropNamePairs.Count > 0)
                    {
                        object[] propertyValues = new object[handlePropNamePairs.Count];
                        object[] propertyErrors = new object[handlePropNamePairs.Count];
                        if (GetPropertyValues(handlePropNamePairs, ref propertyValues, ref propertyErrors))
                        {
                            propertiesWithError = new List<CICSDrvObjectBase.CICSDrvPropertyError>();

                            // Distribute the values to the property entries of the objects
                            int lastHandle = -1;
                            bool entryFound = false;
                            int valueIndex = 0;
                            int propertyIndex = 0;
                            propertyEntry = null;
                            // handlePropNamePairs is grouped by object in the order it was built.
                            // valueIndex walks the flat result array, while propertyIndex restarts
                            // at 0 for each new handle. Example: object A with 2 properties and B
                            // with 3 gives values[0..1] to A[0..1] and values[2..4] to B[0..2].
                            foreach (CObjHandlePropNamePair handlePropNamePair in handlePropNamePairs)
                            {
                                if (lastHandle != handlePropNamePair.DriverObjectHandle)
                                {
                                    entryFound = propertyEntries.TryGetValue(handlePropNamePair.DriverObjectHandle, out propertyEntry);
                                    lastHandle = handlePropNamePair.DriverObjectHandle;
                                    propertyIndex = 0;
                                }
                                if (entryFound)
                                {
                                    propertyEntry.propValuesArray[propertyIndex] = propertyValues[valueIndex++];
                                    propertyEntry.SetNewPropertyValue(propertyIndex++);
                                }
                                else
                                {
                                    // A handle without a collected entry stops distribution for
                                    // all remaining values. Later objects then keep their previous
                                    // property values.
                                    break;
                                }
                            }
                        }
                        else
                        {
                            Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                            lastErrorString = icsDrvOLEWrapper.LastErrorString;
                            rc = false;
                        }
                    }
                }
                else
                {
                    rc = false;
                }
            }
            catch (Exception ex)
            {
                Last_COM_HResult = -1;
                lastErrorString = ex.Message;
                rc = false;
            }
            return rc;
        }
        #endregion

        #region API function - channel-management related to (channel)-IDriver::GetChannels()
        /// <summary>
        /// Creates the channel object matching the given communication way.
        /// </summary>
        /// <param name="commWay">Communication way of the channel.</param>
        /// <param name="objectHandle">Driver-internal handle of the channel.</param>
        /// <returns>The new channel object or null if the communication way is not supported.</returns>
        public virtual CICSDrvChannel CreateCommWaySpecificChannelObject(CICSDrvChannel.ECommWay_t commWay, int objectHandle)
        {
            return null;
        }

        // API - channel management - read
        /// <summary>
        /// Corresponding method is IDriver::GetChannels().
        /// This is a direct wrapper-call.
        ///
        /// Returns all configured channels (array of channel-interface).
        /// </summary>
        /// <returns>Contains all configured channels.</returns>
        public bool GetChannelList()
        {
            #region local variables
            bool rc = true;
            object[] channelNames = null;
            object[] channelHandles = null;
            object channelCount = null;

            CICSDrvChannel commWaySpecChannel = null;
            #endregion

            // Get complete list
            if (icsDrvOLEWrapper.GetChannels(ref channelHandles, ref channelNames, ref channelCount) == 0)
            {
                // Transfer driver-infos to own channel instances
                List<CICSDrvChannel> removedChannelList = new List<CICSDrvChannel>();
                List<int> actChannelHandleList = new List<int>();
                for (int i = 0; i < (Int32)channelCount; i++)
                {

                    // Remember each handle in list for later removal
                    actChannelHandleList.Add((Int32)channelHandles[i]);

                    // A handle already in channelList only has its configuration refreshed. Only
                    // unknown handles get a new comm-way-specific object.
                    if ((commWaySpecChannel = channelList.Find(x => x.Handle == (int)channelHandles[i])) == null)
                    {
                        // Handle not yet in our list ==> new: instantiate CommWay-specific object
                        CICSDrvChannel newChannel = new CICSDrvChannel(this, (Int32)channelHandles[i]);

                        // Retrieve CommWay and Comport/Anlage first
                        newChannel.GetPropertyValue<UInt32>(() => newChannel.DrvObjectID);

                        newChannel.GetPropertyValue<CICSDrvChannel.ECommWay_t>(() => newChannel.CommWay);

                        // ... so create instance of correct type here:
                        ourStack.Push(newChannel.CommWay);
                        ourStack.Push(newChannel.DrvObjectID);

                        // Be aware if this is a driver-object with READ/WRITE_BLOCK feature!
                        newChannel = CreateCommWaySpecificChannelObject(newChannel.CommWay, newChannel.Handle);
                        if (newChannel != null)
                        {
                            // Pops must run in reverse push order: DrvObjectID was pushed last, so
                            // it comes off first. Swapping these two lines would give a cast
                            // failure.
                            newChannel.DrvObjectID = (UInt32)ourStack.Pop();
                            newChannel.CommWay = (CICSDrvChannel.ECommWay_t)ourStack.Pop();

                            // Read associated channelName
                            newChannel.Name = channelNames[i].ToString();

                            // For later mapping of Name2Handle/Handle2Name add string/handle pair to dictionary, independent of current uptodate state
                            AddObjectToNameDictionary(newChannel.Name, EObjectTypes_t.channel, EObjectTypes_t.driver, string.Empty);
                            AddObjectToIdDictionary(newChannel.DrvObjectID, EObjectTypes_t.channel);

                            // ... and put new channel into list
                            // Transfer update of pollMode from existing channel into new object/instance
                            CICSDrvChannel channelFromlist = channelList.Find(x => x.Name == newChannel.Name);
                            if (channelFromlist != null)
                            {
                                newChannel.DeviceList = channelFromlist.DeviceList;
                                channelFromlist.CopyEventSubscribers(newChannel);
                                newChannel.Tag = channelFromlist.Tag;
                            }

                            // Retrieve full properties contained in standard configuration category
                            newChannel.GetPropertyValues("Configuration");

                            removedChannelList.Add(newChannel);
                        }
                        else
                        {
                            // Remove values pushed above for better stack layout!
                            ourStack.Pop();
                            ourStack.Pop();
                            rc = false;
                        }
                    }
                    else
                    {
                        // This instance does already exist: Update all members in driver-object - use standard configuration category of existing object
                        commWaySpecChannel.GetPropertyValues("Configuration");
                    }
                }

                //
                // Check wether channels have been deleted and update internal lists,
                // we have to check the reference list (which was the list before updating the
                // actual list).
                //
                List<CICSDrvObjectBase> removeList = new List<CICSDrvObjectBase>();
                // A channel is dropped when its handle is absent from the driver's current list.
                // Name is not used here, so a renamed channel with an unchanged handle survives.
                foreach (CICSDrvObjectBase refObject in channelList)
                {
                    if (!actChannelHandleList.Contains(refObject.Handle))
                    {
                        removeList.Add(refObject);
                    }
                }
                //
                // Remove all from removeList
                //
                foreach (CICSDrvObjectBase removeObject in removeList)
                {
                    channelList.Remove(removeObject as CICSDrvChannel);
                }

                // Add new entries and sort list by channel name
                // If channelList has already been initialized with channels from configuration, add new entries/update existing entries
                if (removedChannelList.Count > 0)
                    channelList.AddRange(removedChannelList);

                if (channelList != null && channelList.Count > 1)
                {
                    // Resort list to serve original alphabetical order
                    List<CICSDrvObjectBase> driverObjectsToResort = channelList.ToList<CICSDrvObjectBase>();

                    // The merged list is reordered to follow channelNames, the order the driver
                    // reported. Without this, new channels would always sit at the end regardless
                    // of their position in the driver.
                    ResortObjectList(ref driverObjectsToResort, channelNames);

                    channelList = driverObjectsToResort.Cast<CICSDrvChannel>().ToList<CICSDrvChannel>();
                }
            }
            else
            {
                this.Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                rc = false;
            }
            return rc;
        }

        /// <summary>
        /// Clears the channellist used for OLE communication.
        /// </summary>
        /// <returns>Returns true</returns>
        public bool ClearChannelList()
        {
            bool retVal = true;
            // Listeners are notified with a null list and id 0 before the local list is emptied.
            SendObjectListChangeEvent(null, 0);
            this.channelList.Clear();
            return retVal;
        }

        // API - channel management - delete
        /// <summary>
        /// Corresponding method is IDriver::RemoveChannel().
        /// This is a direct wrapper-call.
        ///
        /// Removes the given channel.
        /// </summary>
        /// <param name="channel">Reference to the channel that is to be deleted/removed.</param>
        /// <returns>true - Channel successfully deleted. false - Removing channel failed.</returns>
        /// <example>
        ///  You can use this method to remove a channel from the configuration:
        ///  <code>
        ///     this.drvIntf.RemoveChannel( this.drvIntf.ChannelList[whichChannel] );
        ///  </code>
        /// </example>
        /// <seealso cref="CICSDrv.DuplicateChannel"/>
        /// <seealso cref="CICSDrv.AddChannel"/>
        /// <seealso cref="CICSDrv.MoveChannel"/>
        public bool RemoveChannel(CICSDrvChannel channel)
        {
            bool rc = true;
            if (icsDrvOLEWrapper.RemoveChannel(channel.Handle) == 0)
            {
                // Only the name and id lookups are updated here. The channel object stays in
                // channelList until the next GetChannelList no longer finds its handle.
                ObjectNameDictionary.Remove(channel.Name);
                RemoveObjectFromIdDictionary(channel.DrvObjectID, EObjectTypes_t.channel);

                OnObjectListChanged(CObjectListChangedEventArgs.EListChangedAction.Remove, channel.DrvObjectID, 0u, 0u);
            }
            else
            {
                Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                rc = false;
            }
            return rc;
        }
        #endregion

        #region API function - channel-management related to many methods concerning channels
        // API - channel management
        /// <summary>
        /// Corresponding method is IDriver::DuplicateChannel().
        /// This is a direct wrapper-call.
        ///
        /// Duplicates the specific channel with its configuration parameters.
        /// The Duplicate isn't placed in the Channellist and is no presented in the list,
        /// because there is no driver - communication these information aren't stored
        /// within this a driver. It's up to the after callers.
        /// On the other side the property "Tag" isn't duplicated internally within the driver.
        /// </summary>
        /// <param name="srcChannel">The specific channel</param>
        /// <param name="withChilds">Duplicate with child objects?</param>
        /// <returns>true - Duplicate successfully added, false - Adding duplicate failed.</returns>
        /// <example>
        ///  You can use this method to duplicate a channel with its child objects:
        ///  <code>
        ///     this.drvIntf.DuplicateChannel( this.drvIntf.ChannelList[whichChannel], true );
        ///  </code>
        /// </example>
        /// <seealso cref="CICSDrv.RemoveChannel"/>
        /// <seealso cref="CICSDrv.AddChannel"/>
        /// <seealso cref="CICSDrv.MoveChannel"/>
        public bool DuplicateChannel(CICSDrvChannel srcChannel, bool withChilds)
        {
            Int32 newObjId = 0;
            if (icsDrvOLEWrapper.DuplicateChannel(srcChannel.Handle, withChilds, ref newObjId) != 0)
            {
                Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                return false;
            }
            // The duplicate exists only in the driver until the channel list is reread. The
            // refreshed list and newObjId are then sent to listeners.
            GetChannelList();

            List<CICSDrvObjectBase> driverObjects = channelList.ToList<CICSDrvObjectBase>();

            SendObjectListChangeEvent(driverObjects, newObjId);
            return true;
        }

        /// <summary>
        /// Corresponding method is IDriver::SortChannels().
        /// This is a direct wrapper-call.
        ///
        /// Sorts the existing channels alphabetically.
        /// </summary>
        /// <param name="channelList"> List which contains existing channel names on driver </param>
        /// <returns>
        /// Returns true (if driver passed) and false (if driver-methode failed)
        /// </returns>
        /// <example>
        ///     In this example we gather all channel names and put them
        ///     to a string-array. This array is given to method
        ///     SortChannels, so the driver is able to sort the channel list.
        /// <code>
        ///
        ///     CICSDrvChannel[] channelList;
        ///
        ///     channelList = new CICSDrvChannel[drvIntf.ChannelList.Count];
        ///     drvIntf.ChannelList.CopyTo(channelList);
        ///
        ///     //Create an array for the sorting method
        ///     string[] channelNameArray = new string[drvIntf.ChannelList.Count];
        ///     //Fill the array with the channel names
        ///     for (int i = 0; i &lt; channelList.Length; i++ )
        ///        channelNameArray[i] = channelList[i].get_ChannelName();
        ///
        ///     drvIntf.SortChannels(channelNameArray);
        ///
        /// </code>
        /// </example>
        /// <seealso cref="CICSDrv.RemoveChannel"/>
        /// <seealso cref="CICSDrv.DuplicateChannel"/>
        /// <seealso cref="CICSDrv.MoveChannel"/>
        public bool SortChannels(string[] channelList)
        {
            bool retVal = true;

            if (icsDrvOLEWrapper.SortChannels(handle, channelList) == 0)
            {
                // After sorting, the list is reread and every channel's configuration is refreshed
                // before the Resort event, so handlers see current names and order.
                GetChannelList();

                foreach (CICSDrvChannel channel in ChannelList)
                {
                    channel.GetPropertyValues("Configuration");
                }
                OnObjectListChanged(CObjectListChangedEventArgs.EListChangedAction.Resort, 0u, 0u, 0u);
            }
            else
            {
                this.Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Corresponding method is IDriver::MoveChannel().
        /// This is a direct wrapper-call.
        ///
        /// Moves channel-object(s) before or after another channel-object.
        /// </summary>
        /// <param name="moveHandle">
        /// The channel which has to be moved.
        /// </param>
        /// <param name="insertBefore">
        /// Specifies wether to move moveChannel before or after targetChannel.
        /// true -> moveChannel before targetChannel, false -> moveChannel after targetChannel.
        /// </param>
        /// <param name="targetHandle">
        /// The target channel where moveChannel should be moved.
        /// </param>
        /// <returns>
        /// Returns true (if driver-method passed) and false (if driver-methode failed)
        /// </returns>
        /// <example>
        /// In the example we have two channels in the driver - CHANNEL_1, CHANNEL_2. Instead
        /// of the channelIndexes (0, 1) the Handle-properties must be used as arguments to the driver-method.
        ///
        /// <code>
        /// //Want to move channel with index "1" (CHANNEL_2)
        /// //before channel with index "0" (CHANNEL_1)
        ///
        /// drvIntf.MoveChannel(drvIntf.ChannelList[1].Handle, true, drvIntf.ChannelList[0].Handle);
        /// </code>
        /// </example>
        /// <seealso cref="CICSDrv.RemoveChannel"/>
        /// <seealso cref="CICSDrv.DuplicateChannel"/>
        /// <seealso cref="CICSDrv.AddChannel"/>
        /// <seealso cref="CICSDrv.SortChannels"/>
        public bool MoveChannel(int moveHandle, bool insertBefore, int targetHandle)
        {
            bool retVal = true;

            // Only the driver is reordered. ChannelList keeps its old order until GetChannelList
            // is called.
            if (icsDrvOLEWrapper.MoveChannel(moveHandle, insertBefore, targetHandle) == 0)
            {
                // Nothing more to do.
            }
            else
            {
                this.Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                retVal = false;
            }

            return retVal;
        }
        #endregion

        #region API function - related to IDriver - start/stop
        /// <summary>
        /// Corresponding method is IDriver::Start().
        /// This is a direct wrapper-call.
        ///
        /// Starts the driver with the configuration.
        /// </summary>
        ///
        public bool StartDriver()
        {
            bool retVal = true;

            if (icsDrvOLEWrapper.Start() == 0)
            {
                // Nothing more to do.
            }
            else
            {
                this.Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Corresponding method is IDriver::Stop().
        /// This is a direct wrapper-call.
        ///
        /// Stops the driver with the configuration.
        /// </summary>
        /// <returns>true (if successfull), false (if unsuccessfull)</returns>
        public bool StopDriver()
        {
            bool retVal = true;

            if (icsDrvOLEWrapper.Stop() == 0)
            {
                // Nothing more to do.
            }
            else
            {
                this.Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                retVal = false;
            }
            return retVal;
        }
        #endregion

        #region API function - related to IDriver - methods
        /// <summary>
        /// Corresponding method is IDriver::ParseAddressString().
        /// This is a direct wrapper-call.
        ///
        /// Parses an address string to receive the addressinfo-values.
        /// ParseAddressString always expects a single address-string
        /// in the input from the online AND offline configuration.
        /// </summary>
        /// <example>
        ///     If an individual Address (no online sysmbol/address dictionary entry) should be parsed, the following code demonstrates this:<br />
        ///    <code>
        ///        CICSDrvSymbol addressSymbol = new CICSDrvSymbol();<br />
        ///        DRVIF.ParseAddressString("S7_3964[dyn:5]BYTE:0 &gt;&gt; 1", ref addressSymbol);<br />
        ///     </code>
        ///
        /// </example>
        /// <param name="ioAddress">
        ///     In perspective the following formats have to be supported for parsing.<br />
        ///     <code><br />
        ///         COM[x:y] –Name, Changename<br />
        ///         COM[dyn:z] –Name , Changename<br />
        ///         COM[dyn:z] –Cname , Changename<br />
        ///     </code>
        ///     Currently the following formats are supported.<br />
        ///    <code>
        ///        COM[x:y] –Name (Comport:Birth-Aggregate e.g.:COM[0:13])
        ///        CHANNELNAME[x:y].BIT14
        ///        <br />
        ///        <br />
        ///        CHANNELNAME (alphanumeric e.g.:Hallo)
        ///        CHANNELNAME[dyn:z] (Internal dynamic numbering used e.g.:Hallo[dyn:2])
        ///        CHANNELNAME[dyn:z].BYTE:1 (Internal dynamic numbering used e.g.:Hallo[dyn:2].BYTE:1)
        ///     </code>
        /// </param>
        /// <param name="addressInfo">
        ///     Reference to a CICSDrvSymbol object which contains all AddresInfo
        ///     fields after the parse operation succeeded.
        /// </param>
        /// <returns>
        /// Returns true (if driver-method passed) and false (if driver-methode failed)
        /// </returns>
        public bool ParseAddressString(string ioAddress, ref CICSDrvSymbol addressInfo)
        {
            bool retVal = true;

            // parameterInfoArray must not be passed to the driver.

            // The unmanaged byte[] must be allocated outside the COM-server
            CICSDrvSymbol.CAddressInfoStruct _addressInfo = new CICSDrvSymbol.CAddressInfoStruct();

            // init unmanaged byte[] struct and then: call native code via *server to fill the byte[]
            // create managed array that matches our targeted size
            byte[] _addressInfoAsByteArray = new byte[Marshal.SizeOf(_addressInfo)];

            if (icsDrvOLEWrapper.ParseAddressString(ioAddress, 4, out _addressInfoAsByteArray) == 0)
            {
                // get reference to array
                GCHandle h = GCHandle.Alloc(_addressInfoAsByteArray, GCHandleType.Pinned);
                IntPtr pDataIn = h.AddrOfPinnedObject();

                try
                {
                    _addressInfo = (CICSDrvSymbol.CAddressInfoStruct)Marshal.PtrToStructure(pDataIn, typeof(CICSDrvSymbol.CAddressInfoStruct));
                    // addressInfo is replaced only on successful conversion. On failure the
                    // caller's original object is left as passed in.
                    addressInfo = new CICSDrvSymbol(_addressInfo);
                }
                catch (Exception)
                {
                    retVal = false;
                }

                h.Free();
            }
            else
            {
                this.Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Corresponding method is IDriver::FormatAddressString().
        /// This is a direct wrapper-call.
        ///
        /// Formats an address string from the given address parameters.
        /// </summary>
        /// <example>
        /// <code>
        ///     DRVIF.FormatAddressString(XXXXXHandle, 3, 0, 0, 0, CICSDrvSymbol.EDataTypeNum_t.DATA_TYPE_BYTE_NUM, 0, 0, 0, 0,0, newIoAddress);
        /// </code>
        /// </example>
        public bool FormatAddressString(
            // Defines all parameter values of addressparamterstruct: _AddressParameterValues[0] = UInt32 dataBlockHandle;
            UInt32 deviceHandle,

            #region IN-parameters - are converted to parameterInfoArray's content in method
            // _AddressParameterValues[1] = UInt32 memArea;
            UInt32 memArea,
            // _AddressParameterValues[2] = UInt32 dbNo;
            UInt32 dbNo,
            // _AddressParameterValues[3] = UInt32 byteIndex;
            UInt32 byteIndex,
            // _AddressParameterValues[4] = UInt32 bitNo;
            UInt32 bitNo,
            // _AddressParameterValues[5] = UInt32 dataType;
            UInt32 dataType,
            // _AddressParameterValues[6] = UInt32 sigCondId;
            UInt32 sigCondId,
            // _AddressParameterValues[7] = double eguMin;
            Double eguMin,
            // _AddressParameterValues[8] = double eguMax;
            Double eguMax,
            // _AddressParameterValues[9] = UInt32 hwoId;
            UInt32 hwoId,
            // _AddressParameterValues[10] = UInt32 arraySize;
            UInt32 arraySize,
            // _AddressParameterValues[11] = UInt32 stringLen;
            UInt32 stringLen,
            // _AddressParameterValues[12] = double hwoParam1;
            Double hwoParam1,
            // _AddressParameterValues[13] = double hwoParam2;
            Double hwoParam2,
            #endregion

            #region OUT-parameters
            ref UInt32 dataBlockHandle,
            ref string ioAddressString
            #endregion
        )
        {
            bool retVal = true;

            if (icsDrvOLEWrapper.FormatAddressString(deviceHandle, memArea, dbNo, byteIndex, bitNo, dataType, sigCondId, eguMin, eguMax, hwoId, arraySize, stringLen, hwoParam1, hwoParam2, ref dataBlockHandle, ref ioAddressString) == 0)
            {
                // Nothing more to do.
            }
            else
            {
                this.Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Corresponding method is IDriver::GetSigCondList().
        /// This is a direct wrapper-call.
        ///
        /// Gives back signal-condition-list per reference.
        /// This impicitly means, that only signal-conditions for digital and analog inputs are described
        /// because only for these object-types signal-conditioning can be defined.
        /// </summary>
        // Read SigCond-list - because of dependencies read the List each time from driver
        public bool GetSigCondList(ref List<string> sigCondFuncs)
        {
            bool retVal = true;
            if (icsDrvOLEWrapper.GetSigCondList(ref sigCondFuncs) == 0)
            {
                // Nothing more to do.
            }
            else
            {
                this.Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Corresponding method is IDriver::GetHardwareOptionList().
        /// This is a direct wrapper-call.
        ///
        /// Gives back hardware-options-list per reference.
        /// </summary>
        public bool GetHardwareOptionList(ref List<string> hwos)
        {
            bool retVal = true;
            if (icsDrvOLEWrapper.GetHardwareOptionList(ref hwos) == 0)
            {
                // Nothing more to do.
            }
            else
            {
                this.Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Find an instance of CICSDrvDevice in list of channelList based on given deviceHandle.
        /// </summary>
        /// <param name="deviceHandle">Unique driver-internal handle of the device to search for.</param>
        /// <param name="deviceObject">ref: Gives back an instance of CICSDrvDevice or null if there is no device with given handle.</param>
        /// <returns>true: success, even if there is no device with given handle; false: could not access channel/device-list, so no search/search-failure.</returns>
        public bool GetDeviceByHandle(UInt32 deviceHandle, ref CICSDrvDevice deviceObject)
        {
            bool rc = true;
            deviceObject = null;

            foreach (CICSDrvChannel channel in ChannelList)
            {
                foreach (CICSDrvDevice device in channel.DeviceList)
                {
                    if (device.Handle == deviceHandle)
                    {
                        deviceObject = device;
                        // This break only leaves the device loop; the check below ends the channel
                        // loop once a match is found. The first match in channel order wins.
                        break;
                    }
                }
                if (deviceObject != null)
                    break;
            }

            // The return value is always true; a miss is signalled only by deviceObject being
            // null.
            return rc;
        }

        /// <summary>
        /// Find an instance of CICSDrvDevice in list of channelList based on given deviceName.
        /// DeviceName must be unique in driver-configuration.
        /// </summary>
        /// <param name="deviceName">Unique textname of the device to search for.</param>
        /// <param name="deviceObject">ref: Gives back an instance of CICSDrvDevice or null if there is no device with given deviceName.</param>
        /// <returns>true: success, even if there is no device with given deviceName; false: could not access channel/device-list, so no search/search-failure.</returns>
        public bool GetDeviceByName(string deviceName, ref CICSDrvDevice deviceObject)
        {
            bool rc = true;
            deviceObject = null;

            foreach (CICSDrvChannel channel in ChannelList)
            {
                foreach (CICSDrvDevice device in channel.DeviceList)
                {
                    if (device.Name == deviceName)
                    {
                        deviceObject = device;
                        // Only the first device with the name is returned. With duplicate names,
                        // later ones are unreachable here.
                        break;
                    }
                }
                if (deviceObject != null)
                    break;
            }

            return rc;
        }

        /// <summary>
        /// Corresponding method is IDriver::RegisterException().
        /// This is a direct wrapper-call.
        ///
        /// Register/unregister exception or recover-exception for given application.
        /// </summary>
        public Boolean RegisterException(Int32 processId, Int64 exceptionQueue, Boolean register, UInt32 dataBlockHandle,
                    UInt32 param1, UInt32 param2, UInt32 param3, string param4,
                    EFIXBlockTyp_t blockType, IntPtr pointerToSymbolNode, EEguTyp_t exceptionType, Int64 blockLength)
        {
            bool retVal = true;

            if (icsDrvOLEWrapper.RegisterException(processId, exceptionQueue, register, dataBlockHandle, param1, param2, param3, param4, (byte)blockType, (UInt32)(Int32)pointerToSymbolNode, (Int32)exceptionType, blockLength) == 0)
            {
            }
            else
            {
                this.Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                retVal = false;
            }
            return retVal;
        }

        public virtual bool GetChannelByNameAndCreateCommWaySpecInstance(string name, out CICSDrvChannel commWaySpecChannel)
        {
            commWaySpecChannel = null;
            return false;
        }
        #endregion

        #region API function - related to certain object-types - add

        // Driver-channel-specific add member - define generic IN- AND OUT-parameters and call wrapper
        public bool AddChannel(CICSDrvChannel.ECommWay_t commWay, EAdd_Positions insertPos, int targetPosHandle)
        {
            object[] newHandles = null;
            object[] typesNames = new object[1];
            object[] typesValues = new object[1];
            object nrNewObjects = null;
            typesNames[0] = "CommWay";
            // Only CommWay is sent; other channel parameters keep the driver's defaults.
            typesValues[0] = (Int32)commWay;// ServerCfg needs only one parameter now.

            if (icsDrvOLEWrapper.AddChannel(typesNames, typesValues, ref newHandles, ref nrNewObjects) != 0)
            {
                Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                return false;
            }

            // If creation was successful...
            if (newHandles != null)
                foreach (var newHandle in newHandles)
                {
                    if (newHandle != null)
                    {
                        // Entries in newHandles are treated as per-object error codes: any
                        // non-zero value aborts the add. The message text shows that value in hex.
                        if ((Int32)newHandle != 0)
                        {
                            Last_COM_HResult = -1;
                            lastErrorString = "ICSDrvOPCWrapper.AddChannel() failed. ErrorCode (hex) = 0x" + Convert.ToString((Int32)newHandle, 16);
                            return false;
                        }
                    }
                }

            // ...we have to move the channel to the specified beginning position.

            // Until now the channels INIT_CONFIG-feature returns the correct commway readout AND the identifier
            // which are instantly checked.
            // NOTE:: A new inserted channel object always arrives as last one in the driver.
            if (insertPos == CICSDrvObjectBase.EAdd_Positions.above)
            {
                // If the selected-ADD-position is ABOVE the given object the newly created object is
                // taken from the end of the driver-list and put ABOVE the given object.
                if (icsDrvOLEWrapper.MoveChannel((Int32)nrNewObjects, true, targetPosHandle) != 0)
                {
                    Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                    lastErrorString = icsDrvOLEWrapper.LastErrorString;
                    return false;
                }
            }
            else if (insertPos == CICSDrvObjectBase.EAdd_Positions.below)
            {
                // If the selected ADD-position is BELOW the given object the newly created object is
                // taken from the end of the driver-list and put BELOW the given object.
                if (icsDrvOLEWrapper.MoveChannel((Int32)nrNewObjects, false, targetPosHandle) != 0)
                {
                    Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                    lastErrorString = icsDrvOLEWrapper.LastErrorString;
                    return false;
                }
            }

            // The local list is rebuilt from the driver after the move, so listeners receive the
            // driver's final order together with the new channel's id.
            GetChannelList();

            List<CICSDrvObjectBase> driverObjects = channelList.ToList<CICSDrvObjectBase>();

            SendObjectListChangeEvent(driverObjects, (int)nrNewObjects);
            return true;
        }
        #endregion

        #endregion
    }
}
