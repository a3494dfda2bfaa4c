using System.Net;
using Rain.Definations;

namespace RainUtils
{
    public static class TlsHelper
    {
        /// <summary>
        /// Turns on TLS 1.2 and 1.1 beside the protocols already on.
        /// </summary>
        public static void InitSecurityProtocol(LogHandler log)
        {
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11;
            if (log != null)
                log(LogLevel.Info, "SecurityProtocol: " + ServicePointManager.SecurityProtocol);
        }
    }
}
