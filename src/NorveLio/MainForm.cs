/*
 * Hosts the module test. The constructor embeds an AIOT01Test control and adds a language submenu
 * to the window's system menu. Load restores the saved language and report fields, starts a
 * delayed background update check and registers the device callback with the SDK. Device callbacks
 * are marshalled to the UI thread, refresh serial, IMSI and hardware data, and are passed on to
 * listeners. Saving copies a workbook template and fills fixed cells, the test control's results
 * and images listed in settings.json.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Win32Ex;
using MivoZa;
using MivoZaReport;
using MivoZaSDK;

namespace NorveLio
{
    /// <summary>
    /// One entry of report.images in settings.json; field names match the JSON keys, and location
    /// may hold several comma-separated cells.
    /// </summary>
    public class JSonImage
    {
        public string file_path;
        public string location;
        public int width;
        public int height;
    }

    public class DeviceConnectedEventArgs : EventArgs
    {
        private bool connected;
        public DeviceConnectedEventArgs(bool connected)
        {
            this.connected = connected;
        }

        public bool Connected
        {
            get {
                return connected;
            }
        }
    }

    public partial class MainForm : Form
    {
        #region fields and properties
        /// <summary>
        /// Set by the constructor, so Instance returns the most recently constructed MainForm, or
        /// null before any exists.
        /// </summary>
        private static MainForm mainForm;
        private AIOTTest shippingTest;
        private ConnectedCallback connectedCb;
        private MODEL_INFORMATION modelInfo;
        private HW_INFORMATION hwInfo;

        public static MainForm Instance
        {
            get {
                return mainForm;
            }
        }
        #endregion

        #region Construction and Init

        /// <summary>
        /// Order matters: the language resource manager must exist before InitSystemMenu reads each
        /// language's display name, and InitSystemMenu uses this.Handle, which creates the window
        /// handle here.
        /// </summary>
        public MainForm() {
            mainForm = this;

            InitializeComponent();
            FormControlEx.ControlEx.UpdateFormIcon(this);

            UtilConfig.LangRescManager = new System.Resources.ResourceManager("NorveLio.Resources.lang", typeof(MainForm).Assembly);

            UpdateFormTitle(false);
            connectedCb = new ConnectedCallback(DeviceConnectedHandler);
            InitSystemMenu();

            // The test object is used both as an AIOTTest and as a UserControl, so these casts
            // need AIOT01Test to be both; it fills the scrolling test panel.
            shippingTest = new AIOT01Test();
            ((UserControl)shippingTest).Dock = DockStyle.Fill;
            panelTest.Controls.Add((UserControl)shippingTest);
        }

        #endregion

        const int SYSMENU_ABOUT_ID = 1;
        /// <summary>
        /// Language command ids are 33, 34 and 35, each equal to SYSMENU_LANG_ENG + i for langs[i],
        /// which UpdateLanguage(int) and WndProc rely on.
        /// </summary>
        const int SYSMENU_LANG_ENG = (0x0020 + 0x0001);
        const int SYSMENU_LANG_ZH_CN = (0x0020 + 0x0002);
        const int SYSMENU_LANG_ZH_TW = (0x0020 + 0x0003);

        /// <summary>
        /// Positions where InitSystemMenu inserts the separator and the Language popup;
        /// UpdateSystemMenu finds the popup again by the Language position.
        /// </summary>
        private enum SystemMenuPosition
        {
            Separator1 = 5,
            Language = 6
        }

        #region Handle Device connected and menus

        public bool Connected { get; set; }

        /// <summary>
        /// Firmware major version 3, for example, gives Resource\V3 under the working directory;
        /// hwInfo is filled only once a device has connected.
        /// </summary>
        public string AEDResourceFilePath
        {
            get {
                return Path.Combine(Utils.WorkingDirectory(), $"Resource\\V{hwInfo.FWMajorVersion}");
            }
        }

        private void DeviceConnectedHandler(bool connected)
        {
            // The SDK may call back from another thread; the call is re-posted asynchronously to
            // the UI thread with the same delegate, and this invocation returns.
            if (this.InvokeRequired) {
                BeginInvoke(connectedCb, new object[] { connected });
                return;
            }

            Connected = connected;

            this.Cursor = Cursors.WaitCursor;
            if (connected) {
                // Model, hardware and IMSI data are read only on connect; on disconnect the values
                // read earlier and the IMSI text are kept.
                MivoZaSDK.AIOT.GetDeviceInformation(out modelInfo);
                MivoZaSDK.AIOT.GetHWInformation(out hwInfo);
                textIMSI.Text = MivoZaSDK.AIOT.ReadIMSI();
            }

            UpdateFormTitle(connected);
            this.Cursor = Cursors.Default;

            // Listeners are notified after the title and cursor are updated; DeviceConnected is a
            // public delegate field, so it is checked for null.
            if (DeviceConnected != null) {
                DeviceConnected(this, new DeviceConnectedEventArgs(connected));
            }
        }

        //
        // Change title to contain connected serial number
        void UpdateFormTitle(bool connected)
        {
            if (this.InvokeRequired) {
                BeginInvoke(new ConnectedCallback(UpdateFormTitle), new object[] { connected });
                return;
            }

            if (connected) {
                this.Text = Program.AssemblyTitleName + " (Device CONNECTED)    " + MivoZaSDK.AIOT.GetSerialNumber();
                textBoxSerialNumber.Text = MivoZaSDK.AIOT.GetSerialNumber();
            }
            else {
                this.Text = Program.AssemblyTitleName + " (Device DISCONNECTED)";
            }
        }

        void InitSystemMenu()
        {
            // Passing false returns the window's own menu for editing; a separator and a Language
            // popup are inserted by position, then one item per entry in langs.
            IntPtr sysMenu = WindowAPI.GetSystemMenu(this.Handle, false);

            // Create language submenu
            IntPtr langMenu = WindowAPI.CreatePopupMenu();

            WindowAPI.InsertMenu(sysMenu, (int)SystemMenuPosition.Separator1, WindowAPI.MenuFlags.MF_BYPOSITION | WindowAPI.MenuFlags.MF_SEPARATOR, 0, string.Empty);
            WindowAPI.InsertMenu(sysMenu, (int)SystemMenuPosition.Language, WindowAPI.MenuFlags.MF_BYPOSITION | WindowAPI.MenuFlags.MF_POPUP, (int)langMenu, "Language");

            for (int i = 0; i < langs.Length; i++) {
                System.Globalization.CultureInfo langSupported = System.Globalization.CultureInfo.CreateSpecificCulture(langs[i]);

                int flags = Language == langs[i] ? WindowAPI.MenuFlags.MF_CHECKED : WindowAPI.MenuFlags.MF_UNCHECKED;
                // Each item is labelled with the LangName resource looked up in that item's own
                // culture.
                WindowAPI.AppendMenu(langMenu, WindowAPI.MenuFlags.MF_STRING | flags,  SYSMENU_LANG_ENG + i, UtilConfig.LangRescManager.GetString("LangName", langSupported));
            }
        }

        void UpdateSystemMenu()
        {
            // Get current system menu
            IntPtr sysMenu = WindowAPI.GetSystemMenu(this.Handle, false);

            // Both methods must agree on SystemMenuPosition, since the popup is found only by
            // position.
            IntPtr langMenu = WindowAPI.GetSubMenu(sysMenu, (int)SystemMenuPosition.Language);

            // Relabels the Language entry in the current UI language, keeping its popup.
            WindowAPI.ModifyMenu(sysMenu, (int)SystemMenuPosition.Language, (uint)(WindowAPI.MenuFlags.MF_BYPOSITION | WindowAPI.MenuFlags.MF_POPUP), (int)langMenu, UtilConfig.GetCtrlText("SystemMenuLanguage"));
            
            // Only the item equal to the stored Language is checked; the others are unchecked by
            // command id.
            for (int i = 0; i < langs.Length; i++) {
                int state = Language == langs[i] ? WindowAPI.MenuFlags.MF_CHECKED : WindowAPI.MenuFlags.MF_UNCHECKED;
                WindowAPI.CheckMenuItem(langMenu, SYSMENU_LANG_ENG + i, (uint)(WindowAPI.MenuFlags.MF_BYCOMMAND | state));
            }
        }

        void UpdateLanguage(int langMenuId)
        {
            // Maps a command id back to a code, e.g. 34 - 33 = 1 gives langs[1], "zh-CN"; WndProc
            // passes only the three language ids, so the index stays in range.
            UpdateLanguage(langs[langMenuId - SYSMENU_LANG_ENG]);
        }

        void UpdateLanguage(string lang)
        {
            // The choice is written to the registry first, then applied to the current thread's
            // formatting and UI cultures so later resource lookups use it.
            Language = lang;
            System.Globalization.CultureInfo langSupported = System.Globalization.CultureInfo.CreateSpecificCulture(lang);
            System.Threading.Thread.CurrentThread.CurrentCulture = langSupported;
            System.Threading.Thread.CurrentThread.CurrentUICulture = langSupported;

            UpdateSystemMenu();

            // Update text of controls and event of main form
            UtilConfig.UpdateCtrlLanguage(this, "Main.");

            if (LanguageChanged != null) {
                LanguageChanged(this, null);
            }
        }

        public EventHandler LanguageChanged;
        public EventHandler<DeviceConnectedEventArgs> DeviceConnected;

        string langDefault = "en";
        private string[] langs = new string[] { "en", "zh-CN", "zh-TW" };
        /// <summary>
        /// Stored under UtilConfig.RegRoot for the current user; reading yields "en" when the key
        /// or value is missing, and writing creates the key if needed.
        /// </summary>
        private string Language
        {
            get {
                RegistryKey subKey = Registry.CurrentUser.OpenSubKey(UtilConfig.RegRoot);
                if (subKey == null) {
                    return langDefault;
                }
                else {
                    using (subKey) return subKey.GetValue(UtilConfig.RegKeyLang, "en").ToString();
                }
            }

            set {
                // Open registry key for write
                RegistryKey subKey = Registry.CurrentUser.OpenSubKey(UtilConfig.RegRoot, true);
                if (subKey == null) {
                    subKey = Registry.CurrentUser.CreateSubKey(UtilConfig.RegRoot);
                }

                using (subKey) subKey.SetValue(UtilConfig.RegKeyLang, value);
            }
        }

        //----------------------------------
        //
        // Live update check
        //
        //----------------------------------
        bool IsInConfirmUpdate { get; set; } = false;

        void UpdateToolCheck()
        {
            LiveUpdate.ToolLiveUpdate liveUpdate = new LiveUpdate.ToolLiveUpdate();
            // Running on a background thread means the check never keeps the process alive;
            // PromptUpdate is set before the thread starts.
            Thread thd = new Thread(() => {
                liveUpdate.CheckLatestVersionThread(Properties.Settings.Default.IgnoreVersionAP);
            });
            thd.IsBackground = true;
            liveUpdate.PromptUpdate = new LiveUpdate.ToolLiveUpdate.PromptUpdateCallback(PromptToolUpdate);
            thd.Start();
        }

        /// <summary>
        /// Prompt user to determine doing tool update or not.
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        DialogResult PromptToolUpdate(string version)
        {
            // Called from the checker thread: Invoke blocks until the dialog on the UI thread
            // closes, so the checker receives the user's answer.
            if (this.InvokeRequired) {
                return (DialogResult)this.Invoke(new LiveUpdate.ToolLiveUpdate.PromptUpdateCallback(PromptToolUpdate), new object[] { version });
            }

            // Only allow 1 inconfirm update dialog at a time
            if (IsInConfirmUpdate)
                return DialogResult.No;

            IsInConfirmUpdate = true;

            LiveUpdateConfirmForm luVersionPrompt = new LiveUpdateConfirmForm("A new version (" + version + ") is available. Update now?", "Update", MessageBoxIcon.Question);
            DialogResult ret = luVersionPrompt.ShowDialog();

            // Only a No answer changes the ignored version: with the ignore option it stores this
            // version, otherwise it clears it; other results leave the setting alone.
            if (ret == DialogResult.No) {
                if (luVersionPrompt.IgnoreUpdate) {
                    Properties.Settings.Default.IgnoreVersionAP = version;
                }
                else {
                    Properties.Settings.Default.IgnoreVersionAP = "";
                }
                Properties.Settings.Default.Save();
            }

            IsInConfirmUpdate = false;

            return ret;
        }

#endregion

#region Load/Save Form

        protected override void WndProc(ref Message m)
        {
            // WM_SYSCOMMAND
            if (m.Msg == 0x112) {
                // WParam carries the menu command id; only the language ids are handled here, and
                // every message still reaches the base handler.
                int menuId = (int)m.WParam;
                if (menuId == SYSMENU_LANG_ENG || menuId == SYSMENU_LANG_ZH_CN || menuId == SYSMENU_LANG_ZH_TW) {
                    UpdateLanguage(menuId);
                }
            }
            base.WndProc(ref m);
        }


        private void onFormLoad(object sender, EventArgs e) {
            // check tool update in another thread.
            new Thread(() => {
                // Waits five seconds on a background thread before starting the update check,
                // which runs on its own background thread.
                Thread.Sleep(5000);
                UpdateToolCheck();
            }) { IsBackground = true }.Start();

            // Re-applies the stored language, which also writes it back to the registry and
            // relabels the menu and controls.
            UpdateLanguage(Language);

            textTestLocation.Text = Properties.Settings.Default.reportTestLocation;
            textTester.Text = Properties.Settings.Default.reportTester;

            MivoZaSDK.AIOT.Init(connectedCb);
        }


        private void onFormClosing(object sender, FormClosingEventArgs e) {
            // The test control is told to shut down before the SDK is freed, then the report
            // fields are saved.
            shippingTest.onDestroying(this, null);
            MivoZaSDK.AIOT.Free();

            BackupSettings();
        }
#endregion

#region Test and save report
        /// <summary>
        /// The combined array T[] = x[] + y[]
        /// </summary>
        private T[] ConcatArray<T>(T[] x, T[] y)
        {
            // Copies x, then appends y, so order is kept: {a,b} and {c} give {a,b,c}.
            List<T> temp = new List<T>(x);
            temp.AddRange(y);
            return temp.ToArray();
        }

        //
        // Reads the report image files in setting, setting.json is like:
        //   {
        //     "setting" : "settings",
        //     "report" : {
        //        "images" : [
        //            { "file_path": "Data\\icon\\icon_open.png", "location": "J2,K2", "width":1852, "height":1125 },
        //            { "file_path": "Data\\icon\\icon_disconnected.png", "location": "E17", "width":320, "height":320}
        //        ]
        //    }
        //}
        //
        ExcelCellImage[] ReadImageCellsFromSettingFile()
        {
            // Returns null when settings.json is missing; the read sits outside the try, so I/O
            // errors reach the caller.
            if (!File.Exists(SettingFilePath))
                return null;

            string settings = File.ReadAllText(SettingFilePath);
            try
            {
                JObject obj = JObject.Parse(settings);
                JObject report = (JObject)obj.GetValue("report");

                // A missing "report" or "images" key, a null location or malformed JSON throws
                // inside the try and yields null rather than a partial list.
                JToken images = report.GetValue("images");
                List<JSonImage> imgs = JsonConvert.DeserializeObject<List<JSonImage>>(images.ToString());

                ArrayList ary = new ArrayList();
                foreach (JSonImage img in imgs)
                {
                    // Each listed cell becomes its own entry with the same file and size; "J2,K2"
                    // yields two entries.
                    foreach (string cell in img.location.Split(','))
                    {
                        ary.Add(new ExcelCellImage(cell, img.file_path, img.width, img.height));
                    }
                }

                return (ExcelCellImage[])ary.ToArray(typeof(ExcelCellImage));
            }catch(Exception)
            {
                return null;
            }
        }

        string SettingFilePath
        {
            get {
                return Utils.WorkingDirectory() + "settings.json";
            }
        }

        void BackupSettings()
        {
            Properties.Settings.Default.reportTestLocation = textTestLocation.Text;
            Properties.Settings.Default.reportTester = textTester.Text;

            Properties.Settings.Default.Save();
        }

        private void onSaveClick(object sender, System.EventArgs e) {
            // Settings are saved before the report is attempted, so they persist even if the save
            // fails.
            BackupSettings();

            this.Cursor = Cursors.WaitCursor;
            try {
                string reportFolder = Utils.ReportFolder();
                if (!Directory.Exists(reportFolder))
                    Directory.CreateDirectory(reportFolder);

                // The name holds the serial number and today's date, so a second save for the same
                // device on the same day replaces the first: the old file is deleted (no error if
                // absent) and the template copied in its place.
                string file = reportFolder + "\\AIOT_Inspection Test_" + MivoZaSDK.AIOT.GetSerialNumber() + "_" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx";
                File.Delete(file);
                File.Copy(Utils.WorkingDirectory() + "AIOT_InspectionTestReport.xlsx", file);

                // Fixed template cells come from the form fields, the date, the serial and the
                // versions, e.g. hardware major 2 and minor 1 give "2.1".
                ExcelCellText[] cellTexts = {
                    new ExcelCellText("I5", textReportNumber.Text),
                    new ExcelCellText("C8", textTestLocation.Text),
                    new ExcelCellText("C9", DateTime.Now.ToString("yyyy/MM/dd")),
                    new ExcelCellText("C10", textTester.Text),
                    new ExcelCellText("C11", textIMSI.Text),

                    new ExcelCellText("H9", MivoZaSDK.AIOT.GetSerialNumber()),
                    new ExcelCellText("H10", $"{hwInfo.HWMajorVersion}.{hwInfo.HWMinorVersion}"),
                    new ExcelCellText("H11", $"{hwInfo.FWMajorVersion}.{hwInfo.FWMinorVersion}.{hwInfo.FWBuildVersion}"),
               };

                cellTexts = ConcatArray(cellTexts, shippingTest.GetTestResults());

                // Reads the report image files in setting, setting.json is like:
                //   {
                //     "setting" : "settings",
                //     "report" : {
                //        "images" : [
                //            { "file_path": "Data\\icon\\icon_open.png", "location": "J2,K2", "width":1852, "height":1125 },
                //            { "file_path": "Data\\icon\\icon_disconnected.png", "location": "E17", "width":320, "height":320}
                //        ]
                //    }
                //}
                ExcelCellImage[] image = ReadImageCellsFromSettingFile();

                // The image array may be null when settings.json is missing or unreadable; it is
                // passed on as it is.
                ReportHandler report = new ReportHandler();
                report.SaveReport(cellTexts, image, file);
            }
            catch (Exception ex) {
                // Any failure above restores the cursor, shows the exception message and skips the
                // success message.
                this.Cursor = Cursors.Default;

                MessageBox.Show("Error: save shipping report failed - " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.Cursor = Cursors.Default;
            MessageBox.Show("File is successfully saved", "Save");
        }

        private void onOpenFolderClick(object sender, EventArgs e)
        {
            Process.Start(Utils.ReportFolder());
        }
#endregion
    }
}
