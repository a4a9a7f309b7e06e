using System;
using System.ServiceProcess;
using JalveRia;
using ICSErrorLogger;

#if !_AS_SERVICE
namespace JalveRia
{
    class Program
    {   
        static void Main(string[] args)
        {
            try
            {
                CGrpcServer cGrpcServer = new CGrpcServer();
                cGrpcServer.OnDebug(args);
            }
            catch (Exception ex)
            {
                CErrorLogger.LogException(ex);
            }
        }
    }
}
#endif
