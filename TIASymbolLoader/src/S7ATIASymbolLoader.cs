/*
 * Loads controller symbols into a symbol file, either from an engineering project file or from a
 * running PLC over TCP/IP, and returns a numeric exit code. Main checks the command line, fills
 * static fields and calls one of two loaders. The online loader is a state machine that drives a
 * PlcConnection through setup, connect, optional password, optional timestamp check, symbol read
 * and disconnect. PlcConnection keeps its own copy of the ProgParas struct, whose State field says
 * how far the connection ladder has got, so Connect and Disconnect must be called on the same
 * instance.
 */
using Accon.AGLink;
using ICSErrorLogger;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Threading;
using static Accon.AGLink.AGL4;

namespace TIASymbolLoader
{
  /// <summary>
  /// Wraps one AGLink device and PLC connection. SetConnectionParams must run before Connect, and
  /// Connect must have reached Connected before password, timestamp or symbol calls on ConnNr. Each
  /// method returns the AGLink result code and reports the name of the failing call through
  /// functionWhError.
  /// </summary>
  public class PlcConnection
  {

    /// <summary>
    /// 200000 ms is 200 seconds; it is used for the device-level calls and for the connection
    /// parameters.
    /// </summary>
    private const int AGL_TIMEOUT = 200000;// timeout in ms
    /// <summary>
    /// Passed to both SetDevType and SetParas so that the device type and its parameter block
    /// match.
    /// </summary>
    private const int AGL_DEV_TIA = 21;
    /// <summary>
    /// Returned by Connect when the life list has no entry with value 48 or 0.
    /// </summary>
    private const int AGL_TIA_ERR_NO_PLC_FOUND = -720868;
    /// <summary>
    /// Returned by ReadSymbolsFromPLC when it is called before Connect has reached Connected.
    /// </summary>
    private const int AGL_TIA_ERR_NO_TIA_CONNECTION = -720894;

    /// <summary>
    /// ProgParas is a struct, so this field is a private copy. State, PlcNr and ConnNr changes made
    /// here are not seen in the caller's variable.
    /// </summary>
    private ProgParas m_progParas;
    /// <summary>
    /// Only the first entry of Conn is configured; the property setters below all write into
    /// Conn[0].
    /// </summary>
    private S7tcpipTia m_tcpipTiaParams;

    public PlcConnection(ProgParas pParas)
    {
      m_progParas = pParas;
      // Conn[0] is indexed right away, so S7tcpipTia must create its Conn array when it is
      // constructed.
      m_tcpipTiaParams = new S7tcpipTia();

      m_tcpipTiaParams.Conn[0].TimeOut = AGL_TIMEOUT;
    }

    public string IpAddress { set => m_tcpipTiaParams.Conn[0].Address = value; }
    /// <summary>
    /// Write-only. Flags is set to 8 only when the address is zero; any other value leaves Flags at
    /// its current value.
    /// </summary>
    public uint OwnIpAddress
    {
      set
      {
        m_tcpipTiaParams.Conn[0].OwnAddress = value;
        if (0 == value)
        {
          //Set type of client address to IP
          m_tcpipTiaParams.Conn[0].Flags = 8;

        }
      }
    }
    public ushort Port { set => m_tcpipTiaParams.Conn[0].PortNr = value; }
    public ushort OwnPort { set => m_tcpipTiaParams.Conn[0].OwnPortNr = value; }
    public ConnTypeEx ConnType { set => m_tcpipTiaParams.Conn[0].ConnTypeEx = value; }
    public PLC_ClassEx PlcClass { set => m_tcpipTiaParams.Conn[0].PLCClassEx = value; }
    public ushort PlcNr { set => m_tcpipTiaParams.Conn[0].PlcNr = value; }
    /// <summary>
    /// Main passes 0x01 here for "Secure" and 0x00 for "Unsecure".
    /// </summary>
    public uint GlobalFlags { set => m_tcpipTiaParams.Conn[0].GlobalFlags = value; }

    /// <summary>
    /// Sets the device type, then the TCP/IP parameters, for DevNr. It stops at the first error.
    /// functionWhError stays null on success, or names the call that failed.
    /// </summary>
    public int SetConnectionParams(out string functionWhError)
    {
      int returnCode = (int)AglResultCode.AGL_NO_ERROR;
      functionWhError = null;
      // SetParas runs only if SetDevType succeeded, because the parameter block belongs to the TIA
      // device type.
      if ((returnCode = SetDevType(m_progParas.DevNr, AGL_DEV_TIA)) == (int)AglResultCode.AGL_NO_ERROR)
      {
        // On success functionWhError stays null and returnCode holds AGL_NO_ERROR.
        if ((returnCode = SetParas<S7tcpipTia>(m_progParas.DevNr, AGL_DEV_TIA, m_tcpipTiaParams)) == (int)AglResultCode.AGL_NO_ERROR)
        {
          //ok
        }
        else
          functionWhError = "SetParas";
      }
      else
        functionWhError = "SetDevType";
      return returnCode;
    }

    /// <summary>
    /// Climbs the states NotInit, DevOpened, DialedUp, InitAdapter and Connected in order. Each
    /// block runs only if State is at its level, and it raises State only after its call succeeds.
    /// A failed call returns at once and leaves State at the last stage reached. Calling Connect
    /// again therefore resumes from that stage, and Disconnect can undo exactly the stages that
    /// succeeded.
    /// </summary>
    public int Connect(out string functionWhError)
    {
      int returnCode = (int)AglResultCode.AGL_NO_ERROR;
      functionWhError = null;
      // These are separate if statements, not else-if, so a single call falls through every
      // remaining stage.
      if (m_progParas.State == ConnectionState.NotInit)
      {
        returnCode = OpenDevice(m_progParas.DevNr);
        if ((int)AglResultCode.AGL_NO_ERROR != returnCode)
        {
          functionWhError = "OpenDevice";
          return returnCode;
        }
        m_progParas.State = ConnectionState.DevOpened;
      }

      // DialUp is only reached after OpenDevice has succeeded in this call or in an earlier one.
      if (m_progParas.State == ConnectionState.DevOpened)
      {
        // establish communications connection
        returnCode = DialUp(m_progParas.DevNr, AGL_TIMEOUT);
        if ((int)AglResultCode.AGL_NO_ERROR != returnCode)
        {
          functionWhError = "DialUp";
          return returnCode;
        }
        m_progParas.State = ConnectionState.DialedUp;
      }

      // InitAdapter opens the TCP/IP adapter and is the last step before a PLC number is needed.
      if (m_progParas.State == ConnectionState.DialedUp)
      {
        // open the TCPIP adapter now
        returnCode = InitAdapter(m_progParas.DevNr, AGL_TIMEOUT);
        if ((int)AglResultCode.AGL_NO_ERROR != returnCode)
        {
          functionWhError = "InitAdapter";
          return returnCode;
        }
        m_progParas.State = ConnectionState.InitAdapter;
      }

      if (m_progParas.State == ConnectionState.InitAdapter)
      {
        // A negative PlcNr asks for automatic selection from the life list.
        // GetSymbolsOnlineFromPLC copies a ushort into PlcNr, so from that caller the value is 0
        // to 65535 and this branch is skipped.
        if (m_progParas.PlcNr < 0)
        {
          // Select a PLC
          byte[] PLCLifelist = new byte[128];
          // AGL 4.1.0: "We recommend that you call this call only once for the application, as self-tuning takes a few seconds."
          // values in Life list byte:
          // 48: found (ready)
          // 0: "cycle-hidden" e.g.  S7-1500 PLC with activated hidden block protection
          returnCode = GetLifeList(m_progParas.DevNr, PLCLifelist, AGL_TIMEOUT);
          if ((int)AglResultCode.AGL_NO_ERROR != returnCode)
          {
            functionWhError = "GetLifeList";
            return returnCode;
          }
          // search for valid (online) ones
          for (int i = 0; i < PLCLifelist.Length; ++i)
            if (PLCLifelist[i] == 48 || PLCLifelist[i] == 0)
            {
              // The first matching index wins. For example, a list beginning 12, 48, 0 selects PLC
              // 1.
              m_progParas.PlcNr = i;
              break;
            }
          // PlcNr is still negative only if no byte in all 128 entries was 48 or 0.
          if (m_progParas.PlcNr < 0)
          {
            returnCode = AGL_TIA_ERR_NO_PLC_FOUND;
            functionWhError = "GetLifeList";
            return returnCode;
          }
        }

        // Connect to the PLC:
        returnCode = PLCConnect(m_progParas.DevNr, m_progParas.PlcNr, out m_progParas.ConnNr, AGL_TIMEOUT);
        // On success PLCConnect writes the connection handle into m_progParas.ConnNr, and every
        // later call in this class uses that handle.
        if ((int)AglResultCode.AGL_NO_ERROR != returnCode)
        {
          functionWhError = "PLCConnect";
          return returnCode;
        }
        // Only this line sets Connected. ReadSymbolsFromPLC and Disconnect test for it.
        m_progParas.State = ConnectionState.Connected;
      }
      return returnCode;
    }

    /// <summary>
    /// Sends the password on the open connection with a 5000 ms timeout. On success functionWhError
    /// is an empty string, not null.
    /// </summary>
    public int SetPassword(string password, out string functionWhError)
    {
      int returnCode = (int)AglResultCode.AGL_NO_ERROR;
      functionWhError = null;

      // try to set password
      returnCode = AGL4.SetPassword(m_progParas.ConnNr, password, 5000);
      // GetSymbolsOnlineFromPLC compares a failure code here against AGL_TIA_ERR_INVALID_PASSWORD
      // to tell a wrong password from other errors.
      if ((int)AglResultCode.AGL_NO_ERROR == returnCode)
        functionWhError = "";
      else
        functionWhError = "SetPassword";

      return returnCode;
    }

    /// <summary>
    /// Reads the PLC's change counter and last download time and turns the time into a local
    /// DateTime. On failure projectDate stays DateTime.MinValue and functionWhError names the
    /// check.
    /// </summary>
    public int GetLastProjectChangeDate(out string functionWhError, out DateTime projectDate)
    {
      int resultCode = (int)AglResultCode.AGL_NO_ERROR;
      functionWhError = null;
      projectDate = DateTime.MinValue;
      uint changeCounter;
      ulong lastDownloadTimestamp;
      // The 3000 ms timeout is shorter than AGL_TIMEOUT. changeCounter is only written to the
      // trace.
      resultCode = Symbolic_ReadLastPLCChangeFromPLC(m_progParas.ConnNr, out changeCounter, out lastDownloadTimestamp, 3000); // timeout in ms
      if (resultCode == (int)AglResultCode.AGL_NO_ERROR)
      {
        Trace.WriteLine($"changeCounter = {changeCounter}, lastDownloadTimestamp = {lastDownloadTimestamp}");
        // Dividing by 1,000,000 and then adding the result as milliseconds treats the raw value as
        // nanoseconds since the Unix epoch. For example, 5,000,000,000 becomes 5000 ms, which is 5
        // s after the epoch.
        lastDownloadTimestamp /= 1000000;
        DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        // The time is built as UTC and converted to local time so it can be compared with
        // File.GetLastWriteTime, which also returns local time.
        dateTime = dateTime.AddMilliseconds(lastDownloadTimestamp).ToLocalTime();
        projectDate = dateTime;
      }
      else
        functionWhError = "CheckIfSymbolFileIsOutdated";
      return resultCode;
    }

    /// <summary>
    /// Loads every symbol from the last project download into RootNodeHandle. It then saves them to
    /// AGLSymbolPathAndFileName and applies the filter only while saving. small and large are
    /// passed by ref to the save call, and their results are not used.
    /// </summary>
    public int ReadSymbolsFromPLC(out string functionWhError)
    {
      int returnCode = (int)AglResultCode.AGL_NO_ERROR;
      functionWhError = null;
      Int32 large = 0;
      Int32 small = 0;

      // When not Connected, the method returns AGL_TIA_ERR_NO_TIA_CONNECTION and functionWhError
      // stays null.
      if (m_progParas.State == ConnectionState.Connected)
      {
        // load symbols from last project download (no filter)
        returnCode = Symbolic_LoadAGLinkSymbolsFromPLCEx(m_progParas.ConnNr, ref m_progParas.RootNodeHandle, 0);
        // The save step runs only when the load succeeded, so the file is not written from an
        // empty handle.
        if ((int)AglResultCode.AGL_NO_ERROR == returnCode)
        {
          // save symbols to symbol file
          returnCode = Symbolic_SaveAGLinkSymbolsToFileWithFilter(m_progParas.RootNodeHandle, m_progParas.AGLSymbolPathAndFileName, m_progParas.AGLSymbolFilterString /* symbol filter*/, AglFilterFlags.AFF_NOCASE, ref small, ref large);
          // A save error is reported under a different name than a load error, so the caller can
          // tell the two apart.
          if ((int)AglResultCode.AGL_NO_ERROR != returnCode)
            functionWhError = "SaveAGLinkSymbolsToFileWithFilter";
        }
        else
          functionWhError = "LoadAGLinkSymbolsFromPLC";
      }
      else
      {
        // This code has no functionWhError name; the log line in the caller then shows an empty
        // function name.
        returnCode = AGL_TIA_ERR_NO_TIA_CONNECTION;
      }
      return returnCode;
    }

    /// <summary>
    /// Goes down the ladder in the reverse order of Connect, starting from the current State. Each
    /// stage lowers State even if its call failed, so teardown always carries on to CloseDevice.
    /// The return value and functionWhError come from the last stage that ran or failed.
    /// </summary>
    public int Disconnect(out string functionWhError)
    {
      int returnCode = (int)AglResultCode.AGL_NO_ERROR;
      functionWhError = null;

      // Starting from NotInit nothing is called, and AGL_NO_ERROR is returned.
      if (m_progParas.State == ConnectionState.Connected)
      {
        // close the connection to PLC
        returnCode = PLCDisconnect(m_progParas.ConnNr, AGL_TIMEOUT);
        if ((int)AglResultCode.AGL_NO_ERROR != returnCode)
          functionWhError = "PLCDisconnect";
        // State drops before ExitAdapter runs, so the next block runs on this same call.
        m_progParas.State = ConnectionState.InitAdapter;
      }

      // These blocks are plain if statements, so each lower stage runs in turn within one call.
      if (m_progParas.State == ConnectionState.InitAdapter)
      {
        // close the adapter
        returnCode = ExitAdapter(m_progParas.DevNr, AGL_TIMEOUT);
        if ((int)AglResultCode.AGL_NO_ERROR != returnCode)
          functionWhError = "ExitAdapter";
        m_progParas.State = ConnectionState.DialedUp;
      }

      if (m_progParas.State == ConnectionState.DialedUp)
      {
        // break communications connection
        returnCode = HangUp(m_progParas.DevNr, AGL_TIMEOUT);
        if ((int)AglResultCode.AGL_NO_ERROR != returnCode)
          functionWhError = "HandUp";
        m_progParas.State = ConnectionState.DevOpened;
      }

      // CloseDevice releases DevNr. After it, State is NotInit and Connect would start again with
      // OpenDevice.
      if (m_progParas.State == ConnectionState.DevOpened)
      {
        //release resources
        returnCode = CloseDevice(m_progParas.DevNr);
        if ((int)AglResultCode.AGL_NO_ERROR != returnCode)
          functionWhError = "CloseDevice";
        m_progParas.State = ConnectionState.NotInit;
      }

      // If an earlier stage failed but CloseDevice succeeded, the code returned here is
      // AGL_NO_ERROR while functionWhError still names the earlier failure.
      return returnCode;
    }

  }

  /// <summary>
  /// Program entry point and the two symbol loaders. The command-line values are kept in static
  /// fields that Main fills before GetSymbolsFromTiaProject or GetSymbolsOnlineFromPLC reads them.
  /// </summary>
  internal class SymbolLoader
  {

    /// <summary>
    /// Values Main returns as the process exit code. InvalidArg0 is 18, while InvalidArg1 to
    /// InvalidArg10 equal their numbers.
    /// </summary>
    private enum ExitCodes
    {
      Success = 0,
      InvalidArg0 = 18,
      InvalidArg1 = 1,
      InvalidArg2 = 2,
      InvalidArg3 = 3,
      InvalidArg4 = 4,
      InvalidArg5 = 5,
      InvalidArg6 = 6,
      InvalidArg7 = 7,
      InvalidArg8 = 8,
      InvalidArg9 = 9,
      InvalidArg10 = 10,
      TooLessArgs = 11,
      SetConnParamsFailed = 12,
      ConnectToPlcFailed = 13,
      SendPasswordFailed = 14,
      InvOrMissingPassword = 15,
      ReadSymbolsFailed = 16,
      ReadProjectDownloadTimestampFailed = 17,
      Exception = 100
    }

    /// <summary>
    /// Device, PLC and connection numbers with a state, laid out like the first four fields of
    /// ProgParas.
    /// </summary>
    public struct ConnParams
    {
      public int DevNo;
      public int PlcNo;
      public int ConnNo;
      public ConnectionState State;
    }

    /// <summary>
    /// 102 is the ISO-on-TCP port used by S7 controllers.
    /// </summary>
    private const ushort DEFAULT_PLC_PORT_NO = 102;
    /// <summary>
    /// Compared in state 3 of GetSymbolsOnlineFromPLC to map a wrong password to
    /// InvOrMissingPassword.
    /// </summary>
    private const int AGL_TIA_ERR_INVALID_PASSWORD = -720865;

    /// <summary>
    /// Used only as a label in the TIA_PROJECT log messages.
    /// </summary>
    private static string channelName;

    private static string tiaProjectFile;
    private static string aglSymbolFile;
    private static string aglFilterString;

    public static string plcIPAddress;
    public static uint ownIPAddress;
    public static ushort plcPortNo;
    public static ushort ownPortNo;
    public static ConnTypeEx connType;
    public static PLC_ClassEx plcClass;
    public static ushort plcNo;
    public static ushort golbalFlags;
    /// <summary>
    /// When true, the online loader reads from the PLC only if the symbol file is missing or older
    /// than the last download.
    /// </summary>
    public static bool compareTimestamps;
    public static string password;

    /// <summary>
    /// Registers exception handlers, sets up logging, logs the arguments, then dispatches on
    /// args[0]. Every exception inside the try block becomes ExitCodes.Exception (100). A non-zero
    /// result is either an ExitCodes value or, in TIA_PROJECT mode, the raw AGLink result code.
    /// </summary>
    private static int Main(string[] args)
    {
	  Trace.WriteLine("S7ATIASymbolLoader Path 1");
      int intReturn = 0;
      int resultCode = 0;

      // Both handlers show a message box. They are registered before any other work so that
      // failures outside the try block are shown too.
      System.Windows.Forms.Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
      AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

      Trace.WriteLine("S7ATIASymbolLoader Path 2");
      CErrorLogger.ProcessId = System.Diagnostics.Process.GetCurrentProcess().Id;
      Trace.WriteLine("S7ATIASymbolLoader Path 3");
      // Logs go under the common application data folder, which is shared by all users rather than
      // kept per user.
      string logPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
      logPath = Path.Combine(logPath, "GALVAVAN", "S7A");
      logPath = Path.Combine(logPath, "TIASymbolLoader", "Logs");
      CErrorLogger.LogPath = logPath;
      Trace.WriteLine("S7ATIASymbolLoader Path 4");

      // logging of all arguments
      CErrorLogger.LogInformation(string.Format("Program called with following arguments!"));
      Trace.WriteLine("S7ATIASymbolLoader Path 5");
      // index counts arguments for the log. In ONLINE_PLC mode args[10] is the password and is
      // logged as asterisks.
      int index = 0;
      foreach (string arg in args)
      {
        // args[0] is only read when the loop body runs, so an empty args array does not index past
        // its end.
        bool isPassword = index == 10 && args[0] == "ONLINE_PLC";
        CErrorLogger.LogInformation(string.Format("{0}:{1}", index++, isPassword ? "********" : arg));
      }

      try
      {
        // check if number of arguments is fine
        if (args.Count() >= 4) // optional is a test-filter as fifth argument
        {
          // argument args[0] defines the type of symbol source:
          // TIA_PROJECT: Project.ap16, Symbol-File, APL-Filter
          // ONLINE_PLC: PLC parameters, Symbol-File, PLC-Password
          // read symbols from TIA project file

          // check tiaFlag
          if (args[0] == "TIA_PROJECT")
          {
            // TIA_PROJECT form: args[1] channel name, args[2] project file, args[3] symbol file,
            // and an optional args[4] filter.
            channelName = args[1];
            tiaProjectFile = args[2];
            aglSymbolFile = args[3];
            // The filter is used only with exactly five arguments; with six or more the filter is
            // empty.
            if (args.Count() == 5)
            {
              // convert UTF8-Filter to UNICODE string 
              if (!ConvertFilterString(args[4]))
              {
                CErrorLogger.LogError(string.Format("Program has been called with an invalid filter string!"));
                intReturn = (int)ExitCodes.Exception;
              }
            }
            else
              aglFilterString = string.Empty;

            // Still Success unless the filter conversion failed, and in that case nothing is
            // loaded.
            if (intReturn == (int)ExitCodes.Success)
            {
              // logging last arg
              CErrorLogger.LogInformation(string.Format("Channel '{0}': A1 = TIA project file = {1}", channelName, tiaProjectFile));
              CErrorLogger.LogInformation(string.Format("Channel '{0}': A2 = AGL symbol file = {1}", channelName, aglSymbolFile));
              CErrorLogger.LogInformation(string.Format("Channel '{0}': A3 = AGL filter string = {1}", channelName, aglFilterString));


              // A non-zero AGLink result code is returned unchanged as the exit code.
              if ((resultCode = GetSymbolsFromTiaProject()) == 0)
                intReturn = (int)ExitCodes.Success;
              else
                intReturn = resultCode;
            }
          }
          // read symbols from Online PLC
          else if (args[0] == "ONLINE_PLC")
          {
            // ONLINE_PLC form: symbol file, PLC IP, own IP as an unsigned number, port, connection
            // type, PLC class, PLC number, security, timestamp flag, password and optional filter.
            // These are args[1] through args[11]. With fewer than eleven arguments an index past
            // the end throws, and the catch returns Exception.
            aglSymbolFile = args[1];
            plcIPAddress = args[2];

            // Each field is checked in order, and the first bad one decides the exit code and the
            // log text.
            if (UInt32.TryParse(args[3], out ownIPAddress))
            {
              if (UInt16.TryParse(args[4], out plcPortNo))
              {
                if (Enum.TryParse(args[5], out connType))
                {
                  if (Enum.TryParse(args[6], out plcClass))
                  {
                    if (UInt16.TryParse(args[7], out plcNo))
                    {
                      // Reset before the check, so "Unsecure" leaves 0x00 and only "Secure" gives
                      // 0x01.
                      golbalFlags = 0x00;
                      // Value must be either "Secure" or "Unsecure"
                      if (args[8] == "Secure" || args[8] == "Unsecure")
                      {
                        if (args[8] == "Secure") 
                          golbalFlags = 0x01;
                        // TimestampCompare must be set to true or false
                        if (Boolean.TryParse(args[9], out compareTimestamps))
                        {
                          // "NP" stands for no password. It becomes an empty string, which makes
                          // the online loader skip SetPassword.
                          if (args[10] == "NP")
                            password = "";
                          else
                            password = args[10];

                          // The filter is read only with exactly twelve arguments; any other count
                          // leaves it empty.
                          if (args.Count() == 12)
                          {
                            // convert UTF8-Filter to UNICODE string 
                            if (!ConvertFilterString(args[11]))
                            {
                              CErrorLogger.LogError(string.Format("Program has been called with an invalid filter string!"));
                              intReturn = (int)ExitCodes.InvalidArg10;
                            }

                          }
                          else
                            aglFilterString = string.Empty;

                          // We allow empty Password-String.
                          if (intReturn == (int)ExitCodes.Success)
                          {
                            // get symbols from online PLC
                            intReturn = (int)GetSymbolsOnlineFromPLC(out resultCode);
                            // The AGLink code in resultCode is not logged here;
                            // GetSymbolsOnlineFromPLC has already logged it.
                            if (intReturn != (int)ExitCodes.Success)
                              CErrorLogger.LogError(string.Format("Failed to load symbols! Exit Code of Method GetSymbolsOnlineFromPLC = {0}", intReturn));
                          }
                          else
                            CErrorLogger.LogError(string.Format("Failed to load symbols! Exit Code = {0}", intReturn));
                        }
                        else
                        {
                          CErrorLogger.LogError(string.Format("Program has been called with invalid 'TimestampCompare' flag '{0}' in args[9]", args[9]));
                          intReturn = (int)ExitCodes.InvalidArg8;
                        }
                      }
                      else
                      {
                        CErrorLogger.LogError(string.Format("Program has been called with invalid 'Security option' '{0}' in args[8]", args[8]));
                        intReturn = (int)ExitCodes.InvalidArg8;
                      }
                    }
                    else
                    {
                      CErrorLogger.LogError(string.Format("Program has been called with invalid 'PLC number' '{0}' in args[7]", args[7]));
                      intReturn = (int)ExitCodes.InvalidArg7;
                    }
                  }
                  else
                  {
                    CErrorLogger.LogError(string.Format("Program has been called with invalid 'PLC class' '{0}' in args[6]", args[6]));
                    intReturn = (int)ExitCodes.InvalidArg6;
                  }
                }
                else
                {
                  CErrorLogger.LogError(string.Format("Program has been called with invalid 'connection type' '{0}' in args[5]", args[5]));
                  intReturn = (int)ExitCodes.InvalidArg5;
                }
              }
              else
              {
                CErrorLogger.LogError(string.Format("Program has been called with invalid 'remote port number' '{0}' in args[4]", args[4]));
                intReturn = (int)ExitCodes.InvalidArg4;
              }
            }
            else
            {
              CErrorLogger.LogError(string.Format("Program has been called with invalid 'own address' in '{0}' args[3]", args[3]));
              intReturn = (int)ExitCodes.InvalidArg3;
            }
          }
          else
          {
            // Any first argument other than the two exact, case-sensitive keywords is rejected.
            CErrorLogger.LogError(string.Format("Program has been called with invalid value '{0}' in args[0]", args[0]));
            intReturn = (int)ExitCodes.InvalidArg0;
          }
        }
        else
        {
          // Fewer than four arguments is rejected before args[0] is inspected.
          CErrorLogger.LogError(string.Format("Program has been called with too less ({0}) arguments in command line!", args.Count()));
          intReturn = (int)ExitCodes.TooLessArgs;
        }
      }
      catch (Exception ex)
      {
        // Exceptions from argument parsing and from either loader end up here, apart from those
        // the loaders catch themselves.
        CErrorLogger.LogException(ex);
        intReturn = (int)ExitCodes.Exception;
      }

      CErrorLogger.LogInformation(string.Format("Program finished\n"));

      return intReturn;
    }

    /// <summary>
    /// Reads every symbol from the project file and writes them to aglSymbolFile, applying
    /// aglFilterString only while saving. It returns the AGLink result code, or ExitCodes.Exception
    /// if something throws.
    /// </summary>
    public static int GetSymbolsFromTiaProject()
    {
      int returnCode = (int)AglResultCode.AGL_NO_ERROR;

      // clear output var
      IntPtr aglSymbolHandle = IntPtr.Zero;

      // for AGL logging information
      Int32 Large = 0, Small = 0;

      try
      {
        // Activate comes before the first symbolic call, as in the online path.
        Activate("XXXXXX-XXXX-XXXXXX");

        // read tia project if exists and try to get symbols
        CErrorLogger.LogInformation(string.Format("Channel '{0}': Opening project at location \"{1}\"...", channelName, tiaProjectFile));


        // The load uses an empty filter, so all symbols are read. Hidden block access is
        // requested, and Large and Small are passed by ref.
        returnCode = Symbolic_LoadTIAProjectSymbolsWithFilter(tiaProjectFile, ref aglSymbolHandle, "" /*Symbolfilter*/, TiaFilterFlags.TFF_NOCASE | TiaFilterFlags.TFF_USE_HIDDEN_BLOCK_ACCESS, ref Large, ref Small);

        if (returnCode == (int)AglResultCode.AGL_NO_ERROR)
        {
          // save symbols to symbol file
          CErrorLogger.LogInformation(string.Format("Channel '{0}': Saving symbols at location \"{1}\"...", channelName, aglSymbolFile));
          // The same Large and Small variables are passed by ref again to the save call.
          returnCode = Symbolic_SaveAGLinkSymbolsToFileWithFilter(aglSymbolHandle, aglSymbolFile, aglFilterString /*APL Filter*/, AglFilterFlags.AFF_NOCASE, ref Large, ref Small);

          // release handle for symbols
          Symbolic_FreeHandle(aglSymbolHandle);

          // The handle has already been freed at this point, so only returnCode is used below.
          if (returnCode == (int)AglResultCode.AGL_NO_ERROR)
            CErrorLogger.LogInformation(string.Format("Channel '{0}': Symbol file successfully saved.", channelName));
          else
            CErrorLogger.LogError(string.Format("Channel '{0}': Save symbol file failed! AGL RTC={1:x}", channelName, returnCode));

          return returnCode;
        }
        else
        {
          CErrorLogger.LogError(string.Format("Channel '{0}':Open project file failed! AGL RTC={1:x}", channelName, returnCode));
          return returnCode;
        }
      }
      catch (Exception exc)
      {
        CErrorLogger.LogException(exc);
        returnCode = (int)ExitCodes.Exception;
      }
      return returnCode;
    }

    /// <summary>
    /// Shows the message of an unhandled Windows Forms thread exception in a message box titled
    /// with the application domain name.
    /// </summary>
    private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs exc)
    {
      System.Windows.Forms.MessageBox.Show(exc.Exception.Message, "Unhandled Thread Exception in " + AppDomain.CurrentDomain.FriendlyName);
    }
    /// <summary>
    /// Shows the message of an exception that reached the application domain unhandled.
    /// </summary>
    private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs exc)
    {
      System.Windows.Forms.MessageBox.Show((exc.ExceptionObject as Exception).Message, "Unhandled UI Exception in " + AppDomain.CurrentDomain.FriendlyName);
    }

    /// <summary>
    /// Rebuilds a UTF-8 string that arrived with one char per byte. Each char is cut to its low 8
    /// bits and the bytes are decoded as UTF-8 into aglFilterString. For example, chars 0xC3 and
    /// 0xA4 become "ä". It returns false only if decoding throws.
    /// </summary>
    private static bool ConvertFilterString(string utf8FilterString)
    {
      bool success = true;
      // One byte per char, so the array length equals the string length.
      byte[] utf8Bytes = new byte[utf8FilterString.Length];

      // Convert UNICODE backslash to UTF8 backslash
      for (int i = 0; i < utf8FilterString.Length; ++i)
      {
        utf8Bytes[i] = (byte)utf8FilterString[i];
      }

      // Encoding.UTF8 replaces invalid sequences with replacement characters by default, so this
      // catch is reached only if GetString throws.
      try
      {
        // Convert str8 to utf16
        aglFilterString = Encoding.UTF8.GetString(utf8Bytes, 0, utf8Bytes.Length);
      }
      catch (Exception exc)
      {
        CErrorLogger.LogException(exc);
        success = false;
      }

      return success;
    }


    /// <summary>
    /// A loop over an int state that runs one step per pass until state is 100. The steps are 0
    /// activate, 1 parameters, 2 connect, 3 password, 4 timestamp check, 5 read symbols and 6
    /// disconnect. Failures in states 1 and 2 jump straight to 100. From state 3 on, every path
    /// passes through state 6. The returned ExitCodes value is the outcome, and aglResultCode keeps
    /// the last AGLink code.
    /// </summary>
    private static ExitCodes GetSymbolsOnlineFromPLC(out int aglResultCode)
    {
      ExitCodes returnCode = ExitCodes.Success;

      aglResultCode = (int)AglResultCode.AGL_NO_ERROR;
      string functionWhError;

      int state = 0;
      // A struct passed by value into PlcConnection. Changes made by the connection, such as State
      // or ConnNr, do not appear in this variable.
      ProgParas progParas = new ProgParas();
      PlcConnection plcConnection = null;
      bool breakLoop = false;
      do
      {
        switch (state)
        { 
          case 0:
            // set activation paras - must be set before any other call to the interface
            AGL4.Activate("XXXXXX-XXXX-XXXXXX");
            state = 1;
            break;
          case 1:
            progParas.ConnNr = -1;
            progParas.DevNr = 0;
            // plcNo is a ushort, so PlcNr is never negative here and Connect skips the life list
            // search.
            progParas.PlcNr = plcNo;
            progParas.State = ConnectionState.NotInit;
            progParas.AGLSymbolPathAndFileName = aglSymbolFile;
            progParas.AGLSymbolFilterString = aglFilterString;

            // Must be built before the setters below, which write into its Conn[0] block.
            plcConnection = new PlcConnection(progParas);
            plcConnection.PlcNr = plcNo;
            plcConnection.PlcClass = plcClass;
            plcConnection.ConnType = connType;
            plcConnection.IpAddress = plcIPAddress;
            plcConnection.Port = plcPortNo;
            plcConnection.OwnPort = ownPortNo;
            plcConnection.OwnIpAddress = ownIPAddress;
            plcConnection.GlobalFlags = golbalFlags;

            // ----- SET CONNECTION PARAS -----------------------------
            aglResultCode = plcConnection.SetConnectionParams(out functionWhError);
            // State 2 needs the device parameters set, because Connect opens the device with DevNr
            // 0.
            if (aglResultCode == (int)AglResultCode.AGL_NO_ERROR)
              state = 2; // Connect to Plc
            else
            {
              CErrorLogger.LogError(string.Format("Set connection params failed! AGL function {0} returned error {1:x}",
                functionWhError, aglResultCode));
              returnCode = ExitCodes.SetConnParamsFailed;
              state = 100;
            }
            break;
          case 2:
            // ----- CONNECT TO PLC -----------------------------
            aglResultCode = plcConnection.Connect(out functionWhError);
            // The next state depends on two things. A non-empty password goes to state 3. Without
            // one, compareTimestamps chooses between state 4 and state 5.
            if (aglResultCode == (int)AglResultCode.AGL_NO_ERROR)
            {
              // it is ok, we can proceed
              if (string.IsNullOrEmpty(password))
              {
                if (compareTimestamps)
                  state = 4; // compare timestamps
                else
                  state = 5; // skip password input and read symbols
              }
              else
                state = 3; // set password from global paras
            }
            else
            {
              CErrorLogger.LogError(string.Format("Connect to PLC failed! AGL function {0} returned error {1:x}",
                functionWhError, aglResultCode));
              returnCode = ExitCodes.ConnectToPlcFailed;
              state = 100;
            }
            break;

          case 3:
            // -----PASSWORD ---------
            aglResultCode = plcConnection.SetPassword(password, out functionWhError);
            // After the password is accepted, the same timestamp-or-read choice is made as after
            // an empty password.
            if (aglResultCode == (int)AglResultCode.AGL_NO_ERROR)
            {
              // it is ok, we can proceed
              if (compareTimestamps)
                state = 4; // compare timestamps
              else
                state = 5; // skip password input and read symbols
            }
            else
            {
              // A password failure skips symbol reading but still goes to state 6 so the open
              // connection is closed.
              if (aglResultCode == AGL_TIA_ERR_INVALID_PASSWORD)
              {
                CErrorLogger.LogError(string.Format("Failed to read symbols from PLC! Missing or invalid password!"));
                returnCode = ExitCodes.InvOrMissingPassword;
              }
              else
              {
                CErrorLogger.LogError(string.Format("Failed to send Password! AGL function {0} returned error {1:x}",
                  functionWhError, aglResultCode));
                returnCode = ExitCodes.SendPasswordFailed;
              }
              state = 6; // disconnect from PLC
            }
            break;
          case 4:
            #region CheckPLCTimestamps
            // The check needs an existing symbol file. A missing file, an unknown PLC time or any
            // exception leads to a symbol read.
            try
            {
              // if symbol file exists, check symbol file timestamp with PLC project download timestamp
              if (File.Exists(aglSymbolFile))
              {
                DateTime lastChangeTimestamp;
                aglResultCode = plcConnection.GetLastProjectChangeDate(out functionWhError, out lastChangeTimestamp);
                // A failed timestamp read does not fall back to reading symbols; it ends as
                // ReadProjectDownloadTimestampFailed after disconnecting.
                if (aglResultCode == (int)AglResultCode.AGL_NO_ERROR)
                {
                  // if last change timestamp is valid
                  if (lastChangeTimestamp != DateTime.MinValue)
                  {
                    // get timestamp of symbol file
                    DateTime lastSymbolFileWriteTimestamp = File.GetLastWriteTime(aglSymbolFile);
                    // if symbol file timestamp is older than PLC download timestamp
                    if (lastSymbolFileWriteTimestamp < lastChangeTimestamp)
                    {
                      // read symbols from PLC
                      state = 5;
                    }
                    else
                    {
                      // A file written at or after the download time counts as current, so no read
                      // is done and the result is Success.
                      CErrorLogger.LogInformation($"agl symbol file is up-to-date! TS of symbol file: {lastSymbolFileWriteTimestamp}, TS of last PLC download: {lastChangeTimestamp}");
                      returnCode = ExitCodes.Success;
                      state = 6; // disconnect from PLC
                    }
                  }
                  else
                    state = 5; // read symbols (even if ALN changed and PLC downloaded project, ALN for project download could be empty)
                }
                else
                {
                  CErrorLogger.LogError($"Failed to read last project download timestamp from PLC! AGL function {functionWhError} returned error {aglResultCode:x}");
                  returnCode = ExitCodes.ReadProjectDownloadTimestampFailed;
                  state = 6; // disconnect from pLC
                }
              }
              else
                state = 5;
            }
            catch (Exception exc)
            {
              // Only the HResult and stack trace are logged, not the message. The loader then
              // reads from the PLC.
              CErrorLogger.LogError(string.Format("Exception occured! We try to load from PLC"));
              CErrorLogger.LogError(string.Format("Exception: {0},{1}", exc.HResult, exc.StackTrace));
              state = 5;
            }
            break;
          #endregion
          // ReadSymbolsFromPLC writes the file with the filter stored in
          // progParas.AGLSymbolFilterString.
          case 5:
            // ----- READ Symbols -----------------------------
            aglResultCode = plcConnection.ReadSymbolsFromPLC(out functionWhError);
            if (aglResultCode == (int)AglResultCode.AGL_NO_ERROR)
            {
              CErrorLogger.LogInformation(string.Format("Symbols loaded from PLC and stored in symbol file!"));
              returnCode = ExitCodes.Success;
            }
            else
            {
              CErrorLogger.LogError(string.Format("Failed to read symbols from PLC! AGL function {0} returned error {1:x}",
                functionWhError, aglResultCode));
              returnCode = ExitCodes.ReadSymbolsFailed;
            }
            // Reached on both success and failure, so the connection is always closed after a read
            // attempt.
            state = 6; // disconnect from PLC
            break;
          // The result of Disconnect is ignored, so a teardown error never changes returnCode.
          case 6:
            // ----- try to disconnect, regardless of check and symbol import -----------------------------
            plcConnection.Disconnect(out functionWhError);
            state = 100;//break loop
            break;
        }

        // 100 is the only state value that ends the loop.
        if (state == 100)
          breakLoop = true;
      } while (!breakLoop);

      // For example, a wrong password gives InvOrMissingPassword (15), and a current symbol file
      // with compareTimestamps set gives Success (0).
      return returnCode;
    }
  }


  /// <summary>
  /// Ordered connection stages. PlcConnection.Connect steps upward through them and Disconnect
  /// steps downward.
  /// </summary>
  public enum ConnectionState
  {
    NotInit = 0,
    DevOpened = 1,
    DialedUp = 2,
    InitAdapter = 3,
    Connecting = 4,
    Connected = 5
  }

  /// <summary>
  /// Shared working data for one PLC session. Because it is a struct, each PlcConnection holds its
  /// own copy.
  /// </summary>
  public struct ProgParas
  {
    public int DevNr;
    public int PlcNr;
    public int ConnNr;
    public ConnectionState State;
    public bool Verbose;
    public IntPtr RootNodeHandle;
    public string AGLSymbolPathAndFileName;
    public string AGLSymbolFilterString;
  }
}
