// Stands in for the COM licence component LinkProcessorPhonePro.dll (coclass Crawler), which can't be had
// here. It is a licence check, so it always refuses: Initialize and CheckGridVals never answer the
// registered code, Activate never answers 1. IsInternetAvailable is a real check of this machine's network.
using System.Linq;
using System.Net.NetworkInformation;

namespace LinkProcessorPhoneProLib
{
    public class Crawler
    {
        /// <summary>Returns 0, the code for an unregistered copy, whatever window and machine id it gets.</summary>
        public int Initialize(int windowHandle, string machineId)
        {
            return 0;
        }

        /// <summary>The registration key the trial checker sends; an unregistered copy has none.</summary>
        public string GetWorkerProc()
        {
            return "";
        }

        public int CheckGridVals()
        {
            return 0;
        }

        /// <summary>No licence server answers here, so activation is refused.</summary>
        public int Activate()
        {
            return 0;
        }

        /// <summary>1 while a network interface other than loopback is up, else 0.</summary>
        public int IsInternetAvailable()
        {
            return NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback) ? 1 : 0;
        }
    }
}
