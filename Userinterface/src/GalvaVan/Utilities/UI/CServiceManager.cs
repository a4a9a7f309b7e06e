namespace GalvaVan.Utilities.UI
{
    using System;
    using System.ServiceProcess;

    /// <summary>
    /// Starts, stops and restarts a Windows service by its name. Each call waits until the
    /// service has reached the new state and returns false with the reason in errorText when it
    /// fails or does not get there in time.
    /// </summary>
    public static class CServiceManager
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

        public static bool StartService(string serviceName, ref string errorText)
        {
            return Control(serviceName, false, true, ref errorText);
        }

        public static bool StopService(string serviceName, ref string errorText)
        {
            return Control(serviceName, true, false, ref errorText);
        }

        public static bool RestartService(string serviceName, ref string errorText)
        {
            return Control(serviceName, true, true, ref errorText);
        }

        private static bool Control(string serviceName, bool stop, bool start, ref string errorText)
        {
            try
            {
                using (ServiceController service = new ServiceController(serviceName))
                {
                    if (stop && service.Status != ServiceControllerStatus.Stopped)
                    {
                        service.Stop();
                        service.WaitForStatus(ServiceControllerStatus.Stopped, Timeout);
                    }
                    if (start && service.Status != ServiceControllerStatus.Running)
                    {
                        service.Start();
                        service.WaitForStatus(ServiceControllerStatus.Running, Timeout);
                    }
                }
                errorText = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                errorText = ex.Message;
                return false;
            }
        }
    }
}
