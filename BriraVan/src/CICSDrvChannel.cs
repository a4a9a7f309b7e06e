/*
 * Models one communication channel of a driver. It keeps the chosen communication way and its
 * matching flag bit, a set of configuration and statistics values, and the list of devices under
 * the channel. The lookups for communication ways are static tables filtered by the driver
 * acronym, so only the ways for the active driver (0..99 or 100..199) are visible. Device edits go
 * through the shared OLE wrapper on CICSDrvObjectBase, which returns 0 on success; on failure the
 * wrapper's last HRESULT and error text are copied into the object and the method returns false.
 * After adding, duplicating or sorting, the device list is reloaded through GetDeviceList and
 * listeners are told of the change.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.ComponentModel;

namespace BriraVan
{
    public class CICSDrvChannel: CICSDrvObjectsWhSymbolList
    {
        /// <summary>
        /// Owning driver. The constructor stores it, DrvObject returns it, and RemoveDevice uses it
        /// to drop a device from the driver's name and id dictionaries.
        /// </summary>
        protected CICSDrv drv;
        /// <summary>
        /// Devices of this channel. It starts empty and is replaced or refilled by GetDeviceList,
        /// which the add, duplicate and sort paths call after a successful wrapper call.
        /// </summary>
        protected List<CICSDrvDevice> deviceList;
        /// <summary>
        /// Starts as NOT_YET_SPECIFIED and is meant to be set through the CommWay property, so that
        /// commWayFlags follows it.
        /// </summary>
        protected ECommWay_t commWay;
        /// <summary>
        /// Kept in step with commWay by the CommWay setter; holds 0 (NOT_YET_SPECIFIED) for any way
        /// that has no flag entry.
        /// </summary>
        protected ECommWayFlags_t commWayFlags;

        /// <summary>
        /// Plain backing fields for the configuration, statistics and online-state properties
        /// below; this class only stores them and checks neither range nor consistency.
        /// </summary>
        private string description;
        private Int16 enabledNum;
        private Int16 licensedNum;
        private Int32 deviceCount;
        private Int32 dataBlockCount;
        private Int32 activeQueueCount;
        private Int32 parseQueueCount;
        private Int32 readQueueCount;
        private Int32 writeQueueCount;
        private bool devSumAlarm;
        private Int32 connEstablished;

        /// <summary>
        /// Builds a new dictionary on every read, so a caller that changes the result does not
        /// touch the static table. For acronym "S7A" only ways 0..99 are kept, for "HFB" only
        /// 100..199, and any other acronym yields null. Example: under "HFB" the name of
        /// PROFINET_CIFX (102) is included and TCP_S7 (4) is not.
        /// </summary>
        public static Dictionary<string, ECommWay_t> CommWayName2EnumDictionary
        {
            get
            {
                if (CICSDrv.DrvAcronym == "S7A")
                {
                    return commWayName2EnumDictionary.Where(x => (int)x.Value >= 0 && (int)x.Value < 100).ToDictionary(x => x.Key, x => x.Value);
                }
                else if ((CICSDrv.DrvAcronym == "HFB"))
                {
                    return commWayName2EnumDictionary.Where(x => (int)x.Value >= 100 && (int)x.Value < 200).ToDictionary(x => x.Key, x => x.Value);
                }
                else return null;
            }
        }

        /// <summary>
        /// Same filtering as CommWayName2EnumDictionary but keyed by the enum. CommWaySupported and
        /// CommWayName read through it, so they expect the acronym to be "S7A" or "HFB", where this
        /// getter does not return null.
        /// </summary>
        public static Dictionary<ECommWay_t, string> CommWayEnum2NameDictionary
        {
            get
            {
                if (CICSDrv.DrvAcronym == "S7A")
                {
                    return commWayEnum2NameDictionary.Where(x => (int)x.Key >= 0 && (int)x.Key < 100).ToDictionary(x => x.Key, x => x.Value);
                }
                else if ((CICSDrv.DrvAcronym == "HFB"))
                {
                    return commWayEnum2NameDictionary.Where(x => (int)x.Key >= 100 && (int)x.Key < 200).ToDictionary(x => x.Key, x => x.Value);
                }
                else return null;
            }
        }

        // Constructor
        public CICSDrvChannel(CICSDrv drvObject, int channelHandle)
        {
            // The handle identifies this channel to the wrapper and is passed to every wrapper
            // call below. The flags start at NOT_YET_SPECIFIED (0) to match the unset way.
            drv = drvObject;
            handle = channelHandle;
            deviceList = new List<CICSDrvDevice>();
            commWay = ECommWay_t.NOT_YET_SPECIFIED;
            commWayFlags = ECommWayFlags_t.NOT_YET_SPECIFIED;                                    
        }

        // Interface
        [Category("Configuration")]
        public ECommWay_t CommWay
        {
            get
            {
                return commWay;
            }
            set
            {
                // Storing the way and then looking up its flag keeps both fields consistent. When
                // the way has no entry, TryGetValue sets the out field to its default, 0, which is
                // NOT_YET_SPECIFIED; for example NOT_SUPPORTED5 leaves commWayFlags at 0.
                commWay = value;
                CommWay2ComWayFlagsDictionary.TryGetValue(commWay, out commWayFlags);
            }
        }

        /// <summary>
        /// The current CommWayFlag according to the current commWay value
        /// </summary>
        public ECommWayFlags_t CommWayFlag
        {
            get 
            {
                // Recomputed from commWay on every read. This local hides the field of the same
                // name, so the stored commWayFlags is not used here.
                BriraVan.CICSDrvChannel.ECommWayFlags_t commWayFlags;
                if (!CommWay2ComWayFlagsDictionary.TryGetValue(commWay, out commWayFlags))
                {
                    commWayFlags = ECommWayFlags_t.NOT_YET_SPECIFIED;
                }
                return commWayFlags;
            }
        }

        /// <summary>
        /// check whether current commWay value is supported any longer
        /// </summary>
        public bool CommWaySupported
        {
            get
            {
                string commWayName;
                // True only when the current way is in the name table for the active driver.
                // NOT_YET_SPECIFIED, NOT_SUPPORTED5, NOT_SUPPORTED9 and ways from the other
                // driver's range all give false.
                return CommWayEnum2NameDictionary.TryGetValue(commWay, out commWayName);
            }
        }

        /// <summary>
        /// The CommWayName is derived from the current CommWay value when reading the value of the property.
        /// </summary>
        [COpcUaAttribute("Root", UaDisplayName = "CommunicationWay", IsVariable = false)]
        public string CommWayName
        {
            get
            {
                string commWayName;
                // Three outcomes: a way in the table gives its resource name, an unset way gives
                // null, and anything else, such as TCP_S7 under "HFB" or NOT_SUPPORTED9 under
                // "S7A", gives the fixed text below.
                if (CommWayEnum2NameDictionary.TryGetValue(commWay, out commWayName))
                {
                    return commWayName;
                }
                else if (commWay == ECommWay_t.NOT_YET_SPECIFIED)
                {
                    return null;
                }
                else
                {
                    return "Not supported any longer";
                }
            }
        }

        public CICSDrv DrvObject
        {
            get
            {
                return drv;
            }
        }

        /// <summary>
        /// The setter replaces the list reference itself. SortDevices and
        /// GetConfigPropertyValuesOfAllDevices then iterate whatever list was assigned last.
        /// </summary>
        public List<CICSDrvDevice> DeviceList
        {
            get
            {
                return deviceList;
            }
            set
            {
                deviceList = value;
            }
        }

        [Category("Configuration")]
        [COpcUaAttribute("Root", IsVariable = false)]
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        /// <summary>
        /// The value is an Int16, but the attribute declares bool as its OPC UA data type; the
        /// property itself does no conversion.
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("Root", UaDisplayName = "Enabled", UaDataType = typeof(bool), IsVariable = false)]
        public Int16 EnabledNum
        {
            get
            {
                return enabledNum;
            }
            set
            {
                enabledNum = value;
            }
        }

        [Category("Configuration")]
        public Int16 LicensedNum
        {
            get
            {
                return licensedNum;
            }
            set
            {
                licensedNum = value;
            }
        }


        /// <summary>
        /// The statistics properties are plain getters and setters. DeviceCount is not derived from
        /// DeviceList; it holds whatever value was last assigned.
        /// </summary>
        [Category("Statistics")]
        [COpcUaAttribute("ConfigurationTotals", UaDisplayName = "NumberOfDevices", IsVariable = false, IsOptional = true)]
        public Int32 DeviceCount
        {
            get
            {
                return deviceCount;
            }
            set
            {
                deviceCount = value;
            }
        }

        [Category("Statistics")]
        [COpcUaAttribute("ConfigurationTotals", UaDisplayName = "NumberOfDataBlocks", IsVariable = false, IsOptional = true)]
        public Int32 DataBlockCount
        {
            get
            {
                return dataBlockCount;
            }
            set
            {
                dataBlockCount = value;
            }
        }
        
        [Category("Statistics")]
        public Int32 ActiveQueueCount
        {
            get
            {
                return activeQueueCount;
            }
            set
            {
                activeQueueCount = value;
            }
        }

        [Category("Statistics")]
        public Int32 ParseQueueCount
        {
            get
            {
                return parseQueueCount;
            }
            set
            {
                parseQueueCount = value;
            }
        }

        [Category("Statistics")]
        public Int32 ReadQueueCount
        {
            get
            {
                return readQueueCount;
            }
            set
            {
                readQueueCount = value;
            }
        }

        [Category("Statistics")]
        public Int32 WriteQueueCount
        {
            get
            {
                return writeQueueCount;
            }
            set
            {
                writeQueueCount = value;
            }
        }

        [Category("OnlineState")]
        public bool DevSumAlarm
        {
            get
            {
                return devSumAlarm;
            }
            set
            {
                devSumAlarm = value;
            }
        }

        [Category("Statistics")]
        public Int32 ConnEstablished
        {
            get
            {
                return connEstablished;
            }
            set
            {
                connEstablished = value;
            }
        }

        /// <summary>
        /// The base version does nothing and reports false.
        /// </summary>
        public virtual bool GetChannelList()
        {
            return false;
        }

        public bool AddDevice(EAdd_Positions position, Int32 targetPosHandle)
        {
            // The wrapper fills both through ref. HRs receives per-item result codes, and
            // newDeviceHandle receives the handle of the created device, which is later unboxed as
            // an int.
            object[] HRs = null;
            object newDeviceHandle = null;

            // A nonzero return means the wrapper call itself failed; the device handle is not used
            // in that case.
            if (CICSDrvObjectBase.icsDrvOLEWrapper.AddDevice(handle, null, null, ref HRs, ref newDeviceHandle) != 0)
            {
                lastHResult = CICSDrvObjectBase.icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = CICSDrvObjectBase.icsDrvOLEWrapper.LastErrorString;
                return false;
            }

            // The call can succeed while an item result is nonzero. The first such code fails the
            // method, setting lastHResult to -1 and putting the code in the text as hex.
            // Convert.ToString(int, 16) prints negative codes in two's complement, so -1 appears
            // as ffffffff.
            if (HRs != null)
            {
                foreach (object HR in HRs)
                {
                    if (HR != null && (int)HR != 0)
                    {
                        lastHResult = -1;
                        lastErrorString = "RalbeMexOPCWrapper.AddDevice() failed. ErrorCode (hex) = 0x" + Convert.ToString((int)HR, 16);
                        return false;
                    }
                }
            }

            // Placement happens after creation. "above" inserts before targetPosHandle, "below"
            // inserts after it, and any other position leaves the device where the wrapper put it.
            // If the move fails, false is returned while the new device stays in the channel.
            if (position == EAdd_Positions.above)
            {
                if (CICSDrvObjectBase.icsDrvOLEWrapper.MoveDevice(handle, (int)newDeviceHandle, true, targetPosHandle) != 0)
                {
                    lastHResult = CICSDrvObjectBase.icsDrvOLEWrapper.Last_COM_HResult;
                    lastErrorString = CICSDrvObjectBase.icsDrvOLEWrapper.LastErrorString;
                    return false;
                }
            }
            else if (position == EAdd_Positions.below)
            {
                if (CICSDrvObjectBase.icsDrvOLEWrapper.MoveDevice(handle, (int)newDeviceHandle, false, targetPosHandle) != 0)
                {
                    lastHResult = CICSDrvObjectBase.icsDrvOLEWrapper.Last_COM_HResult;
                    lastErrorString = CICSDrvObjectBase.icsDrvOLEWrapper.LastErrorString;
                    return false;
                }
            }

            // Reloads the list so it contains the new device, then passes a copy typed as base
            // objects, together with the new handle, to SendObjectListChangeEvent.
            GetDeviceList();
            List<CICSDrvObjectBase> addedChannel = deviceList.ToList<CICSDrvObjectBase>();
            SendObjectListChangeEvent(addedChannel, (Int32)newDeviceHandle);
            return true;
        }

        /// <summary>
        /// Removes the specified device
        /// </summary>
        public bool RemoveDevice(CICSDrvDevice device)
        {
            bool ret = true;
            
            // On success the device is removed from the driver's name and id dictionaries and a
            // Remove event carrying its object id is raised. deviceList itself is not changed
            // here.
            if (CICSDrvObjectBase.icsDrvOLEWrapper.RemoveDevice(Handle, device.Handle) == 0)
            {
                DrvObject.ObjectNameDictionary.Remove(device.Name);
                DrvObject.RemoveObjectFromIdDictionary(device.DrvObjectID, CICSDrv.EObjectTypes_t.device);
                OnObjectListChanged(CObjectListChangedEventArgs.EListChangedAction.Remove, device.DrvObjectID, 0, 0);
            }
            else
            {
                lastHResult = CICSDrvObjectBase.icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = CICSDrvObjectBase.icsDrvOLEWrapper.LastErrorString;
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Duplicates the specified device
        /// </summary>
        public bool DuplicateDevice(CICSDrvDevice srcDevice, bool withChilds)
        {
            bool ret = true;

            Int32 NewDevHandle = 0;
            // withChilds is passed through unchanged. NewDevHandle stays 0 until the wrapper fills
            // it and is used only on success.
            if (CICSDrvObjectBase.icsDrvOLEWrapper.DuplicateDevice(Handle, srcDevice.Handle, withChilds, ref NewDevHandle) != 0)
            {
                lastHResult = CICSDrvObjectBase.icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = CICSDrvObjectBase.icsDrvOLEWrapper.LastErrorString;
                ret = false;
            }
            else
            {
                GetDeviceList();
                List<CICSDrvObjectBase> addedChannel = deviceList.ToList<CICSDrvObjectBase>();
                SendObjectListChangeEvent(addedChannel, NewDevHandle);
            }
            return ret;
        }


        public bool SortDevices(string[] deviceNameList)
        {
            bool ret = true;

            // deviceNameList gives the wanted order by device name. On success the list is
            // reloaded and each device reads its Configuration properties again; only then is one
            // Resort event with zero ids sent, so listeners see the refreshed values.
            if (CICSDrvObjectBase.icsDrvOLEWrapper.SortDevices(Handle, deviceNameList) == 0)
            {
                GetDeviceList();
                foreach(CICSDrvDevice device in DeviceList)
                {
                    device.GetPropertyValues("Configuration");
                }
                OnObjectListChanged(CObjectListChangedEventArgs.EListChangedAction.Resort, 0, 0, 0);
            }
            else
            {
                lastHResult = CICSDrvObjectBase.icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = CICSDrvObjectBase.icsDrvOLEWrapper.LastErrorString;
                ret = false;
            }
            return ret;
        }


        public bool MoveDevice(Int32 moveHandle, bool insertBefore, Int32 targetHandle)
        {
            bool ret = true;

            // A successful move only returns true. Unlike AddDevice and SortDevices, the list is
            // not reloaded and no change event is raised.
            if (CICSDrvObjectBase.icsDrvOLEWrapper.MoveDevice(Handle, moveHandle, insertBefore, targetHandle) == 0)
            {
            }
            else
            {
                lastHResult = CICSDrvObjectBase.icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = CICSDrvObjectBase.icsDrvOLEWrapper.LastErrorString;
                ret = false;
            }
            return ret;
        }

        public bool GetConfigPropertyValuesOfAllDevices()
        {
            // Starts false, so any exception leaves it false. Devices before the failing one have
            // already read their values, and the loop stops at the first exception.
            bool allWasGood = false;
            try
            {
                foreach (CICSDrvDevice device in deviceList)
                {
                    device.GetPropertyValues("Configuration");
                }
                allWasGood = true;
            }
            catch (Exception)
            {
                allWasGood = false;
            }
            return allWasGood;
        }

        /// <summary>
        /// The base version neither fills deviceList nor clears it, and it returns false. The add,
        /// duplicate and sort paths call it to refresh the list, so without an override they keep
        /// the list they had.
        /// </summary>
        public virtual bool GetDeviceList()
        {
            return false;
        }

        /// <summary>
        /// One bit value per communication way, so several ways can be combined in one value; 0
        /// means none.
        /// </summary>
        [Flags]
        public enum ECommWayFlags_t : int
        {
            NOT_YET_SPECIFIED       = 0,
            MPI_PB_CIF_50           = 1,
            TCP_S7                  = 2,
            PG_PC_INTERFACE         = 4,
            TCP_S5                  = 8,
            TCP_TIA                 = 0x80,
            TCP_ALARM               = 0x100,
            SIMOTION                = 0x200,
            TCP_TIA_ALARM           = 0x400,
            DP_CIFX_CIF50           = 0x10000,
            PROFINET_CIFX           = 0x20000,
            ETHERCAT_CIFX           = 0x40000,
            CCLINK_CIFX             = 0x80000,
            DN_CIFX                 = 0x100000,
            FMS_CIF_50              = 0x200000,
            FDL_CIFX                = 0x400000,
            ETHERNETIP_CIFX         = 0x800000,

            /// <summary>
            /// Combined masks of the 0x10000..0x800000 bits. HFB_ALL sets all eight. 0xDF0000
            /// clears FMS_CIF_50 (0x200000), and 0x9F0000 also clears FDL_CIFX (0x400000).
            /// </summary>
            HFB_ALL_BUT_FMS_AN_FDL  = 0x9F0000,
            HFB_ALL_BUT_FMS  = 0xDF0000,
            HFB_ALL                 = 0xFF0000
        }

        /// <summary>
        /// Values below 100 form the "S7A" range and 101..108 form the "HFB" range used by the
        /// filtered dictionaries. NOT_SUPPORTED5 and NOT_SUPPORTED9 appear in none of the tables
        /// below, so they report as not supported and map to no flag.
        /// </summary>
        public enum ECommWay_t
        {
            NOT_YET_SPECIFIED = -1,
            MPI_PB_CIF_50 = 3,
            TCP_S7 = 4,
            NOT_SUPPORTED5 = 5,
            PG_PC_INTERFACE = 6,
            TCP_S5 = 7,
            NOT_SUPPORTED9 = 9,
            TCP_TIA = 12,
            TCP_ALARM = 13,
            SIMOTION = 14,
            TCP_TIA_ALARM = 15,

            DP_CIFX_CIF50           = 101,
            PROFINET_CIFX           = 102,
            ETHERCAT_CIFX           = 103,
            CCLINK_CIFX             = 104,
            DN_CIFX                 = 105,
            FMS_CIF_50              = 106,
            FDL_CIFX                = 107,
            ETHERNETIP_CIFX         = 108,
        }

        /// <summary>
        /// Keys are resource strings, and the initializer adds each pair, so two equal strings
        /// would make static initialization fail; every name must be distinct.
        /// </summary>
        private static readonly Dictionary<string, ECommWay_t> commWayName2EnumDictionary = new Dictionary<string, ECommWay_t>()
        {
            {Properties.Strings.CommWay_TCP_S7, ECommWay_t.TCP_S7},
            {Properties.Strings.CommWay_TCP_ALARM, ECommWay_t.TCP_ALARM},
            {Properties.Strings.CommWay_TCP_TIA, ECommWay_t.TCP_TIA},
            {Properties.Strings.CommWay_TCP_TIA_ALARM, ECommWay_t.TCP_TIA_ALARM},
            {Properties.Strings.CommWay_PG_PC_INTERFACE, ECommWay_t.PG_PC_INTERFACE},
            {Properties.Strings.CommWay_MPI_PB_CIF_50, ECommWay_t.MPI_PB_CIF_50},
            {Properties.Strings.CommWay_TCP_S5, ECommWay_t.TCP_S5},
            {Properties.Strings.CommWay_SIMOTION, ECommWay_t.SIMOTION},
            {Properties.Strings.CommWay_FMS_CIF_50, ECommWay_t.FMS_CIF_50},
            {Properties.Strings.CommWay_FDL_CIFX, ECommWay_t.FDL_CIFX},
            {Properties.Strings.CommWay_DP_CIFX_CIF50, ECommWay_t.DP_CIFX_CIF50},
            {Properties.Strings.CommWay_PROFINET_CIFX, ECommWay_t.PROFINET_CIFX},
            {Properties.Strings.CommWay_ETHERCAT_CIFX, ECommWay_t.ETHERCAT_CIFX},
            {Properties.Strings.CommWay_ETHERNETIP_CIFX, ECommWay_t.ETHERNETIP_CIFX},
            {Properties.Strings.CommWay_DN_CIFX, ECommWay_t.DN_CIFX},
            {Properties.Strings.CommWay_CCLINK_CIFX, ECommWay_t.CCLINK_CIFX},
        };

        /// <summary>
        /// Reverse of the table above, holding the same sixteen pairs. Both must be edited together
        /// for names and ways to map back and forth.
        /// </summary>
        private static readonly Dictionary<ECommWay_t, string> commWayEnum2NameDictionary = new Dictionary<ECommWay_t, string>()
        {
            {ECommWay_t.TCP_S7, Properties.Strings.CommWay_TCP_S7},
            {ECommWay_t.TCP_ALARM, Properties.Strings.CommWay_TCP_ALARM},
            {ECommWay_t.TCP_TIA, Properties.Strings.CommWay_TCP_TIA},
            {ECommWay_t.TCP_TIA_ALARM, Properties.Strings.CommWay_TCP_TIA_ALARM},
            {ECommWay_t.PG_PC_INTERFACE, Properties.Strings.CommWay_PG_PC_INTERFACE},
            {ECommWay_t.MPI_PB_CIF_50, Properties.Strings.CommWay_MPI_PB_CIF_50},
            {ECommWay_t.TCP_S5, Properties.Strings.CommWay_TCP_S5},
            {ECommWay_t.SIMOTION, Properties.Strings.CommWay_SIMOTION},
            {ECommWay_t.FMS_CIF_50, Properties.Strings.CommWay_FMS_CIF_50},
            {ECommWay_t.FDL_CIFX, Properties.Strings.CommWay_FDL_CIFX},
            {ECommWay_t.DP_CIFX_CIF50, Properties.Strings.CommWay_DP_CIFX_CIF50},
            {ECommWay_t.PROFINET_CIFX, Properties.Strings.CommWay_PROFINET_CIFX},
            {ECommWay_t.ETHERCAT_CIFX, Properties.Strings.CommWay_ETHERCAT_CIFX},
            {ECommWay_t.ETHERNETIP_CIFX, Properties.Strings.CommWay_ETHERNETIP_CIFX},
            {ECommWay_t.DN_CIFX, Properties.Strings.CommWay_DN_CIFX},
            {ECommWay_t.CCLINK_CIFX, Properties.Strings.CommWay_CCLINK_CIFX},
        };

        /// <summary>
        /// Includes NOT_YET_SPECIFIED so that an unset way maps explicitly to 0. Every other entry
        /// pairs a way with the flag of the same name, while NOT_SUPPORTED5 and NOT_SUPPORTED9 have
        /// no entry.
        /// </summary>
        private static readonly Dictionary<ECommWay_t, ECommWayFlags_t> CommWay2ComWayFlagsDictionary = new Dictionary<ECommWay_t, ECommWayFlags_t>()
        {
            {ECommWay_t.NOT_YET_SPECIFIED, ECommWayFlags_t.NOT_YET_SPECIFIED},
            {ECommWay_t.MPI_PB_CIF_50, ECommWayFlags_t.MPI_PB_CIF_50},
            {ECommWay_t.TCP_S7, ECommWayFlags_t.TCP_S7},
            {ECommWay_t.PG_PC_INTERFACE, ECommWayFlags_t.PG_PC_INTERFACE},
            {ECommWay_t.TCP_S5, ECommWayFlags_t.TCP_S5},
            {ECommWay_t.TCP_TIA, ECommWayFlags_t.TCP_TIA},
            {ECommWay_t.TCP_ALARM, ECommWayFlags_t.TCP_ALARM},
            {ECommWay_t.SIMOTION, ECommWayFlags_t.SIMOTION},
            {ECommWay_t.TCP_TIA_ALARM, ECommWayFlags_t.TCP_TIA_ALARM},
            {ECommWay_t.FMS_CIF_50, ECommWayFlags_t.FMS_CIF_50},
            {ECommWay_t.FDL_CIFX, ECommWayFlags_t.FDL_CIFX},
            {ECommWay_t.DP_CIFX_CIF50, ECommWayFlags_t.DP_CIFX_CIF50},
            {ECommWay_t.PROFINET_CIFX, ECommWayFlags_t.PROFINET_CIFX},
            {ECommWay_t.ETHERCAT_CIFX, ECommWayFlags_t.ETHERCAT_CIFX},
            {ECommWay_t.CCLINK_CIFX, ECommWayFlags_t.CCLINK_CIFX},
            {ECommWay_t.DN_CIFX, ECommWayFlags_t.DN_CIFX},
            {ECommWay_t.ETHERNETIP_CIFX, ECommWayFlags_t.ETHERNETIP_CIFX},
        };

    } // class CICSDrvChannel
} // namespace BriraVan
