/*
 * Invokes the InstallationReport program's private Main by reflection against a local
 * HttpListener, checking how its arguments map onto the JSON report and that an unreachable server
 * ends Main with a WebException. Another test checks that TlsHelper adds TLS 1.1 and 1.2 to the
 * protocols already on. Config.LOG_URL and the security protocol are saved first and restored in
 * finally blocks.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Rain.Conf;
using Rain.Definations;
using RainUtils;
using Xunit;

namespace Rain.Tests
{
    public class InstallationReportTests
    {
        private static readonly MethodInfo Main = typeof(InstallationReport.Program)
            .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);

        /// <summary>
        /// Binding to port 0 lets the OS pick a free port. The listener stops at once so the port
        /// can be reused, though nothing reserves it afterwards.
        /// </summary>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// One argument becomes the guid with action install, and two become gcid and key with
        /// action use. Three arguments give action install with all fields empty.
        /// </summary>
        [Theory]
        [InlineData(new[] { "guid-1" }, "install", "guid-1", "")]
        [InlineData(new[] { "gcid-1", "key-1" }, "use", "", "gcid-1 key-1")]
        [InlineData(new[] { "a", "b", "c" }, "install", "", "")]
        public async Task MainReportsToTheLogServer(string[] args, string action, string guid, string gcidAndKey)
        {
            string url = "http://127.0.0.1:" + FreePort() + "/";
            string saved = Config.LOG_URL;
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                Config.LOG_URL = url;
                try
                {
                    // Main runs on another task because it blocks in UploadString until the
                    // listener replies.
                    Task run = Task.Run(() => Main.Invoke(null, new object[] { args }));
                    HttpListenerContext context = await listener.GetContextAsync();
                    JObject report = JObject.Parse(new StreamReader(context.Request.InputStream).ReadToEnd());
                    // Closing the response lets Main's upload return, so awaiting run finishes and
                    // rethrows any error raised by Main.
                    context.Response.Close();
                    await run;

                    Assert.Equal("POST", context.Request.HttpMethod);
                    Assert.Equal(action, (string)report["action"]);
                    Assert.Equal(guid, (string)report["guid"]);
                    Assert.Equal(gcidAndKey, ((string)report["gcid"] + " " + (string)report["key"]).Trim());
                    Assert.Equal(Config.PRODUCT_ID, (string)report["product"]);
                }
                finally
                {
                    Config.LOG_URL = saved;
                }
            }
        }

        [Fact]
        public void MainEndsWithTheErrorWhenTheServerCannotBeReached()
        {
            string saved = Config.LOG_URL;
            Config.LOG_URL = "http://127.0.0.1:" + FreePort() + "/";
            try
            {
                // Invoke wraps the exception from Main, and the inner one is the WebException from
                // the refused connection.
                TargetInvocationException error = Assert.Throws<TargetInvocationException>(
                    () => Main.Invoke(null, new object[] { new[] { "guid-1" } }));
                Assert.IsType<WebException>(error.InnerException);
            }
            finally
            {
                Config.LOG_URL = saved;
            }
        }

        [Fact]
        public void TlsIsAddedToTheProtocolsAlreadyOn()
        {
            SecurityProtocolType saved = ServicePointManager.SecurityProtocol;
            // Starting from TLS 1.0 alone shows that the call adds protocols instead of replacing
            // them.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
            string logged = null;
            try
            {
                TlsHelper.InitSecurityProtocol((level, message) => logged = level + " " + message);
                Assert.Equal(SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12,
                    ServicePointManager.SecurityProtocol);
                Assert.Contains("Info", logged);
                Assert.Contains("Tls12", logged);
            }
            finally
            {
                ServicePointManager.SecurityProtocol = saved;
            }
        }
    }
}
