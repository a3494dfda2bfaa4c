/*
 * Sends one installation report to the log server as a JSON POST and blocks until the server
 * answers. The body carries the caller's four fields plus the product id and version taken from
 * Config.
 */
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Rain.Conf;

namespace Rain.Report
{
    public static class InstallationReporter
    {
        /// <summary>
        /// POSTs the report to Config.LOG_URL and waits for the answer. Network errors reach the
        /// caller.
        /// </summary>
        public static void Report60(string action, string guid, string gcid, string key)
        {
            string body = JsonConvert.SerializeObject(new
            {
                action = action,
                guid = guid,
                gcid = gcid,
                key = key,
                product = Config.PRODUCT_ID,
                version = Config.PRODUCT_VERSION
            });
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                // The server gets the body labelled as JSON, and the Encoding set above sends the
                // string as UTF-8 bytes.
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                client.UploadString(Config.LOG_URL, "POST", body);
            }
        }
    }
}
