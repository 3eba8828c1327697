/*
 * Fetches the services, or the device-driver services, of the local computer, or of the named
 * computer in the machineName overloads, through the framework's static ServiceController queries.
 * Each result is returned through ServiceControllerArray's implicit conversion, which shares the
 * returned array and maps null to null.
 */
using VallaRel.Common;

namespace VallaRel.ServiceProcess
{
    public class ServiceControllerHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public ServiceControllerArray GetDevices() { return (ServiceControllerArray)System.ServiceProcess.ServiceController.GetDevices(); }

        [System.Runtime.InteropServices.DispId(1)]
        public ServiceControllerArray GetDevices(string machineName) { return (ServiceControllerArray)System.ServiceProcess.ServiceController.GetDevices(machineName); }

        [System.Runtime.InteropServices.DispId(2)]
        public ServiceControllerArray GetServices() { return (ServiceControllerArray)System.ServiceProcess.ServiceController.GetServices(); }

        [System.Runtime.InteropServices.DispId(3)]
        public ServiceControllerArray GetServices(string machineName) { return (ServiceControllerArray)System.ServiceProcess.ServiceController.GetServices(machineName); }
    }
}
