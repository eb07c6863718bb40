// Stand-in for Xam.Plugin.Connectivity: the host's network state and a ping with a timeout.
using System;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        public static Conectividad Current { get; } = new Conectividad();
    }

    public class Conectividad
    {
        public bool IsConnected
        {
            // ELLALIX_NETWORK=0 is the host's "no network", as for the platform stand-in's ConnectivityManager.
            get { return Environment.GetEnvironmentVariable("ELLALIX_NETWORK") != "0" && NetworkInterface.GetIsNetworkAvailable(); }
        }

        public async Task<bool> IsReachable(string host, int msTimeout = 5000)
        {
            try
            {
                using (Ping ping = new Ping())
                    return (await ping.SendPingAsync(host, msTimeout)).Status == IPStatus.Success;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
