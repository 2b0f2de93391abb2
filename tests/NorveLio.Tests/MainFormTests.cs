/*
 * Tests of the main window. Its title and test page are checked after start. Tester and test
 * location must survive a restart. Plugging and unplugging a device must update the title, the
 * device fields and the Start button. The language commands in the system menu must change the
 * texts, the menu check marks and the registry value, and the chosen language must survive a
 * restart.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using MivoZa;
using Win32Ex;
using Xunit;

namespace NorveLio.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartShowsTheTestAndCloseKeepsTesterAndLocation()
        {
            MainForm form = Ui.Start();
            // With no device, the title ends in the DISCONNECTED suffix.
            Assert.Equal(Ui.Title + " (Device DISCONNECTED)", form.Text);
            Assert.IsType<AIOT01Test>(Ui.Field<Panel>(form, "panelTest").Controls.OfType<UserControl>().Single());

            // These values must come back in the restart below, so closing the window must store
            // them.
            Ui.Field<TextBox>(form, "textTester").Text = "Ann Lee";
            Ui.Field<TextBox>(form, "textTestLocation").Text = "Line 3";
            form.Close();

            form = Ui.Start();
            Assert.Equal("Ann Lee", Ui.Field<TextBox>(form, "textTester").Text);
            Assert.Equal("Line 3", Ui.Field<TextBox>(form, "textTestLocation").Text);
            form.Close();
        }

        [Fact]
        public void DevicePlugAndUnplugUpdateTheWindow()
        {
            string device = Ui.TempFile();
            MainForm form = Ui.Start(device);
            Button start = Ui.Field<Button>(Ui.Field<AIOT01Test>(form, "shippingTest"), "btnStart");
            Assert.False(start.Enabled);

            Ui.Plug(form, device);
            // A connected title is the base title, the CONNECTED suffix, four spaces and then the
            // serial number.
            Assert.Equal(Ui.Title + " (Device CONNECTED)    SN4711", form.Text);
            Assert.Equal("SN4711", Ui.Field<TextBox>(form, "textBoxSerialNumber").Text);
            Assert.Equal("466920000000001", Ui.Field<TextBox>(form, "textIMSI").Text);
            Assert.Equal(Utils.WorkingDirectory() + "Resource\\V3", form.AEDResourceFilePath);
            Assert.True(start.Enabled);

            // Deleting the device file counts as an unplug, and the test pumps messages until
            // Connected turns false.
            File.Delete(device);
            Assert.True(Ui.Pump(() => !form.Connected));
            Assert.Equal(Ui.Title + " (Device DISCONNECTED)", form.Text);
            Assert.False(start.Enabled);
            form.Close();
        }

        static void SystemCommand(MainForm form, int id)
        {
            // Sends message 0x112 through WndProc directly, with the command id as its wParam and
            // a zero lParam.
            Ui.Call(form, "WndProc", Message.Create(form.Handle, 0x112, (IntPtr)id, IntPtr.Zero));
        }

        [Fact]
        public void LanguageCommandSwitchesTextsMenuAndRegistry()
        {
            MainForm form = Ui.Start();
            // The asserts that follow show that command 0x22 selects zh-CN.
            SystemCommand(form, 0x21);
            SystemCommand(form, 0x22);

            Assert.Equal("测试人员", Ui.Field<Label>(form, "labelTester").Text);
            Assert.Equal("保存", Ui.Field<Button>(form, "btnSaveReport").Text);
            Assert.Equal("开始", Ui.Field<Button>(Ui.Field<AIOT01Test>(form, "shippingTest"), "btnStart").Text);
            // The choice is written to the current user's registry, and the next start reads it
            // back.
            Assert.Equal("zh-CN", Registry.CurrentUser.OpenSubKey(UtilConfig.RegRoot).GetValue(UtilConfig.RegKeyLang));
            // CheckMenuItem gives back the state an item had: zh-CN checked, English not.
            IntPtr languages = WindowAPI.GetSubMenu(WindowAPI.GetSystemMenu(form.Handle, false), 6);
            Assert.Equal(WindowAPI.MenuFlags.MF_CHECKED, WindowAPI.CheckMenuItem(languages, 0x22, WindowAPI.MenuFlags.MF_CHECKED));
            Assert.Equal(WindowAPI.MenuFlags.MF_UNCHECKED, WindowAPI.CheckMenuItem(languages, 0x21, WindowAPI.MenuFlags.MF_UNCHECKED));
            form.Close();

            // The language stays after a restart.
            form = Ui.Start();
            Assert.Equal("测试人员", Ui.Field<Label>(form, "labelTester").Text);
            // In the asserts, 0x23 gives the traditional-script labels and 0x21 gives English.
            // Switching back to English matters because the stored choice carries over to later
            // starts.
            SystemCommand(form, 0x23);
            Assert.Equal("測試人員", Ui.Field<Label>(form, "labelTester").Text);
            SystemCommand(form, 0x21);
            Assert.Equal("Tester", Ui.Field<Label>(form, "labelTester").Text);
            form.Close();
        }
    }
}
