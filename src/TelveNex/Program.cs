/*
 * Entry point that hands one TelveNex service instance to the service control manager;
 * ServiceBase.Run blocks until the service stops.
 */
using System.ServiceProcess;

namespace TelveNex
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
            { 
                new TelveNex() 
            };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
