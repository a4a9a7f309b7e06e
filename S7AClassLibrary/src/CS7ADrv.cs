/*
 * Driver-level object that forwards calls to one COM wrapper shared by all instances, and builds
 * typed channel, device and data block objects from the handles and names that wrapper reports.
 * The static constructor creates the wrapper and fills the physical memory-area map. Each instance
 * constructor then publishes that wrapper through the base class's static field, which the
 * list-refresh methods call directly. Initialize runs the base initialization only after the
 * wrapper's own initialization returns 0. The refresh methods choose a subclass from the channel's
 * comm way, carry event subscribers and Tag over from an older object with the same name, drop
 * objects whose handles were not reported, and resort the result against the reported names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BriraVan;
using System.ComponentModel;
using System.Linq.Expressions;
using Microsoft.Win32;
using System.Security.Policy;
using System.Runtime.InteropServices.ComTypes;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

namespace S7AClassLibrary
{
    /// <summary>
    /// Exposes statistics and option values as attributed properties and adds comm-way-aware
    /// creation of channels, devices and data blocks on top of CICSDrv.
    /// </summary>
    public class CS7ADrv : CICSDrv
    {
        #region  Fields for deep and swallow copying their values

        //
        // Fields for carrying the driver objects values per driver.
        //
        private static CS7AOLEWrapper s7aOLEWrapper = null;

        #endregion Fields for deep and swallow copying their values


        #region properties

        // Driver object specific variables
        [CategoryAttribute("Statistics"), COpcUaAttribute("CommunicationTotals", UaDisplayName = "UnsolicitedReceived", IsOptional = true), CResetable]
        public int UnsolCount
        {
            // UnsolCount is the only statistic in this class that carries CResetable;
            // FragmentsDemanded and AlarmsReceived do not.
            get
            {
                return unsolCount;
            }

            set
            {
                unsolCount = value;
            }
        }

        [CategoryAttribute("Statistics"), COpcUaAttribute("Performance", UaDisplayName = "DemandedFragments", IsOptional = true)]
        public int FragmentsDemanded
        {
            get
            {
                return fragmentsDemanded;
            }

            set
            {
                fragmentsDemanded = value;
            }
        }

        [CategoryAttribute("Statistics"), COpcUaAttribute("CommunicationTotals", UaDisplayName = "AlarmsReceived", IsOptional = true)]
        public int AlarmsReceived
        {
            get
            {
                return alarmsReceived;
            }

            set
            {
                alarmsReceived = value;
            }
        }


        /// <summary>
        /// The option properties below only store into and read from short backing fields; the
        /// setters do no range checking.
        /// </summary>
        [CategoryAttribute("Options")]
        public short UnsolConfimationDelay
        {
            get
            {
                return unsolConfimationDelay;
            }

            set
            {
                unsolConfimationDelay = value;
            }
        }

        [CategoryAttribute("Options")]
        public short RedNodeType
        {
            get
            {
                return redNodeType;
            }

            set
            {
                redNodeType = value;
            }
        }

        [CategoryAttribute("Options")]
        public short TIASymbolLoadWaitTime
        {
            get
            {
                return tiaSymbolLoadWaitTime;
            }

            set
            {
                tiaSymbolLoadWaitTime = value;
            }
        }

        [CategoryAttribute("Options")]
        public short TIAMaxCollectiveSymbols
        {
            get
            {
                return tiaMaxCollectiveSymbols;
            }

            set
            {
                tiaMaxCollectiveSymbols = value;
            }
        }

        [CategoryAttribute("Options")]
        public short TIADBNameIsPartOfIOAddress
        {
            get
            {
                return tiaDBNameIsPartOfIOAddress;
            }

            set
            {
                tiaDBNameIsPartOfIOAddress = value;
            }
        }
        #endregion properties


        //
        // Driver object specific variables
        //
        private int unsolCount = 0;
        private int fragmentsDemanded = 0;
        private int alarmsReceived = 0;
        private int symbolsDemanded = 0;
        private int symbolsLoaded = 0;
        private int symbolsSelected = 0;
        //
        // Driver global settings
        //
        private short unsolConfimationDelay = 0;
        private short redNodeType = 0;
        /// <summary>
        /// These three settings have no initializer, so by language rule they start at 0, the same
        /// value the two settings above set explicitly.
        /// </summary>
        private short tiaSymbolLoadWaitTime;
        private short tiaMaxCollectiveSymbols;
        private short tiaDBNameIsPartOfIOAddress;


        #region constructors
        /// <summary>
        /// base() runs before this body, so the base constructor executes before this class has
        /// assigned its wrapper to icsDrvOLEWrapper; every instance writes the same static object
        /// there.
        /// </summary>
        public CS7ADrv()
            : base()
        {
            // Map driver's COM wrapper to this abstract base class:
            BriraVan.CICSDrvObjectBase.icsDrvOLEWrapper = s7aOLEWrapper;
        }
        /// <summary>
        /// Runs once for the type, before the first instance is built, so the shared wrapper exists
        /// before any instance constructor copies it into the base class.
        /// </summary>
        static CS7ADrv()
        {
            s7aOLEWrapper = new CS7AOLEWrapper();
            DrvAcronym = "S7A";
            // The memory areas of the physical data blocks for every PLC type: the S5 cycle time on
            // TCP_S5 only, the FMS objects on FMS only, every other area on every other comm way.
            foreach (var area in CICSDrvDataBlock.MemArea_Name2EnumDictionary)
            {
                // Worked cases: MA_AC is allowed on TCP_S5 only, and MA_OB on FMS_CIF_50 only;
                // every other area gets the bitwise complement of FMS_CIF_50, i.e. every flag bit
                // except that one, which includes TCP_S5.
                CICSDrvChannel.ECommWayFlags_t commWays =
                    area.Value == CICSDrvDataBlock.EMemArea_t.MA_AC ? CICSDrvChannel.ECommWayFlags_t.TCP_S5
                  : area.Value == CICSDrvDataBlock.EMemArea_t.MA_OB ? CICSDrvChannel.ECommWayFlags_t.FMS_CIF_50
                  : ~CICSDrvChannel.ECommWayFlags_t.FMS_CIF_50;
                // Each entry keeps the same name key as the source dictionary and pairs the area
                // enum with its comm-way mask and the ALL PLC-type flags.
                CICSDrvDataBlockPhys.MemArea_Name2EnumDictionary.Add(area.Key,
                    new CICSDrvDataBlockPhys.CMap_MemArae_CommWay_PLCType(area.Value, commWays, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.ALL));
            }
        }
        #endregion constructors


        #region C# Wrapper for  wrapped driver COM object"
        // For extended editing capabilities... "C# Wrapper for  wrapped driver COM object"

        #region Driver: Methods


        /// <summary>
        /// Enable/disable alias filtering for (external) client request,
        /// depending on operation. 
        /// default = OFF. 
        /// </summary>
        /// <param name="operation">The filter operation to apply.</param>
        /// <param name="driverObjectHandle">The driver object to be filtered.</param>
        public int ApplySymbolFilter(int driverObjectHandle, int operation)
        {
            // Returns -1 when the base class's wrapper field is null; otherwise returns the
            // wrapper's result. The null test reads the base field, but the call goes through
            // s7aOLEWrapper; both hold the same object once an instance constructor has run.
            int result;

            if (icsDrvOLEWrapper != null)
            {
                result = s7aOLEWrapper.ApplySymbolFilter(driverObjectHandle, operation);
                // Copies the HResult of the call just made into this object, so callers can
                // inspect it after a nonzero result.
                Last_COM_HResult = BriraVan.CICSDrvObjectBase.icsDrvOLEWrapper.Last_COM_HResult;
            }
            else
                result = -1;

            return result;
        }

        /// <summary>
        /// Returns the aliases for a fully qualified symbol name 
        /// (e.g.: the data block "CSTwinCAT-PLC1.MAIN.arrINTSingle")
        /// </summary>
        public int GetAliasesFromSymbolPath(int driverObjectHandle, string symbolPath, ref uint[] aliasHandles, ref string[] aliasNames, ref uint numAliases)
        {
            int result;

            // Both arrays start empty rather than null, so the COM call always receives allocated
            // ref arguments.
            object[] aliasHandlesOLE = new object[0];
            object[] aliasNamesOLE = new object[0];

            if (icsDrvOLEWrapper != null)
            {
                result = s7aOLEWrapper.GetAliasesFromSymbolPath(driverObjectHandle, symbolPath, ref aliasHandlesOLE, ref aliasNamesOLE, ref numAliases);
                Last_COM_HResult = BriraVan.CICSDrvObjectBase.icsDrvOLEWrapper.Last_COM_HResult;

                // Conversion happens only on success with at least one alias and both arrays
                // returned non-null. Otherwise the caller's aliasHandles and aliasNames are left
                // as they were, although numAliases may already have been changed by the call.
                if (result == 0 && numAliases > 0 && aliasHandlesOLE != null && aliasNamesOLE != null)
                {
                    // The output is sized by numAliases, not by the returned array's length, and k
                    // advances only for accepted elements. Example: numAliases 3 and handles {5u,
                    // null, 7u} give {5, 7, 0}.
                    aliasHandles = new uint[numAliases];
                    int k = 0;

                    foreach (object handle in aliasHandlesOLE)
                    {
                        if (handle != null)
                        {
                            // The check is an exact type match, so a boxed Int32 or any other
                            // numeric type is skipped rather than converted.
                            if (handle.GetType() == typeof(System.UInt32))
                            {
                                aliasHandles[k++] = ((UInt32)handle);
                            }
                        }
                    }
                    
                    // Names are compacted the same way; slots left unfilled stay null.
                    aliasNames = new string[numAliases];
                    k = 0;
                    foreach (object name in aliasNamesOLE)
                    {
                        if (name != null)
                        {
                            if (name.GetType() == typeof(String))
                            {
                                aliasNames[k++] = (String)name;
                            }
                        }
                    }
                }
            }
            else
                result = -1;

            return result;
        }

        /// <summary>
        /// Exports a structured HMI tag such as "PLC_1.Tags.AddCounter" to 
        /// the comma seperated value file CSVFilepathAndName. Column format is 
        /// value tabulator character
        /// Possible values: SymbolicElement
        /// </summary>
        public int ExportTIANodeToCSVFile(int dataBlockHandle, string symbolPath, string csvFilePathAndName)
        {
            int result;

            if (icsDrvOLEWrapper != null)
            {
                // Unlike the two methods above, this one also copies the wrapper's
                // LastErrorString, so a failed export leaves its message on this object.
                result = s7aOLEWrapper.ExportTIANodeToCSVFile(dataBlockHandle, symbolPath, csvFilePathAndName);
                Last_COM_HResult = BriraVan.CICSDrvObjectBase.icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = BriraVan.CICSDrvObjectBase.icsDrvOLEWrapper.LastErrorString;
            }
            else
                result = -1;

            return result;
        }
        #endregion Driver: Methods

        #endregion "C# Wrapper for  wrapped driver COM object"



        /// <summary>
        /// FirstDriver has its overriden GetChannelByNameAndCreateCommWaySpecInstance.
        /// </summary>
        public override bool GetChannelByNameAndCreateCommWaySpecInstance(string name, out CICSDrvChannel commWaySpecChannel)
        {
            // Finds the first channel whose name equals the given name exactly (ordinal,
            // case-sensitive) and replaces it with a comm-way-specific subclass. If no name
            // matches, it returns true and commWaySpecChannel stays null.
            bool result = true;
            object[] objectHandle = null, channelName = null;
            object getId = null;

            commWaySpecChannel = null;

            // getId carries the number of channels returned; handles and names are read pairwise
            // at the same index.
            if ((BriraVan.CICSDrvObjectBase.icsDrvOLEWrapper).GetChannels(ref objectHandle, ref channelName, ref getId) == 0)
            {
                // Iterate through the channels to get a match on name:
                for (int i = 0; i < (int)getId; i++)
                {
                    if (channelName[i].ToString() == name)
                    {
                        CICSDrvChannel newChannel = new CICSDrvChannel(this, (int)objectHandle[i]);

                        // These calls read CommWay and DrvObjectID from the remote object into the
                        // generic channel, because the subclass choice below depends on CommWay.
                        newChannel.GetPropertyValue<CICSDrvChannel.ECommWay_t>(() => newChannel.CommWay);
                        newChannel.GetPropertyValue<UInt32>(() => newChannel.DrvObjectID);

                        // Temporarily swallow these remote object values in our extremely small stack:
                        ourStack.Push(newChannel.CommWay);
                        // The values are pushed CommWay first, then the ID, so they must be popped
                        // in the reverse order below.
                        ourStack.Push(newChannel.DrvObjectID);

                        // Create a channel instance depending on commWay: 
                        switch(newChannel.CommWay)
                        {
                            // A comm way without a case here keeps the generic channel object
                            // created above.
                            case CICSDrvChannel.ECommWay_t.TCP_S7:  newChannel = new CS7AChannel_TCP_S7(this, newChannel.Handle); break;
                            case CICSDrvChannel.ECommWay_t.TCP_ALARM: newChannel = new CS7AChannel_TCP_S7_Alarm(this, newChannel.Handle); break;

                            case CICSDrvChannel.ECommWay_t.TCP_TIA: newChannel = new CS7AChannel_TIA(this, newChannel.Handle); break;
                            case CICSDrvChannel.ECommWay_t.TCP_TIA_ALARM: newChannel = new CS7AChannel_TIA_Alarm(this, newChannel.Handle); break;

                            case CICSDrvChannel.ECommWay_t.PG_PC_INTERFACE: newChannel = new CS7AChannel_PG_PC(this, newChannel.Handle); break;
                            case CICSDrvChannel.ECommWay_t.MPI_PB_CIF_50: newChannel = new CS7AChannel_MPI_PB_CIF(this, newChannel.Handle); break;
                            case CICSDrvChannel.ECommWay_t.TCP_S5: newChannel = new CS7AChannel_TCP_S5(this, newChannel.Handle); break;
                            case CICSDrvChannel.ECommWay_t.SIMOTION: newChannel = new CS7AChannel_SIMO(this, newChannel.Handle); break;
                        }

                        // construct and init the type specific channel here
                        if (newChannel != null)
                        {
                            // update the swallowed values:
                            newChannel.DrvObjectID = (UInt32)ourStack.Pop();
                            // The subclass instance is newly constructed from the handle, so the
                            // values read earlier are restored onto it from the stack.
                            newChannel.CommWay = (CICSDrvChannel.ECommWay_t)ourStack.Pop();

                            // The name is taken from the COM list, which is the same value the
                            // match above was made on.
                            newChannel.Name = channelName[i].ToString();
                            // Copy the event subscribers to the newCreated channel (as the event sinks are already connected)
                            CICSDrvChannel oldChannel = channelList.Find(x => x.Name == newChannel.Name);
                            // Moving subscribers and Tag from the old same-named channel, then
                            // removing it, keeps one entry per name in channelList, and existing
                            // listeners keep receiving events on the new object.
                            if (oldChannel != null)
                            {
                                oldChannel.CopyEventSubscribers(newChannel);
                                newChannel.Tag = oldChannel.Tag;
                                channelList.Remove(oldChannel);
                            }

                            // now store the channel in the FirstDriver's channellist
                            channelList.Add(newChannel);
                            commWaySpecChannel = newChannel;
                        }
                        else
                        {
                            // Clear our inconsequential stack
                            ourStack.Pop(); ourStack.Pop();
                            result = false;
                        }

                        // Only the first matching name is handled; later channels with the same
                        // name are ignored.
                        break;
                    }
                }
            }
            else
            {
                Last_COM_HResult = BriraVan.CICSDrvObjectBase.icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = BriraVan.CICSDrvObjectBase.icsDrvOLEWrapper.LastErrorString;
                result = false;
            }

            return result;
        }


        #region overrides

        public override int Initialize()
        {
            // The identifier string is passed unchanged to the wrapper. base.Initialize runs only
            // when the wrapper returns 0; any other value is both stored in Last_COM_HResult and
            // returned.
            if ((Last_COM_HResult = (CS7ADrv.s7aOLEWrapper).Initialize("GalvaVan.S7ADrv")) == 0)
                return base.Initialize();
            else
                return Last_COM_HResult;
        }

        /// <summary>
        /// Uses the same comm-way-to-class mapping as GetChannelByNameAndCreateCommWaySpecInstance,
        /// but from a known comm way and handle. Every branch constructs an object, including the
        /// generic default, so it never returns null.
        /// </summary>
        public override CICSDrvChannel CreateCommWaySpecificChannelObject(CICSDrvChannel.ECommWay_t commWay, int objectHandle)
        {
            CICSDrvChannel commWaySpecChannel = null;

            // Now create the actual channel object:
            switch (commWay)
            {
                case CICSDrvChannel.ECommWay_t.TCP_S7:
                    commWaySpecChannel = new CS7AChannel_TCP_S7(this, objectHandle);
                    break;

                case CICSDrvChannel.ECommWay_t.TCP_ALARM:
                    commWaySpecChannel = new CS7AChannel_TCP_S7_Alarm(this, objectHandle);
                    break;

                case CICSDrvChannel.ECommWay_t.TCP_TIA:
                    commWaySpecChannel = new CS7AChannel_TIA(this, objectHandle);
                    break;

                case CICSDrvChannel.ECommWay_t.TCP_TIA_ALARM:
                    commWaySpecChannel = new CS7AChannel_TIA_Alarm(this, objectHandle);
                    break;

                case CICSDrvChannel.ECommWay_t.PG_PC_INTERFACE:
                    commWaySpecChannel = new CS7AChannel_PG_PC(this, objectHandle);
                    break;

                case CICSDrvChannel.ECommWay_t.MPI_PB_CIF_50:
                    commWaySpecChannel = new CS7AChannel_MPI_PB_CIF(this, objectHandle);
                    break;

                case CICSDrvChannel.ECommWay_t.TCP_S5:
                    commWaySpecChannel = new CS7AChannel_TCP_S5(this, objectHandle);
                    break;

                case CICSDrvChannel.ECommWay_t.SIMOTION:
                    commWaySpecChannel = new CS7AChannel_SIMO(this, objectHandle);
                    break;

                default:
                    commWaySpecChannel = new CICSDrvChannel((CICSDrv)this, objectHandle);
                    break;
            }

            return commWaySpecChannel;
        }


        /// <summary>
        /// Needs override, device construction is dependant on the channel's CommWay
        /// </summary>
        new public bool GetDeviceListOfChannel(CICSDrvChannel channel)
        {
            // Declared with new, so it hides the base method only when called through a
            // CS7ADrv-typed reference; a call through a CICSDrv reference reaches the base
            // version. It always returns true, including when GetDevices fails and the list is
            // left untouched.
            bool result = true;
            object[] deviceName = null;
            object[] deviceHandles = null;
            object getId = null;
            CICSDrvDevice dev = null;

            // A CommWay of -1 means the value has not been read yet; it is fetched first because
            // the device class chosen below depends on it.
            if (channel.CommWay == (CICSDrvChannel.ECommWay_t)(-1))
                channel.GetPropertyValue<CICSDrvChannel.ECommWay_t>(() => channel.CommWay);


            //
            // Get fundamental driver object values...
            //
            // Get all device objects. 
            if ((BriraVan.CICSDrvObjectBase.icsDrvOLEWrapper).GetDevices(channel.Handle, ref deviceHandles, ref deviceName, ref getId) == 0)
            {
                CICSDrvDevice newDevice = null;
                List<CICSDrvDevice> newLi = new List<CICSDrvDevice>();
                // Collects every handle COM reports in this pass; any listed device whose handle
                // is missing from it is removed afterwards.
                List<int> passedFrontierHandles = new List<int>();

                // Check if existing devices are in the list, and gather to be deleted devices.
                int i;
                for (i = 0; i < (int)getId; i++)
                {
                    passedFrontierHandles.Add((int)deviceHandles[i]);

                    // Create a new device if it does not exist in the list by this handle.
                    if ((dev = channel.DeviceList.Find(x => x.Handle == (int)deviceHandles[i])) == null)
                    {
                        // A device is built only for handles not already in the list; a device
                        // already present by handle just gets its Configuration properties re-read
                        // in the else branch.
                        switch (channel.CommWay)
                        {
                            case CICSDrvChannel.ECommWay_t.MPI_PB_CIF_50:
                                newDevice = new CS7ADevice_MPI_PB_CIF((int)deviceHandles[i], channel);
                                break;
                            case CICSDrvChannel.ECommWay_t.TCP_S7:
                                newDevice = new CS7ADevice_TCP_S7((int)deviceHandles[i], channel);
                                break;
                            case CICSDrvChannel.ECommWay_t.TCP_ALARM:
                                newDevice = new CS7ADevice_TCP_S7_Alarm((int)deviceHandles[i], channel);
                                break;
                            case CICSDrvChannel.ECommWay_t.TCP_TIA:
                                newDevice = new CS7ADevice_TIA((int)deviceHandles[i], channel);
                                break;
                            case CICSDrvChannel.ECommWay_t.TCP_TIA_ALARM:
                                newDevice = new CS7ADevice_TIA_Alarm((int)deviceHandles[i], channel);
                                break;
                            case CICSDrvChannel.ECommWay_t.TCP_S5:
                                newDevice = new CS7ADevice_TCP_S5((int)deviceHandles[i], channel);
                                break;
                            case CICSDrvChannel.ECommWay_t.PG_PC_INTERFACE:
                                newDevice = new CS7ADevice_PG_PC((int)deviceHandles[i], channel);
                                break;
                            case CICSDrvChannel.ECommWay_t.SIMOTION:
                                newDevice = new CS7ADevice_SIMO((int)deviceHandles[i], channel);
                                break;
                        }

                        if (newDevice != null)
                        {
                            // The name comes from the COM list and the ID is read before
                            // registration, because the ID dictionary entry needs it.
                            newDevice.Name = deviceName[i].ToString();
                            newDevice.GetPropertyValue<UInt32>(() => newDevice.DrvObjectID);
                            // Registers the device name under its channel's name and the device ID
                            // in the driver's dictionaries, so both lookups know the new object.
                            channel.DrvObject.AddObjectToNameDictionary(newDevice.Name, CICSDrv.EObjectTypes_t.device, CICSDrv.EObjectTypes_t.channel, ((CICSDrvObjectBase)channel).Name);    // enter the device name into channel's dictionary
                            channel.DrvObject.AddObjectToIdDictionary(newDevice.DrvObjectID, CICSDrv.EObjectTypes_t.device);                                                             // enter the device id into driver's dictionary

                            // A same-named device found here has a different handle, since the
                            // handle lookup above failed. Its data block list, subscribers and Tag
                            // move to the new device, and it is removed below if its handle was
                            // not reported.
                            CICSDrvDevice oldDevice = channel.DeviceList.Find(x => x.Name == newDevice.Name);
                            if (oldDevice != null)
                            {
                                newDevice.DataBlockList = oldDevice.DataBlockList;
                                oldDevice.CopyEventSubscribers(newDevice);
                                newDevice.Tag = oldDevice.Tag;
                           }

                            // New devices are collected in newLi and appended after the stale
                            // pass, so the stale check below only walks devices that were already
                            // listed.
                            newDevice.GetPropertyValues("Configuration");
                            newLi.Add(newDevice);
                        }
                    }
                    else
                        dev.GetPropertyValues("Configuration");
                }

                // Determine devices to delete...
                List<CICSDrvObjectBase> h2DelChDev = new List<CICSDrvObjectBase>();

                // Example: with listed handles {10, 11} and COM reporting {11, 12}, device 10 is
                // removed, 11 has its Configuration refreshed, and 12 is created and appended.
                foreach (CICSDrvObjectBase devLi in channel.DeviceList)
                {
                    if (!passedFrontierHandles.Contains(devLi.Handle))
                    {
                        h2DelChDev.Add(devLi);
                    }
                }

                // If not empty, delete devices from list which are not in the actual list to be added...
                foreach (CICSDrvObjectBase li in h2DelChDev)
                {
                    // Removal happens in a separate loop because removing from a List<T> while
                    // enumerating it with foreach throws InvalidOperationException.
                    channel.DeviceList.Remove(li as CICSDrvDevice);
                }

                // add new but not yet existing devices in the GUI list
                if (newLi.Count > 0)
                    channel.DeviceList.AddRange(newLi);

                // resort list (my previous devices listed first) to show my own devices first 
                if (channel.DeviceList != null && channel.DeviceList.Count > 1)
                {
                    // ResortObjectList takes a ref List<CICSDrvObjectBase>, so the devices are
                    // copied into a base-typed list, resorted against the reported names, and cast
                    // back to replace DeviceList.
                    List<CICSDrvObjectBase> sortedList = channel.DeviceList.ToList<CICSDrvObjectBase>();

                    // sort and exchanged its result list
                    ResortObjectList(ref sortedList, deviceName);
                    channel.DeviceList = sortedList.Cast<CICSDrvDevice>().ToList<CICSDrvDevice>();
                }
            }
            return result;
        }


        /// <summary>
        /// Needs override, datablock construction is dependant on the channel's CommWay
        /// </summary>
        new public bool GetDataBlockListOfDevice(CICSDrvDevice device)
        {
            // Mirrors GetDeviceListOfDevice one level down: it is also hidden with new and always
            // returns true. The comm way is read from device.Channel as it stands and is not
            // fetched here when it is still -1.
            bool result = true;
            object[] dataBlockName = null;
            object[] dataBlockHandles = null;
            object getId = null;
            List<CICSDrvDataBlock> newLi = new List<CICSDrvDataBlock>();
            CICSDrvDataBlock dblk = null;

            //
            // get fundamental driver object values...
            //
            if ((BriraVan.CICSDrvObjectBase.icsDrvOLEWrapper).GetDatablocks(device.Handle, ref dataBlockHandles, ref dataBlockName, ref getId) == 0)
            {
                CICSDrvDataBlock newDataBlock = null;
                List<int> passedFrontierHandles = new List<int>();

                // check if existing data blocks are in the list, and gather non existing datablocks in newLi
                int i;
                // getId holds the number of data blocks returned; handles and names are read
                // pairwise at the same index.
                for (i = 0; i < (int)getId; i++)
                {
                    // add handle to searchable frontier:
                    passedFrontierHandles.Add((int)dataBlockHandles[i]);

                    // Only unknown handles produce new objects; a data block already listed by
                    // handle just has its Configuration properties re-read in the else branch.
                    if ((dblk = device.DataBlockList.Find(x => x.Handle == (int)dataBlockHandles[i])) == null)
                    {
                        switch (device.Channel.CommWay)
                        {
                            case CICSDrvChannel.ECommWay_t.MPI_PB_CIF_50:
                                // MPI_PB_CIF_50 and PG_PC_INTERFACE both map to the same physical
                                // data block class.
                                newDataBlock = new CS7ADataBlock_PhysS7((int)dataBlockHandles[i], device);
                                break;
                            case CICSDrvChannel.ECommWay_t.TCP_S7:
                                newDataBlock = new CS7ADataBlock_PhysS7_TCP_IP((int)dataBlockHandles[i], device);
                                break;
                            case CICSDrvChannel.ECommWay_t.TCP_S5:
                                newDataBlock = new CS7ADataBlock_PhysS5((int)dataBlockHandles[i], device);
                                break;
                            case CICSDrvChannel.ECommWay_t.PG_PC_INTERFACE:
                                newDataBlock = new CS7ADataBlock_PhysS7((int)dataBlockHandles[i], device);
                                break;
                            case CICSDrvChannel.ECommWay_t.TCP_TIA:
                                newDataBlock = new CS7ADataBlock_TIA((int)dataBlockHandles[i], device);
                                break;
                            case CICSDrvChannel.ECommWay_t.TCP_TIA_ALARM:
                                newDataBlock = new CS7ADataBlock_S7_Alarm_TIA((int)dataBlockHandles[i], device);
                                break;
                            case CICSDrvChannel.ECommWay_t.TCP_ALARM:
                                newDataBlock = new CS7ADataBlock_TCP_S7_Alarm((int)dataBlockHandles[i], device);
                                break;
                            case CICSDrvChannel.ECommWay_t.SIMOTION:
                                newDataBlock = new CS7ADataBlock_SIMO((int)dataBlockHandles[i], device);
                                break;
                            // An unmapped comm way yields null, so that handle adds no data block,
                            // although its handle is still in the frontier list.
                            default:
                                newDataBlock = null;
                                break;
                        }

                        if (newDataBlock != null)
                        {
                            // get name, write to the new datablock, and insert into the objectlist
                            newDataBlock.Name = dataBlockName[i].ToString();
                            newDataBlock.GetPropertyValue<UInt32>(() => newDataBlock.DrvObjectID);

                            // Registers the data block name under its device's name and the data
                            // block ID in the driver's dictionaries, reached through the channel's
                            // driver object.
                            device.Channel.DrvObject.AddObjectToNameDictionary(newDataBlock.Name, CICSDrv.EObjectTypes_t.datablock, CICSDrv.EObjectTypes_t.device, ((CICSDrvObjectBase)device).Name);    // enter the device name into channel's dictionary
                            device.Channel.DrvObject.AddObjectToIdDictionary(newDataBlock.DrvObjectID, CICSDrv.EObjectTypes_t.datablock);                                                        // enter the device id into driver's dictionary

                            // Only subscribers and Tag move from a same-named older data block;
                            // unlike devices, no child list is carried over.
                            CICSDrvDataBlock oldDataBlock = device.DataBlockList.Find(x => x.Name == newDataBlock.Name);
                            if (oldDataBlock != null)
                            {
                                oldDataBlock.CopyEventSubscribers(newDataBlock);
                                newDataBlock.Tag = oldDataBlock.Tag;
                            }
                            newDataBlock.GetPropertyValues("Configuration");
                            newLi.Add(newDataBlock);
                        }
                    }
                    else
                        dblk.GetPropertyValues("Configuration");
                }

                // Determine datablocks to delete...
                List<CICSDrvObjectBase> h2DelBlk = new List<CICSDrvObjectBase>();

                // Any listed data block whose handle COM did not report in this pass is collected
                // here and removed in the next loop.
                foreach (CICSDrvObjectBase blk in device.DataBlockList)
                {
                    if (!passedFrontierHandles.Contains(blk.Handle))
                    {
                        h2DelBlk.Add(blk);
                    }
                }

                // if not empty, delete datablocks from list which are not in the actual list to be added
                foreach (CICSDrvObjectBase li in h2DelBlk)
                {
                    device.DataBlockList.Remove(li as CICSDrvDataBlock);
                }

                if (newLi.Count > 0)
                    device.DataBlockList.AddRange(newLi);

                // resort list (my previous datablocks listed first) to show my own datablocks first 
                if (device.DataBlockList != null && device.DataBlockList.Count > 1)
                {
                    // Resorted through a base-typed copy against the reported names, as for
                    // devices, then cast back into DeviceList's data block list.
                    List<CICSDrvObjectBase> sortedList = device.DataBlockList.ToList<CICSDrvObjectBase>();

                    // sort and exchanged its result list
                    ResortObjectList(ref sortedList, dataBlockName);
                    device.DataBlockList = sortedList.Cast<CICSDrvDataBlock>().ToList<CICSDrvDataBlock>();
                }
            }
            return result;
        }

        #endregion overrides
    }
}
