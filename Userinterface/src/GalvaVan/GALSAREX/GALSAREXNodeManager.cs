/*
 * Registers this node manager's namespace and the S7A structure types with the Unified Automation
 * server, then imports the GALSAREX address space from a nodeset file. All setup runs in Startup,
 * which the server calls: first the namespace index, then each encodeable type on the shared
 * message context factory, then the nodeset import. Any exception stops the remaining steps, is
 * written to the console and is swallowed, so the server keeps running without the full model.
 * Shutdown only logs.
 */
using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
    class GALSAREXNodeManager : BaseNodeManager
    {
        #region Constructor, Destructor, Initialization

        /// <summary>
        /// Initializes the node manager. 
        /// </summary>
        public GALSAREXNodeManager(
            ServerManager server)
        :
            base(server)
        {
        } //GALSAREXNodeManager

        /// <summary>
        /// An overrideable version of the Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
        } //Dispose

        /// <summary>
        /// Loads the S7A Model when the server startup method is called. 
        /// </summary>
        public override void Startup()
        {
            // Each step depends on the previous one succeeding; for example, if one
            // AddEncodeableType call throws, neither the later registrations nor the nodeset
            // import run.
            try
            {
                System.Console.WriteLine("Starting GALSAREXNodeManager.");
                // AddNamespaceUri returns the index of this URI in the server's namespace table,
                // and that index becomes the default for nodes this manager creates.
                DefaultNamespaceIndex = AddNamespaceUri("http://GalvaVan.example/S7A/");
                // Each structure type is added to the message context's encodeable factory so
                // values of that type can be encoded and decoded; all of them are registered
                // before the nodeset import.
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsChnConfigurationSummaryDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsDevConfigurationSummaryDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsDevConnectionErrorDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsDevMpiPbCifSettingsDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsDevPgPcSettingsDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsDevRedundancyDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsDevS7Tcp400HDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsDevS7TcpAlarmSettingsDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsDevS7TcpBackupSettingsDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsDevS7TcpPrimarySettingsDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsDevS7TcpSubNetDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsDevS7TiaBackupSettingsDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsDevS7TiaPrimarySettingsDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsDrvConfigurationSummaryDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsDrvLicenseInformationSummaryDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsDrvPerformanceSummaryDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsDrvPropValueDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsDrvTotalsSummaryDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsDrvWriteQueueSummaryDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsSymbolPhysAddressBooleanDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsSymbolPhysAddressNumericDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsSymbolPropertiesBooleanScalarDataType2));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsSymbolPhysAddressStringDataType));
                Server.MessageContext.Factory.AddEncodeableType(typeof(IcsSymbolTiaAddressBooleanDataType));
                System.Console.WriteLine("Loading the GALSAREX Model.");
                // Loads the nodeset named Galvavan_server.xml, looked up through the entry
                // assembly rather than this class's assembly, so the lookup depends on which
                // executable started the process.
                ImportUaNodeset(System.Reflection.Assembly.GetEntryAssembly(), "Galvavan_server.xml");
            } //try
            catch (System.Exception e)
            {
                // Only the exception message is printed; the stack trace is lost, and Startup
                // returns normally, so the caller is not told that the model failed to load.
                System.Console.WriteLine("Failed to start GALSAREXNodeManager " + e.Message);
            } //catch
        } //Startup

        /// <summary>
        /// Logs the stop of the node manager when the server shutdown method is called.
        /// </summary>
        public override void Shutdown()
        {
            try
            {
                System.Console.WriteLine("Stopping GALSAREXNodeManager.");
            } //try
            catch (System.Exception e)
            {
                // Reached only if writing the stop message throws; the exception is then reported
                // by writing to the console again.
                System.Console.WriteLine("Failed to stop GALSAREXNodeManager " + e.Message);
            } //catch
        } //Shutdown

        #endregion

    } //GALSAREXNodeManager class
} //GalvaVan.GALSAREX
