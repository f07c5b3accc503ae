// Stand-in for Baracuda Monitoring (Baracuda.Monitoring): registering an object for the runtime
// monitor. There is no monitor display here, so it only keeps the list.
using System.Collections.Generic;

namespace Baracuda.Monitoring
{
    public static class MonitoringExtensions
    {
        internal static readonly List<object> monitored = new List<object>();

        public static void StartMonitoring(this object target) => monitored.Add(target);
    }
}
