using System.ServiceProcess;

namespace ServerService
{
    static class CProgram
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
                { 
                        new CS7AOPCUAServerService() 
                };

            // Blocks until the service stops. Starting the executable from a console rather than
            // through the SCM fails here.
            ServiceBase.Run(ServicesToRun);
        }
    }
}
