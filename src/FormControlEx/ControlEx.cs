using System.Drawing;
using System.Windows.Forms;

namespace FormControlEx
{
    public static class ControlEx
    {
        /// <summary>
        /// Gives the form the application's icon.
        /// </summary>
        public static void UpdateFormIcon(Form form)
        {
            form.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        /// <summary>
        /// Centres ctrl in the client area of container.
        /// </summary>
        public static void CenterTo(Control ctrl, Control container)
        {
            ctrl.Location = new Point((container.ClientSize.Width - ctrl.Width) / 2, (container.ClientSize.Height - ctrl.Height) / 2);
        }

        /// <summary>
        /// Draws a line across the form, twice ctrl's top margin above it.
        /// </summary>
        public static void DrawSeparatorLine(Form form, Graphics g, Control ctrl)
        {
            int y = ctrl.Top - ctrl.Margin.Top * 2;
            g.DrawLine(SystemPens.ControlDark, 0, y, form.ClientSize.Width, y);
        }
    }
}
