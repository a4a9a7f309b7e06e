// Stand-in for ACCON-AGLink (PLC communication and TIA project reading): the AGL4 functions and types the TIA symbol loaders call.
//
// Project file (the stand-in's TIA project, and the contents of a stand-in PLC): UTF-8 text, one item a line.
//   # text                                      a comment; empty lines are skipped too
//   Password=<text>                             PLC only: the password that protects the PLC (none: unprotected)
//   <name>;<type>;<address>[;<comment>[;hidden]]   a symbol; "hidden" marks one of a know-how protected block
// Other lines are skipped and counted as warnings.
// Symbol file (written by Symbolic_SaveAGLinkSymbolsToFileWithFilter): a comment line, then "<name>;<type>;<address>;<comment>"
//   for each symbol the filter lets through.
// Filter: patterns separated by ';', '*' any run of characters, '?' one; a pattern matches the whole name; empty: all.
// PLC side (no network): the PLC at address A answers from the project file "A.plc" in the folder named by the
//   environment variable AGLINK_PLC_DIR (default: the current folder); its download time is that file's write time.
// Activate refuses every key; the other functions do not ask for an activation.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Accon.AGLink
{
  public static class AGL4
  {
    public enum AglResultCode { AGL_NO_ERROR = 0 }

    [Flags]
    public enum TiaFilterFlags { TFF_NOCASE = 1, TFF_USE_HIDDEN_BLOCK_ACCESS = 2, ReplaceCommentTokens = 4 }

    [Flags]
    public enum AglFilterFlags { None = 0, AFF_NOCASE = 1 }

    public enum ConnTypeEx { eCT_PG = 1, eCT_OP = 2, eCT_HMI = 3 }

    public enum PLC_ClassEx { ePLCEx_AUTO_TIA = 0, ePLCEx_S7_1200 = 1, ePLCEx_S7_1500 = 2 }

    /// <summary>One connection entry: the PLC with number PlcNr is reached at Address.</summary>
    public struct TiaConn
    {
      public int TimeOut;
      public string Address;
      public uint OwnAddress;
      public uint Flags;
      public ushort PortNr;
      public ushort OwnPortNr;
      public ConnTypeEx ConnTypeEx;
      public PLC_ClassEx PLCClassEx;
      public ushort PlcNr;
      public uint GlobalFlags;
    }

    /// <summary>Parameters of a TIA TCP/IP device.</summary>
    public class S7tcpipTia
    {
      public TiaConn[] Conn = new TiaConn[8];
    }

    // Result codes of the stand-in; the three TIA codes are the ones the loaders name.
    private const int ERR_NOT_ACTIVATED = -1;
    private const int ERR_FILE = -2;
    private const int ERR_HANDLE = -3;
    private const int ERR_STATE = -4;
    private const int ERR_PARAS = -5;
    private const int ERR_NO_PLC_FOUND = -720868;
    private const int ERR_NO_TIA_CONNECTION = -720894;
    private const int ERR_INVALID_PASSWORD = -720865;

    private class Symbol { public string Name, Type, Address, Comment; public bool Hidden; }
    private class Device { public int Type = -1, State; public S7tcpipTia Paras; }
    private class Connection { public int DevNr; public string PlcFile; public bool PasswordOk; }

    private static readonly Dictionary<int, Device> devices = new Dictionary<int, Device>();
    private static readonly Dictionary<int, Connection> connections = new Dictionary<int, Connection>();
    private static readonly Dictionary<IntPtr, List<Symbol>> symbolTables = new Dictionary<IntPtr, List<Symbol>>();
    private static int lastId;

    public static int Activate(string key) => ERR_NOT_ACTIVATED;

    public static int SetDevType(int devNr, int devType)
    {
      Device dev = GetDevice(devNr);
      if (dev.State != 0) return ERR_STATE;
      dev.Type = devType;
      return 0;
    }

    public static int SetParas<T>(int devNr, int devType, T paras)
    {
      Device dev = GetDevice(devNr);
      if (dev.Type != devType || !(paras is S7tcpipTia tia)) return ERR_PARAS;
      dev.Paras = tia;
      return 0;
    }

    public static int OpenDevice(int devNr) => Step(devNr, 0, 1);
    public static int DialUp(int devNr, int timeout) => Step(devNr, 1, 2);
    public static int InitAdapter(int devNr, int timeout) => Step(devNr, 2, 3);
    public static int ExitAdapter(int devNr, int timeout) => Step(devNr, 3, 2);
    public static int HangUp(int devNr, int timeout) => Step(devNr, 2, 1);
    public static int CloseDevice(int devNr) => Step(devNr, 1, 0);

    /// <summary>Byte i is 48 for a PLC number i whose address answers, 0xFF else.</summary>
    public static int GetLifeList(int devNr, byte[] lifeList, int timeout)
    {
      Device dev = GetDevice(devNr);
      if (dev.State != 3) return ERR_STATE;
      for (int i = 0; i < lifeList.Length; i++)
        lifeList[i] = 0xFF;
      foreach (TiaConn c in dev.Paras.Conn)
        if (!string.IsNullOrEmpty(c.Address) && c.PlcNr < lifeList.Length && File.Exists(PlcFile(c.Address)))
          lifeList[c.PlcNr] = 48;
      return 0;
    }

    public static int PLCConnect(int devNr, int plcNr, out int connNr, int timeout)
    {
      connNr = -1;
      Device dev = GetDevice(devNr);
      if (dev.State != 3) return ERR_STATE;
      TiaConn[] found = dev.Paras.Conn.Where(c => c.PlcNr == plcNr && !string.IsNullOrEmpty(c.Address)).ToArray();
      if (found.Length == 0) return ERR_NO_PLC_FOUND;
      string file = PlcFile(found[0].Address);
      if (!File.Exists(file)) return ERR_NO_TIA_CONNECTION;
      string password;
      int warnings;
      ReadProject(file, out password, out warnings);
      connNr = ++lastId;
      connections[connNr] = new Connection { DevNr = devNr, PlcFile = file, PasswordOk = password == null };
      return 0;
    }

    public static int PLCDisconnect(int connNr, int timeout) => connections.Remove(connNr) ? 0 : ERR_HANDLE;

    public static int SetPassword(int connNr, string password, int timeout)
    {
      Connection conn;
      if (!connections.TryGetValue(connNr, out conn)) return ERR_HANDLE;
      string plcPassword;
      int warnings;
      if (ReadProject(conn.PlcFile, out plcPassword, out warnings) == null) return ERR_NO_TIA_CONNECTION;
      conn.PasswordOk = plcPassword == null || plcPassword == password;
      return conn.PasswordOk ? 0 : ERR_INVALID_PASSWORD;
    }

    /// <summary>The download time is in nanoseconds since 1970-01-01 UTC.</summary>
    public static int Symbolic_ReadLastPLCChangeFromPLC(int connNr, out uint changeCounter, out ulong lastDownloadTimestamp, int timeout)
    {
      changeCounter = 0;
      lastDownloadTimestamp = 0;
      Connection conn;
      if (!connections.TryGetValue(connNr, out conn)) return ERR_HANDLE;
      if (!File.Exists(conn.PlcFile)) return ERR_NO_TIA_CONNECTION;
      lastDownloadTimestamp = (ulong)(File.GetLastWriteTimeUtc(conn.PlcFile) - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).Ticks * 100;
      return 0;
    }

    public static int Symbolic_LoadAGLinkSymbolsFromPLCEx(int connNr, ref IntPtr handle, int flags)
    {
      Connection conn;
      if (!connections.TryGetValue(connNr, out conn)) return ERR_HANDLE;
      if (!conn.PasswordOk) return ERR_INVALID_PASSWORD;
      string password;
      int warnings;
      List<Symbol> symbols = ReadProject(conn.PlcFile, out password, out warnings);
      if (symbols == null) return ERR_NO_TIA_CONNECTION;
      handle = NewHandle(symbols);
      return 0;
    }

    public static int Symbolic_LoadTIAProjectSymbolsWithFilter(string projectFile, ref IntPtr handle, string filter, TiaFilterFlags flags, ref int warnings, ref int errors)
    {
      string password;
      List<Symbol> symbols = ReadProject(projectFile, out password, out warnings);
      errors = symbols == null ? 1 : 0;
      if (symbols == null) return ERR_FILE;
      Regex match = FilterRegex(filter, flags.HasFlag(TiaFilterFlags.TFF_NOCASE));
      handle = NewHandle(symbols.Where(s => (!s.Hidden || flags.HasFlag(TiaFilterFlags.TFF_USE_HIDDEN_BLOCK_ACCESS)) && match.IsMatch(s.Name)).ToList());
      return 0;
    }

    public static int Symbolic_SaveAGLinkSymbolsToFileWithFilter(IntPtr handle, string symbolFile, string filter, AglFilterFlags flags, ref int warnings, ref int errors)
    {
      List<Symbol> symbols;
      if (!symbolTables.TryGetValue(handle, out symbols)) return ERR_HANDLE;
      Regex match = FilterRegex(filter, flags.HasFlag(AglFilterFlags.AFF_NOCASE));
      var text = new StringBuilder("# symbol file (AGLink stand-in): name;type;address;comment\n");
      foreach (Symbol s in symbols.Where(s => match.IsMatch(s.Name)))
        text.Append(s.Name).Append(';').Append(s.Type).Append(';').Append(s.Address).Append(';').Append(s.Comment).Append('\n');
      try
      {
        File.WriteAllText(symbolFile, text.ToString(), new UTF8Encoding(false));
      }
      catch (Exception)
      {
        errors = 1;
        return ERR_FILE;
      }
      return 0;
    }

    public static int Symbolic_FreeHandle(IntPtr handle) => symbolTables.Remove(handle) ? 0 : ERR_HANDLE;

    private static Device GetDevice(int devNr)
    {
      Device dev;
      if (!devices.TryGetValue(devNr, out dev))
        devices[devNr] = dev = new Device();
      return dev;
    }

    /// <summary>Moves a device from one state (0 closed, 1 open, 2 dialed up, 3 adapter ready) to the next.</summary>
    private static int Step(int devNr, int from, int to)
    {
      Device dev = GetDevice(devNr);
      if (dev.State != from || dev.Paras == null) return ERR_STATE;
      dev.State = to;
      return 0;
    }

    private static string PlcFile(string address) =>
      Path.Combine(Environment.GetEnvironmentVariable("AGLINK_PLC_DIR") ?? Environment.CurrentDirectory, address + ".plc");

    private static IntPtr NewHandle(List<Symbol> symbols)
    {
      IntPtr handle = new IntPtr(++lastId);
      symbolTables[handle] = symbols;
      return handle;
    }

    /// <summary>Null when the file cannot be read.</summary>
    private static List<Symbol> ReadProject(string file, out string password, out int warnings)
    {
      password = null;
      warnings = 0;
      string[] lines;
      try { lines = File.ReadAllLines(file, Encoding.UTF8); }
      catch (Exception) { return null; }
      var symbols = new List<Symbol>();
      foreach (string line in lines.Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
      {
        string[] f = line.Split(';');
        if (line.StartsWith("Password="))
          password = line.Substring(9);
        else if (f.Length >= 3 && f.Length <= 5 && f[0].Length > 0)
          symbols.Add(new Symbol { Name = f[0], Type = f[1], Address = f[2], Comment = f.Length > 3 ? f[3] : "", Hidden = f.Length > 4 && f[4] == "hidden" });
        else
          warnings++;
      }
      return symbols;
    }

    private static Regex FilterRegex(string filter, bool noCase)
    {
      string[] patterns = (filter ?? "").Split(';').Where(p => p.Length > 0).ToArray();
      if (patterns.Length == 0) return new Regex("");
      string alternatives = string.Join("|", patterns.Select(p => Regex.Escape(p).Replace("\\*", ".*").Replace("\\?", ".")));
      return new Regex("^(?:" + alternatives + ")$", noCase ? RegexOptions.IgnoreCase : RegexOptions.None);
    }
  }
}
