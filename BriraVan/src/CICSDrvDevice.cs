/*
 * Defines the device model classes that expose configuration, redundancy, statistics and
 * online-state values as properties, tagged with Category and COpcUaAttribute attributes.
 * CICSDrvDevice holds a channel reference and a list of data blocks. It adds, removes, duplicates,
 * sorts and moves data blocks by calling icsDrvOLEWrapper with its own handle. On failure these
 * calls copy the wrapper's last HRESULT and error text into lastHResult/lastErrorString and return
 * false. On success, add, duplicate and sort call GetDataBlockList to refresh the list and then
 * raise a list-change event. The polled, physical and symbolic subclasses add statistics counters,
 * and CSigCondEntry and CHwoEntry parse semicolon-separated option strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Diagnostics;

namespace BriraVan
{
    #region class CICSDrvDevice
    /// <summary>
    /// Device base class of all kind of devices (polled, event-driven, ... atd.)
    /// </summary>
    public abstract class CICSDrvDevice : CICSDrvObjectsWhSymbolList
    {
        private string description;
        /// <summary>
        /// Enabled and simulated states are stored as Int16 but published over OPC UA as bool
        /// through UaDataType; the setters note the 0/1 meaning.
        /// </summary>
        private Int16 enabledNum;
        private Int16 simulatedNum;

        // Redundancy
        private bool redundancySupported;
        /// <summary>
        /// Int16 flag that the attribute on BackupEnabledNum publishes as a bool, like the enable
        /// flags above.
        /// </summary>
        private Int16 backupEnabledNum;
        /// <summary>
        /// Timeouts and delays are kept as strings; nothing in this class parses or checks them.
        /// </summary>
        private string primaryReplyTimeout;
        private int primaryRetries;
        private string primaryDelay;
        private string backupReplyTimeout;
        private int backupRetries;
        private string backupDelay;

        // groupe Statistics
        #region Statistics
        private int dataBlockCount;     // NumberOfDataBlocks
        /// <summary>
        /// Current write-queue depth; the highest value is kept separately in pendingWritesMax,
        /// which is marked CResetable.
        /// </summary>
        private int pendingWritesCurr;  // PendingWriteRequests
        private int pendingWritesMax;   // PendingWriteRequestsHighest
        private string deviceInUseStr;  // Redundancy.Device in use
        private Int16 switchedDueToCommError; // SwitchedDueToCommError
        #endregion

        // connection state
        private bool connOk;                // Module_operational
        /// <summary>
        /// Class, code and text together make up the connection error info group and are set
        /// independently of connOk.
        /// </summary>
        private int connStateClass;     // ConnectionErrorInfo.ErrorClass
        private int connStateNum;       // ConnectionErrorInfo.ErrorCode
        private string connStateText;   // ConnectionErrorInfo.ErrorText

        private bool dataBlockSumAlm;       // ICSTriState<bool>

        /// <summary>
        /// The base GetDataBlockList leaves this list untouched, so only a subclass override
        /// refills it after add, duplicate or sort.
        /// </summary>
        protected List<CICSDrvDataBlock> dataBlockList;
        protected CICSDrvChannel channel;

        /// <summary>
        /// The channel is dereferenced to subscribe to PropertyChanged, so a null channel throws
        /// here. The subscription also lets the channel keep this device reachable.
        /// </summary>
        public CICSDrvDevice(int deviceHandle, CICSDrvChannel channel)
        {
            this.handle = deviceHandle;
            this.channel = channel;
            dataBlockList = new List<CICSDrvDataBlock>();
            channel.PropertyChanged += Channel_PropertyChanged;
        }

        /// <summary>
        /// Copies only the channel reference from the source device. It neither allocates
        /// dataBlockList nor subscribes to channel property changes, so the list stays null until
        /// DataBlockList is assigned.
        /// </summary>
        public CICSDrvDevice(CICSDrvDevice device) : base(device)
        {
            this.channel = device.channel;
        }

        /// <summary>
        /// Returns false in the base class and is published as BackupDeviceEnabled; device types
        /// with backup parameters override it.
        /// </summary>
        [COpcUaAttribute("Root", UaDisplayName = "BackupDeviceEnabled")]
        virtual public bool HasBackupParams
        {
            get { return false; }
        }

        public CICSDrvChannel Channel
        {
            get { return channel; }
            set { this.channel = value; }
        }

        /// <summary>
        /// The setter replaces the list reference itself, so other holders of the old list no
        /// longer see this device's changes.
        /// </summary>
        public List<CICSDrvDataBlock> DataBlockList
        {
            get { return dataBlockList; }
            set { this.dataBlockList = value; }
        }

        #region device Configuration

        [Category("Configuration")]
        [COpcUaAttribute("Root", IsVariable = false)]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        [Category("Configuration;OnlineState")]
        [COpcUaAttribute("Root", UaDisplayName = "Enabled", UaDataType = typeof(bool), IsVariable = false)]
        public Int16 EnabledNum
        {
            get { return enabledNum; }
            set { enabledNum = value; }       // 0=disabled, 1=enabled
        }

        [Category("Configuration;OnlineState")]
        [COpcUaAttribute("Root", UaDisplayName = "Simulated", UaDataType = typeof(bool), IsVariable = false)]
        public Int16 SimulatedNum
        {
            get { return simulatedNum; }
            set { simulatedNum = value; }     // 0=normal, 1=simulated
        }

        // Redundancy
        #region device Configuration.Redundancy
        [Category("Configuration")]
        public bool RedundancySupported
        {
            get { return redundancySupported; }
            set { redundancySupported = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("Root", UaDisplayName = "BackupDeviceEnable",UaDataType = typeof(bool), IsVariable = false)]
        public Int16 BackupEnabledNum
        {
            get { return backupEnabledNum; }
            set { backupEnabledNum = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings",UaDisplayName="Timeout", IsVariable = false)]
        public string PrimaryReplyTimeout
        {
            get { return primaryReplyTimeout; }
            set { primaryReplyTimeout = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "Retries", IsVariable = false)]
        public int PrimaryRetries
        {
            get { return primaryRetries; }
            set { primaryRetries = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "DelayTime", IsVariable = false)]
        public string PrimaryDelay
        {
            get { return primaryDelay; }
            set { primaryDelay = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "Timeout", IsVariable = false)]
        public string BackupReplyTimeout
        {
            get { return backupReplyTimeout; }
            set { backupReplyTimeout = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "Retries", IsVariable = false)]
        public int BackupRetries
        {
            get { return backupRetries; }
            set { backupRetries = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "DelayTime", IsVariable = false)]
        public string BackupDelay
        {
            get { return backupDelay; }
            set { backupDelay = value; }
        }
        #endregion

        #endregion

        #region Statistics

        [Category("Statistics")]
        [COpcUaAttribute("ConfigurationTotals", UaDisplayName = "NumberOfDataBlocks", IsOptional = true, IsVariable = false)]
        public int DataBlockCount
        {
            get { return dataBlockCount; }
            set { dataBlockCount = value; }
        }

        [Category("Statistics")]
        [COpcUaAttribute("WriteQueue", UaDisplayName = "PendingWriteRequests")]
        public int PendingWritesCurr
        {
            get { return pendingWritesCurr; }
            set { pendingWritesCurr = value; }
        }

        [Category("Statistics")]
        [COpcUaAttribute("WriteQueue", UaDisplayName = "PendingWriteRequestsHighest")]
        [CResetable]
        public int PendingWritesMax
        {
            get { return pendingWritesMax; }
            set { pendingWritesMax = value; }
        }

        [Category("Statistics")]
        [COpcUaAttribute("Redundancy", UaDisplayName = "DeviceInUse")]
        public string DeviceInUseStr
        {
            get { return deviceInUseStr; }
            set { deviceInUseStr = value; }
        }

        [Category("Statistics")]
        [COpcUaAttribute("Redundancy", UaDisplayName = "SwitchedDueToCommError", UaDataType = typeof(bool))]
        public Int16 SwitchedDueToCommError
        {
            get { return switchedDueToCommError; }
            set { switchedDueToCommError = value; }
        }
        #endregion

        #region Online state

        [Category("Configuration;OnlineState")]
        [COpcUaAttribute("Root")]
        public bool ConnOk
        {
            get { return connOk; }
            set { connOk = value; }
        }

        [Category("Statistics;OnlineState")]
        [COpcUaAttribute("ConnectionErrorInfo", UaDisplayName = "ErrorClass")]
        public int ConnStateClass
        {
            get { return connStateClass; }
            set { connStateClass = value; }
        }
        
        [Category("Statistics;OnlineState")]
        [COpcUaAttribute("ConnectionErrorInfo", UaDisplayName = "ErrorCode")]
        public int ConnStateNum
        {
            get { return connStateNum; }
            set { connStateNum = value; }
        }

        [Category("Statistics")]
        [COpcUaAttribute("ConnectionErrorInfo", UaDisplayName = "ErrorText")]
        public string ConnStateText
        {
            get { return connStateText; }
            set { connStateText = value; }
        }

        [Category("OnlineState")]
        public bool DataBlockSumAlm
        {
            get { return dataBlockSumAlm; }
            set { dataBlockSumAlm = value; }
        }

        #endregion

        /// <summary>
        /// Empty hook wired to the channel's PropertyChanged event by the primary constructor;
        /// overrides react to channel property changes.
        /// </summary>
        public virtual void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Linear search; the first block with a matching handle wins.
        /// </summary>
        public bool GetDataBlockByHandle(uint dataBlockHandle, ref CICSDrvDataBlock dataBlockObject)
        {
            // True in every case, so a miss shows only as dataBlockObject being null.
            bool ret = true;
            dataBlockObject = null;
            
            foreach (CICSDrvDataBlock dataBlock in DataBlockList)
            {
                if(dataBlock.Handle == dataBlockHandle)
                {
                    dataBlockObject = dataBlock;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// The base returns false and changes nothing; derived devices override it to reload
        /// dataBlockList, which add, duplicate and sort rely on.
        /// </summary>
        public virtual bool GetDataBlockList()
        {
            return false;
        }

        /// <summary>
        /// Creates a data block at the end, optionally moves it above or below targetPosHandle,
        /// then reloads the list and announces it. Any other position value leaves the block where
        /// the wrapper placed it.
        /// </summary>
        public bool AddDataBlock(CICSDrvObjectBase.EAdd_Positions position, int targetPosHandle, ref int newDataBlockHandle)
        {
            object[] objList = null;
            object[] propList = new Object[1];
            object[] valueList = new Object[1];
            object newHandle = null;
            // Stays -1 on every false return, so callers can tell a failed add from a valid
            // handle.
            newDataBlockHandle = -1;

            // A non-zero return means the COM call failed. objList receives per-item error codes
            // and newHandle receives the boxed handle of the new block.
            if (icsDrvOLEWrapper.AddDatablock(handle, null, null, ref objList, ref newHandle) != 0)
            {
                lastHResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                return false;
            }

            // A null list or null entries are skipped. Each non-null entry is unboxed as int, so a
            // non-int entry throws InvalidCastException. A code of 255 gives the text "0xff", and
            // -1 gives "0xffffffff".
            if (objList != null)
            foreach (Object ecode in objList)
            {
                if (ecode != null)
                    if ((int)ecode != 0)
                    {
                        lastHResult = -1;
                        lastErrorString = "ICSOPCWrapper.AddDataBlock() failed. ErrorCode (hex) = 0x" + Convert.ToString((int)ecode, 16);
                        return false;
                    }
            }

            // If the move fails, the block already exists in the driver, yet the method returns
            // false without refreshing the list or raising the event.
            if (position == EAdd_Positions.above)
            {
                if (icsDrvOLEWrapper.MoveDatablock(handle, (int)newHandle, true, targetPosHandle) != 0)
                {
                    lastHResult = icsDrvOLEWrapper.Last_COM_HResult;
                    lastErrorString = icsDrvOLEWrapper.LastErrorString;
                    return false;
                }
            }
            else if (position == EAdd_Positions.below)
            {
                if (icsDrvOLEWrapper.MoveDatablock(handle, (int)newHandle, false, targetPosHandle) != 0)
                {
                    lastHResult = icsDrvOLEWrapper.Last_COM_HResult;
                    lastErrorString = icsDrvOLEWrapper.LastErrorString;
                    return false;
                }
            }

            // The list is reloaded before the event so the handed-over object list already
            // contains the new block.
            GetDataBlockList();
            List<CICSDrvObjectBase> dbObjects = this.dataBlockList.ToList<CICSDrvObjectBase>();
            SendObjectListChangeEvent(dbObjects, (int)newHandle);
            
            newDataBlockHandle = (int)newHandle;
            return true;
        }

        /// <summary>
        /// Only after the driver accepts the removal does it drop the block's name and id from the
        /// channel's driver-object dictionaries and raise a Remove event. dataBlockList itself is
        /// not changed here.
        /// </summary>
        public bool RemoveDataBlock(CICSDrvDataBlock dataBlock)
        {
            bool res = true;
            if (icsDrvOLEWrapper.RemoveDatablock(this.Handle, dataBlock.Handle) == 0)
            {
                channel.DrvObject.ObjectNameDictionary.Remove(dataBlock.Name);
                this.channel.DrvObject.RemoveObjectFromIdDictionary(dataBlock.DrvObjectID, CICSDrv.EObjectTypes_t.datablock);
                OnObjectListChanged(CObjectListChangedEventArgs.EListChangedAction.Remove, dataBlock.DrvObjectID, 0, 0);
            }
            else
            {
                lastHResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                res = false;
            }
            return res;
        }

        /// <summary>
        /// The driver returns the new handle through newDuplicatedDataBlockHandle, and that handle
        /// goes into the list-change event. Unlike AddDataBlock, the new handle is not passed back
        /// to the caller.
        /// </summary>
        public bool DuplicateDataBlock(CICSDrvDataBlock srcDataBlock)
        {
            bool ret = true;
            int newDuplicatedDataBlockHandle = 0;
            if (icsDrvOLEWrapper.DuplicateDataBlock(this.Handle, srcDataBlock.Handle, ref newDuplicatedDataBlockHandle) != 0)
            {
                lastHResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                return false;
            }

            GetDataBlockList();
            List<CICSDrvObjectBase> dbObjects = dataBlockList.ToList<CICSDrvObjectBase>();
            SendObjectListChangeEvent(dbObjects, newDuplicatedDataBlockHandle);
            return ret;
        }

        /// <summary>Sorts the requested data block names (list) at the requested device.</summary>
        /// <remarks>The given list must hold valid entries of configured objects at the device.
        ///          An empty list is legal and will effectively clear the sorting.</remarks>
        /// <param name="dataBlockList">The list of the names of the data blocks to be sorted. </param>
        /// <returns>False if the data blocks could not be sorted</returns>
        public bool SortDataBlocks(string[] dataBlockList)
        {
            bool success = true;

            // After a successful sort the list is reloaded and each block re-reads its
            // Configuration properties. A Resort event is then raised with zero ids because no
            // single object changed.
            if (icsDrvOLEWrapper.SortDatablocks(this.Handle, dataBlockList) == 0)
            {
                GetDataBlockList();
                foreach (CICSDrvDataBlock dataBlock in this.DataBlockList)
                {
                    dataBlock.GetPropertyValues("Configuration");
                }

                OnObjectListChanged(CObjectListChangedEventArgs.EListChangedAction.Resort, 0, 0, 0);
            }
            else
            {
                lastHResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Forwards to the driver with insertBefore choosing above (true) or below (false) the
        /// target. On success it neither reloads dataBlockList nor raises a list-change event.
        /// </summary>
        public bool MoveDataBlock(int moveHandle, bool insertBefore, int targetHandle)
        {
            bool ret = true;

            if (icsDrvOLEWrapper.MoveDatablock(this.Handle, moveHandle, insertBefore, targetHandle) == 0)
            {
            }
            else
            {
                lastHResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                ret = false;
            }
            return ret;
        }
    }
    #endregion

    #region class CICSDrvDevicePolled
    /// <summary>
    /// Base Device class to be polled.
    /// </summary>
    public abstract class CICSDrvDevicePolled : CICSDrvDevice
    {
        /// <summary>
        /// Request, response, error, timeout and retry totals are all marked CResetable on their
        /// properties.
        /// </summary>
        private int msgTransmitCount;       // CommunicationTotals.RW_Requests
        private int msgReceiveCount;        // CommunicationTotals.RW_Responses
        private int msgErrorCount;          // CommunicationTotals.Errors
        private int msgTimeoutCount;        // CommunicationTotals.Timeouts
        private int msgRetryCount;          // CommunicationTotals.Retries
        private int pollOverrunCount;       // Performance.OverRunCount i.e. Overruns
        private int bytesPerSecond;         // Performance.BytesPerSecond
        private float telesPerSecond;       // Performance.TelegramsPerSecond
        /// <summary>
        /// Unlike its neighbours, its property carries no COpcUaAttribute, so it shows only in the
        /// Statistics category.
        /// </summary>
        private int blockScansPerSecond;
        private int reqBytesCurr;          // Performance.DemandedBytes
        /// <summary>
        /// Highest demanded byte count; resettable but, like blockScansPerSecond, not published
        /// over OPC UA.
        /// </summary>
        private int reqBytesMax;

        public CICSDrvDevicePolled(int deviceHandle, CICSDrvChannel channel) : base(deviceHandle, channel)
        {
        }

        /// <summary>
        /// Copy constructor chain; the polled counters are not copied here and start at zero.
        /// </summary>
        public CICSDrvDevicePolled(CICSDrvDevice device) : base(device)
        {
        }

        #region Statistics

        [Category("Statistics")]
        [COpcUaAttribute("CommunicationTotals", UaDisplayName = "RW_Requests")]
        [CResetable]
        public int MsgTransmitCount
        {
            get { return msgTransmitCount; }
            set { msgTransmitCount = value; }
        }

        [Category("Statistics")]
        [COpcUaAttribute("CommunicationTotals", UaDisplayName = "RW_Responses")]
        [CResetable]
        public int MsgReceiveCount
        {
            get { return msgReceiveCount; }
            set { msgReceiveCount = value; }
        }

        [Category("Statistics")]
        [COpcUaAttribute("CommunicationTotals", UaDisplayName = "Errors")]
        [CResetable]
        public int MsgErrorCount
        {
            get { return msgErrorCount; }
            set { msgErrorCount = value; }
        }

        [Category("Statistics")]
        [COpcUaAttribute("CommunicationTotals", UaDisplayName = "Timeouts")]
        [CResetable]
        public int MsgTimeoutCount
        {
            get { return msgTimeoutCount; }
            set { msgTimeoutCount = value; }
        }

        [Category("Statistics")]
        [COpcUaAttribute("CommunicationTotals", UaDisplayName = "Retries")]
        [CResetable]
        public int MsgRetryCount
        {
            get { return msgRetryCount; }
            set { msgRetryCount = value; }
        }

        // Performance
        [Category("Statistics")]
        [COpcUaAttribute("Performance", UaDisplayName = "Overruns", IsOptional = true)]
        [CResetable]
        public int PollOverrunCount
        {
            get { return pollOverrunCount; }
            set { pollOverrunCount = value; }
        }

        [Category("Statistics")]
        [COpcUaAttribute("Performance", UaDisplayName = "BytesPerSecond", IsOptional = true)]
        [CResetable]
        public int BytesPerSecond
        {
            get { return bytesPerSecond; }
            set { bytesPerSecond = value; }
        }

        [Category("Statistics")]
        [COpcUaAttribute("Performance", UaDisplayName = "TelegramsPerSecond", IsOptional = true)]
        [CResetable]
        public float TelesPerSecond
        {
            get { return telesPerSecond; }
            set { telesPerSecond = value; }
        }

        [Category("Statistics")]
        public int BlockScansPerSecond
        {
            get { return blockScansPerSecond; }
            set { blockScansPerSecond = value; }
        }

        [Category("Statistics")]
        [COpcUaAttribute("Performance", UaDisplayName = "DemandedBytes", IsOptional = true)]
        public int ReqBytesCurr
        {
            get { return reqBytesCurr; }
            set { reqBytesCurr = value; }
        }

        [Category("Statistics")]
        [CResetable]
        public int ReqBytesMax
        {
            get { return reqBytesMax; }
            set { reqBytesMax = value; }
        }
        #endregion
    }
    #endregion

    #region class CICSDrvDevicePhys
    /// <summary>
    /// Base device class to be physical.
    /// </summary>
    public abstract class CICSDrvDevicePhys : CICSDrvDevicePolled
    {
        /// <summary>
        /// Configuration total published as TotalDataBytes and marked IsVariable = false, while
        /// fragmentCount is a performance value.
        /// </summary>
        private int totalDataBytes;         // ConfigurationTotals.TotalDataBytes
        private int fragmentCount;          // Performance.DemandedFragments

        public CICSDrvDevicePhys(int deviceHandle, CICSDrvChannel channel) : base(deviceHandle, channel)
        {
        }

        public CICSDrvDevicePhys(CICSDrvDevice device) : base(device)
        {
        }

        #region Statistics

        [Category("Statistics")]
        [COpcUaAttribute("ConfigurationTotals", UaDisplayName = "TotalDataBytes", IsOptional = true, IsVariable = false)]
        public int TotalDataBytes
        {
            get { return totalDataBytes; }
            set { totalDataBytes = value; }
        }

        [Category("Statistics")]
        [COpcUaAttribute("Performance", UaDisplayName = "DemandedFragments", IsOptional = true)]
        public int FragmentCount
        {
            get { return fragmentCount; }
            set { fragmentCount = value; }
        }
        #endregion

    }
    #endregion

    #region class CICSDrvDeviceSymb
    /// <summary>
    /// Base Device class of symbolic devices i.e. not physical devices.
    /// </summary>
    public abstract class CICSDrvDeviceSymb : CICSDrvDevicePolled
    {
        /// <summary>
        /// Symbol totals for devices addressed by symbol rather than by physical layout; all three
        /// are optional OPC UA nodes.
        /// </summary>
        private int symbolsLoaded;  // ConfigurationTotals.SymbolsLoaded
        private int symbolsSelected;    // ConfigurationTotals.SelectedSymbols
        private int symbolsDemanded;    // Performance.DemandedSymbols

        public CICSDrvDeviceSymb(int deviceHandle, CICSDrvChannel channel) : base(deviceHandle, channel)
        {
        }

        public CICSDrvDeviceSymb(CICSDrvDevice device) : base(device)
        {
        }

        #region Statistics

        [Category("Statistics")]
        [COpcUaAttribute("ConfigurationTotals", UaDisplayName = "SymbolsLoaded", IsOptional = true, IsVariable = false)]
        public int SymbolsLoaded
        {
            get { return symbolsLoaded; }
            set { symbolsLoaded = value; }
        }

        [Category("Statistics")]
        [COpcUaAttribute("ConfigurationTotals", UaDisplayName = "SelectedSymbols", IsOptional = true, IsVariable = false)]
        public int SymbolsSelected
        {
            get { return symbolsSelected; }
            set { symbolsSelected = value; }
        }

        [Category("Statistics")]
        [COpcUaAttribute("Performance", UaDisplayName = "DemandedSymbols", IsOptional = true)]
        public int SymbolsDemanded
        {
            get { return symbolsDemanded; }
            set { symbolsDemanded = value; }
        }
        #endregion

    }
    #endregion

    #region class CSigCondEntry
    /// <summary>
    /// Device specific entry of a signal condition option.
    /// </summary>
    public class CSigCondEntry
    {

        /// <summary>
        /// Parsed from the fourth field of an entry string by name through Enum.Parse.
        /// </summary>
        public enum EParamSetId
        {
            none,
            egu,
            eguAndRaw,
            sm,
            deadband
        };

        private uint sigCondId;
        private string sigCondName;
        private string sigCondDescription;
        private EParamSetId paramSetId;
        private List<CICSDrv.EDataTypeNum_t> allowedDataTypes;

        /// <summary>
        /// Leaves the name, description and allowed-type list null, unlike the parsing constructor,
        /// which sets them to empty values.
        /// </summary>
        public CSigCondEntry()
        {
        }

        /// <summary>
        /// numeric id; delimiter char; name; delimiter char; description; delimiter char; paramSetId; delimiter char; data type num; delimiter char; ... (data type nums)
        /// </summary>
        /// <param name="entryString"></param>
        public CSigCondEntry(string entryString)
        {
            // Defaults are set first, so fields whose position is missing from the string keep
            // empty values rather than null.
            sigCondName = String.Empty;
            sigCondDescription = String.Empty;
            paramSetId = EParamSetId.none;
            allowedDataTypes = new List<CICSDrv.EDataTypeNum_t>();                              

            // Split always returns at least one element, so the id branch always runs. For
            // example, "3;Lin;Linear;egu;4;5" gives id 3, name "Lin", description "Linear",
            // paramSetId egu and data types 4 and 5.
            string[] split = entryString.Split(';');
            if (split.Count() >= 1)
            {
                try
                {
                    // A non-numeric, negative or too-large id is caught and becomes 0.
                    sigCondId = Convert.ToUInt32(split[0]);
                }
                catch (Exception)
                {
                    sigCondId = 0;
                }
            }
            if (split.Count() >= 2)
            {
                sigCondName = split[1];
            }
            if (split.Count() >= 3)
            {
                sigCondDescription = split[2];
            }
            if (split.Count() >= 4)
            {
                // This is outside any try and case-sensitive, so an unknown name throws
                // ArgumentException out of the constructor. A numeric string such as "2" is also
                // accepted.
                paramSetId = (EParamSetId)Enum.Parse(typeof(EParamSetId), split[3]);
            }
            if (split.Count() >= 5)
            {
                try
                {
                    // Every field from the fifth onward is a data type number, and zeros are
                    // skipped. A non-numeric field ends the loop but keeps earlier values, so
                    // "…;4;x;5" keeps only 4.
                    for (int i = 4; i < split.Count(); i++)
                    {
                        CICSDrv.EDataTypeNum_t dataTypeNum = (CICSDrv.EDataTypeNum_t)Convert.ToInt32(split[i]);
                        if (dataTypeNum != 0)
                            allowedDataTypes.Add(dataTypeNum);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public uint SigCondId
        {
            get { return sigCondId; }
        }

        public string SigCondName
        {
            get { return sigCondName; }
            set { sigCondName = value; }
        }

        public string SigCondDescription
        {
            get { return sigCondDescription; }
        }

        public EParamSetId ParamSetId
        {
            get { return paramSetId; }
        }

        public List<CICSDrv.EDataTypeNum_t> AllowedDataTypes
        {
            get { return allowedDataTypes; }
        }

        /// <summary>
        /// Returning the name lets lists and combo boxes show the entry by name.
        /// </summary>
        public override string ToString()
        {
            return sigCondName;
        }
    }
    #endregion

    #region class CHwoEntry
    /// <summary>
    /// Device specific entry of a hardware option.
    /// </summary>
    public class CHwoEntry
    {
        private uint hwoId;
        private string hwoName;
        private string hwoDescription;
        /// <summary>
        /// Maximum string length taken from the third field of the entry string.
        /// </summary>
        private uint hwoStringLen;
        private List<CICSDrv.EDataTypeNum_t> allowedDataTypes;


        public enum EParamSetId
        {
            none,
            egu,
            eguAndRaw,
            sm,
            deadband
        };

        /// <summary>
        /// Leaves the name, description and allowed-type list null.
        /// </summary>
        public CHwoEntry()
        {
        }


        /// <summary>
        /// numeric id; delimiter char; name; delimiter char; maximum length; delimiter char; data type num; delimiter char; ... (data type nums)
        /// </summary>
        /// <param name="entryString"></param>
        public CHwoEntry(string entryString)
        {
            // The outer catch traces and swallows any failure, such as a null entryString or a bad
            // length field, and keeps whatever was parsed before it.
            try
            {
                hwoName = String.Empty;
                // The entry format has no description field, so this stays empty after parsing.
                hwoDescription = String.Empty;
                allowedDataTypes = new List<CICSDrv.EDataTypeNum_t>();

                string[] split = entryString.Split(';');
                if (split.Count() >= 1)
                {
                    try
                    {
                        hwoId = Convert.ToUInt32(split[0]);
                    }
                    catch (Exception)
                    {
                        hwoId = 0;
                    }
                }
                if (split.Count() >= 2)
                {
                    hwoName = split[1];
                }
                if (split.Count() >= 3)
                {
                    // No inner try here; a non-numeric length jumps to the outer catch, so the
                    // data type list is never filled.
                    hwoStringLen = Convert.ToUInt32(split[2]);
                }

                if (split.Count() >= 4)
                {
                    try
                    {
                        // Data type numbers start at the fourth field. Unlike CSigCondEntry, zeros
                        // are kept. A bad field stops the loop, and the earlier values remain.
                        for (int i = 3; i < split.Count(); i++)
                        {
                            CICSDrv.EDataTypeNum_t dataTypeNum = (CICSDrv.EDataTypeNum_t)Convert.ToInt32(split[i]);
                            allowedDataTypes.Add(dataTypeNum);
                        }
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(String.Format("CHwoEntry: Exception {0}", ex.StackTrace));
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(String.Format("CHwoEntry: Exception {0}", ex.StackTrace));
            }

        }

        public uint HwoId
        {
            get { return hwoId; }
        }

        public string HwoName
        {
            get { return hwoName; }
            set { hwoName = value; }
        }

        public string HwoDescription
        {
            get { return hwoDescription; }
        }

        public uint HwoStringLen
        {
            get { return hwoStringLen; }
        }

        public List<CICSDrv.EDataTypeNum_t> AllowedDataTypes
        {
            get { return allowedDataTypes; }
        }

        public override string ToString()
        {
            return hwoName;
        }
    }
    #endregion
}
