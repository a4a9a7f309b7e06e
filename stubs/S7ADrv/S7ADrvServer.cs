// Stand-in for the S7A driver's COM server (ProgID GalvaVan.S7ADrv): keeps the configuration, answers the late-bound calls, no PLC communication, no licence.
// Each process that connects gets its own instance; the driver's settings (its options) are kept between them in a settings file
// (S7ADRV_SETTINGS, default <LocalApplicationData>/GalvaVan/S7ADrv/S7ADrv.settings), and at connect the startup configuration is opened.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace RalbeMex
{
    [ComVisible(true)]
    [ProgId("GalvaVan.S7ADrv")]
    public class S7ADrvServer : ILogViewerConnect, IPropertyChangeConnect
    {
        public const int MaxNameLen = 20;                       // channel, device and data block names
        public const int E_INVALIDARG = unchecked((int)0x80070057);
        public const int DISP_E_UNKNOWNNAME = unchecked((int)0x80020006);
        public const int E_ALREADYEXISTS = unchecked((int)0x800700B7);   // HRESULT of ERROR_ALREADY_EXISTS
        private enum EListAction : uint { Clear, Remove, Add, Resort, SymbolSetReceived }

        // One driver object: the driver itself (handle 0), a channel, a device, a data block or a symbol.
        private class CNode
        {
            public int Handle;
            public string Kind;
            public CNode Parent;
            public List<CNode> Children = new List<CNode>();
            public System.Collections.Concurrent.ConcurrentDictionary<string, object> Props = new System.Collections.Concurrent.ConcurrentDictionary<string, object>();   // the poll writes while the UI threads read
            public string Name { get { return Props["Name"] as string; } }
        }

        private CNode drv;
        private int nextHandle;
        private bool running;
        private DateTime lastPoll;
        private DateTime started;
        private readonly object pollLock = new object();
        private bool saved = true;
        private string configFile = "";
        private readonly string defaultConfigFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "GalvaVan", "S7ADrv");
        private readonly string settingsFile = Environment.GetEnvironmentVariable("S7ADRV_SETTINGS")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "GalvaVan", "S7ADrv", "S7ADrv.settings");
        private readonly Dictionary<uint, ILogViewerSink> logSinks = new Dictionary<uint, ILogViewerSink>();
        private readonly Dictionary<uint, IPropertyChangeSink> propSinks = new Dictionary<uint, IPropertyChangeSink>();
        private readonly List<object[]> exceptionRegistrations = new List<object[]>();
        private uint nextCookie;

        // As the driver at its start: its settings, then the startup configuration file when one is set and exists.
        public S7ADrvServer()
        {
            FileNew();
            ReadSettings();
            string startup = Path.Combine(DefaultConfigFilePath, DefaultConfigFileName);
            if (Prop(drv, "DefaultConfigFileName") as string != null && File.Exists(startup))
                FileOpen(startup);
        }

        #region properties
        public bool FileSaved { get { return saved; } }
        public bool Running { get { return running; } }
        public bool IsService { get { return false; } }
        public string ServiceLogOnUser { get { return Environment.UserName; } }
        public string FullName { get { return typeof(S7ADrvServer).Assembly.Location; } }
        public string FullConfigFileName { get { return configFile; } }
        public string DefaultConfigFilePath { get { return Prop(drv, "DefaultConfigFilePath") as string ?? defaultConfigFilePath; } set { SetProp(drv, "DefaultConfigFilePath", value); } }
        public string DefaultConfigFileName { get { return Prop(drv, "DefaultConfigFileName") as string ?? "S7ADrv.S7A"; } set { SetProp(drv, "DefaultConfigFileName", value); } }
        #endregion

        #region file, start, stop
        public void FileNew()
        {
            CNode old = drv;
            drv = new CNode { Handle = 0, Kind = "Driver" };
            drv.Props["Name"] = "S7A";
            drv.Props["DrvObjectID"] = 0u;
            // The stand-in has no licence: its licence information is there (valid) and grants nothing.
            drv.Props["LicenseInfoValid"] = true;
            drv.Props["LicenseDemoMode"] = false;
            drv.Props["LicenseForOPCUA"] = false;
            drv.Props["LicenseInfo"] = "No licence";
            foreach (var setting in old != null ? old.Props.Where(x => IsSetting(old, x.Key)) : new KeyValuePair<string, object>[0])      // the settings stay
                drv.Props[setting.Key] = setting.Value;
            nextHandle = 1;
            configFile = "";
            saved = true;
            Log("New configuration");
        }

        public void FileSave()
        {
            if (configFile == "")
                configFile = Path.Combine(DefaultConfigFilePath, DefaultConfigFileName);
            FileSaveAs(configFile);
        }

        public void FileSaveAs(string fileName)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
            new XDocument(ToXml(drv)).Save(fileName);
            configFile = fileName;
            saved = true;
            Log("Configuration saved: " + fileName);
        }

        public void FileOpen(string fileName)
        {
            XElement root = XDocument.Load(fileName).Root;
            FileNew();
            CNode fresh = drv;
            drv = FromXml(root, null);
            foreach (var kept in fresh.Props.Where(x => x.Key.StartsWith("License") || IsSetting(fresh, x.Key)))
                drv.Props[kept.Key] = kept.Value;
            configFile = fileName;
            Log("Configuration opened: " + fileName);
        }

        public void Start() { Poll(); lastPoll = started = DateTime.Now; running = true; Poll(); Log("Driver started"); }
        public void Stop() { Poll(); running = false; Poll(); Log("Driver stopped"); }
        // The options are the driver object's settings: operation 0 reads them from the settings file, 1 writes them there.
        public void ReadWriteOptionValues(string objectName, long operation)
        {
            if (operation == 0)
                ReadSettings();
            else
                WriteSettings();
        }
        #endregion

        #region channels, devices, data blocks
        public object AddChannel(object[] properties, object[] propertyData, ref object[] errors)
        {
            return Add(drv, "Channel", 1000000, properties, propertyData, ref errors);
        }

        public object AddDevice(long channelHandle, object[] properties, object[] propertyData, ref object[] errors)
        {
            CNode channel = Get(channelHandle, "Channel");
            object handle = Add(channel, "Device", 10000, properties, propertyData, ref errors);
            // a device added after the channel's TIA project was taken (Transfer) or read (Reload) knows the project's PLC, as the channel's devices at that time do
            if (!string.IsNullOrEmpty(Prop(channel, "TIASymbolInfo") as string) || !string.IsNullOrEmpty(Prop(channel, "TCPTIAProjectTSCurrent") as string))
                TakeProjectPlc(Find((int)handle), Prop(channel, "TCPTIAProjectPath") as string);
            return handle;
        }

        public object AddDataBlock(long deviceHandle, object[] properties, object[] propertyData, ref object[] errors)
        {
            return Add(Get(deviceHandle, "Device"), "DataBlock", 1, properties, propertyData, ref errors);
        }

        public void RemoveChannel(long channelHandle) { Remove(Get(channelHandle, "Channel")); }
        public void RemoveDevice(long channelHandle, long deviceHandle) { Remove(Get(deviceHandle, "Device")); }
        public void RemoveDataBlock(long deviceHandle, long dataBlockHandle) { Remove(Get(dataBlockHandle, "DataBlock")); }

        public object DuplicateChannel(long channelHandle, bool withChilds) { return Duplicate(Get(channelHandle, "Channel"), withChilds).Handle; }
        public object DuplicateDevice(long channelHandle, long deviceHandle, bool withChilds) { return Duplicate(Get(deviceHandle, "Device"), withChilds).Handle; }
        public object DuplicateDataBlock(long deviceHandle, long dataBlockHandle) { return Duplicate(Get(dataBlockHandle, "DataBlock"), true).Handle; }

        public object GetChannels(ref object[] handles, ref object[] names) { return List(drv, ref handles, ref names); }
        public object GetDevices(long channelHandle, ref object[] handles, ref object[] names) { return List(Get(channelHandle, "Channel"), ref handles, ref names); }
        public object GetDatablocks(long deviceHandle, ref object[] handles, ref object[] names) { return List(Get(deviceHandle, "Device"), ref handles, ref names); }

        public void SortChannels(long driverHandle, string[] names) { Sort(drv, names); }
        public void SortDevices(long channelHandle, string[] names) { Sort(Get(channelHandle, "Channel"), names); }
        public void SortDatablocks(long deviceHandle, string[] names) { Sort(Get(deviceHandle, "Device"), names); }
        public void MoveChannel(long moveHandle, bool insertBefore, long targetHandle) { Move(Get(moveHandle, "Channel"), insertBefore, targetHandle); }
        public void MoveDevice(long channelHandle, long moveHandle, bool insertBefore, long targetHandle) { Move(Get(moveHandle, "Device"), insertBefore, targetHandle); }
        public void MoveDatablock(long deviceHandle, long moveHandle, bool insertBefore, long targetHandle) { Move(Get(moveHandle, "DataBlock"), insertBefore, targetHandle); }
        #endregion

        #region properties of the driver objects
        // names and values are a single name (value) or an array of names (values); the result is the error code(s).
        public object GetPropertyData(long handle, ref object names, ref object values)
        {
            Poll();
            CNode node = Get(handle, null);
            object n = Unwrap(names);
            if (n is string)
            {
                object value;
                int err = node.Props.TryGetValue((string)n, out value) || (value = Unset(node, (string)n)) != null ? 0 : DISP_E_UNKNOWNNAME;
                values = value;
                return err;
            }
            object[] nameArray = (object[])n;
            object[] valueArray = new object[nameArray.Length];
            object[] errors = new object[nameArray.Length];
            for (int i = 0; i < nameArray.Length; i++)
            {
                node.Props.TryGetValue(nameArray[i].ToString(), out valueArray[i]);
                if (valueArray[i] == null)
                    valueArray[i] = Unset(node, nameArray[i].ToString());
                errors[i] = 0;
            }
            values = valueArray;
            return errors;
        }

        public object GetPropertyData3(object[] handles, object[] names, ref object[] values)
        {
            Poll();
            values = new object[handles.Length];
            object[] errors = new object[handles.Length];
            for (int i = 0; i < handles.Length; i++)
            {
                CNode node = Find(Convert.ToInt32(handles[i]));
                errors[i] = (node != null && (node.Props.TryGetValue(names[i].ToString(), out values[i]) || (values[i] = Unset(node, names[i].ToString())) != null)) ? 0 : DISP_E_UNKNOWNNAME;
            }
            return errors;
        }

        public object SetPropertyData(long handle, object[] names, object[] values, ref object[] errorParams)
        {
            CNode node = Get(handle, null);
            object[] errors = new object[names.Length];
            errorParams = new object[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                string name = names[i].ToString();
                string reason = Validate(node, name, values[i]);
                if (reason == null && name == "TIASymbolUpload" && Convert.ToBoolean(values[i]))
                    reason = UploadTiaSymbols(node);
                errors[i] = reason == null ? 0 : E_INVALIDARG;
                errorParams[i] = reason;
                Match dbAddress = Regex.Match(node.Kind == "DataBlock" && name == "StartAddress" ? values[i] as string ?? "" : "", @"^(\d+)\.(\d+)$");
                if (reason == null && dbAddress.Success)      // a data block's "number.index" gives its DB (or object) number and its start index
                    SetProp(node, "DB_or_OB_Number", int.Parse(dbAddress.Groups[1].Value));
                if (reason == null)
                    SetProp(node, name, dbAddress.Success ? dbAddress.Groups[2].Value : values[i]);
            }
            return errors;
        }
        #endregion

        #region symbols
        public object GetSymbols(long handle, string parentSymbol, bool leaf, ref object[] symbolHandles, ref object[] symbolNames)
        {
            List<CNode> symbols = Get(handle, null).Children.Where(x => x.Kind == "Symbol").ToList();
            symbolHandles = symbols.Select(x => (object)(uint)x.Handle).ToArray();
            symbolNames = symbols.Select(x => (object)x.Name).ToArray();
            return (uint)symbols.Count;
        }

        public object GetSymbolHandleByName(long handle, string symbolName)
        {
            CNode symbol = Get(handle, null).Children.FirstOrDefault(x => x.Kind == "Symbol" && x.Name == symbolName);
            return symbol == null ? 0u : (uint)symbol.Handle;      // 0: no symbol of that name
        }

        public object AddSymbol(long handle, string symbolName, long handleBehind, long handleBefore)
        {
            CNode parent = Get(handle, null);
            if (!string.IsNullOrEmpty(symbolName) && parent.Children.Any(x => x.Kind == "Symbol" && x.Name == symbolName))     // rows not named yet may be many
                throw new COMException("The symbol " + symbolName + " already exists", E_ALREADYEXISTS);
            CNode symbol = new CNode { Handle = nextHandle++, Kind = "Symbol", Parent = parent };
            symbol.Props["Name"] = symbolName;
            symbol.Props["Address"] = symbol.Props["FullAddress"] = "";     // no address given yet
            symbol.Props["SigCond"] = 1u;                                       // no signal conditioning (WR_SIGNALPROC_NONE)
            int index = parent.Children.FindIndex(x => x.Handle == handleBehind);
            parent.Children.Insert(index >= 0 ? index + 1 : parent.Children.Count, symbol);
            Changed(parent, "Symbols", symbolName, EListAction.Add);
            return (uint)symbol.Handle;
        }

        public void RemoveSymbol(long handle, long symbolHandle) { Remove(Get(symbolHandle, "Symbol")); }

        // The device's symbol set is its symbol list; names are paths separated by '.'. Lists the entries one level below symbolTableLevel.
        public object GetSymbolsEx(long deviceHandle, int filter, ref object symbolTableLevel, ref object[] names, ref object[] branchOrLeaf,
                                   ref object[] types, ref object[] addresses, ref object[] flags, ref object[] dbNos)
        {
            string level = (string)Unwrap(symbolTableLevel) ?? "";
            string prefix = level == "" ? "" : level + ".";
            CNode device = Get(deviceHandle, null);
            if (IsTia(device))
            {
                List<CTiaSymbol> set = TiaSymbolSet(device, filter);
                List<CTiaSymbol> level1 = set.Where(x => x.Name.StartsWith(prefix) && x.Name.Length > prefix.Length && !x.Name.Substring(prefix.Length).Contains('.')).ToList();
                names = level1.Select(x => (object)(x.Comment == "" ? x.Name : x.Name + ";" + x.Comment)).ToArray();
                branchOrLeaf = level1.Select(x => (object)(byte)(x.Leaf ? 2 : 1)).ToArray();
                types = level1.Select(x => (object)(x.Type == "" ? "" : "S7_" + x.Type)).ToArray();        // the driver's type names: S7_Real, S7_String...
                addresses = level1.Select(x => (object)x.Id).ToArray();
                flags = level1.Select(x => (object)x.Flags).ToArray();
                dbNos = level1.Select(x => (object)x.DBNo).ToArray();
                return level1.Count;
            }
            List<string> paths = Symbols(device).Where(x => x.StartsWith(prefix) && x.Length > prefix.Length).ToList();
            List<string> entries = paths.Select(x => prefix + x.Substring(prefix.Length).Split('.')[0]).Distinct().ToList();
            names = entries.ToArray<object>();
            branchOrLeaf = entries.Select(x => (object)(byte)(paths.Contains(x) ? 2 : 1)).ToArray();      // 1 = branch, 2 = leaf
            types = entries.Select(x => (object)"").ToArray();
            List<string> all = SymbolPaths(device);                // ids as for TIA: even, one per path
            addresses = entries.Select(x => (object)(uint)((all.IndexOf(x) + 1) * 2)).ToArray();
            flags = entries.Select(x => (object)0).ToArray();
            dbNos = entries.Select(x => (object)0).ToArray();
            return entries.Count;
        }

        // Selects (or deselects) the device's symbol and every symbol below it in the data block; returns "path;state;handle" of the symbols changed
        // and their parents (state F full, P part, - none; handle in hex, leaves only).
        public object SelectSymbol(long dataBlockHandle, ref object symbol, bool select, ref object[] parentChildSymbols)
        {
            CNode block = Get(dataBlockHandle, "DataBlock");
            string name = (string)Unwrap(symbol);
            List<string> leaves = LeafPaths(block.Parent).Where(x => x == name || x.StartsWith(name + ".")).ToList();
            if (leaves.Count == 0)
                throw new ArgumentException("No symbol " + name);
            foreach (string path in leaves.Where(x => Symbols(block).Contains(x) != select))
            {
                if (select)
                    AddSymbol(block.Handle, path, 0, 0);
                else
                    Remove(block.Children.First(x => x.Kind == "Symbol" && x.Name == path));
            }
            List<string> paths = SymbolPaths(block.Parent).Where(x => x == name || x.StartsWith(name + ".") || name.StartsWith(x + ".")).ToList();
            parentChildSymbols = paths.Select(x => (object)(x + ";" + SelectState(block, x)
                + (leaves.Contains(x) && select ? ";" + block.Children.First(c => c.Kind == "Symbol" && c.Name == x).Handle.ToString("X") : ""))).ToArray();
            return parentChildSymbols.Length;
        }

        // Returns "path;state" (F full, P part) of the symbols at or below symbol ("" for all) with selected symbols in the data block.
        public object GetSymbolSelectState(long dataBlockHandle, ref object symbol, ref object[] parentChildSymbols)
        {
            CNode block = Get(dataBlockHandle, "DataBlock");
            string name = (string)Unwrap(symbol) ?? "";
            parentChildSymbols = SymbolPaths(block.Parent).Where(x => name == "" || x == name || x.StartsWith(name + "."))
                .Select(x => x + ";" + SelectState(block, x)).Where(x => !x.EndsWith(";-")).ToArray<object>();
            return parentChildSymbols.Length;
        }

        // There is no PLC: every selected symbol reads as no value with bad quality (0).
        public object ReadSymbolData(long dataBlockHandle, string[] symbolNames, ref object[] dataQuality)
        {
            List<string> selected = Symbols(Get(dataBlockHandle, "DataBlock")).ToList();
            if (symbolNames.Any(x => !selected.Contains(x)))
                throw new ArgumentException("Not all symbols are selected in the data block");
            dataQuality = symbolNames.Select(x => (object)0).ToArray();
            return new object[symbolNames.Length];
        }

        // The iFIX tag names of the selected symbols at or below symbol; a symbol without one has an empty one.
        public object GetSymbolFixTagName(long dataBlockHandle, ref object symbol, ref object[] fullSymbolNames, ref object[] fixTagNames)
        {
            string name = (string)Unwrap(symbol) ?? "";
            List<CNode> symbols = Get(dataBlockHandle, "DataBlock").Children.Where(x => x.Kind == "Symbol" && (name == "" || x.Name == name || x.Name.StartsWith(name + "."))).ToList();
            fullSymbolNames = symbols.Select(x => (object)x.Name).ToArray();
            fixTagNames = symbols.Select(x => x.Props.ContainsKey("FixTagName") ? x.Props["FixTagName"] : "").ToArray();
            return symbols.Count;
        }

        public void SetSymbolFIXTagName(long dataBlockHandle, ref object symbol, ref object fixTagName)
        {
            string name = (string)Unwrap(symbol);
            SetProp(Get(dataBlockHandle, "DataBlock").Children.First(x => x.Kind == "Symbol" && x.Name == name), "FixTagName", Unwrap(fixTagName));
        }

        // Absolute S7 addresses, optionally after "DEVICE:": DBn.DBXb.x, DBn.DBBb, DBn.DBWb, DBn.DBDb, Mb.x, MBb, MWb, MDb (also E and A).
        private static readonly Regex addressRegex = new Regex(@"^(?:DB(?<db>\d+)\.DB(?<w>[XBWD])|(?<area>[MEA])(?<w>[BWD]?))(?<idx>\d+)(?:\.(?<bit>[0-7]))?$", RegexOptions.IgnoreCase);
        private static readonly string[] memAreaLetters = { "DB", "M", "A", "E" };                      // EMemArea_t 0..3
        private static readonly Dictionary<string, int> dataTypes = new Dictionary<string, int> { { "X", 4 }, { "", 4 }, { "B", 10 }, { "W", 2 }, { "D", 6 } };

        // The address info is returned as the byte stream of 18 Int32 fields (see CICSDrvSymbol.CAddressInfoStruct); the result is the parse error.
        public object ParseAddressString(string ioAddress, int eguType, ref byte[] addressInfo)
        {
            int[] info = new int[18];
            int colon = ioAddress.IndexOf(':');
            CNode device = colon < 0 ? null : Flatten(drv).FirstOrDefault(x => x.Kind == "Device" && x.Name == ioAddress.Substring(0, colon));
            Match m = addressRegex.Match(ioAddress.Substring(colon + 1).Trim());
            string width = m.Success ? m.Groups["w"].Value.ToUpperInvariant() : "";
            if (!m.Success || (colon >= 0 && device == null) || m.Groups["bit"].Success != (width == "X" || width == ""))
                info[0] = 1;
            else
            {
                int dataType = dataTypes[width], index = int.Parse(m.Groups["idx"].Value);
                info[1] = 1;                                                                            // physical
                info[2] = m.Groups["db"].Success ? 0 : Array.IndexOf(memAreaLetters, m.Groups["area"].Value.ToUpperInvariant());
                info[3] = m.Groups["db"].Success ? int.Parse(m.Groups["db"].Value) : 0;
                info[4] = info[5] = index;
                info[6] = index + (dataType == 2 ? 1 : dataType == 6 ? 3 : 0);
                info[7] = info[8] = m.Groups["bit"].Success ? int.Parse(m.Groups["bit"].Value) : 0;
                info[9] = dataType;
                info[12] = eguType != 4 ? eguType : dataType == 4 ? 2 : 1;                            // EGU_U: digital for bits, else analog
                info[14] = device == null ? 0 : device.Handle;
            }
            addressInfo = info.SelectMany(BitConverter.GetBytes).ToArray();
            return info[0];
        }

        public object FormatAddressString(long deviceHandle, long memArea, long dbNo, long byteIndex, long bitNo, long dataType, long sigCondId, double eguMin, double eguMax,
                                          long hwoId, long arraySize, long stringLen, double hwoParam1, double hwoParam2, ref uint dataBlockHandle)
        {
            string width = dataTypes.First(x => x.Value == dataType && x.Key != "").Key;
            string address = memArea == 0 ? "DB" + dbNo + ".DB" + width + byteIndex : memAreaLetters[memArea] + (width == "X" ? "" : width) + byteIndex;
            dataBlockHandle = 0;
            return Get(deviceHandle, "Device").Name + ":" + address + (width == "X" ? "." + bitNo : "");
        }

        // The signal conditions by id (1 = none, 2 = linear scaling, 3 = access method, 4 = DLL, 5 = DBI DLL on the fly).
        public void GetSigCondList(ref object[] sigCondFuncs)
        {
            // "id;name;description;parameter set;data type numbers..." as CSigCondEntry reads it; linear scaling has EGU limits
            const string numeric = ";1;2;3;6;7;8;10;11";
            sigCondFuncs = new object[] { "1;NONE;No signal conditioning;none;4" + numeric, "2;SCALING_LINEAR;Linear scaling;egu" + numeric, "3;ACCESS_METHOD;Access method;none" + numeric,
                                          "4;DLL;Signal conditioning DLL;none" + numeric, "5;DBI_DLL_OTF;DBI DLL on the fly;none" + numeric };
        }

        // "id;name;max length;data type numbers..." as CHwoEntry reads it: no option (id 0), the separator "0;-", and the options the UI names by id
        // (124 SCALE16, 128 PZD_SEND_WORD, 129 PZD_RECEIVE_WORD) for the 16-bit types they work on.
        public void GetHardwareOptionList(ref object[] hwos)
        {
            hwos = new object[] { "0;NONE;0;0;1;2;3;4;6;7;8;10;11", "0;-;0;1;2", "124;SCALE16;0;1;2", "128;PZD_SEND_WORD;0;2", "129;PZD_RECEIVE_WORD;0;2" };
        }

        public void RegisterException(int processId, long exceptionQueue, bool register, long dataBlockHandle, long param1, long param2, long param3,
                                      string param4, byte blockType, uint ipn, long exceptionType, long blockLength)
        {
            exceptionRegistrations.RemoveAll(x => (int)x[0] == processId && (uint)x[1] == ipn);
            if (register)
                exceptionRegistrations.Add(new object[] { processId, ipn, dataBlockHandle, exceptionType });
            NioDll.CNioDll.RegisterException(param4, ipn, register);
        }
        #endregion

        #region TIA symbols
        // A TIA project (and a PLC's symbols) is a file of the AGLink stand-in's format (stubs/AGLink/AGL4.cs): "<name>;<type>;<address>[;<comment>[;hidden]]"
        // a line, '#' a comment. The PLC of a project is named after the file. The symbols are kept as that text: the channel's transferred ones in
        // "TIASymbolInfo" (saved with the configuration), a device's uploaded ones in its own "TIASymbolInfo".
        private class CTiaSymbol
        {
            public uint Id, ParentId;
            public string Name, Type = "", Comment = "";
            public int DBNo, Flags;
            public bool Leaf;
        }

        // operation 0: delete the symbol information of the configuration; 1: take the project's symbols into the configuration; 2: read the project again.
        public void SymbolInformationFromTIAProject(long channelHandle, long operation)
        {
            CNode channel = Get(channelHandle, "Channel");
            string project = Prop(channel, "TCPTIAProjectPath") as string;
            if (operation == 0)
            {
                SetProp(channel, "TIASymbolInfo", "");
                SetProp(channel, "TCPTIAProjectTSSaved", "");
            }
            else
            {
                if (string.IsNullOrEmpty(project) || !File.Exists(project))
                    throw new FileNotFoundException("No TIA project file " + project);
                string timeStamp = File.GetLastWriteTime(project).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                SetProp(channel, "TCPTIAProjectTSCurrent", timeStamp);
                if (operation == 1)
                {
                    SetProp(channel, "TIASymbolInfo", File.ReadAllText(project));
                    SetProp(channel, "TCPTIAProjectTSSaved", timeStamp);
                }
                foreach (CNode device in channel.Children.Where(x => x.Kind == "Device"))
                    TakeProjectPlc(device, project);
            }
            SymbolSetChanged(channel);
        }

        private void TakeProjectPlc(CNode device, string project)
        {
            string plc = Path.GetFileNameWithoutExtension(project);
            SetProp(device, "TIAPLCList", new object[] { plc });
            SetProp(device, "TCPTIAPLCNameOffline", plc);
        }

        // Applies the channel's symbol filter expression (patterns separated by ';', '*' any run of characters, '?' one; empty: all) to its symbols.
        public void ApplySymbolFilter(long driverObjectHandle, long operation)
        {
            CNode node = Get(driverObjectHandle, null);
            CNode channel = node.Kind == "Device" ? node.Parent : node;
            SetProp(channel, "TIASymbolFilter", Prop(channel, "TCPTIASymbolFilterExpr") as string ?? "");
            SymbolSetChanged(channel);
        }

        // The PLC at the device's primary address answers from the file "<address>.plc" in the folder AGLINK_PLC_DIR names (as the AGLink stand-in does).
        private string UploadTiaSymbols(CNode device)
        {
            string file = Path.Combine(Environment.GetEnvironmentVariable("AGLINK_PLC_DIR") ?? "", Prop(device, "PrimaryIPAddr") + ".plc");
            if (!File.Exists(file))
                return "No PLC answers at " + Prop(device, "PrimaryIPAddr");
            SetProp(device, "TIASymbolInfo", File.ReadAllText(file));
            SetProp(device, "TCPTIAPLCNameOnline", Path.GetFileNameWithoutExtension(file));
            SetProp(device, "TCPTIALastSymbolUploadTS", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            SymbolSetChanged(device.Parent);
            return null;
        }

        // The driver's text, number-as-text, enumeration and list properties (the others are numbers and flags, whose default the caller takes for null).
        // A symbol's types follow from its address, and a device's PLC name in use from the symbol set that names it: they stay unset till then.
        private static readonly HashSet<string> texts = new HashSet<string>(("IntegrityLevel ProgramPathAndName ConfigurationLoaded RuntimeModeCur RuntimeModeStr LicenseInfo "
            + "LicenseOptionsStr SerialNoStr EmbryonicConns DrvRuntime DefaultConfigFileName DefaultConfigFilePath DefaultSymbolFileName Language LogFilePath "
            + "LogIOAddrFilter Name Description RegOffsetAsc LastErrorText Phase ReadTime WriteTime ErrorTime QualityString PollTimeSet StartAddress EndAddress "
            + "PrimaryReplyTimeout PrimaryDelay BackupReplyTimeout BackupDelay DeviceInUseStr ConnStateText FullAddress Address HwoString ConnTypeMPICif "
            + "PCCPAccessPoint PCCPAccessPointList TCPStep7ProjectPath TCPS7AlarmIDFormat TCPTIAProjectPath TCPTIAProjectTSCurrent TCPTIAProjectTSSaved "
            + "TCPTIASymbolFilterExpr UnsolTime AlarmTexts StartAddressStr EndAddressStr AlarmTime IFixTagNamingRules "
            + "PrimaryIPAddr PrimarySrcIPAddr SIMOProjectFilePath PrimaryLocalReadTSAP PrimaryLocalWriteTSAP "
            + "PrimaryRemoteReadTSAP PrimaryRemoteWriteTSAP BackupIPAddr BackupLocalReadTSAP BackupLocalWriteTSAP BackupRemoteReadTSAP BackupRemoteWriteTSAP "
            + "PrimaryPLCType PrimarySubnetIPAddr TimeSyncStart BackupSrcIPAddr BackupSubnetIPAddr "
            + "RHSeriesRedStatusAddress TCPS7AlarmStep7Prog TCPTIAPLCType TCPTIAPLCNameOffline TCPTIAPLCNameOnline TCPTIAPassword "
            + "TCPTIALastProjDownloadTS TCPTIALastSymbolUploadTS TCPTiaAlarmPLCType TCPTiaAlarmPLCNameOffline TCPTiaAlarmPLCNameOnline TCPTiaAlarmPLCNameInUse").Split(' '));
        private static readonly HashSet<string> numberTexts = new HashSet<string>(("PrimaryPort PrimaryRack PrimarySlot PrimaryStation PrimaryResID BackupPort "
            + "BackupRack BackupSlot BackupStation BackupResID").Split(' '));
        private static readonly HashSet<string> enumerations = new HashSet<string>(("CommWay IOAddrSyntaxNum BlockWriteModeNum Log2FileNum MemArea DataTypeNum "
            + "ByteOrderNum ConnTypeMPICifNum BoardMPICif MPIBaudMPICif HSAMPICif ProfileMPICifNum PCCPConnTypeNum "
            + "ConnTypeTCPNum TCPTIASymbolSourceNum TCPTIAConnTypeNum PrimaryPLCTypeNum PrimarySubnetTypeNum PrimaryConnTypeNum BackupSubnetTypeNum "
            + "BackupConnTypeNum TCPS7AlarmTimestampSrcNum TCPTIAPLCTypeNum TCPTIASymbolLoadMode TCPTIASymbolUpdateMode TCPTiaAlarmPLCTypeNum "
            + "TCPTiaAlarmTimestmpSrcNum").Split(' '));
        private static readonly HashSet<string> lists = new HashSet<string> { "TCPS7AlarmStep7ProgList", "TCPTIACertList", "TIAPLCList", "TCPTiaAlarmPLCList" };

        // A property the configuration has not set: a data block's statistic, the driver process's state, else the driver's default
        // (an empty text, 0 as text, the first value of an enumeration, an empty list: this PC offers no PG/PC access points, no PLC gives names).
        private object Unset(CNode node, string name)
        {
            return (node.Kind == "DataBlock" ? Statistic(node, name) : node == drv ? ProcessInfo(name) : null)
                ?? (texts.Contains(name) ? "" : numberTexts.Contains(name) ? "0" : enumerations.Contains(name) ? (object)0 : lists.Contains(name) ? new object[0] : null);
        }

        // The driver process's own state (no part of the configuration): its program, the configuration file it holds, whether it
        // runs and the rights it runs with.
        private object ProcessInfo(string name)
        {
            return name == "ProgramPathAndName" ? FullName : name == "ConfigurationLoaded" ? configFile : name == "RuntimeModeCur" ? (running ? "Run" : "Stop")
                : name == "IntegrityLevel" ? (Environment.UserName == "root" ? "High" : "Medium") : null;
        }

        // A polled data block's byte statistics: every byte is requested once when the driver starts; its access timer then counts
        // down from the block's access time, and a byte whose time ran out is polled at the secondary rate. No alarms arrive: every
        // alarm queue of a block is empty. An alarm block's end id follows from its start id and length.
        private object Statistic(CNode block, string name)
        {
            bool polled = Polled(block);
            int length = Convert.ToInt32(Prop(block, "Length") ?? 0);
            int end = Convert.ToInt32(Prop(block, "StartAddressNum") ?? 0) + length - 1;
            if (name == "EndAddressNum" || name == "EndAddressStr")
                return name == "EndAddressNum" ? (object)end : end.ToString(CultureInfo.InvariantCulture);
            if (name == "QueueLoadWord")                // a word per alarm id: current load (low byte), maximum load (high byte)
                return new ushort[length, 1];
            if (name != "AccessTimerList")              // a word per byte: access timer (bits 0-7), poll mode (8-15: 0 off, 1 primary, 2 secondary), quality (16-31)
                return null;
            double left = Convert.ToDouble(Prop(block, "AccessTimeAsMilliseconds") ?? 0) / 1000 - (DateTime.Now - started).TotalSeconds;
            uint entry = !polled ? 0u : Convert.ToBoolean(Prop(block, "AccessTimeDisabled") ?? false) ? 0x100u : left > 0 ? 0x100u | (uint)Math.Min(255, Math.Ceiling(left)) : 0x200u;
            return Enumerable.Repeat((object)entry, length).ToArray();
        }

        // A running driver polls a data block that is enabled, on an enabled device and channel.
        private bool Polled(CNode block)
        {
            return running && new[] { block.Parent.Parent, block.Parent, block }.All(x => Convert.ToInt32(Prop(x, "EnabledNum") ?? 0) == 1);
        }

        private static object Prop(CNode node, string name)
        {
            object value;
            return node.Props.TryGetValue(name, out value) ? value : null;
        }

        private static bool IsTia(CNode device)
        {
            return device.Kind == "Device" && Convert.ToInt32(Prop(device.Parent, "CommWay") ?? -1) == 12;      // ECommWay_t.TCP_TIA
        }

        // Updates the PLC name in use and tells the devices that their symbol set changed.
        private void SymbolSetChanged(CNode channel)
        {
            bool online = Convert.ToInt32(Prop(channel, "TCPTIASymbolSourceNum") ?? 0) == 0;
            foreach (CNode device in channel.Children.Where(x => x.Kind == "Device"))
            {
                SetProp(device, "TCPTIAPLCNameInUse", Prop(device, online ? "TCPTIAPLCNameOnline" : "TCPTIAPLCNameOffline") as string ?? "");
                Changed(device, "Symbols", "", EListAction.SymbolSetReceived);
            }
        }

        // The device's symbols from the channel's symbol source (0 PLC, 1 configuration, 2 project file), with a branch for each path prefix;
        // ids are even, so that id + 1 is free for the UI's placeholder rows.
        private List<CTiaSymbol> TiaSymbolSet(CNode device, int filter = 0)
        {
            CNode channel = device.Parent;
            int source = Convert.ToInt32(Prop(channel, "TCPTIASymbolSourceNum") ?? 0);
            string project = Prop(channel, "TCPTIAProjectPath") as string;
            string text = source == 2 ? (File.Exists(project) ? File.ReadAllText(project) : "") : Prop(source == 0 ? device : channel, "TIASymbolInfo") as string;
            string[] patterns = (Prop(channel, "TIASymbolFilter") as string ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            var set = new List<CTiaSymbol>();
            foreach (string[] f in (text ?? "").Split('\n').Select(x => x.Trim().Split(';')).Where(x => x.Length >= 3 && !x[0].StartsWith("#")))
            {
                Match db = Regex.Match(f[2], @"DB(\d+)\.");
                int flags = 4 | 8 | (f.Length > 4 && f[4].Trim() == "hidden" ? 0 : 16);     // read/write, HMI accessible, HMI visible
                if ((filter & 4) != 0 && (flags & 16) == 0 || (filter & 3) != 0 && (filter & (db.Success ? 1 : 2)) == 0
                    || patterns.Length > 0 && !patterns.Any(x => Regex.IsMatch(f[0], "^" + Regex.Escape(x.Trim()).Replace(@"\*", ".*").Replace(@"\?", ".") + "$")))
                    continue;
                string[] parts = f[0].Split('.');
                for (int i = 0; i < parts.Length; i++)
                {
                    string path = string.Join(".", parts, 0, i + 1);
                    if (set.Any(x => x.Name == path))
                        continue;
                    CTiaSymbol parentSymbol = set.FirstOrDefault(x => x.Name == string.Join(".", parts, 0, i));
                    var symbol = new CTiaSymbol { Id = (uint)(set.Count + 1) * 2, ParentId = parentSymbol == null ? 0 : parentSymbol.Id, Name = path, Flags = flags, Leaf = i == parts.Length - 1 };
                    if (symbol.Leaf)
                    {
                        symbol.Type = f[1];
                        symbol.Comment = f.Length > 3 ? f[3] : "";
                        symbol.DBNo = db.Success ? int.Parse(db.Groups[1].Value) : 0;
                    }
                    set.Add(symbol);
                }
            }
            return set;
        }

        // All symbol paths of the device, branches included: its TIA symbol set, or else its symbol list.
        private List<string> SymbolPaths(CNode device)
        {
            if (IsTia(device))
                return TiaSymbolSet(device).Select(x => x.Name).ToList();
            List<string> leaves = Symbols(device).ToList();
            return leaves.SelectMany(x => x.Split('.').Select((p, i) => string.Join(".", x.Split('.').Take(i + 1)))).Distinct().ToList();
        }

        private List<string> LeafPaths(CNode device)
        {
            return IsTia(device) ? TiaSymbolSet(device).Where(x => x.Leaf).Select(x => x.Name).ToList() : Symbols(device).ToList();
        }

        // F: every symbol at or below path is selected in the data block, P: some, -: none.
        private string SelectState(CNode block, string path)
        {
            List<string> leaves = LeafPaths(block.Parent).Where(x => x == path || x.StartsWith(path + ".")).ToList();
            int selected = leaves.Count(x => Symbols(block).Contains(x));
            return selected == 0 ? "-" : selected == leaves.Count ? "F" : "P";
        }
        #endregion

        #region online state
        // There is no PLC to reach: while the driver runs, each enabled data block of an enabled device and channel makes one
        // read request a second and each one fails (no connection); requests and errors add up on the block, its device, its
        // channel and the driver until a statistics reset. A stopped driver polls nothing: its data blocks are out of service.
        // The online state and the statistics totals (a reset writes these) are no part of the configuration.
        private static readonly string[] onlineProps = { "QualityString", "LastErrorNum", "LastErrorText", "ConnStateClass", "ConnStateNum", "ConnStateText",
                                                         "DataBlockSumAlm", "DevSumAlarm", "TelesPerSecond", "MsgTransmitCount", "MsgErrorCount", "MsgReceiveCount",
                                                         "MsgTimeoutCount", "MsgRetryCount", "PollOverrunCount", "PendingWritesMax", "RuntimeMax", "BytesPerSecond",
                                                         "ReqBytesMax", "ReadCountMax", "UnsolCount" };

        private void Poll()
        {
            lock (pollLock)
            {
                int polls = running ? (int)(DateTime.Now - lastPoll).TotalSeconds : 0;
                lastPoll = lastPoll.AddSeconds(polls);
                drv.Props["TelesPerSecond"] = 0f;
                foreach (CNode channel in drv.Children.Where(x => x.Kind == "Channel").ToList())
                {
                    bool channelAlarm = false;
                    foreach (CNode device in channel.Children.Where(x => x.Kind == "Device").ToList())
                    {
                        bool failing = false;
                        foreach (CNode block in device.Children.Where(x => x.Kind == "DataBlock").ToList())
                        {
                            bool polled = Polled(block);
                            block.Props["QualityString"] = polled ? "Bad, Comm failure" : "Bad, Out of service";
                            block.Props["LastErrorNum"] = polled ? 1 : 0;
                            block.Props["LastErrorText"] = polled ? "No connection to the PLC" : "";
                            foreach (CNode node in polled ? new[] { block, device, channel, drv } : new CNode[0])
                                foreach (string total in new[] { "MsgTransmitCount", "MsgErrorCount" })
                                    node.Props[total] = Convert.ToInt32(Prop(node, total) ?? 0) + polls;
                            failing |= polled;
                        }
                        device.Props["ConnStateClass"] = device.Props["ConnStateNum"] = failing ? 1 : 0;
                        device.Props["ConnStateText"] = failing ? "No connection to the PLC" : "";
                        device.Props["DataBlockSumAlm"] = failing;
                        device.Props["TelesPerSecond"] = 0f;              // no telegram is answered
                        channelAlarm |= failing;
                    }
                    channel.Props["DevSumAlarm"] = channelAlarm;
                    channel.Props["TelesPerSecond"] = 0f;
                }
            }
        }
        #endregion

        #region connection points
        void ILogViewerConnect.Advise(ILogViewerSink sink, uint flags, out uint cookie) { logSinks[cookie = ++nextCookie] = sink; }
        void ILogViewerConnect.UnAdvise(uint cookie) { logSinks.Remove(cookie); }
        void IPropertyChangeConnect.Advise(IPropertyChangeSink sink, uint flags, out uint cookie) { propSinks[cookie = ++nextCookie] = sink; }
        void IPropertyChangeConnect.UnAdvise(uint cookie) { propSinks.Remove(cookie); }
        #endregion

        #region helpers
        private static IEnumerable<string> Symbols(CNode node)
        {
            return node.Children.Where(x => x.Kind == "Symbol").Select(x => x.Name);
        }

        private CNode Find(int handle)
        {
            return Flatten(drv).FirstOrDefault(x => x.Handle == handle);
        }

        private CNode Find(string name)
        {
            CNode node = Flatten(drv).FirstOrDefault(x => x.Name == name);
            if (node == null)
                throw new ArgumentException("No object " + name);
            return node;
        }

        private CNode Get(long handle, string kind)
        {
            CNode node = Find((int)handle);
            if (node == null || (kind != null && node.Kind != kind))
                throw new ArgumentException("No " + (kind ?? "object") + " with handle " + handle);
            return node;
        }

        private static IEnumerable<CNode> Flatten(CNode node)
        {
            return new[] { node }.Concat(node.Children.SelectMany(Flatten));
        }

        private static object Unwrap(object value)
        {
            return value is VariantWrapper ? ((VariantWrapper)value).WrappedObject : value;
        }

        private object Add(CNode parent, string kind, uint idIncrement, object[] properties, object[] propertyData, ref object[] errors)
        {
            CNode node = new CNode { Handle = nextHandle++, Kind = kind, Parent = parent };
            int n = 1;
            while (Flatten(drv).Any(x => x.Kind == kind && x.Name == kind + n))
                n++;
            node.Props["Name"] = kind + n;
            uint id = (uint)(parent.Props["DrvObjectID"]) + idIncrement;
            while (Flatten(drv).Any(x => x.Kind != "Symbol" && x.Props["DrvObjectID"].Equals(id)))
                id += idIncrement;
            node.Props["DrvObjectID"] = id;
            if (parent.Props.ContainsKey("CommWay"))
                node.Props["CommWay"] = parent.Props["CommWay"];
            errors = new object[properties == null ? 0 : properties.Length];
            for (int i = 0; i < errors.Length; i++)
            {
                string reason = Validate(node, properties[i].ToString(), propertyData[i]);
                errors[i] = reason == null ? 0 : E_INVALIDARG;
                if (reason == null)
                    node.Props[properties[i].ToString()] = propertyData[i];
            }
            parent.Children.Add(node);
            Changed(parent, kind + "s", node.Name, EListAction.Add);
            return node.Handle;
        }

        private void Remove(CNode node)
        {
            node.Parent.Children.Remove(node);
            Changed(node.Parent, node.Kind + "s", node.Name, EListAction.Remove);
        }

        private CNode Duplicate(CNode source, bool withChilds, CNode parent = null)
        {
            object[] errors = null;
            CNode copy = Find((int)Add(parent ?? source.Parent, source.Kind, source.Kind == "Channel" ? 1000000u : source.Kind == "Device" ? 10000u : 1u, null, null, ref errors));
            foreach (var prop in source.Props.Where(x => x.Key != "Name" && x.Key != "DrvObjectID"))
                copy.Props[prop.Key] = prop.Value;
            if (withChilds)
                foreach (CNode child in source.Children.ToList())
                    Duplicate(child, true, copy);
            return copy;
        }

        private object List(CNode parent, ref object[] handles, ref object[] names)
        {
            List<CNode> children = parent.Children.Where(x => x.Kind != "Symbol").ToList();
            handles = children.Select(x => (object)x.Handle).ToArray();
            names = children.Select(x => (object)x.Name).ToArray();
            return children.Count;
        }

        private void Sort(CNode parent, string[] names)
        {
            if (names.Length != parent.Children.Count(x => x.Kind != "Symbol"))
                throw new ArgumentException("The names must list every object once");
            parent.Children = names.Select(x => parent.Children.First(c => c.Name == x)).Concat(parent.Children.Where(x => x.Kind == "Symbol")).ToList();
            Changed(parent, parent.Children.Count > 0 ? parent.Children[0].Kind + "s" : "", "", EListAction.Resort);
        }

        private void Move(CNode node, bool insertBefore, long targetHandle)
        {
            List<CNode> list = node.Parent.Children;
            list.Remove(node);
            int target = list.FindIndex(x => x.Handle == targetHandle);
            list.Insert(target < 0 ? list.Count : (insertBefore ? target : target + 1), node);
            Changed(node.Parent, node.Kind + "s", node.Name, EListAction.Resort);
        }

        // Returns why the value is refused, or null. Names are unique and at most MaxNameLen long
        // (data block names per device); a symbol's EGU range needs min below max; a value must have the type the property already holds.
        private string Validate(CNode node, string name, object value)
        {
            object old;
            if (name.StartsWith("License"))
                return name + " is read only";
            if (name == "Name" && node.Kind != "Driver" && node.Kind != "Symbol")
            {
                string newName = value as string;
                if (string.IsNullOrEmpty(newName) || newName.Length > MaxNameLen)
                    return "A name has 1 to " + MaxNameLen + " characters";
                IEnumerable<CNode> others = node.Kind == "DataBlock" && node.Parent != null ? node.Parent.Children : Flatten(drv);
                if (others.Any(x => x != node && x.Kind == node.Kind && x.Name == newName))
                    return "The name " + newName + " is already in use";
            }
            else if (node.Kind == "Symbol" && (name == "EGUMin" || name == "EGUMax") && node.Props.TryGetValue(name == "EGUMin" ? "EGUMax" : "EGUMin", out old) && old != null
                     && (name == "EGUMin" ? Convert.ToDouble(value) >= Convert.ToDouble(old) : Convert.ToDouble(value) <= Convert.ToDouble(old)))
                return "EGU min must be below EGU max";
            else if (node.Props.TryGetValue(name, out old) && old != null && value != null && old.GetType() != value.GetType())
            {
                try { Convert.ChangeType(value, old.GetType(), CultureInfo.InvariantCulture); }
                catch (Exception) { return "The value of " + name + " must be a " + old.GetType().Name; }
            }
            return null;
        }

        private void SetProp(CNode node, string name, object value)
        {
            object old;
            node.Props.TryGetValue(name, out old);
            if (value is Enum)
                value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
            if (old != null && value != null && old.GetType() != value.GetType() && value is IConvertible)
                value = Convert.ChangeType(value, old.GetType(), CultureInfo.InvariantCulture);
            string objectName = node.Name;
            if (name == "Address" && node.Kind == "Symbol")     // the driver's full address names the device the symbol belongs to
                node.Props["FullAddress"] = (node.Parent.Kind == "Device" ? node.Parent.Name + ":" : "") + value;
            node.Props[name] = value;
            saved &= onlineProps.Contains(name) || IsSetting(node, name);
            if (IsSetting(node, name))
                WriteSettings();
            foreach (IPropertyChangeSink sink in propSinks.Values.ToList())
                sink.SendPropValueChangedMessage(objectName, name, 0, old, value);
            foreach (ILogViewerSink sink in logSinks.Values.ToList())
                sink.SendPropValueChangedMessage(objectName, name, Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        private void Changed(CNode owner, string listName, string entryName, EListAction action)
        {
            saved = false;
            foreach (IPropertyChangeSink sink in propSinks.Values.ToList())
                sink.SendListChangedMessage(owner.Name, listName, entryName, "", (uint)action);
            foreach (ILogViewerSink sink in logSinks.Values.ToList())
                sink.SendListChangedMessage(owner.Name, listName, entryName, "", (uint)action);
        }

        private void Log(string message)
        {
            foreach (ILogViewerSink sink in logSinks.Values.ToList())
            {
                int filter;
                sink.GetFilterWord(out filter);
                if ((filter & 1) != 0)  // infos, as "level;sender;text" (level 0: information)
                    sink.SendLogMessage("0;" + drv.Name + ";" + message);
            }
        }

        // The driver's settings are the driver object's properties other than its name, id, licence and online state; they are no part of a configuration.
        private static bool IsSetting(CNode node, string name)
        {
            return node.Kind == "Driver" && name != "Name" && name != "DrvObjectID" && !name.StartsWith("License") && !onlineProps.Contains(name);
        }

        private void ReadSettings()
        {
            if (File.Exists(settingsFile))
                foreach (XElement prop in XDocument.Load(settingsFile).Root.Elements("Property"))
                    drv.Props[(string)prop.Attribute("Name")] = Value(prop);
        }

        private void WriteSettings()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(settingsFile)));
            new XElement("Settings", drv.Props.Where(x => x.Value is IConvertible && IsSetting(drv, x.Key)).Select(Property)).Save(settingsFile);
        }

        private static XElement Property(KeyValuePair<string, object> property)
        {
            return new XElement("Property", new XAttribute("Name", property.Key), new XAttribute("Type", property.Value.GetType().FullName),
                Convert.ToString(property.Value, CultureInfo.InvariantCulture));
        }

        private static object Value(XElement property)
        {
            return Convert.ChangeType(property.Value, Type.GetType((string)property.Attribute("Type")), CultureInfo.InvariantCulture);
        }

        private static XElement ToXml(CNode node)
        {
            return new XElement(node.Kind, new XAttribute("Handle", node.Handle),
                node.Props.Where(x => x.Value is IConvertible && !x.Key.StartsWith("License") && !onlineProps.Contains(x.Key) && !IsSetting(node, x.Key)).Select(Property),
                node.Children.Select(ToXml));
        }

        private CNode FromXml(XElement element, CNode parent)
        {
            CNode node = new CNode { Handle = (int)element.Attribute("Handle"), Kind = element.Name.LocalName, Parent = parent };
            nextHandle = Math.Max(nextHandle, node.Handle + 1);
            foreach (XElement prop in element.Elements("Property").Where(x => !((string)x.Attribute("Name")).StartsWith("License") && !IsSetting(node, (string)x.Attribute("Name"))))
                node.Props[(string)prop.Attribute("Name")] = Value(prop);
            foreach (XElement child in element.Elements().Where(x => x.Name != "Property"))
                node.Children.Add(FromXml(child, node));
            return node;
        }
        #endregion
    }
}
