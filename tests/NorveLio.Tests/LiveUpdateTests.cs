/*
 * Tests the live-update check against a local HTTP listener on the update URL from App.config. The
 * listener answers every request with one version string. ToolLiveUpdate gets a PromptUpdate
 * delegate that records each version it is offered. The main window's prompt is checked to store
 * the ignored version in the settings, or clear it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LiveUpdate;
using Xunit;

namespace NorveLio.Tests
{
    public class LiveUpdateTests
    {
        /// <summary>
        /// The update server of App.config, answering every request with the latest version.
        /// </summary>
        sealed class UpdateServer : IDisposable
        {
            readonly HttpListener listener = new HttpListener();

            public UpdateServer(string latest)
            {
                // Let the update checks of windows that earlier tests started go by first.
                TimeSpan wait = Ui.LastStart.AddSeconds(6) - DateTime.Now;
                if (wait > TimeSpan.Zero) Thread.Sleep(wait);
                // HttpListener accepts only prefixes that end in "/", so the configured URL must
                // have that form.
                listener.Prefixes.Add(ConfigurationManager.AppSettings["LiveUpdateUrl"]);
                listener.Start();
                // GetContext blocks until a request arrives, and it throws once Dispose closes the
                // listener, which ends the loop. Running as a background thread keeps it from
                // holding the test process open.
                new Thread(() => {
                    try {
                        while (true) {
                            HttpListenerContext context = listener.GetContext();
                            // The response body is only the bare version text, with nothing around
                            // it.
                            byte[] body = Encoding.ASCII.GetBytes(latest);
                            context.Response.OutputStream.Write(body, 0, body.Length);
                            context.Response.Close();
                        }
                    }
                    catch (Exception) {
                        // the listener was closed
                    }
                }) { IsBackground = true }.Start();
            }

            public void Dispose()
            {
                listener.Close();
            }
        }

        [Fact]
        public void OnlyANewerVersionThatIsNotIgnoredIsOffered()
        {
            List<string> offered = new List<string>();
            ToolLiveUpdate update = new ToolLiveUpdate();
            // Records each offered version and declines it, so no update is started.
            update.PromptUpdate = version => {
                offered.Add(version);
                return DialogResult.No;
            };

            using (new UpdateServer("9.9.9")) {
                // With no version ignored, 9.9.9 is offered.
                update.CheckLatestVersionThread("");
                // The same version is not offered when it is the one passed as ignored.
                update.CheckLatestVersionThread("9.9.9");
            }
            using (new UpdateServer("1.0.0")) {
                // 1.0.0 is not offered because it is not newer than the running version.
                update.CheckLatestVersionThread("");
            }
            // With no server listening, the check ends without offering anything and without
            // throwing.
            update.CheckLatestVersionThread("");  // no server
            Assert.Equal(new[] { "9.9.9" }, offered);
        }

        [Fact]
        public void MainFormAsksAfterStartAndKeepsTheIgnoredVersion()
        {
            // Clears any ignored version first so that the prompt appears.
            Properties.Settings.Default.IgnoreVersionAP = "";
            using (new UpdateServer("9.9.9")) {
                Func<LiveUpdateConfirmForm> asked = Ui.Answer<LiveUpdateConfirmForm>(f => {
                    Ui.Field<CheckBox>(f, "checkIgnore").Checked = true;
                    f.DialogResult = DialogResult.No;
                });
                MainForm form = Ui.Start();
                // Allows up to 10 seconds for the check that the window starts on its own.
                Assert.True(Ui.Pump(() => asked() != null, 10000));
                // Ticking the box and answering No stores the offered version as ignored.
                Assert.True(Ui.Pump(() => Properties.Settings.Default.IgnoreVersionAP == "9.9.9"));

                // No without the box ticked forgets it again.
                Ui.Answer<LiveUpdateConfirmForm>(f => f.DialogResult = DialogResult.No);
                // PromptToolUpdate returns the result of the dialog it showed.
                Assert.Equal(DialogResult.No, Ui.Call(form, "PromptToolUpdate", "9.9.9"));
                Assert.Equal("", Properties.Settings.Default.IgnoreVersionAP);
                form.Close();
            }
        }
    }
}
