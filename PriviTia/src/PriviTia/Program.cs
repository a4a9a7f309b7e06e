/*
 * Runs the service in console mode, blocking until gRPC shutdown.
 */
using System.ServiceProcess;

namespace PriviTia
{
    class Program
    {
        static void Main(string[] args)
        {
            CGrpcServer cd = new CGrpcServer();
            cd.OnDebug();
        }
    }
}
