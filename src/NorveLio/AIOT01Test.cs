/*
 * A test page for the alarm auto-off check. Start opens a dialog, and its Yes or No answer sets
 * the verdict, which GetTestResults exports as one report cell. Start is enabled only while the
 * main window reports a connected device. Texts are translated again when the language changes.
 * When the page is destroyed while a device is connected, the alarm is switched off.
 */
using System;
using System.Windows.Forms;
using MivoZa;
using MivoZaReport;

namespace NorveLio
{
    public partial class AIOT01Test : UserControl, AIOTTest
    {
        public AIOT01Test()
        {
            InitializeComponent();

            // Takes the current state because the event fires only on later changes.
            btnStart.Enabled = MainForm.Instance.Connected;
            MainForm.Instance.DeviceConnected += onDeviceConnected;
            MainForm.Instance.LanguageChanged += onLanguageChanged;
        }

        private void onDeviceConnected(object sender, DeviceConnectedEventArgs e)
        {
            btnStart.Enabled = e.Connected;
        }

        private void onLanguageChanged(object sender, EventArgs e)
        {
            // Looks up this control's texts under keys that start with the "AIOT01Test." prefix.
            UtilConfig.UpdateCtrlLanguage(this, "AIOT01Test.");
        }

        private void onStartClick(object sender, EventArgs e)
        {
            // The using block disposes the dialog once ShowDialog returns.
            using (AlarmAutoOffTestForm form = new AlarmAutoOffTestForm()) {
                // Any other way of closing the dialog leaves the verdict as it was.
                switch (form.ShowDialog(this)) {
                    case DialogResult.Yes:
                        // In the tests, 1 shows as "PASS" and 0 shows as "FAIL".
                        verdictAlarmAutoOff.Verdict = 1;
                        break;
                    case DialogResult.No:
                        verdictAlarmAutoOff.Verdict = 0;
                        break;
                }
            }
        }

        public void onDestroying(object sender, EventArgs e)
        {
            // The SDK is called only while a device is connected.
            if (MainForm.Instance.Connected) {
                MivoZaSDK.AIOT.EnableAlarm(false);
            }
        }

        /// <summary>
        /// The alarm auto-off verdict goes into C14 of AIOT_InspectionTestReport.xlsx.
        /// </summary>
        public ExcelCellText[] GetTestResults()
        {
            return new ExcelCellText[] {
                new ExcelCellText("C14", verdictAlarmAutoOff.VerdictText)
            };
        }
    }
}
