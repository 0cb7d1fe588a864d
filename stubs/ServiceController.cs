// Stand-in for System.ServiceProcess.ServiceController, whose Status Mono does not implement.
// There is no service manager here: a service counts as running while a process of its name
// runs; any other service is treated as not installed, as Windows reports one.
using System;
using System.Diagnostics;

namespace System.ServiceProcess {
    public enum ServiceControllerStatus {
        Running = 4
    }

    public class ServiceController : IDisposable {
        private readonly string serviceName;

        public ServiceController(string name) {
            serviceName = name;
        }

        public ServiceControllerStatus Status {
            get {
                Process[] processes = Process.GetProcessesByName(serviceName);
                foreach (Process process in processes) process.Dispose();
                if (processes.Length > 0) return ServiceControllerStatus.Running;
                throw new InvalidOperationException("Service " + serviceName + " was not found on computer '.'.");
            }
        }

        public void Dispose() {
        }
    }
}
