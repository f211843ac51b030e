/*
 * Service class that, on construction, sets its service name to TelveNex.
 */
using System.ServiceProcess;

namespace TelveNex
{
    public class TelveNex : ServiceBase
    {
        public TelveNex()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ServiceName = "TelveNex";
        }
    }
}
