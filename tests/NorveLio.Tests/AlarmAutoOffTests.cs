/*
 * UI tests of the alarm auto-off page as hosted in the main window. They check the verdict after
 * each way of closing the dialog, the dialog's countdown text, and folding of the group box by a
 * click on its title. The Ui helper starts the window, reaches private members by name, and sets
 * how the next dialog of a given type is closed.
 */
using System.Drawing;
using System.Windows.Forms;
using MivoZa;
using Xunit;

namespace NorveLio.Tests
{
    public class AlarmAutoOffTests
    {
        [Fact]
        public void YesPassesNoFailsAndAnyOtherCloseKeepsTheVerdict()
        {
            string device = Ui.TempFile();
            MainForm form = Ui.Start(device);
            // The device must be plugged in first. Otherwise Start stays disabled and PerformClick
            // raises no click.
            Ui.Plug(form, device);
            AIOT01Test test = Ui.Field<AIOT01Test>(form, "shippingTest");
            Button start = Ui.Field<Button>(test, "btnStart");
            VerdictLabel verdict = Ui.Field<VerdictLabel>(test, "verdictAlarmAutoOff");

            Ui.Answer<AlarmAutoOffTestForm>(f => f.DialogResult = DialogResult.Yes);
            start.PerformClick();
            Assert.Equal("PASS", verdict.VerdictText);

            Ui.Answer<AlarmAutoOffTestForm>(f => f.DialogResult = DialogResult.No);
            start.PerformClick();
            Assert.Equal("FAIL", verdict.VerdictText);

            // Closing the dialog gives neither Yes nor No, so the previous FAIL must remain.
            Ui.Answer<AlarmAutoOffTestForm>(f => f.Close());
            start.PerformClick();
            Assert.Equal("FAIL", verdict.VerdictText);
            // The report cell carries the same text as the label.
            Assert.Equal("FAIL", test.GetTestResults()[0].Text);
            form.Close();
            System.IO.File.Delete(device);
        }

        [Fact]
        public void CountdownEndsWithTheQuestion()
        {
            MainForm main = Ui.Start();
            AlarmAutoOffTestForm form = new AlarmAutoOffTestForm();
            // Start the counter low rather than wait 60 s.
            typeof(AlarmAutoOffTestForm).GetField("counter", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, 2);
            form.Show();
            Label message = Ui.Field<Label>(form, "labelMessage");
            // With the counter at 2, the first message names 2 seconds.
            Assert.Equal("The alarm is switched on.\nIt should turn itself off in 2 seconds.", message.Text);

            // Pumps for up to 1500 ms, enough time for one tick that lowers the count to 1.
            Assert.True(Ui.Pump(() => message.Text.EndsWith("in 1 seconds."), 1500));
            // When the count runs out, the countdown text is replaced by the question.
            Assert.True(Ui.Pump(() => message.Text == "Has the alarm turned itself off?", 2500));
            form.Close();
            main.Close();
        }

        [Fact]
        public void GroupTitleClickFoldsAndUnfolds()
        {
            MainForm form = Ui.Start();
            GroupBoxEx group = Ui.Field<GroupBoxEx>(Ui.Field<AIOT01Test>(form, "shippingTest"), "groupAlarmAutoOff");
            Size full = group.Size;
            group.Refresh();

            // The point (20, 5) lies in the title strip at the top of the box.
            Ui.Call(group, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 20, 5, 0));
            Assert.False(group.IsExpanded);
            // A folded box keeps less than half of its full height.
            Assert.True(group.Height < full.Height / 2);

            group.Refresh();
            Ui.Call(group, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 20, 5, 0));
            Assert.True(group.IsExpanded);
            // Unfolding restores exactly the size the box had before.
            Assert.Equal(full, group.Size);
            form.Close();
        }
    }
}
