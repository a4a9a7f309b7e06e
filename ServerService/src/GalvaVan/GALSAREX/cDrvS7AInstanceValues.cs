using System;
using System.Collections.Generic;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using BriraVan;
using LANTAVIA.Logger;

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// Maps driver data type numbers onto OPC UA type infos. The value type only picks between the
    /// scalar and the array form of the same built-in type.
    /// </summary>
    static public class CTypeMapping
    {
        /// <summary>
        /// Returns TypeInfo.Unknown for any driver type that has no case below, so callers have to
        /// check for Unknown rather than expect an exception.
        /// </summary>
        static public UnifiedAutomation.UaBase.TypeInfo MapDriverDataTypeToUADataType(CICSDrv.EDataTypeNum_t driverDataType, EValueType valueType)
        {
            UnifiedAutomation.UaBase.TypeInfo mappedType = UnifiedAutomation.UaBase.TypeInfo.Unknown;
            switch (driverDataType)
            {
                case CICSDrv.EDataTypeNum_t.DATA_TYPE_BIT_NUM:
                    if (valueType == EValueType.scalar)
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Scalars.Boolean;
                    else
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Arrays.Boolean;
                    break;
                case CICSDrv.EDataTypeNum_t.DATA_TYPE_BYTE_NUM:
                    if (valueType == EValueType.scalar)
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Scalars.Byte;
                    else
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Arrays.Byte;
                    break;
                case CICSDrv.EDataTypeNum_t.DATA_TYPE_CHAR_NUM:
                    if (valueType == EValueType.scalar)
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Scalars.SByte;
                    else
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Arrays.SByte;
                    break;
                case CICSDrv.EDataTypeNum_t.DATA_TYPE_WORD_NUM:
                    if (valueType == EValueType.scalar)
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Scalars.UInt16;
                    else
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Arrays.UInt16;
                    break;
                case CICSDrv.EDataTypeNum_t.DATA_TYPE_INT_NUM:
                    if (valueType == EValueType.scalar)
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Scalars.Int16;
                    else
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Arrays.Int16;
                    break;
                case CICSDrv.EDataTypeNum_t.DATA_TYPE_DWORD_NUM:
                    if (valueType == EValueType.scalar)
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Scalars.UInt32;
                    else
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Arrays.UInt32;
                    break;
                case CICSDrv.EDataTypeNum_t.DATA_TYPE_DINT_NUM:
                    if (valueType == EValueType.scalar)
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Scalars.Int32;
                    else
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Arrays.Int32;
                    break;
                case CICSDrv.EDataTypeNum_t.DATA_TYPE_LWORD_NUM:
                    if (valueType == EValueType.scalar)
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Scalars.UInt64;
                    else
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Arrays.UInt64;
                    break;
                case CICSDrv.EDataTypeNum_t.DATA_TYPE_LINT_NUM:
                    if (valueType == EValueType.scalar)
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Scalars.Int64;
                    else
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Arrays.Int64;
                    break;
                case CICSDrv.EDataTypeNum_t.DATA_TYPE_REAL_NUM:
                    if (valueType == EValueType.scalar)
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Scalars.Float;
                    else
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Arrays.Float;
                    break;
                case CICSDrv.EDataTypeNum_t.DATA_TYPE_DBL_NUM:
                    if (valueType == EValueType.scalar)
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Scalars.Double;
                    else
                        mappedType = UnifiedAutomation.UaBase.TypeInfo.Arrays.Double;
                    break;
                // ASCII always maps to a scalar String, whatever valueType says. An array of
                // strings therefore gets the scalar type info.
                case CICSDrv.EDataTypeNum_t.DATA_TYPE_ASCII_NUM:
                    mappedType = UnifiedAutomation.UaBase.TypeInfo.Scalars.String;
                    break;
            }
            return mappedType;
        }
    }

    /// <summary>
    /// This class stores a value, its timestamp and status code for a property of the address space of a device.
    /// Property values are generic, since because they may be used for very diferent purposes.
    /// They hold an object of UnifiedAutomation.UaBase.Variant and let to store a value for any data type. <br></br>
    /// 
    /// </summary>
    public class CS7ADrvPropertyValue
    {
        /// <summary>
        /// These elements define to which part of a driver object belongs
        /// the property values stored in the device's address space.
        /// </summary>
        public enum EPropertyType
        {
            driverObjectProp = 0, // Property belongs to a driver object
            driverObjectVar = 1,  // Property is a driver variable
            sigCondProp = 2,      // A user-defined property of the signal conditioning add-on
            hwOptionProp = 3      // A user-defined property of the hardware option module
        }

        /// <summary>
        /// This element declares what type of driver object is represented by this property value:
        /// A standard driver object, (driver variable), (user) signal conditioning or (user) hw option. 
        /// </summary>
        public EPropertyType PropertyType;
        /// <summary>
        /// The Value element declares a valid value for this property.
        /// If no valid value is available for this property the flag HasValue will be false.
        /// If a driver object property has a value (i.e.
        /// the element Value has a valid content / a value) defined in the driver configuration, and is explicitly read 
        /// or monitored by UA (i.e. is visible in the device's address space),
        /// then HasValue is set to true after the first access to that property in the runtime and remains
        /// set to true until deleting the device again, i.e. the set value will not be set back to false again.
        /// </summary>
        public bool HasValue;
        /// <summary>
        /// Indicates the OPC UA Node validity status of the variable or property value, when it was read. <br></br>
        /// 
        /// The UA standard does not specify how to treat the case when a TIMEOUT_ID error occurrs, while we read some variable 
        /// and the driver command processor has not been started and there is no valid value for it yet. <br></br>
        /// 
        /// Occurrs to OPC UA client when connection is established. We deviate here from the standard conform approach to send back 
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
        public UnifiedAutomation.UaBase.TypeInfo TypeInfo;
        /// <summary>
        /// Is only used by the driver variables (Diagnostic Buffer and Utilization Factor)
        /// </summary>
        public CAccessControlSettings AccessControlSettings;
        /// <summary>
        /// The derived classes _must_ declare the ReadPermission and WritePermission
        /// </summary>
        public Byte AccessLevel;
        /// <summary>
        /// A list holding all monitored items for this variable.
        /// If null no monitoring is active.
        /// </summary>
        public CS7ADrvPropertyMonitoredItem[] MonitoredItems;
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
            // The instance itself is the lock object, so any outside code that locks on the object
            // shares this monitor.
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
            // The base class has no storage, so a read reports BadInternalError until a derived
            // class overrides it.
            return new DataValue(StatusCode.BadInternalError);
        }
        public virtual StatusCode Write(int address, Variant value, StatusCode status, DateTime timestamp)
        {
            // The base class accepts no writes. Derived classes with storage must override this.
            return StatusCodes.BadOutOfMemory;
        }

        /// <summary>
        /// Adds a new MonitoredItem for the variable.
        /// </summary>
        /// <param name="drvObjectName"></param>
        /// <param name="itemHandle"></param>
        /// <param name="indexRange"></param>
        /// <param name="dataEncoding"></param>
        /// <param name="monitoringMode"></param>
        /// <param name="callback"></param>
        public virtual void StartMonitoring(string drvObjectName, MonitoredItemHandle itemHandle, string indexRange, UnifiedAutomation.UaBase.QualifiedName dataEncoding, MonitoringMode monitoringMode, DataChangeEventHandler callback)
        {
            // MonitoredItems is replaced with a new array instead of being changed in place. Code
            // that already holds the old array keeps a consistent snapshot of it.
            var newMonitoredItem = new CS7ADrvPropertyMonitoredItem();
            newMonitoredItem.DrvObjectName = drvObjectName;
            newMonitoredItem.ItemHandle = itemHandle;
            newMonitoredItem.IndexRange = indexRange;
            newMonitoredItem.DataEncoding = dataEncoding;
            newMonitoredItem.MonitoringMode = monitoringMode;
            newMonitoredItem.Callback = callback;

            CS7ADrvPropertyMonitoredItem[] newMonitoredItems = null;

            // A null list means nothing is monitored, so the first item starts an array of length
            // one.
            if (MonitoredItems == null)
            {
                newMonitoredItems = new CS7ADrvPropertyMonitoredItem[1];
            }
            else
            {
                newMonitoredItems = new CS7ADrvPropertyMonitoredItem[MonitoredItems.Length + 1];
                MonitoredItems.CopyTo(newMonitoredItems, 0);
            }

            // New items are always appended, so the list keeps the order in which items were
            // added. Duplicates are not checked.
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
            // Only the first item that matches both the driver object name and the item id is
            // changed. If nothing matches, the call does nothing.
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
        ///  Removes a MonitoredItem for the variable.
        /// </summary>
        /// <param name="drvObjectName"></param>
        /// <param name="monitoredItemId"></param>
        public virtual void StopMonitoring(string drvObjectName, UInt32 monitoredItemId)
        {
            // The item is matched by driver object name and monitored item id. Only the first
            // match is removed.
            if (MonitoredItems != null)
            {
                for (int ii = 0; ii < MonitoredItems.Length; ii++)
                {
                    if (MonitoredItems[ii].DrvObjectName == drvObjectName && MonitoredItems[ii].ItemHandle.MonitoredItemId == monitoredItemId)
                    {
                        CS7ADrvPropertyMonitoredItem[] newMonitoredItems = null;

                        // Removing the last remaining item leaves newMonitoredItems null, so the
                        // list goes back to the "not monitored" state instead of becoming an empty
                        // array.
                        if (MonitoredItems.Length > 1)
                        {
                            newMonitoredItems = new CS7ADrvPropertyMonitoredItem[MonitoredItems.Length - 1];

                            if (ii > 0)
                            {
                                Array.Copy(MonitoredItems, 0, newMonitoredItems, 0, ii);
                            }

                            // Copies the tail after the removed index. Example: with length 4 and
                            // ii = 1, the new length is 3 and items 2..3 are copied to positions
                            // 1..2, which is 3 - 1 = 2 items.
                            if (ii < MonitoredItems.Length - 1)
                            {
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
    /// This class is used to store a driver property value together with
    /// the node identifier of the address space variable in that this property is displayed.
    /// </summary>
    public class CS7ADrvPropertyAddressInfo
    {
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="value">The driver property value object</param>
        /// <param name="drvObjectName"></param>
        /// <param name="wrapperPropertyName">Name of the OPC UA Variable representing the driver property in the address space,e.g. "accessType"</param>
        /// <param name="drvPropertyName">Name of the representation of the driver property in the driver configuration, e.g. DP_TYPE for accessType</param>
        /// <param name="drvObjectBrowseName"></param>
        public CS7ADrvPropertyAddressInfo(CS7ADrvPropertyValue value, string drvObjectName, string wrapperPropertyName, string drvPropertyName, string drvObjectBrowseName)
        {
            // All values are fixed at construction. The setters are private, so this object does
            // not change after it is created.
            Value=value;
            DrvObjectName = drvObjectName;
            WrapperPropertyName=wrapperPropertyName;
            DrvPropertyName=drvPropertyName;
            DrvObjectBrowseName=drvObjectBrowseName;
        }

        public CS7ADrvPropertyValue Value { get; private set; }

        public string DrvObjectName { get; private set; }

        /// <summary>
        /// Name of the OPC UA Variable representing the driver property in the address space,e.g. "accessType"
        /// </summary>
        public string WrapperPropertyName { get; private set; }

        /// <summary>
        /// Name of the representation of the driver property in the driver configuration, e.g. DP_TYPE for accessType
        /// </summary>
        public string DrvPropertyName { get; private set; }

        public string DrvObjectBrowseName { get; private set; }

    }


    /// <summary>
    /// This class is used to store symbol property (e.g. ByteSize) values with a 
    /// references to this this driver symbol.
    /// </summary>
    public class CS7ADrvSymbolPropertyValue
    {
        public string AddressInfoPropertyName;
        public Variant Value;
        public bool HasValue;
        public StatusCode Status;
        public bool SemanticsHaveChanged;
        public DateTime Timestamp;
        public UnifiedAutomation.UaBase.TypeInfo TypeInfo;
        public CAccessControlSettings AccessControlSettings;
        public Byte AccessLevel;

        //--------------------------------------- Getter and setter for the members -------------------------------------
        public object Lock
        {
            get { return this; }
        }

        //--------------------------------------- Methods ------------------------------------------------------

        /// <summary>
        /// Sets the value but preserves the data type.
        /// </summary>
        /// <param name="newValue"></param>
        public void SetValue(Object newValue)
        {
            // A null value is ignored and the previous Value is kept.
            if (newValue != null)
            {
                // Only String, UInt16, Int16, UInt32 and Int32 are stored, each keeping its own
                // CLR type so the Variant keeps the matching built-in type. Any other type is only
                // traced and does not change Value.
                if (newValue is String)
                {
                    this.Value = (String)newValue;
                }
                else if (newValue is UInt16)
                {
                    UInt16 value = (UInt16)newValue;
                    this.Value = value;
                }
                else if (newValue is Int16)
                {
                    Int16 value = (Int16)newValue;
                    this.Value = value;
                }
                else if (newValue is UInt32)
                {
                    UInt32 value = (UInt32)newValue;
                    this.Value = value;
                }
                else if (newValue is Int32)
                {
                    Int32 value = (Int32)newValue;
                    this.Value = value;
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine(String.Format("Type {0} not yet suported!", newValue.GetType().ToString()));
                }

            }

        }

        /// <summary>
        /// Standard implementation, overloaded in derived classes.
        /// </summary>
        /// <returns></returns>
        public virtual DataValue Read()
        {
            // Returns only the value. Status and Timestamp are not copied into the DataValue.
            return new DataValue(this.Value);
        }

        public virtual StatusCode Write(int address, Variant value, StatusCode status, DateTime timestamp)
        {
            return StatusCodes.BadOutOfMemory;
        }

    }

    /// <summary>
    /// This class is used to store a symbol property value together with
    /// the process data address info of the symbol it belongs to.
    /// </summary>
    public class CS7ADrvSymbolPropertyAddressInfo
    {
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="value">The symbol property value object</param>
        /// <param name="parentProcessDataAddressInfo"></param>
        public CS7ADrvSymbolPropertyAddressInfo(CS7ADrvSymbolPropertyValue value, CS7ADrvProcessDataAddressInfo parentProcessDataAddressInfo)
        {
            Value = value;
            ParentProcessDataAddressInfo = parentProcessDataAddressInfo;
        }

        public CS7ADrvSymbolPropertyValue Value { get; private set; }

        public CS7ADrvProcessDataAddressInfo ParentProcessDataAddressInfo { get; private set; }

    }

    /// <summary>
    /// The structure stores the data required for a MonitoredItem.
    /// </summary>
    public class CS7ADrvPropertyMonitoredItem
    {
        public String DrvObjectName;
        public MonitoredItemHandle ItemHandle;
        public String IndexRange;
        public QualifiedName DataEncoding;
        public MonitoringMode MonitoringMode;
        public DataChangeEventHandler Callback;
    }

    /// <summary>
    /// This class is used to store one Value for those kind of DriverObjectValues that have
    /// only one Value, such as "A_COMSETTINGS", "A_PATH", "Diag_BUFFER".
    /// </summary>
    public class CDrvPropertyValueOfScalarType : CS7ADrvPropertyValue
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

            // ServerTimestamp is set on every read, including the reads that fail.
            DataValue value = new DataValue();
            value.ServerTimestamp = DateTime.UtcNow;

            if (componentIndex == 0)
            {
                // When Status is bad, the value is left out and only the status and the source
                // timestamp are returned.
                if (!Status.IsBad())
                    value.WrappedValue = Value;
                
                value.StatusCode = Status;
                value.SourceTimestamp = Timestamp;
            }
            else
            {
                // Only component 0 exists for a scalar value, so any other index is treated as a
                // configuration error.
                value.StatusCode = StatusCodes.BadConfigurationError;
            }

            return value;
        }

        /// <summary>
        /// Used to Write a value into variables that have an unvarying Data Type
        /// </summary>
        /// <param name="componentIndex"></param>
        /// <param name="value"></param>
        /// <param name="status"></param>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        public override StatusCode Write(int componentIndex, Variant value, StatusCode status, DateTime timestamp)
        {

            // DateTime.MinValue stands for "no timestamp given" and is replaced by the current UTC
            // time.
            if (timestamp == DateTime.MinValue)
            {
                timestamp = DateTime.UtcNow;
            }

            if (componentIndex == 0)
            {
                // The Variant has to fit the declared TypeInfo. If it does not, nothing is stored
                // and BadTypeMismatch is returned.
                if ((TypeUtils.IsInstanceOfDataType(value, TypeInfo)) == null)
                {
                    return StatusCodes.BadTypeMismatch;
                }

                // Value, Status and Timestamp are updated together, and only after the type check
                // has passed.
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

    /// <summary>
    /// This class is for Driver Variables that consist of a Varient with a current integer Value,
    /// and a Varient with present possible strings containing the current that integer value.
    /// The user wants to see the strings, selected by the value of the integer. 
    /// </summary>
    public class CEnumStringDataSource : CS7ADrvPropertyValue
    {
        /// <summary>
        /// Shared by all instances. A change to component 0 (the index) must also be reported for
        /// component 1. This array must not be modified, because every instance refers to it.
        /// </summary>
        private static readonly int[] m_TriggersValueChange = { 1 }; //Value(which integer) with index 0 triggers the Value of index 1,!

        //--------------------------------------- Attributes ------------------------------------------------------

        public int SelectedIndex;
        public LocalizedText[] EnumStrings;
        public DateTime EnumStringsTimestamp;
        //--------------------------------------- Methods ------------------------------------------------------
        public CEnumStringDataSource()
        {
            this.TriggersValueChange = m_TriggersValueChange;
        }

        public override DataValue Read(int componentIndex)
        {
            DataValue value = new DataValue();
            value.ServerTimestamp = DateTime.UtcNow;

            // An index outside EnumStrings makes both components unreadable until the index or the
            // strings are fixed.
            if ((SelectedIndex < 0) || (SelectedIndex >= EnumStrings.Length))
            {
                value.StatusCode = StatusCodes.BadConfigurationError;

                return value;
            }

            if (componentIndex == 0)
            {//Value is a integer type since ItemIndex is a enumeration ,which stands for a position in the string list of the list box.
                // The index is converted to the declared built-in type, so a client sees for
                // example UInt16 instead of Int32.
                value.WrappedValue = new Variant(this.SelectedIndex).ConvertTo(this.TypeInfo.BuiltInType);
                value.StatusCode = Status;
                value.SourceTimestamp = Timestamp;
            }
            else if (componentIndex == 1)
            {
                value.WrappedValue = new Variant(EnumStrings);
                // The string list has no status of its own and is always reported as Good, with
                // its own timestamp.
                value.StatusCode = StatusCodes.Good;
                value.SourceTimestamp = EnumStringsTimestamp;
            }
            else
            {
                value.StatusCode = StatusCodes.BadConfigurationError;
            }

            return value;

        }


        /// <summary>
        /// Describes a Variable with EnumString Datasource for writing Values.<br></br>
        /// 
        /// The timestamp is to be used as the server timestamp (i.e. the value timestamp 
        /// is determined at the destination).
        /// </summary>
        /// <param name="componentIndex"></param>
        /// <param name="value"></param>
        /// <param name="status"></param>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        public override StatusCode Write(int componentIndex, Variant value, StatusCode status, DateTime timestamp)
        {

            if (timestamp == DateTime.MinValue)
            {
                timestamp = DateTime.UtcNow;
            }


            if (componentIndex == 0)
            {
                //if the data type of the selectedtype variable is not the same as type Info has announced.
                if ((TypeUtils.IsInstanceOfDataType(value, TypeInfo)) == null)
                {
                    return StatusCodes.BadTypeMismatch;
                }

                try
                {
                    // ToInt32 may throw for values that cannot be converted. The catch turns that
                    // into BadOutOfRange, the same result as an index out of range.
                    int i = value.ToInt32();
                    
                    //
                    // Only update value and timestamp if value contained in writing value is valid
                    //
                    if (i >= 0 && i < this.EnumStrings.Length)
                    {
                        this.SelectedIndex = value.ToInt32();
                        this.Status = status;
                        this.Timestamp = timestamp;
                        return StatusCodes.Good;
                    }
                }
                catch (Exception)
                {
                }


                return StatusCodes.BadOutOfRange;
            }
            else if (componentIndex == 1)
            {
                // Component 1 only accepts an array of LocalizedText. A single LocalizedText is
                // rejected.
                if (value.TypeInfo != UnifiedAutomation.UaBase.TypeInfo.Arrays.LocalizedText)
                {
                    return StatusCodes.BadTypeMismatch;
                }

                this.EnumStrings = value.ToLocalizedTextArray();
                this.EnumStringsTimestamp = timestamp;

                // If the new list is shorter than the current index, the index is reset to 0, so
                // Read does not fail afterwards. An empty list still leaves 0 out of range.
                if (this.SelectedIndex < 0 || this.SelectedIndex >= this.EnumStrings.Length)
                {
                    this.SelectedIndex = 0;
                }

                // Marks that the meaning of the index has changed, because the strings behind it
                // were replaced.
                this.SemanticsHaveChanged = true;

                return StatusCodes.Good;
            }
            else
            {
                return StatusCodes.Bad;
            }

        }
    }
}
