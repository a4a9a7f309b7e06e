using System;
using System.Configuration;

using ICSUserinterface;
using System.Reflection;
using System.IO;

namespace S7AUserinterface
{
   /// <summary>
   /// Application settings for the driver: automatic block generation, node name and the local
   /// helper server.
   /// </summary>
   public class CS7AAppConfig : CICSAppConfig, IS7AConfigSharedSettings
   {
      private const string PN_TIAiFixAutoBlockGen = "TIAiFixAutoBlockGen";
      private const string PN_FIX_NODE_NAME = "FixNodeName";

      private const string EDA_GRPC_EXE_PATH = "EdaGrpcExePath";
      private const string EDA_GRPC_EXE_NAME = "EdaGrpcExeName";
      private const string EDA_GRPC_SERVER_ADDRESS = "EdaGrpcServerAddress";
      private const string EDA_GRPC_SERVER_PORT = "EdaGrpcServerPort";

      private const string FIX_NODE_NAME_DEFAULT = "FIX";
      private const string EDA_GRPC_EXE_PATH_DEFAULT = "";
      private const string EDA_GRPC_EXE_NAME_DEFAULT = "PriviTia.exe";
      private const string EDA_GRPC_SERVER_ADDRESS_DEFAULT = "127.0.0.1";
      private const string EDA_GRPC_SERVER_PORT_DEFAULT = "5001";

    /// <summary>
    /// helper variable for <see cref="TIAiFixAutoBlockGen"/>
    /// </summary>
    bool tiaiFixAutoBlockGen;
    string fixNodeName;
    string edaGrpcExePath;
    string edaGrpcExeName;
    string edaGrpcServerAddress;
    string edaGrpcServerPort;

    /// <summary>
    /// The string settings stay null until ReadAppConfig fills them.
    /// </summary>
    public CS7AAppConfig() : base()
      { tiaiFixAutoBlockGen = false; }
    public CS7AAppConfig(CS7AAppConfig srcConfig) : base(srcConfig)
      { tiaiFixAutoBlockGen = srcConfig.tiaiFixAutoBlockGen;
        fixNodeName = srcConfig.fixNodeName;
        edaGrpcExePath = srcConfig.edaGrpcExePath;
        edaGrpcExeName = srcConfig.edaGrpcExeName;
        edaGrpcServerAddress = srcConfig.edaGrpcServerAddress;
        edaGrpcServerPort = srcConfig.edaGrpcServerPort; }

    /// <summary>
    /// Opens block editors when the blocks in a tia lib are generated automatically during fix compile.
    /// - see optionstab main form for description
    /// - do only covers the case when an existing fix project is opened
    /// - to support block generation in a just xml updated tia project, the main form option must be active, in the tia project too
    /// - during fix compile command C7... generateBlockObjects, the driver opens the block editors automatically if support is active
    /// </summary>
    public bool TIAiFixAutoBlockGen
    {
      get { return tiaiFixAutoBlockGen; }
      set
      { tiaiFixAutoBlockGen = value;
        // Only this property raises a change notification; the string properties do not.
        OnPropertyChanged(PN_TIAiFixAutoBlockGen);
      }
    }

    /// <summary>
    /// Gets or sets the name of the node which provides an OPC UA Server with FIX access to the PLC,
    /// which is used to get node ids from. This information is used to create an driver alias file
    /// for S7A without knowledge of the used node ids.
    /// </summary>
    public string FixNodeName { get => fixNodeName; set => fixNodeName = value; }

    public string EdaGrpcExePath { get => edaGrpcExePath; set => edaGrpcExePath = value; }
    public string EdaGrpcExeName { get => edaGrpcExeName; set => edaGrpcExeName = value; }
    public string EdaGrpcServerAddress { get => edaGrpcServerAddress; set => edaGrpcServerAddress = value; }
    public string EdaGrpcServerPort { get => edaGrpcServerPort; set => edaGrpcServerPort = value; }

    /// <summary>
    /// Sets all values, except file names, to zero.
    /// </summary>
    public override void SetAllValuesZero()
      {
         base.SetAllValuesZero();

         // Only the flag is reset; node name and helper server settings keep their values.
         tiaiFixAutoBlockGen = false; 
      }

      /// <summary>
      /// Reads the application configuration file.
      /// </summary>
      /// <returns>
      /// True when reading the application configuration file was successful, otherwise an exception is set and function returns false.
      /// </returns>

      public override bool ReadAppConfig()
      {
         bool res = true;

         try
         {
           // Only the exact text "1" enables the flag. A missing key, "true" or " 1" all give
           // false.
           try { tiaiFixAutoBlockGen = (ConfigurationManager.AppSettings[PN_TIAiFixAutoBlockGen] != null && ConfigurationManager.AppSettings[PN_TIAiFixAutoBlockGen] == "1"); }
           catch (System.Exception) { tiaiFixAutoBlockGen = false; }
           // These reads return null for absent keys; defaults are applied below.
           fixNodeName = ConfigurationManager.AppSettings[PN_FIX_NODE_NAME];

           edaGrpcExePath = ConfigurationManager.AppSettings[EDA_GRPC_EXE_PATH];
           edaGrpcExeName = ConfigurationManager.AppSettings[EDA_GRPC_EXE_NAME];
           edaGrpcServerAddress = ConfigurationManager.AppSettings[EDA_GRPC_SERVER_ADDRESS];
           edaGrpcServerPort = ConfigurationManager.AppSettings[EDA_GRPC_SERVER_PORT];

           if (string.IsNullOrWhiteSpace(fixNodeName))
             fixNodeName = FIX_NODE_NAME_DEFAULT;

           // With no configured path, the folder of the executing assembly's file is used.
           if (string.IsNullOrWhiteSpace(edaGrpcExePath))
           {
             string codeBase = Assembly.GetExecutingAssembly().Location;
             edaGrpcExePath = Path.GetDirectoryName(codeBase);
           }
           if (string.IsNullOrWhiteSpace(edaGrpcExeName))
             edaGrpcExeName = EDA_GRPC_EXE_NAME_DEFAULT;
           if (string.IsNullOrWhiteSpace(edaGrpcServerAddress))
             edaGrpcServerAddress = EDA_GRPC_SERVER_ADDRESS_DEFAULT;
           // The port stays text and is not checked as a number here.
           if (string.IsNullOrWhiteSpace(edaGrpcServerPort))
             edaGrpcServerPort = EDA_GRPC_SERVER_PORT_DEFAULT;

           // Runs after this class's values are set. Its result becomes the return value, and the
           // values above are kept even when it fails.
           res = base.ReadAppConfig();
         }
         catch (System.Exception ex)
         {
            // The exception is not logged here; it is kept in lastException for the caller.
            CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERRORMSG, ICSErrorLogger.CErrorLogger.GetGenericError(true), null);

            lastException = ex;
            res           = false;
         }

         return res;
      }

      /// <summary>
      /// Writes the application configuration file.
      /// </summary>
      /// <returns>
      /// True when writing the application configuration file was successful, otherwise an exception is set and function returns false.
      /// </returns>

      public override bool WriteAppConfig()
      {
         bool res = true;

         try
         {
            // Opens the application's own configuration file, not a per-user file.
            System.Configuration.Configuration cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            // Written as "1"/"0" to match the rule ReadAppConfig uses. Of these settings, only
            // this flag and the node name are written; the helper server settings are only read.
            WriteSetting(cfg, PN_TIAiFixAutoBlockGen, tiaiFixAutoBlockGen ? "1" : "0");
            WriteSetting(cfg, PN_FIX_NODE_NAME, fixNodeName);

            cfg.Save(ConfigurationSaveMode.Modified);
            // Drops the cached section, so later AppSettings reads see the saved values.
            ConfigurationManager.RefreshSection("appSettings");

            res = base.WriteAppConfig();
         }
         catch (System.Exception ex)
         {
            lastException = ex;
            res           = false;
         }

         return res;
      }
   }
}
