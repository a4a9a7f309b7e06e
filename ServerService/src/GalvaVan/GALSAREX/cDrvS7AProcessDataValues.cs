using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ICS.GCHelper;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using BriraVan;
using LANTAVIA.Logger;
using NIOWrapper;

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// This class stores a value, its timestamp and status code for a communications
    /// object, which represents the process data.
    /// </summary>
    public class CS7ADrvProcessValue
    {
        /// <summary>
        /// Holds the identifier text, from which the node id is built dynamically.
        /// </summary>
        public string NodeIdentifier; //because Node Id of the Node (CS7ADrvProcessValue.NodeId) will be made in the OPC UA driver dynamically.

        public bool HasValue;
        /// <summary>
        /// Holds the value of the process date of communention objcts that we derived from CS7ADrvProcessValue.
        /// </summary>
        public Variant LastValue;
        /// <summary>
        /// Indicates the OPC Node validity of the variable value, when it was read. <br></br>
        /// 
        /// The UA standard does not specify how to treat the case, when a TIMEOUT_ID error occurs, while we read some variable 
        /// and the driver command processor has not been started and there is also no valid value for it yet. <br></br>
        /// 
        /// We deviate here from the standard conform approach to send back 
        /// ServiceResult=Bad_StatusCodeType.ConnectionClosed in that case, since the UaCOMClientWrapper will not work with it correctly, 
        /// i.e. will give the OPCUA client user of the S%A_OPC_UA_Server_Service API no chance to reinitiate the connection: the wrapper will 
        /// no longer respond to client requests until restart of the client. <br></br>
        /// 
        /// We decided, to set the Value Status to BadNotConnected if there is no value for the selected address yet after 
        /// the S7A_OPC_UA_Server_Service has been restarted with an already existing workbench session that has been started before.<br></br>
        /// 
        /// Do not use this to indicate a failed (communication) result of a <i>Write()</i> access to a variable but use it 
        /// only to indicate the status of the value when it has been read last using the <i>Read()</i> method. <br></br>
        /// 
        /// The following assignements are made:<br></br>
        /// CICSDrv.EDRVCMDStatus_t.RDWR_OK_ID = StatusCodes.Good <br></br>
        /// CICSDrv.EDRVCMDStatus_t.CONTACT_BUS_ERR = StatusCodes.BadCommunicationError<br></br>
        /// CICSDrv.EDRVCMDStatus_t.ILLEGAL_ID = StatusCodes.BadNodeIdInvalid <br></br>
        /// CICSDrv.EDRVCMDStatus_t.TIMEOUT_ID = StatusCodes.BadIdle (BadOutOfService ???) Was BadTooManyOperations 
        /// </summary>
        public StatusCode Status;
        /// <summary>
        /// Is true until the first Read() access returns before false/true. After the first Read() access
        /// it is set to false
        /// </summary>
        public bool SemanticsHaveChanged;
        public DateTime Timestamp;
        public TypeInfo TypeInfo;
        public CAccessControlSettings AccessControlSettings;
        /// <summary>
        /// The derived classes _must_ declare the ReadPermission and WritePermission
        /// </summary>
        public Byte AccessLevel;
        /// <summary>
        /// A list holding all monitored items for this variable.
        /// If null no monitoring is active.
        /// </summary>
        public CS7ADrvProcessMonitoredItem[] MonitoredItems;
        /// <summary>
        /// This array is used to denote a many-to-one relation. This occurs for properties that
        /// depend on the same value but should be assigned different data types.
        /// For example each address of type /R:1,2,3... can also accessed as an array of bytes,
        /// or as a string. This is done with extra properties with IDs like "/B", "/S" 
        /// which all are adjacent and are stored contiguous within the instance that handles /R..
        /// If a value is changed of such a variable all array elements in this array must also be reported
        /// as CAddressSpace.Notify_VariableValueChanged. 
        /// </summary>
        public int[] TriggersValueChange;
        /// <summary>
        /// This array can be used to denote the reverse mentioned above. This means,
        /// all variable that are denoted here must be notified(Notify_VariableValueChanged), so that the variables 
        /// become updated to reflect a change of the value that the current variable.
        /// </summary>        
        public int[] TriggeredByValueChange;

        //--------------------------------------- Getter and setter for the members -------------------------------------
        public object Lock
        {
            // The instance itself is the lock object, shared with any outside code that locks on
            // it.
            get { return this; }
        }

        //--------------------------------------- Methods ------------------------------------------------------
        /// <summary>
        /// Standard implementation, overloaded in derived classes.
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public virtual DataValue Read(int address)
        {
            // The base class has no storage. Derived classes override the read and write methods.
            return new DataValue(StatusCode.BadInternalError);
        }

        public virtual StatusCode Write(int address, Variant value, StatusCode status, DateTime timestamp)
        {
            return StatusCodes.BadOutOfMemory;
        }

        /// <summary>
        /// Adds a new MonitoredItem for the variable.
        /// </summary>
        /// <param name="itemHandle"></param>
        /// <param name="indexRange"></param>
        /// <param name="dataEncoding"></param>
        /// <param name="monitoringMode"></param>
        /// <param name="callback"></param>
        public virtual void StartMonitoring(CS7ADrvProcessDataAddressInfo addressInfo, MonitoredItemHandle itemHandle, string indexRange, UnifiedAutomation.UaBase.QualifiedName dataEncoding, MonitoringMode monitoringMode, DataChangeEventHandler callback)
        {
            var newMonitoredItem = new CS7ADrvProcessMonitoredItem();
            newMonitoredItem.DrvObjectName = (addressInfo != null) ? addressInfo.DrvObjectName : null;
            newMonitoredItem.ItemHandle = itemHandle;
            newMonitoredItem.IndexRange = indexRange;
            newMonitoredItem.DataEncoding = dataEncoding;
            newMonitoredItem.MonitoringMode = monitoringMode;
            newMonitoredItem.Callback = callback;

            CS7ADrvProcessMonitoredItem[] newMonitoredItems = null;

            // The array is copied on every change instead of being edited in place. Null means
            // nothing is monitored.
            if (MonitoredItems == null)
            {
                newMonitoredItems = new CS7ADrvProcessMonitoredItem[1];
            }
            else
            {
                newMonitoredItems = new CS7ADrvProcessMonitoredItem[MonitoredItems.Length + 1];
                MonitoredItems.CopyTo(newMonitoredItems, 0);
            }

            newMonitoredItems[newMonitoredItems.Length - 1] = newMonitoredItem;
            MonitoredItems = newMonitoredItems;
        }
        /// <summary>
        /// Changes the MonitoringMode for a MonitoredItem.
        /// </summary>
        /// <param name="drvObjectName"></param>
        /// <param name="monitoredItemId"></param>
        /// <param name="monitoringMode"></param>
        public virtual void SetMonitoringMode(string drvObjectName, UInt32 monitoredItemId, MonitoringMode monitoringMode)
        {
            if (MonitoredItems != null)
            {
                for (int ii = 0; ii < MonitoredItems.Length; ii++)
                {
                    if (MonitoredItems[ii].DrvObjectName == drvObjectName && MonitoredItems[ii].ItemHandle.MonitoredItemId == monitoredItemId)
                    {
                        MonitoredItems[ii].MonitoringMode = monitoringMode;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Removes a MonitoredItem for the variable.
        /// </summary>
        /// <param name="monitoredItemId"></param>
        public virtual void StopMonitoring(uint monitoredItemId)
        {
            if (MonitoredItems != null)
            {
                for (int ii = 0; ii < MonitoredItems.Length; ii++)
                {
                    // Matches by item id alone. Only the first item with that id is removed.
                    if (MonitoredItems[ii].ItemHandle.MonitoredItemId == monitoredItemId)
                    {
                        CS7ADrvProcessMonitoredItem[] newMonitoredItems = null;

                        // Removing the last item sets the list back to null rather than to an
                        // empty array.
                        if (MonitoredItems.Length > 1)
                        {
                            newMonitoredItems = new CS7ADrvProcessMonitoredItem[MonitoredItems.Length - 1];

                            if (ii > 0)
                            {
                                Array.Copy(MonitoredItems, 0, newMonitoredItems, 0, ii);
                            }

                            if (ii < MonitoredItems.Length - 1)
                            {
                                // Copies the items after index ii. Example: with length 5 and ii =
                                // 2, positions 3..4 move to 2..3, which is 4 - 2 = 2 items.
                                Array.Copy(MonitoredItems, ii + 1, newMonitoredItems, ii, newMonitoredItems.Length - ii);
                            }
                        }

                        MonitoredItems = newMonitoredItems;
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// This class is used to store a reference to a communication object together with
    /// its node identifier and its status.
    /// The naming of NodeIdentifier must differ from namins in CDrvPropertyAssignment( because in both of last mentioned classes works as 
    /// out variable with the same name creating difficult situation to trace.)
    /// </summary>
    public class CS7ADrvProcessDataAddressInfo : IDisposable
    {
        /// <summary>
        /// Pins this object for native callbacks. The instance is registered with a GCHandle and a
        /// cookie, so native I/O callbacks can find it again by cookie.
        /// </summary>
        private CICSDrvSymbol symbolInfo;
        //
        // Provides handle -> cookie translation
        //
        public static CGCHandleCookieTable GCHandleCookieTable = new CGCHandleCookieTable();
        public static CErrorLogger logger=null;

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="identifier"></param>
        public CS7ADrvProcessDataAddressInfo(string identifier)
        {
            // The GCHandle keeps this object reachable until Dispose removes it. The identifier
            // argument is not used.
            IntPtr temp = GCHandle.ToIntPtr(GCHandle.Alloc(this));

            // Native code gets the cookie instead of the raw handle pointer. An existing handle is
            // reused through FindOrAddHandle.
            Cookie = GCHandleCookieTable.FindOrAddHandle(temp);
        }

        /// <summary>
        /// A symbol of type CICSDrvSymbol contaiing Symbol metadata.
        /// </summary>
        public CICSDrvSymbol SymbolInfo
        {
            get { return symbolInfo; }
            set { symbolInfo = value; }
        }

        public CS7ADrvProcessValue Value { get; set;}      

        public string DrvObjectName { get; set;}

        public UInt16 NoOfElements 
        {
            // SymbolInfo must be set before this is read. Scalars count as one element.
            get 
            {
                if (symbolInfo.ValueType == EValueType.array)
                {
                    // ArraySize is cast to UInt16, so sizes above 65535 are truncated.
                    return (UInt16)symbolInfo.ArraySize;
                }
                else
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// Type of the Fixblock<br></br>
        /// CBIU_PV_FIXBLOCK = 0, CIO_PV_FIXBLOCK = 1, IO_PV_FIXBLOCK = 2, N_PV_FIXBLOCK = 3
        /// </summary>
        public EFIXBlockTyp_t FixBlockType
        {
            get
            {
                EFIXBlockTyp_t type = EFIXBlockTyp_t.N_PV_FIXBLOCK;

                //
                // Determine type of process variable
                //
                if (symbolInfo.EguType == EEguType.analog)
                {
                    type = EFIXBlockTyp_t.CIO_PV_FIXBLOCK;
                }
                else if (symbolInfo.EguType == EEguType.digital)
                {
                    type = EFIXBlockTyp_t.N_PV_FIXBLOCK;
                }
                else
                {
                    type = EFIXBlockTyp_t.DBUFFER_FIXBLOCK;
                }
                return type;
            }
        }

        public string MemAreaString { get; set; }

        /// <summary>
        /// A unique 32 Bit wide cookie needed for callback invocations
        /// </summary>
        public System.IntPtr Cookie { get; set; }

        public IOVSPEC Iov { get; set; }

        public EGUREC Egu { get; set; }

        /// <summary>
        /// Used to keep track wether has been registered when SMI TCP/IP has invoked StartMonitoring
        /// </summary>
        public bool ExceptionRegistered {get; set;}

        //--------------------------------------- Methods ------------------------------------------------------
        /// <summary>
        /// Returns string containing the name of the specified
        /// property 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propertyExpression"></param>
        /// <returns>
        /// String contains the name of the specified property.
        /// </returns>
        public static String GetPropertyName<T>(System.Linq.Expressions.Expression<Func<T>> propertyExpression)
        {
            // Only works for an expression whose body is a member access, such as () => obj.Prop.
            // Any other body throws InvalidCastException.
            return ((System.Linq.Expressions.MemberExpression)propertyExpression.Body).Member.Name;
        }

        //
        // Assigns a property value by name at run time
        //
        public bool SetPropertyValue(string propertyName, object propValue)
        {
            bool success = false;

            try
            {
                var prop = this.GetType().GetProperty(propertyName);

                if (prop != null)
                {
                    prop.SetValue(this, propValue, null);
                    success = true;
                }
                   

            }
            catch (Exception)
            {
                success = false;
            }
            return success;
        }

        #region IDisposable Members

        /// <summary>
        /// The cookie entry is removed before Iov is disposed. Iov, the static logger and Value all
        /// have to be non-null here, or Dispose throws.
        /// </summary>
        public void Dispose()
        {
            //
            // Get handle from cookie
            //
            IntPtr p = GCHandleCookieTable.GetHandle(this.Cookie);
            GCHandleCookieTable.RemoveHandleIfPresent(p);

            Iov.Dispose();

            logger.LogDebugCOM(string.Format("CS7ADrvProcessDataAddressInfo Object for Node {0} with Cookie {1} disposed", this.Value.NodeIdentifier, this.Cookie));
        }

        #endregion
    }

    /// <summary>
    /// The structure stores the data required for a MonitoredItem.
    /// </summary>
    public class CS7ADrvProcessMonitoredItem
    {
        public String DrvObjectName;
        public MonitoredItemHandle ItemHandle;
        public String IndexRange;
        public QualifiedName DataEncoding;
        public MonitoringMode MonitoringMode;
        public DataChangeEventHandler Callback;
    }

    /// <summary>
    /// This class is used to store one Value for those kind of CommunictionObjectValues that have
    /// only one Value, such as "LAST_ERROR_STAT", "OFFLINE_FLAG".
    /// </summary>
    public class CDrvProcessValueOfScalarType : CS7ADrvProcessValue
    {
        //--------------------------------------- Attributes ------------------------------------------------------

        public Variant Value;

        //--------------------------------------- Methods ------------------------------------------------------        
        /// <summary>
        /// Must be overwritten since Value is a Nested Variant
        /// </summary>
        /// <param name="componentIndex"></param>
        /// <returns></returns>
        public override DataValue Read(int componentIndex)
        {

            DataValue value = new DataValue();
            value.ServerTimestamp = DateTime.UtcNow;

            if (componentIndex == 0)
            {
                // When Status is bad, only the status and the source timestamp are returned,
                // without the value.
                if (!Status.IsBad())
                    value.WrappedValue = Value;
                
                value.StatusCode = Status;
                value.SourceTimestamp = Timestamp;
            }
            else
            {
                // A scalar has only component 0. Any other index reports a configuration error.
                value.StatusCode = StatusCodes.BadConfigurationError;
            }

            return value;
        }


        public override StatusCode Write(int componentIndex, Variant value, StatusCode status, DateTime timestamp)
        {

            // DateTime.MinValue means no timestamp was given, so the current UTC time is used.
            if (timestamp == DateTime.MinValue)
            {
                timestamp = DateTime.UtcNow;
            }

            if (componentIndex == 0)
            {
                // The Variant has to fit TypeInfo, otherwise nothing is stored. Value, Status and
                // Timestamp are updated together.
                if ((TypeUtils.IsInstanceOfDataType(value, TypeInfo)) == null)
                {
                    return StatusCodes.BadTypeMismatch;
                }


                Value = value;
                Status = status;
                Timestamp = timestamp;
            }
            else
            {
                return StatusCodes.Bad;
            }

            return StatusCodes.Good;
        }

    }

}
