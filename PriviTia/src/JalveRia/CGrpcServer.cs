/*
 * Hosts the EdaWrapper gRPC service either as a Windows service or, through OnDebug, as a console
 * process. OnStart reads an optional port argument, then builds and starts a server on localhost.
 * It publishes that server in the static Server property. OnDebug then blocks on the server's
 * ShutdownTask, and OnStop shuts it down through the same property. Errors during start-up and
 * stop are logged, not rethrown.
 */
using PriviTia;
using Grpc.Core;
using System;
using System.ServiceProcess;
using Grpc.Core;
using ICSErrorLogger;
using PriviTia;

namespace JalveRia
{
    [System.ComponentModel.DesignerCategory("Code")]
    public class CGrpcServer : ServiceBase
    {
        /// <summary>
        /// Set only after Start succeeds, so it stays null when start-up fails. OnDebug and OnStop
        /// both read it.
        /// </summary>
        public static Grpc.Core.Server Server { get; private set; }
        private const int SERVER_PORT_DEFAULT = 5001;

        public void OnDebug(string[] args)
        {
            this.OnStart(args);
            if (CGrpcServer.Server != null)
            {
                CGrpcServer.Server.ShutdownTask.Wait();
            }
        }

        /// <summary>
        /// Returns once the server has started. When run through OnDebug, the wait on
        /// ShutdownTask there is what keeps the console process alive.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            try
            {
                int serverPort = SERVER_PORT_DEFAULT;

                if (args.Length >= 1)
                {
                    // A non-numeric first argument makes TryParse set serverPort to 0 instead of
                    // keeping 5001. With no argument, the default stays.
                    int.TryParse(args[0], out serverPort);
                }

                Grpc.Core.Server Server = new Grpc.Core.Server();
                Server.Services.Add(EdaWrapper.BindService(new EdaWrapperService()));
                // Binds to localhost only, without TLS credentials.
                Server.Ports.Add(new ServerPort("localhost", serverPort, ServerCredentials.Insecure));

                //Start the server
                Server.Start();
                CGrpcServer.Server = Server;

                //Log for info
                CErrorLogger.LogInformation("EDA GRPC server started.");
                CErrorLogger.LogInformation(string.Format("EDA GRPC server listening on port {0}.", serverPort));

                //Log for info once the server has been shut down.
                Server.ShutdownTask.ContinueWith(t => CErrorLogger.LogInformation("EDA GRPC server terminated."));
            }
            catch (Exception e)
            {
                // Reached when start-up fails.
                CErrorLogger.LogError("Failed to start EDA GRPC server!");
                CErrorLogger.LogException(e);
            }

        }

        protected override void OnStop()
        {
            try
            {
                CGrpcServer.Server.ShutdownAsync().Wait();
                CErrorLogger.LogInformation("Service erfolgreich gestoppt.");
            }
            catch(Exception e)
            {
                CErrorLogger.LogError("Fehler beim stoppen des Service.\n");
                CErrorLogger.LogException(e);
            }
        }
    }
}
