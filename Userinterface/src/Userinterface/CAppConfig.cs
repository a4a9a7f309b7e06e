/*
 * Holds the user-interface application settings in memory and moves them to and from the
 * appSettings section of the executable's configuration file. ReadAppConfig fills the fields from
 * ConfigurationManager.AppSettings. It substitutes defaults for missing or unparsable numbers and
 * for blank node name and Eda gRPC values. WriteAppConfig opens the exe configuration, upserts a
 * subset of the keys through SetSetting, saves, and refreshes the section so later reads see the
 * new values. Between those calls the values change only through plain get/set properties with no
 * validation. Both methods report failure by returning false and keeping the exception in
 * LastException rather than throwing.
 */
using System;
using System.Configuration;
using System.IO;

namespace Userinterface
{
    public class CAppConfig : S7AUserinterface.IS7AConfigSharedSettings
    {
        /// <summary>
        /// Each key constant is the exact appSettings key string that ReadAppConfig looks up and
        /// WriteAppConfig writes. Changing a value leaves the old entry in existing files unread.
        /// Some strings differ from their constant names, such as PN_FP_Fehler being FP_Error, so
        /// match a file against these strings, not the names.
        /// </summary>
        private const string PN_MainWindowWidth = "WindowWidth";
        private const string PN_MainWindowHeight = "WindowHeight";
        private const string PN_StartFullscreen = "StartFullscreen";
        private const string PN_ServiceFlags = "ServiceFlags";

        private const string PN_FP_Debug = "FP_Debug";
        private const string PN_FP_DebugOPC = "FP_DebugOPC";
        private const string PN_FP_Fehler = "FP_Error";
        private const string PN_FP_Information = "FP_Information";
        private const string PN_FP_Warnung = "FP_Warning";

        private const string PN_GP_View_MaxLines = "GP_View_MaxLines";
        private const string PN_GP_LogPath = "GP_LogPath";
        private const string PN_GP_Log = "GP_Log";
        private const string PN_GP_DebugMode = "GP_DebugMode";
        private const string PN_GP_Options_PW = "GP_Options_PW";
        private const string PN_GP_AutoLogoutSekunden = "GP_AutoLogoutSekunden";
        private const string PN_GP_Res_2 = "GP_Res_2";
        private const string PN_GP_Res_3 = "GP_Res_3";
        private const string PN_GP_Res_4 = "GP_Res_4";
        private const string PN_GP_Res_5 = "GP_Res_5";
        private const string PN_GP_Res_6 = "GP_Res_6";

        private const string OPCUASRV_PORT = "OPCUASrv_Port";
        private const string LDS_PORT = "LDS_Port";
        private const string LANGUAGE = "Language";
        private const string FIX_NODE_NAME = "FixNodeName";
        private const string EDA_GRPC_EXE_PATH = "EdaGrpcExePath";
        private const string EDA_GRPC_EXE_NAME = "EdaGrpcExeName";
        private const string EDA_GRPC_SERVER_ADDRESS = "EdaGrpcServerAddress";
        private const string EDA_GRPC_SERVER_PORT = "EdaGrpcServerPort";
        private const string PN_TIAiFixAutoBlockGen = "TIAiFixAutoBlockGen";

        /// <summary>
        /// Stored in the ServiceFlags key as an unsigned number; showSymTableLinking is bit 0, so a
        /// stored 1, or any odd value, turns it on.
        /// </summary>
        [Flags]
        public enum EServiceFlags : uint { none = 0, showSymTableLinking = 0x0001 };

        /// <summary>
        /// Fallbacks used by ReadAppConfig: numeric ones when a key is missing or fails to parse,
        /// string ones when the value is missing or whitespace.
        /// </summary>
        private const int MAIN_WINDOW_WIDTH_DEFAULT = 1100;
        private const int MAIN_WINDOW_HEIGHT_DEFAULT = 1300;
        private const int GP_VIEW_MAX_LINES_DEFAULT = 1000;
        private const string FIX_NODE_NAME_DEFAULT = "FIX";
        private const string EDA_GRPC_EXE_PATH_DEFAULT = "";
        private const string EDA_GRPC_EXE_NAME_DEFAULT = "PriviTia.exe";
        private const string EDA_GRPC_SERVER_ADDRESS_DEFAULT = "127.0.0.1";
        private const string EDA_GRPC_SERVER_PORT_DEFAULT = "5001";

        /// <summary>
        /// Held only in memory: neither ReadAppConfig nor WriteAppConfig reads or writes these two
        /// values.
        /// </summary>
        private string pandf_startupConfigPath;
        private string pandf_startupConfigFile;

        private int mainWindowWidth;
        private int mainWindowHeight;
        private bool startFullscreen;
        private EServiceFlags serviceFlags;

        private string fp_debug;
        private string fp_debupOPC;
        private string fp_fehler;
        private string fp_information;
        private string fp_warnung;

        private int gp_view_maxlines;
        private string gp_logpath;
        private string gp_log;
        private string gp_debugmode;
        private string gp_options_pw;
        private int gp_auto_logout_sekunden;
        private string gp_res_2;
        private string gp_res_3;
        private string gp_res_4;
        private string gp_res_5;
        private string gp_res_6;

        private UInt16 opcUASrv_Port;
        private UInt16 lds_Port;
        private string language;
        private string fixNodeName;
        private string edaGrpcExePath;
        private string edaGrpcExeName;
        private string edaGrpcServerAddress;
        private string edaGrpcServerPort;
        private bool tiaiFixAutoBlockGen;

        /// <summary>
        /// Set by ReadAppConfig or WriteAppConfig when they fail and never cleared on success, so
        /// it can describe an earlier failure.
        /// </summary>
        private Exception lastException = null;

        /// <summary>
        /// Starts the string fields empty and the size and line-count fields at fixed values. Auto
        /// logout, ports, language, fix node name, the Eda gRPC values and TIAiFixAutoBlockGen stay
        /// at zero, null or false until ReadAppConfig runs.
        /// </summary>
        public CAppConfig()
        {
            pandf_startupConfigPath = "";
            pandf_startupConfigFile = "";
            mainWindowWidth = MAIN_WINDOW_WIDTH_DEFAULT;
            mainWindowHeight = 1200;
            startFullscreen = false;
            serviceFlags = EServiceFlags.none;
            fp_debug = "";
            fp_debupOPC = "";
            fp_fehler = "";
            fp_information = "";
            fp_warnung = "";
            gp_view_maxlines = GP_VIEW_MAX_LINES_DEFAULT;
            gp_logpath = "";
            gp_log = "";
            gp_debugmode = "";
            gp_options_pw = "";
            gp_res_2 = "";
            gp_res_3 = "";
            gp_res_4 = "";
            gp_res_5 = "";
            gp_res_6 = "";
        }
        /// <summary>
        /// Copies every field except ports and language, which stay at null or zero in the copy.
        /// </summary>
        public CAppConfig(CAppConfig srcConfig)
        {
            // A null srcConfig throws on this first access. lastException is not copied, so the
            // copy starts with no recorded failure. Strings are shared instances, but because they
            // are immutable a later set on either object does not affect the other.
            pandf_startupConfigPath = srcConfig.pandf_startupConfigPath;
            pandf_startupConfigFile = srcConfig.pandf_startupConfigFile;
            mainWindowWidth = srcConfig.mainWindowWidth;
            mainWindowHeight = srcConfig.mainWindowHeight;
            startFullscreen = srcConfig.startFullscreen;
            serviceFlags = srcConfig.serviceFlags;
            fp_debug = srcConfig.fp_debug;
            fp_debupOPC = srcConfig.fp_debupOPC;
            fp_fehler = srcConfig.fp_fehler;
            fp_information = srcConfig.fp_information;
            fp_warnung = srcConfig.fp_warnung;
            gp_view_maxlines = srcConfig.gp_view_maxlines;
            gp_logpath = srcConfig.gp_logpath;
            gp_log = srcConfig.gp_log;
            gp_debugmode = srcConfig.gp_debugmode;
            gp_options_pw = srcConfig.gp_options_pw;
            gp_auto_logout_sekunden = srcConfig.gp_auto_logout_sekunden;
            gp_res_2 = srcConfig.gp_res_2;
            gp_res_3 = srcConfig.gp_res_3;
            gp_res_4 = srcConfig.gp_res_4;
            gp_res_5 = srcConfig.gp_res_5;
            gp_res_6 = srcConfig.gp_res_6;
            fixNodeName = srcConfig.fixNodeName;
            edaGrpcExePath = srcConfig.edaGrpcExePath;
            edaGrpcExeName = srcConfig.edaGrpcExeName;
            edaGrpcServerAddress = srcConfig.edaGrpcServerAddress;
            edaGrpcServerPort = srcConfig.edaGrpcServerPort;
            tiaiFixAutoBlockGen = srcConfig.tiaiFixAutoBlockGen;
        }

        public Exception LastException { get { return lastException; } }

        public string PandF_StartupConfigPath
        {
            get { return pandf_startupConfigPath; }
            set { pandf_startupConfigPath = value; }
        }
        public string PandF_StartupConfigFile
        {
            get { return pandf_startupConfigFile; }
            set { pandf_startupConfigFile = value; }
        }
        public int MainWindowWidth
        {
            get { return mainWindowWidth; }
            set { mainWindowWidth = value; }
        }
        public int MainWindowHeight
        {
            get { return mainWindowHeight; }
            set { mainWindowHeight = value; }
        }
        public bool StartFullscreen
        {
            get { return startFullscreen; }
            set { startFullscreen = value; }
        }
        /// <summary>
        /// Exposes serviceFlags under another name; test a bit with a mask, e.g. (ServiceMode &amp;
        /// EServiceFlags.showSymTableLinking) != 0.
        /// </summary>
        public EServiceFlags ServiceMode
        {
            get { return serviceFlags; }
            set { serviceFlags = value; }
        }
        public string Fp_debug
        {
            get { return fp_debug; }
            set { fp_debug = value; }
        }
        public string Fp_debupOPC
        {
            get { return fp_debupOPC; }
            set { fp_debupOPC = value; }
        }
        public string Fp_fehler
        {
            get { return fp_fehler; }
            set { fp_fehler = value; }
        }
        public string Fp_information
        {
            get { return fp_information; }
            set { fp_information = value; }
        }
        public string Fp_warnung
        {
            get { return fp_warnung; }
            set { fp_warnung = value; }
        }
        public int Gp_View_Max_Lines
        {
            get { return gp_view_maxlines; }
            set { gp_view_maxlines = value; }
        }
        public string Gp_Logfile_Path
        {
            get { return gp_logpath; }
            set { gp_logpath = value; }
        }
        public string Gp_Log
        {
            get { return gp_log; }
            set { gp_log = value; }
        }
        public string Gp_Debug_Mode
        {
            get { return gp_debugmode; }
            set { gp_debugmode = value; }
        }
        public string Gp_Options_Password
        {
            get { return gp_options_pw; }
            set { gp_options_pw = value; }
        }
        /// <summary>
        /// Read from its key by ReadAppConfig but not written by WriteAppConfig, so a value set
        /// here is not persisted.
        /// </summary>
        public int Gp_Auto_Logout_Sekunden
        {
            get { return gp_auto_logout_sekunden; }
            set { gp_auto_logout_sekunden = value; }
        }
        /// <summary>
        /// Like Gp_Res_3 to Gp_Res_6, read from its key by ReadAppConfig but never written back by
        /// WriteAppConfig.
        /// </summary>
        public string Gp_Res_2
        {
            get { return gp_res_2; }
            set { gp_res_2 = value; }
        }
        public string Gp_Res_3
        {
            get { return gp_res_3; }
            set { gp_res_3 = value; }
        }
        public string Gp_Res_4
        {
            get { return gp_res_4; }
            set { gp_res_4 = value; }
        }
        public string Gp_Res_5
        {
            get { return gp_res_5; }
            set { gp_res_5 = value; }
        }
        public string Gp_Res_6
        {
            get { return gp_res_6; }
            set { gp_res_6 = value; }
        }
        /// <summary>
        /// Read with Convert.ToUInt16, so a missing key gives 0. A non-numeric or out-of-range
        /// value such as 70000 makes the whole ReadAppConfig fail.
        /// </summary>
        public UInt16 OPCUASrv_Port
        {
            get { return opcUASrv_Port; }
            set { opcUASrv_Port = value; }
        }
        public UInt16 LDS_Port
        {
            get { return lds_Port; }
            set { lds_Port = value; }
        }

        public string Language
        {
            get { return language; }
            set { language = value; }
        }

        /// <summary>
        /// After a successful ReadAppConfig this holds FIX whenever the key was missing or
        /// whitespace.
        /// </summary>
        public string FixNodeName
        {
            get { return fixNodeName; }
            set { fixNodeName = value; }
        }

        /// <summary>
        /// A blank configured path is replaced in ReadAppConfig by the process's current working
        /// directory at that moment, which can differ from the executable's folder.
        /// </summary>
        public string EdaGrpcExePath
        {
            get { return edaGrpcExePath; }
            set { edaGrpcExePath = value; }
        }

        public string EdaGrpcExeName
        {
            get { return edaGrpcExeName; }
            set { edaGrpcExeName = value; }
        }

        public string EdaGrpcServerAddress
        {
            get { return edaGrpcServerAddress; }
            set { edaGrpcServerAddress = value; }
        }

        public bool TIAiFixAutoBlockGen
        {
            get { return tiaiFixAutoBlockGen; }
            set { tiaiFixAutoBlockGen = value; }
        }

        /// <summary>
        /// Kept as text and never parsed here, so any non-blank value is accepted; only blank falls
        /// back to 5001.
        /// </summary>
        public string EdaGrpcServerPort
        {
            get { return edaGrpcServerPort; }
            set { edaGrpcServerPort = value; }
        }

        // Setze alle Values auf Default/Zero
        public void SetAllValuesZero()
        {
            // Unlike the constructor, width, height and max lines become 0 rather than their
            // defaults, and auto logout becomes 0. Ports, language, fix node, the Eda gRPC values
            // and TIAiFixAutoBlockGen keep whatever they held.
            pandf_startupConfigPath = "";
            pandf_startupConfigFile = "";
            mainWindowWidth = 0;
            mainWindowHeight = 0;
            startFullscreen = false;
            serviceFlags = EServiceFlags.none;
            fp_debug = "";
            fp_debupOPC = "";
            fp_fehler = "";
            fp_information = "";
            fp_warnung = "";
            gp_view_maxlines = 0;
            gp_logpath = "";
            gp_log = "";
            gp_debugmode = "";
            gp_options_pw = "";
            gp_auto_logout_sekunden = 0;
            gp_res_2 = "";
            gp_res_3 = "";
            gp_res_4 = "";
            gp_res_5 = "";
            gp_res_6 = "";
        }

        // hole letzte Applicaiton Einstellungen
        public bool ReadAppConfig()
        {
            bool rval = true;

            // The outer try catches what the per-key handlers do not, mainly the port conversions.
            // Because fields are assigned in order, such a failure leaves earlier fields with new
            // values and later ones with their previous values.
            try
            {
                try
                {
                    // A missing key gives the default. A present but non-numeric or overflowing
                    // value throws inside Convert.ToInt32 and the catch falls back too, so "abc"
                    // or "" both give 1100.
                    mainWindowWidth = ConfigurationManager.AppSettings[PN_MainWindowWidth] == null ? MAIN_WINDOW_WIDTH_DEFAULT : Convert.ToInt32(ConfigurationManager.AppSettings[PN_MainWindowWidth]);
                }
                catch (Exception)
                {
                    mainWindowWidth = MAIN_WINDOW_WIDTH_DEFAULT;
                }

                try
                {
                    mainWindowHeight = ConfigurationManager.AppSettings[PN_MainWindowHeight] == null ? MAIN_WINDOW_HEIGHT_DEFAULT : Convert.ToInt32(ConfigurationManager.AppSettings[PN_MainWindowHeight]);
                }
                catch (Exception)
                {
                    mainWindowHeight = MAIN_WINDOW_HEIGHT_DEFAULT;
                }

                try
                {
                    // Only the exact text 1 turns fullscreen on; true, yes or 1 with surrounding
                    // spaces all give false.
                    startFullscreen = ConfigurationManager.AppSettings[PN_StartFullscreen] == null ? false : ConfigurationManager.AppSettings[PN_StartFullscreen] == "1" ? true : false;
                }
                catch (Exception)
                {
                    startFullscreen = false;
                }

                try
                {
                    // Parsed as a signed int and cast to the flag type without masking, so 1 gives
                    // showSymTableLinking and 3 also keeps bit 1, which has no name.
                    serviceFlags = (EServiceFlags)(ConfigurationManager.AppSettings[PN_ServiceFlags] == null ? 0 : Convert.ToInt32(ConfigurationManager.AppSettings[PN_ServiceFlags]));
                }
                catch (Exception)
                {
                    serviceFlags = EServiceFlags.none;
                }

                // String keys are taken as they are, so a missing key leaves the field null
                // instead of the constructor's empty string, and readers of these properties must
                // allow null.
                fp_debug = ConfigurationManager.AppSettings[PN_FP_Debug];
                fp_debupOPC = ConfigurationManager.AppSettings[PN_FP_DebugOPC];
                fp_fehler = ConfigurationManager.AppSettings[PN_FP_Fehler];
                fp_information = ConfigurationManager.AppSettings[PN_FP_Information];
                fp_warnung = ConfigurationManager.AppSettings[PN_FP_Warnung];

                try
                {
                    // No range check: 0 or a negative number is stored as given.
                    gp_view_maxlines = (ConfigurationManager.AppSettings[PN_GP_View_MaxLines] == null) ? GP_VIEW_MAX_LINES_DEFAULT : Convert.ToInt32(ConfigurationManager.AppSettings[PN_GP_View_MaxLines]);
                }
                catch (Exception)
                {
                    gp_view_maxlines = GP_VIEW_MAX_LINES_DEFAULT;
                }

                gp_logpath = ConfigurationManager.AppSettings[PN_GP_LogPath];
                gp_log = ConfigurationManager.AppSettings[PN_GP_Log];
                gp_debugmode = ConfigurationManager.AppSettings[PN_GP_DebugMode];
                gp_options_pw = ConfigurationManager.AppSettings[PN_GP_Options_PW];
                try
                {
                    gp_auto_logout_sekunden = ConfigurationManager.AppSettings[PN_GP_AutoLogoutSekunden] == null ? 0 : Convert.ToInt32(ConfigurationManager.AppSettings[PN_GP_AutoLogoutSekunden]);
                }
                catch (Exception)
                {
                    gp_auto_logout_sekunden = 0;
                }
                gp_res_2 = ConfigurationManager.AppSettings[PN_GP_Res_2];
                gp_res_3 = ConfigurationManager.AppSettings[PN_GP_Res_3];
                gp_res_4 = ConfigurationManager.AppSettings[PN_GP_Res_4];
                gp_res_5 = ConfigurationManager.AppSettings[PN_GP_Res_5];
                gp_res_6 = ConfigurationManager.AppSettings[PN_GP_Res_6];
                // Convert.ToUInt16 on a null string returns 0, so a missing port key yields 0. Any
                // other unparsable text throws to the outer catch, skipping every later field,
                // including language and the Eda gRPC defaults.
                opcUASrv_Port = Convert.ToUInt16(ConfigurationManager.AppSettings[OPCUASRV_PORT]);
                lds_Port = Convert.ToUInt16(ConfigurationManager.AppSettings[LDS_PORT]);

                language = ConfigurationManager.AppSettings[LANGUAGE];

                fixNodeName = ConfigurationManager.AppSettings[FIX_NODE_NAME];
                edaGrpcExePath = ConfigurationManager.AppSettings[EDA_GRPC_EXE_PATH];
                edaGrpcExeName = ConfigurationManager.AppSettings[EDA_GRPC_EXE_NAME];
                edaGrpcServerAddress = ConfigurationManager.AppSettings[EDA_GRPC_SERVER_ADDRESS];
                edaGrpcServerPort = ConfigurationManager.AppSettings[EDA_GRPC_SERVER_PORT];
                // Comparing with "1" also covers a missing key, because null is not equal to "1",
                // which gives false.
                tiaiFixAutoBlockGen = ConfigurationManager.AppSettings[PN_TIAiFixAutoBlockGen] == "1";

                // Whitespace-only values, not just missing keys, fall back to defaults for the
                // node name and the four Eda gRPC values.
                if (string.IsNullOrWhiteSpace(fixNodeName))
                {
                    fixNodeName = FIX_NODE_NAME_DEFAULT;
                }

                if (string.IsNullOrWhiteSpace(edaGrpcExePath))
                {
                    edaGrpcExePath = Directory.GetCurrentDirectory() ?? "";
                }

                if (string.IsNullOrWhiteSpace(edaGrpcExeName))
                {
                    edaGrpcExeName = EDA_GRPC_EXE_NAME_DEFAULT;
                }

                if (string.IsNullOrWhiteSpace(edaGrpcServerAddress))
                {
                    edaGrpcServerAddress = EDA_GRPC_SERVER_ADDRESS_DEFAULT;
                }

                if (string.IsNullOrWhiteSpace(edaGrpcServerPort))
                {
                    edaGrpcServerPort = EDA_GRPC_SERVER_PORT_DEFAULT;
                }

                rval = true;
            }
            catch (Exception exc)
            {
                // Passes an ERROR entry to CFormMain.Write2LogViewer, then records the exception
                // and returns false instead of rethrowing.
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true));
                lastException = exc;
                rval = false;
            }
            return rval;
        }

        /// <summary>
        /// Upserts one key: adds it when absent, otherwise overwrites its value, so repeated writes
        /// never create duplicate keys.
        /// </summary>
        private static void SetSetting(Configuration configuration, string key, string value)
        {
            if (configuration.AppSettings.Settings[key] == null)
                configuration.AppSettings.Settings.Add(key, value);
            else
                configuration.AppSettings.Settings[key].Value = value;
        }

        // Speichere neue Anwendungseinstellungen
        public bool WriteAppConfig()
        {
            bool rval = true;
            try
            {
                // ConfigurationUserLevel.None opens the application-level config file of the
                // executable rather than a per-user file, so saving needs write access to it.
                Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                // Only the keys set below are written. Auto logout, Res_2 to Res_6 and the Eda
                // gRPC keys are not saved, so their values in the file stay as they were.
                SetSetting(configuration, PN_MainWindowWidth, mainWindowWidth.ToString());
                SetSetting(configuration, PN_MainWindowHeight, MainWindowHeight.ToString());
                // Written as 1 or 0 to match the exact-1 test in ReadAppConfig.
                SetSetting(configuration, PN_StartFullscreen, startFullscreen ? "1" : "0");
                // Written as the unsigned flag value, e.g. showSymTableLinking alone becomes 1.
                SetSetting(configuration, PN_ServiceFlags, ((uint)serviceFlags).ToString());
                SetSetting(configuration, PN_FP_Debug, fp_debug);
                SetSetting(configuration, PN_FP_DebugOPC, fp_debupOPC);
                SetSetting(configuration, PN_FP_Fehler, fp_fehler);
                SetSetting(configuration, PN_FP_Information, fp_information);
                SetSetting(configuration, PN_FP_Warnung, fp_warnung);
                SetSetting(configuration, PN_GP_View_MaxLines, gp_view_maxlines.ToString());
                SetSetting(configuration, PN_GP_LogPath, gp_logpath);
                SetSetting(configuration, PN_GP_Log, gp_log);
                SetSetting(configuration, PN_GP_DebugMode, gp_debugmode);
                SetSetting(configuration, PN_GP_Options_PW, gp_options_pw);
                // Written as plain decimal text that Convert.ToUInt16 reads back; a port left at 0
                // is saved as 0.
                SetSetting(configuration, OPCUASRV_PORT, opcUASrv_Port.ToString());
                SetSetting(configuration, LDS_PORT, lds_Port.ToString());

                SetSetting(configuration, LANGUAGE, language);

                SetSetting(configuration, FIX_NODE_NAME, fixNodeName);
                SetSetting(configuration, PN_TIAiFixAutoBlockGen, tiaiFixAutoBlockGen ? "1" : "0");

                // Modified mode saves only changed settings. RefreshSection then discards the
                // cached appSettings, so the next ConfigurationManager.AppSettings read, as in
                // ReadAppConfig, sees the saved values rather than those loaded at startup.
                configuration.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");
                rval = true;
            }
            catch (Exception exc)
            {
                // Unlike ReadAppConfig, this failure is not passed to the log viewer; only the
                // return value and LastException report it.
                rval = false;
                lastException = exc;
                rval = false;
            }
            return rval;
        }
    }
}
