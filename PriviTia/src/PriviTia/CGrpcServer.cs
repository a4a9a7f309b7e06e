/*
 * Runs the gRPC endpoint as a Windows service. OnStart builds a server for EdaWrapperService and
 * publishes it through the static Server property, which EdaWrapperService also reads to shut the
 * server down. OnDebug uses the same start path outside the service host and blocks until that
 * shutdown finishes, so a shutdown triggered by a client also ends the process.
 */
using grpc = global::Grpc.Core;
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceProcess;

namespace PriviTia
{
    [DesignerCategory("Code")]
    public class CGrpcServer : ServiceBase
    {
        private const int SERVER_PORT = 5001;

        /// <summary>
        /// Starts the server, then waits on ShutdownTask, which completes only once ShutdownAsync
        /// has finished. If OnStart failed before Server was assigned, the method returns at once.
        /// </summary>
        public void OnDebug()
        {
            OnStart(null);
            if (Server != null)
            {
                Server.ShutdownTask.Wait();
            }
        }
        /// <summary>
        /// Static so the service handlers can reach it. It stays null until OnStart gets past the
        /// port setup.
        /// </summary>
        public static grpc::Server Server { get; private set; }
        #region Event-Handlers
        /// <summary>
        /// OnStart of the Service.
        /// Hosts a gRPC server for communication from a HMI-Client.
        /// </summary>
        /// <param name="args">no arguments use needed.</param>
        protected override void OnStart(string[] args)
        {
            // Any failure is logged and not rethrown, so OnStart returns normally either way.
            try
            {
                grpc::Server server = new grpc::Server();
                server.Services.Add(EdaWrapper.BindService(new EdaWrapperService()));
                // Binds to localhost only, with no transport credentials, so callers must be on
                // the same machine.
                server.Ports.Add(new grpc::ServerPort("localhost", SERVER_PORT, grpc::ServerCredentials.Insecure));
                Server = server;
                Server.Start();

                ICSErrorLogger.CErrorLogger.LogInformation("EdaGrpc server listening on port " + SERVER_PORT);

                ICSErrorLogger.CErrorLogger.LogInformation("Service erfolgreich gestartet.");
            }
            catch (Exception ex)
            {
                //Starting the Service has failed.
                ICSErrorLogger.CErrorLogger.LogError("Fehler beim starten des Service.\n");
                ICSErrorLogger.CErrorLogger.LogException(ex);
            }
        }

        /// <summary>
        /// OnStop of the service.
        /// </summary>
        protected override void OnStop()
        {
            try
            {
                Server.ShutdownAsync().Wait();
                ICSErrorLogger.CErrorLogger.LogInformation("Service erfolgreich gestoppt.");
            }
            catch (Exception ex)
            {
                ICSErrorLogger.CErrorLogger.LogError("Fehler beim stoppen des Service.\n");
                ICSErrorLogger.CErrorLogger.LogException(ex);
            }
        }
        #endregion
    }
}
