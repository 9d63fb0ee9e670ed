// Stands in for System.ServiceProcess.ServiceController, which throws NotImplementedException under
// Mono, for the Windows print spooler service this machine does not have. Reference this assembly
// instead of System.ServiceProcess.dll. The stand-in is the spooler host: "Spooler" is always
// Running, and any other service name is Stopped.
namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        Running = 4,
    }

    public class ServiceController : System.ComponentModel.Component
    {
        public ServiceController(string name)
        {
            ServiceName = name;
        }

        public string ServiceName { get; }

        public ServiceControllerStatus Status =>
            string.Equals(ServiceName, "Spooler", StringComparison.OrdinalIgnoreCase) ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
    }
}
