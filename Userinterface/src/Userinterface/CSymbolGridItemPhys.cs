using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

using ICSErrorLogger;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls;
using S7AClassLibrary;

using System.Drawing;
using static BriraVan.CICSDrv;

namespace Userinterface
{
  /// <summary>
  /// An editable physical status or variable entry of which symbols are composed of.
  /// </summary>
  public class CSymbolGridItemPhys : CSymbolGridItemBase
  {

    /// <summary>
    /// Shared placeholder built with the parameterless base constructor, so the driver and parent
    /// fields are not set.
    /// </summary>
    public static readonly CSymbolGridItemPhys dummy = new CSymbolGridItemPhys();


    public CSymbolGridItemPhys(CS7ADrv driver, CFormMain parent, CS7AObjectBase parentObject)
    : base(driver, parent)
    {
      eguType = EEguType.unknown;
      if (parentObject is CS7ADrv)
      {
      }
      else if (parentObject is CS7ADevice)
      {
        this.DeviceObject = parentObject as CS7ADevice;
      }
      else if (parentObject is CS7AChannel)
      {
        this.ChannelObject = parentObject as CS7AChannel;
      }
      // The ArraySize setter already runs the DataTypeNum setter at this point, so
      // dataTypeIsDefined is cleared again right after it, and IsFullyDefined still depends on the
      // data type having been chosen.
      ArraySize = 1;
      dataTypeIsDefined = false;
      byteIndexMin = 0;
      byteIndexMax = 65535;
      bitNoMax = 31;
      isControlTagAddress = false;
      dataTypeNum = EDataTypeNum_t.DATA_TYPE_UNDEF_NUM;
      this.hasS7ADrvCounterpart = false;
      // Entries made without a symbol name count as dummies until the named constructor clears
      // this flag.
      DummyEntry = true;
      IsValid = false;
    }

    public CSymbolGridItemPhys(CS7ADrv driver, CFormMain parent, CS7AObjectBase driverOrChannelOrDevice, string _symbolname)
    : this(driver, parent, driverOrChannelOrDevice)
    {
      this.SymbolName = _symbolname;
      this.DummyEntry = false;
    }

    /// <summary>
    /// Only used to create copies in <code>Clone</code>.
    /// </summary>
    private CSymbolGridItemPhys(CS7ADrv driver, CFormMain parent)
    : base(driver, parent) { }

    // only used to create dummy
    private CSymbolGridItemPhys() : base() { }

    public ushort TxrLen { get; set; }

    /// <summary>
    /// The physical address of the DB on the PLC or on the local diagnose PC. It is only valid in combination with 
    /// a valid memory area number and a cycle time handle.
    /// </summary>
    [Browsable(false)]
    public uint DbHandle { get; set; }

    // LinkBackward and LinkForward are used to store the list index to the linked element relating to the dictionary
    // Item1: Driver; Item2: Vk-X; Item3: Vt5
    private uint linkBackward;

    public uint LinkBackward
    {
      set { linkBackward = value; }
      get { return linkBackward; }
    }

    private uint linkForward;

    public uint LinkForward
    {
      set { linkForward = value; }
      get { return linkForward; }
    }

    private bool hasS7ADrvCounterpart;

    public bool HasS7ADrvCounterpart
    {
      set { hasS7ADrvCounterpart = value; }
      get { return hasS7ADrvCounterpart; }
    }

    private string symbolName;

    public string SymbolName
    {
      set
      {
        symbolName = value;
        OnPropertyChanged("SymbolName");
      }
      get { return symbolName; }
    }

    public System.Drawing.Image ValidityIcon
    {
      get
      {
        if (IsValid == true)
        {
          return IconsSymbolEditor.OK;
        }
        else
        {
          return IconsSymbolEditor.Warning;
        }
      }
    }

    public bool IsValid { set; get; }

    private EValueType valueType;


    public EValueType ValueType
    {
      set { valueType = value; }
      get { return valueType; }
    }


    private EEguType eguType;
    private EDataTypeNum_t dataTypeNum;
    public EEguType EguType
    {
      get { return eguType; }
      set
      {
        if (eguType != value)
        {
          eguType = value;

          string typeStr;
          // The setter writes to the EguTypeStr property, so the string is only replaced when the
          // lookup gives a different non null value. That setter looks up the enum again from the
          // text.
          CS7ASymbol.EguTypeString_Dictionary.TryGetValue(eguType, out typeStr);
          EguTypeStr = typeStr;
        }
      }
    }

    private string eguTypeStr;
    public string EguTypeStr
    {
      get { return eguTypeStr; }
      set
      {
        // A null string is ignored, which keeps an EGU type that has no text entry from wiping the
        // last shown text.
        if (value != null && eguTypeStr != value)
        {
          eguTypeStr = value;

          // The reverse lookup writes straight to the field and skips the EguType setter, which
          // avoids a loop between the two setters.
          CS7ASymbol.EguTypeString_Dictionary.TryGetKey(value, out eguType);
          OnPropertyChanged("EguTypeStr");
        }
      }
    }

    private uint channelHandle;
    public uint DeviceHandle
    {
      set { deviceHandle = value; }
      get { return deviceHandle; }
    }
    /// <summary>
    /// A pointer to the channel it's corrsponding with. It's not stored in the database,
    /// only deviceObject.
    /// </summary>
    private CS7AChannel channelObject;
    public CS7AChannel ChannelObject
    {
      set
      {
        if (channelObject != value)
        {
          channelObject = value;
          channelIsDefined = true;
          OnPropertyChanged("ChannelObject");
        }
      }
      get { return channelObject; }
    }

    private bool channelIsDefined;
    private uint deviceHandle;

    private CS7ADevice deviceObject;
    public CS7ADevice DeviceObject
    {
      set
      {
        if (deviceObject != value)
        {
          deviceObject = value;
          // DeviceName reads the object directly, but FullAddress uses this cached name. A null
          // value throws at this line.
          deviceName = deviceObject.Name;
          deviceIsDefined = true;
          OnPropertyChanged("DeviceObject");
        }
      }
      get { return deviceObject; }
    }

    /// <summary>
    /// Name of the device object. It is created for use in xaml valuePaths in the comboboxes in the symbol editor.
    /// </summary>
    public string DeviceName
    {
      get
      {
        return deviceObject != null ? deviceObject.Name : string.Empty;
      }
      set
      {
        // To be used in the drop down list at PhysInputGridView, only getter is necessary
      }
    }


    /// <summary>
    /// Name of device. Private as it's only temporarily used by the editor. PLC object
    /// is used as defining criteria, so may those be changed. Name of the PLC might
    /// be changed as well within the database without causing DIDW to not find the symbol anymore.
    /// </summary>
    string deviceName;

    private bool deviceIsDefined;

    CS7AChannel.ECommWayFlags_t commWayFlag;
    public CS7AChannel.ECommWayFlags_t CommWayFlag
    {
      set { commWayFlag = value; }
      get { return commWayFlag; }
    }

    uint dataBlockHandle;
    public uint DataBlockHandle
    {
      set { dataBlockHandle = value; }
    }

    CS7ADataBlock dataBlockObject;
    public CS7ADataBlock DataBlockObject
    {
      set { dataBlockObject = value; }
      get { return dataBlockObject; }
    }

    /// <summary>
    /// Physical address storing and displaying the complete physical address consisting of 
    /// device name and physical address. An XML key (string) property, so if this changes the
    /// associated symbol information is no longer available in the S7A_Symbol table!
    /// WARNING: DIDW does not check to check the uniqueness of this key!
    /// </summary>
    string physAddress;
    public string PhysAddress
    {
      set
      {
        physAddress = value;
        // While suppressCallOfPropertyChanged is set, the grid is not told about address changes.
        if (!suppressCallOfPropertyChanged)
        {
          OnPropertyChanged("PhysAddress");
        }
      }
      get { return physAddress; }
    }


    public string FullAddress
    {
      get
      {
        string phys = string.Empty;

        // Control tag addresses have an empty combined address. The raw text stays in physAddress.
        if (isControlTagAddress)
        {
          phys = "";
        }
        else
        {
          // Gives text in the form device:address. This is the format that SplitFullAddress takes
          // apart.
          phys = deviceName + ":" + physAddress;
        }

        return phys;
      }
      set
      {
        SplitFullAddress(value);
      }
    }


    /// <summary>
    /// Memory area enumeration.
    /// </summary>
    CS7ADataBlockPhys.EMemArea_t memAreaNum;
    public CS7ADataBlockPhys.EMemArea_t MemAreaNum
    {
      set
      {
        memAreaNum = value;

        CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType map =
          new CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType(memAreaNum,
                  (CS7AChannel.ECommWayFlags_t)0, (CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t)0);
        CS7ADataBlockPhys.MemArea_Name2EnumDictionary.TryGetKey(map, out memAreaStr);

        memAreaIsDefined = true;
      }
      get { return memAreaNum; }
    }

    /// <summary>
    /// String representing the memory area. Used by the data grid and coversion to that representation.
    /// </summary>
    string memAreaStr;
    public string MemAreaStr

    {
      set
      {
        if (value != null && memAreaStr != value)
        {
          this.memAreaStr = value;

          CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType map =
            new CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType(memAreaNum,
                    (CS7AChannel.ECommWayFlags_t)0, (CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t)0);
          CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType val;
          // The lookup result is taken from the out value rather than from the found flag. When no
          // name matches, the text is still stored, but memAreaNum and memAreaIsDefined keep their
          // earlier values.
          bool found = CS7ADataBlockPhys.MemArea_Name2EnumDictionary.TryGetValue(memAreaStr, out val);
          if (val != null)
          {
            // PropertyChanged is raised only when the resolved area is new or was undefined until
            // now. A known name that maps to the current area changes the text without any
            // notification.
            if (!memAreaIsDefined || this.memAreaNum != val.memArea)
            {
              this.memAreaNum = val.memArea;
              memAreaIsDefined = true;

              OnPropertyChanged("MemAreaStr");
            }
          }
        }
      }
      get { return memAreaStr; }
    }
    bool memAreaIsDefined;

    string dataTypeString;
    bool dataTypeIsDefined;

    uint arraySize;
    public uint ArraySize
    {
      set
      {
        arraySize = value;

        // Recalcate DataTypeNum and DataTypeStr
        // DataTypeNum has write access and contains another enumeration
        this.DataTypeNum = dataTypeNum;
        OnPropertyChanged("ArraySize");
      }
      get { return arraySize; }
    }

    uint stringLen;

    public uint StringLen
    {
      set
      {
        stringLen = value;

        // Recalcate DataTypeNum and DataTypeStr stringLen has influence on the latter
        // DataTypeNum has write access and contains another enumeration
        this.DataTypeNum = dataTypeNum;
        OnPropertyChanged("StringLen");
      }
      get { return stringLen; }
    }


    uint dbNo;
    bool dbNoIsDefined;

    public uint DbNo
    {
      set
      {
        dbNo = value;
        dbNoIsDefined = true;
        OnPropertyChanged("DbNo");
      }
      get { return dbNo; }
    }

    uint byteIndex;
    bool byteIndexIsDefined;

    public uint ByteIndex
    {
      set
      {
        byteIndex = value;
        byteIndexIsDefined = true;
        OnPropertyChanged("ByteIndex");
      }
      get { return byteIndex; }
    }

    uint byteIndexMin;
    public uint ByteIndexMin
    {
      set { byteIndexMin = value; }
      get { return byteIndexMin; }
    }

    uint byteIndexMax;
    public uint ByteIndexMax
    {
      set { byteIndexMax = value; }
      get { return byteIndexMax; }
    }

    uint bitNo;
    bool bitNoIsDefined;

    public uint BitNo
    {
      set
      {
        bitNo = value;
        bitNoIsDefined = true;
        OnPropertyChanged("BitNo");
      }
      get { return bitNo; }
    }

    uint bitNoMax;
    public uint BitNoMax
    {
      set { bitNoMax = value; }
      get { return bitNoMax; }
    }

    string tooltipText;
    bool isControlTagAddress;
    object currentValue;

    public EDataTypeNum_t DataTypeNum
    {
      set
      {
        string res = "";

        dataTypeNum = value;

        if (eguType == EEguType.text && !CS7ADrv.IsAnalogType(dataTypeNum))
        {
          CS7ADrv.StringDataType_Name2NumDictionary.TryGetKey(dataTypeNum, out res);
          if (res != null)
          {
            res = string.Format(res, stringLen);
          }
        }

        else if ((eguType == EEguType.digital) ||
          (eguType == EEguType.unknown) && CS7ADrv.DigitalDataType_Name2NumDictionary.TryGetKey(dataTypeNum, out res))
        {
          if (valueType == EValueType.array)
          {
            CS7ADrv.DigitalDataType_Name2NumDictionary.TryGetKey(dataTypeNum | EDataTypeNum_t.DATA_TYPE_ARRAY_OF_NUM, out res);
            // Array type names are format strings that take the upper bound, not the size. An
            // array of 10 elements is shown with 9, the last index of a zero based array. An array
            // size of 0 wraps the unsigned subtraction to 4294967295.
            res = string.Format(res, arraySize - 1);
          }
          else
          {
            CS7ADrv.DigitalDataType_Name2NumDictionary.TryGetKey(dataTypeNum, out res);
          }
        }
        else if ((eguType == EEguType.analog) ||
          (eguType == EEguType.unknown) && CS7ADrv.IsAnalogType(dataTypeNum))
        {
          if (valueType == EValueType.scalar)
          {
            CS7ADrv.AnalogScalarDataType_Name2NumDictionary.TryGetKey(dataTypeNum, out res);
          }
          else if (valueType == EValueType.array)
          {
            CS7ADrv.AnalogArrayDataType_Name2NumDictionary.TryGetKey(dataTypeNum, out res);
            // Same upper bound rule as for digital arrays: the format gets arraySize - 1, so a
            // size of 1 yields 0.
            res = string.Format(res, arraySize - 1);
          }
          else
          {
            res = "Undefined";
          }
        }
        else
        {
          res = "Undefined";
        }

        dataTypeString = res;
        dataTypeIsDefined = true;

        OnPropertyChanged("DataTypeNum");
      }
      get { return dataTypeNum; }
    }


    public string DataTypeString
    {
      set
      {
        // To be used in the drop down list at PhysInputGridView, only getter is necessary
      }
      get { return dataTypeString; }
    }

    /// <summary>
    /// The data type of a single element, for arrays the scalar data type name.
    /// </summary>
    public string DataTypeElementary
    {
      get
      {
        if (valueType == EValueType.scalar)
        {
          return dataTypeString;
        }
        else
        {
          string elementary = "";
          CS7ADrv.AnalogScalarDataType_Name2NumDictionary.TryGetKey(dataTypeNum, out elementary);
          return elementary;
        }
      }
    }

    public string TooltipText
    {
      set { tooltipText = value; }
      get { return tooltipText; }
    }

    public object CurrentValue
    {
      set
      {
        currentValue = value;
        OnPropertyChanged("CurrentValue");
      }
      get { return currentValue; }
    }


    /// <summary>
    /// Only used for modifying the CSymbolGridBaseItem objects in the data grids.
    /// </summary>
    /// <param name="showErrorMsgBox"></param>
    /// <returns></returns>
    public bool UpdateSymbolGridItemFromDrvObject(bool showErrorMsgBox)
    {
      // This value is never changed, so the method always returns true, whatever the outcome.
      // Exceptions are only written to the log viewer.
      bool error = true;

      try
      {
        CS7ASymbol symbol = new CS7ASymbol();
        // Only the handle is set before loading. GetPropertyValues fills all other symbol fields
        // from the driver's stored configuration.
        symbol.Handle = (int)Handle;
        if (symbol.GetPropertyValues("Configuration"))
        {
          Handle = Handle;
          if (symbol.AddressType != EAddressType.undefined)
          {
            IsValid = symbol.IsValid;

            ValueType = symbol.ValueType;
            // ValueType has to be set before DataTypeNum, because the setter chooses between the
            // scalar and array name tables by valueType.
            DataTypeNum = symbol.DataType;

            if (symbol.AddressType == EAddressType.physical)
            {
              DeviceHandle = symbol.DeviceHandle;

              CS7ADevice device = null;
              CS7ADataBlock db = null;

              driver.GetDeviceByHandle(symbol.DeviceHandle, ref device);
              if (device != null)
              {
                this.DeviceObject = device;
                this.CommWayFlag = device.Channel.CommWayFlag;
                CICSDrvDataBlock dbFound = db;
                device.GetDataBlockByHandle(symbol.DriverObjectHandle, ref dbFound);
                db = dbFound as CS7ADataBlock;
                this.DataBlockObject = db;
              }

              // Setting FullAddress only splits the text into device name and address. If there is
              // no device object, this is the only source of the device name.
              FullAddress = symbol.FullAddress;

              MemAreaNum = symbol.MemArea;
              DbNo = symbol.DBNo;
              // Only the low 16 bits of the stored index are kept, so a stored value of 0x0001000A
              // shows as byte index 10 and the upper word is dropped.
              ByteIndex = symbol.Index & 0xFFFF;
              ByteIndexMin = symbol.IndexMin;
              ByteIndexMax = symbol.IndexMax;
              // The bit number is masked to its low 16 bits in the same way as the byte index.
              BitNo = symbol.BitNo & 0xFFFF;
              BitNoMax = symbol.BitNoMax;

              // ArraySize is applied only to arrays, and StringLen only to scalar strings. Each
              // setter rebuilds the data type string with the loaded length.
              if (symbol.ValueType == EValueType.array)
              {
                ArraySize = symbol.ArraySize;
              }

              if (symbol.ValueType == EValueType.scalar &&
                  symbol.DataType == EDataTypeNum_t.DATA_TYPE_S7STR_NUM)
              {
                StringLen = symbol.StringLen;
              }

              if (symbol.SigCond != 0)
              {
                // Signal conditions are matched by id. Without a match, the EGU limits and
                // parameters are not loaded, and a message is shown only when the caller asks for
                // it.
                SignalCond = CSymbolGridItemPhys.SignalCondList.FirstOrDefault(X => X.SigCondId == symbol.SigCond);
                if (SignalCond != null)
                {
                  EGUMin = symbol.EGUMin;
                  EGUMax = symbol.EGUMax;
                  HwoParam1 = symbol.HwoParam1;
                  HwoParam2 = symbol.HwoParam2;
                }
                else
                {
                  if (showErrorMsgBox == true)
                  {
                    string warnText = String.Format(Properties.Strings.SymbolContainsInvalidSigCond_Error, 
                      SymbolName, PhysAddress);
                    DialogResult res = RadMessageBox.Show(this.parent, warnText, "", MessageBoxButtons.OK, 
                      RadMessageIcon.Error);
                  }
                }
              }

              if (symbol.HardwareOption != 0)
              {
                HardwareOption = CSymbolGridItemPhys.HardwareOptionList.Find(X => X.HwoId == symbol.HardwareOption);
                if (HardwareOption != null)
                {
                  DbHandle = symbol.DriverObjectHandle;
                  StringLen = symbol.StringLen;
                  HwoParam1 = symbol.HwoParam1;
                  HwoParam2 = symbol.HwoParam2;
                }
                else
                {
                  // Hardware options missing from the list still keep their parameters when their
                  // id is one of these listed values. Ids 128 and 129 write the id itself into
                  // HwoParam1.
                  switch (symbol.HardwareOption)
                  {
                    case 100:
                      HwoParam1 = symbol.HwoParam1;
                      HwoParam2 = symbol.HwoParam2;
                      break;
                    case 124:
                      HwoParam1 = symbol.HwoParam1;
                      HwoParam2 = symbol.HwoParam2;
                      break;
                    case 101:
                      HwoParam1 = symbol.HwoParam1;
                      HwoParam2 = symbol.HwoParam2;
                      break;
                    case 128:
                      HwoParam1 = 128;
                      HwoParam2 = symbol.HwoParam2;
                      break;
                    case 129:
                      HwoParam1 = 129;
                      HwoParam2 = symbol.HwoParam2;
                      break;
                    default:
                      if (showErrorMsgBox == true)
                      {
                        string warnText = String.Format(Properties.Strings.SymbolContainsInvalidHardOpt_Error, 
                          SymbolName, PhysAddress);
                        DialogResult res = RadMessageBox.Show(this.parent, warnText, "", MessageBoxButtons.OK, 
                      RadMessageIcon.Error);
                      }
                      break;
                  }
                }
              }
            }
            else if (symbol.AddressType == EAddressType.controlTag)
            {
            }
          }
          else
          {
            // Symbols with an undefined address type still show their stored address text but are
            // marked invalid.
            PhysAddress = symbol.FullAddress;
            IsValid = false;
          }
        }
      }
      catch (Exception except)
      {
        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), except, false);
      }

      return error;
    }

    /// <summary>
    /// Will return a copy of this instance. May not implement every single property.
    /// Will implement all CSymbolGridItemPhys - properties, some CSymbolGridItemBase - ones.
    /// </summary>
    /// <returns></returns>
    public override CSymbolGridItemBase Clone()
    {
      // Fields are copied directly, so no PropertyChanged events are raised and no derived strings
      // are rebuilt. Device, data block and signal condition objects are shared with the original,
      // not copied.
      return new CSymbolGridItemPhys(driver, this.parent)
      {
        IsValid = this.IsValid,

        // CSymbolGridItemPhys local type protected members
        dataTypeNum = this.dataTypeNum,
        dataTypeString = this.dataTypeString,
        dataTypeIsDefined = this.dataTypeIsDefined,
        valueType = this.valueType,
        eguType = this.eguType,
        eguTypeStr = this.eguTypeStr,
        channelHandle = this.channelHandle,
        channelIsDefined = this.channelIsDefined,
        deviceHandle = this.deviceHandle,
        deviceObject = this.deviceObject,
        deviceName = this.deviceName,
        deviceIsDefined = this.deviceIsDefined,
        commWayFlag = this.commWayFlag,
        dataBlockHandle = this.dataBlockHandle,
        dataBlockObject = this.dataBlockObject,
        symbolName = this.symbolName,
        physAddress = this.physAddress,
        memAreaNum = this.memAreaNum,
        memAreaStr = this.memAreaStr,
        memAreaIsDefined = this.memAreaIsDefined,
        byteIndex = this.byteIndex,
        byteIndexMin = this.byteIndexMin,
        byteIndexMax = this.byteIndexMax,
        byteIndexIsDefined = this.byteIndexIsDefined,
        arraySize = this.arraySize,
        stringLen = this.stringLen,
        dbNo = this.dbNo,
        dbNoIsDefined = this.dbNoIsDefined,
        bitNo = this.bitNo,
        bitNoMax = this.bitNoMax,
        bitNoIsDefined = this.bitNoIsDefined,

        // CSymbolGridItemBase public and protected members
        signalCond = this.signalCond,
        signalCondId = this.signalCondId,
        hardwareOption = this.hardwareOption,
        suppressCallOfPropertyChanged = this.suppressCallOfPropertyChanged,
        handle = this.handle,
        eguMin = this.eguMin,
        eguMax = this.eguMax,
        hwoParam1 = this.hwoParam1,
        hwoParam2 = this.hwoParam2,
        deadbandAbs = this.deadbandAbs,

        // Other type protected members
        DbHandle = this.DbHandle
      };
    }

    public override string GetPropertyErrorMsg(CS7ASymbolBase symbol)
    {
      string msg = null;
      if (symbol.PropertiesWithErrors != null && symbol.PropertiesWithErrors.Count > 0)
      {
        // Only the first listed property error is reported. The driver text uses %1 and %2
        // placeholders, which are mapped to symbol name and full address.
        msg = this.parent.GetS7ADrvErrorMessage(symbol.PropertiesWithErrors[0]);
        // Replace the first "%1" by {0}, the second by {1}.
        msg = msg.Replace("%1", "{0}");
        msg = msg.Replace("%2", "{1}");
        msg = string.Format(msg, this.SymbolName, this.FullAddress);
      }

      return msg;
    }

    /// <summary>
    /// Checks whether device, DB memory area and data type are defined.
    /// </summary>
    /// <returns></returns>
    public bool IsFullyDefined()
    {
      // True only when device, memory area and data type have all been set at least once since
      // construction.
      bool defOk = true;

      if (deviceIsDefined)
      {
        if (memAreaIsDefined)
        {
          if (dataTypeIsDefined)
          {
            ;
          }
          else
          {
            defOk = false;
          }
        }
        else
        {
          defOk = false;
        }
      }
      else
      {
        defOk = false;
      }

      return defOk;
    }

    /// <summary>
    /// Checks only the automatic addressing relevant members DbNo and ByteIndex.
    /// </summary>
    /// <returns></returns>
    public bool IsAddressFullyDefined()
    {
      bool defOk = true;

      // A DB number is required only for the DB memory area. A byte index is always required.
      if (memAreaNum == CS7ADataBlockPhys.EMemArea_t.MA_DB)
      {
        if (dbNoIsDefined == false)
        {
          defOk = false;
        }
      }

      if (byteIndexIsDefined == false)
      {
        defOk = false;
      }

      return defOk;
    }

    /// <summary>
    /// The string FullAddress consists of the name of the <code>CS7ADevice</code>, which is the first part 
    /// until the 1st ':'.
    /// The part until 2nd ':' is the <code>CS7ADataBlockPhys</code> 
    /// and is subsequently followed by the start address and the bit address within the datablock or memory area.
    /// </summary>
    /// <param name="fullAddress"></param>
    private void SplitFullAddress(string fullAddress)
    {
      // The text is split at the first ':' only. Whatever follows, including any further ':'
      // parts, stays in physAddress. Text without a ':' or with an empty part on either side is
      // ignored, and the earlier values stay. A null value throws here.
      if (fullAddress.Length > 0 && fullAddress.IndexOf(':') >= 0)
      {
        string deviceName = fullAddress.Substring(0, fullAddress.IndexOf(':'));
        string physAddress = fullAddress.Substring(fullAddress.IndexOf(':') + 1);

        if (!string.IsNullOrEmpty(deviceName) && !string.IsNullOrEmpty(physAddress))
        {
          // A device part that starts with '!' marks a control tag. In that case the whole unsplit
          // text is kept as physAddress and deviceName is left unchanged.
          if (deviceName.StartsWith("!"))
          {
            isControlTagAddress = true;
            this.physAddress = fullAddress;
          }
          else
          {
            isControlTagAddress = false;
            this.deviceName = deviceName;
            this.physAddress = physAddress;
          }
        }
      }
    }
  }
}
