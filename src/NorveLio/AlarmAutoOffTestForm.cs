/*
 * Shows a countdown dialog for an alarm test. On load it enables the alarm through the SDK, then a
 * multimedia timer, marshalled onto this form, rewrites the centred message each period while
 * counting down from 60. Once the counter passes zero the timer stops and a second configured
 * message replaces the countdown; closing the form also stops the timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorveLio
{
    public partial class AlarmAutoOffTestForm : Form
    {
        Multimedia.Timer timer = new Multimedia.Timer();
        int counter = 60;

        public AlarmAutoOffTestForm()
        {
            InitializeComponent();
            FormControlEx.ControlEx.UpdateFormIcon(this);
        }

        string PromptMessage1
        {
            get {
                return MivoZa.UtilConfig.GetCtrlText("AlarmAutoOffTestMessage1", "").Replace("\\n", "\n");
            }
        }

        string PromptMessage2
        {
            get {
                return MivoZa.UtilConfig.GetCtrlText("AlarmAutoOffTestMessage2", "").Replace("\\n", "\n");
            }
        }

        private void onFormLoad(object sender, EventArgs e)
        {
            MivoZaSDK.AIOT.EnableAlarm(true);

            labelMessage.Text = string.Format(PromptMessage1, counter--);
            FormControlEx.ControlEx.CenterTo(labelMessage, panelMessage);  // center

            timer.SynchronizingObject = this;
            timer.Tick += onTimer;
            timer.Period = 1000;
            timer.Start();
        }

        private void onTimer(object sender, EventArgs e)
        {
            labelMessage.Text = string.Format(PromptMessage1, counter--);
            // Trace: load shows 60, the ticks show 59 down to 0, and after showing 0 the counter
            // is -1, so the 60th tick stops the timer.
            if (counter < 0) {
                timer.Stop();
                labelMessage.Text = PromptMessage2;
            }
        }


        private void onFormClosing(object sender, FormClosingEventArgs e)
        {
            timer.Stop();
        }


        private void onPaint(object sender, PaintEventArgs e)
        {
            FormControlEx.ControlEx.DrawSeparatorLine(this, e.Graphics, btnYes);
        }
    }
}
