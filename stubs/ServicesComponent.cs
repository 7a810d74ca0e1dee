// Stand-in for the component's services class (xnServicesClass): a service manager for this
// machine alone, whose services are installed with InstallService.
namespace WelraVan.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ServicesComponent : xnServices
    {
        private static readonly Dictionary<string, xn_eServiceStatus> services = new Dictionary<string, xn_eServiceStatus>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Installs a service on this machine, stopped.
        /// </summary>
        public static void InstallService(string sServiceName)
        {
            lock (services)
                services[sServiceName] = xn_eServiceStatus.SERVICE_STOPPED;
        }

        public string xnWhoCreatedMe()
        {
            return AppDomain.CurrentDomain.FriendlyName;
        }

        /// <summary>
        /// The state of the service; 0 when it is unknown or the computer is not this machine.
        /// </summary>
        public xn_eServiceStatus xnServiceStatus(string sServiceName, string sComputerName)
        {
            lock (services)
                return IsThisMachine(sComputerName) && services.TryGetValue(sServiceName, out xn_eServiceStatus status) ? status : 0;
        }

        /// <summary>
        /// Moves the service to the state that the action leads to; false when its state does not
        /// allow the action.
        /// </summary>
        public bool xnSendToService(xn_eServiceActions Action, string sServiceName, string sComputerName)
        {
            lock (services)
            {
                xn_eServiceStatus status = xnServiceStatus(sServiceName, sComputerName);
                xn_eServiceStatus next;
                if (Action == xn_eServiceActions.SERVICE_START && status == xn_eServiceStatus.SERVICE_STOPPED)
                    next = xn_eServiceStatus.SERVICE_RUNNING;
                else if (Action == xn_eServiceActions.SERVICE_CONTROL_STOP && (status == xn_eServiceStatus.SERVICE_RUNNING || status == xn_eServiceStatus.SERVICE_PAUSED))
                    next = xn_eServiceStatus.SERVICE_STOPPED;
                else if (Action == xn_eServiceActions.SERVICE_CONTROL_PAUSE && status == xn_eServiceStatus.SERVICE_RUNNING)
                    next = xn_eServiceStatus.SERVICE_PAUSED;
                else if (Action == xn_eServiceActions.SERVICE_CONTROL_CONTINUE && status == xn_eServiceStatus.SERVICE_PAUSED)
                    next = xn_eServiceStatus.SERVICE_RUNNING;
                else
                    return false;
                services[sServiceName] = next;
                return true;
            }
        }

        private static bool IsThisMachine(string sComputerName)
        {
            return string.IsNullOrEmpty(sComputerName) || string.Equals(sComputerName, Environment.MachineName, StringComparison.OrdinalIgnoreCase);
        }
    }
}
