/*
 * A message-box-like dialog for offering an update. It shows a caption, a message, a system icon
 * and an "ignore this version" box. Yes and No close it with those results, and the caller reads
 * IgnoreUpdate once it has closed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NorveLio
{
    public partial class LiveUpdateConfirmForm : Form
    {
        public LiveUpdateConfirmForm(string message, string caption, MessageBoxIcon icon)
        {
            InitializeComponent();
            FormControlEx.ControlEx.UpdateFormIcon(this);

            Text = caption;
            labelMessage.Text = message;
            // Icon values other than these four leave the picture box empty.
            switch (icon) {
                case MessageBoxIcon.Question:
                    pictureIcon.Image = SystemIcons.Question.ToBitmap();
                    break;
                case MessageBoxIcon.Warning:
                    pictureIcon.Image = SystemIcons.Warning.ToBitmap();
                    break;
                case MessageBoxIcon.Error:
                    pictureIcon.Image = SystemIcons.Error.ToBitmap();
                    break;
                case MessageBoxIcon.Information:
                    pictureIcon.Image = SystemIcons.Information.ToBitmap();
                    break;
            }
        }

        /// <summary>
        /// True when the user asked not to be offered this version again.
        /// </summary>
        public bool IgnoreUpdate
        {
            get {
                // Reads the box directly, so the value is the tick state at the moment of reading,
                // including after the dialog has closed.
                return checkIgnore.Checked;
            }
        }
    }
}
