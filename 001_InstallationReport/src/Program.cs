/*
 * Picks a report action and identifiers from the command-line arguments, then passes them to one
 * reporter call after setting up the security protocol.
 */
using RainUtils;

namespace InstallationReport
{
    /// <summary>
	/// 主类：上报安装情况
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Main函数
        /// </summary>
        static void Main(string[] args)
        {
            TlsHelper.InitSecurityProtocol(null);

            string action = "install";
            string gcid = string.Empty;
            string key = string.Empty;
            string guid = string.Empty;

            if (args != null)
            {
                // One argument fills guid under "install"; two switch to "use" with gcid and key;
                // any other count or null args reports "install" with empty strings.
                if (args.Length == 1)
                {
                    guid = args[0];
                }
                else if (args.Length == 2)
                {
                    action = "use";
                    gcid = args[0];
                    key = args[1];
                }
            }

            Rain.Report.InstallationReporter.Report60(action, guid, gcid, key);
        }
    }
}
