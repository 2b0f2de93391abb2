using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace LiveUpdate
{
    public class ToolLiveUpdate
    {
        public delegate DialogResult PromptUpdateCallback(string version);

        /// <summary>
        /// Asked whether to update to the version it is given.
        /// </summary>
        public PromptUpdateCallback PromptUpdate;

        /// <summary>
        /// The update server's folder (appSettings "LiveUpdateUrl"), which holds version.txt, the
        /// latest version, and NorveLioSetup.exe, its setup.
        /// </summary>
        static string ServerUrl
        {
            get {
                return ConfigurationManager.AppSettings["LiveUpdateUrl"];
            }
        }

        /// <summary>
        /// Asks the server for the latest version. When it is newer than this tool and is not
        /// ignoreVersion, prompts, and on Yes downloads the setup into the temp folder and starts
        /// it. A server that can't be reached ends the check quietly.
        /// </summary>
        public void CheckLatestVersionThread(string ignoreVersion)
        {
            try {
                using (WebClient client = new WebClient()) {
                    string latest = client.DownloadString(ServerUrl + "version.txt").Trim();
                    if (new Version(latest) <= typeof(ToolLiveUpdate).Assembly.GetName().Version || latest == ignoreVersion)
                        return;

                    if (PromptUpdate(latest) != DialogResult.Yes)
                        return;

                    string setup = Path.Combine(Path.GetTempPath(), "NorveLioSetup_" + latest + ".exe");
                    client.DownloadFile(ServerUrl + "NorveLioSetup.exe", setup);
                    Process.Start(setup);
                }
            }
            catch (WebException) {
            }
        }
    }
}
