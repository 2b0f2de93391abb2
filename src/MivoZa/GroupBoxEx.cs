/*
 * Draws a group frame whose title sits in a gap in a rounded border, and can optionally fold down
 * to a single line. When IsCollapsible is set, a click inside the title area flips IsExpanded.
 * Collapsing saves the current size and shrinks the height to one text line; expanding restores
 * the saved size and then raises ExpandedChanged. OnPaintBackground does all the drawing and
 * recomputes rcTitle on every paint, and onMouseClick tests clicks against that rectangle, so the
 * click target always matches the last paint. Text, Enabled and size changes only trigger a
 * repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using NorveLio.Properties;

namespace MivoZa
{
    public partial class GroupBoxEx : Control
    {
        Color borderColor = Color.FromArgb(192, 192, 192);
        bool isExpanded = true;
        /// <summary>
        /// Title area as computed by the last paint, in client coordinates.
        /// </summary>
        Rectangle rcTitle;
        /// <summary>
        /// Full size saved at the moment of collapsing and put back on expand.
        /// </summary>
        Size ctrlSize;

        /// <summary>
        /// Raised with null event args after the size change in the IsExpanded setter.
        /// </summary>
        public System.EventHandler ExpandedChanged;

        public GroupBoxEx()
        {
            InitializeComponent();
            
            TextChanged += onTextChanged;
            EnabledChanged += onEnabledChanged;
            SizeChanged += onSizeChanged;
            MouseClick += onMouseClick;

            IsExpanded = true;
        }

        public bool IsCollapsible { get; set; }

        public bool IsExpanded 
        {
            get {
                return isExpanded;
            }
            set {
                // Returning on an unchanged value keeps a repeated collapse from overwriting
                // ctrlSize with the already collapsed size.
                if (isExpanded == value) return;
                
                isExpanded = value;

                if (!IsExpanded)
                {
                    ctrlSize = Size;
                    SizeF size;
                    using (Graphics g = CreateGraphics()) size = g.MeasureString(Text, Font);

                    // For example, a text height of 15 gives a collapsed height of 20 while
                    // keeping the width.
                    Size = new System.Drawing.Size(Size.Width, (int)size.Height + 5);
                }
                else
                {
                    Size = ctrlSize;
                }

                if (ExpandedChanged != null) ExpandedChanged(this,  null);               
            }
        }

        public Color BorderColor
        {
            get
            {
                return borderColor;
            }
            set
            {
                borderColor = value;
            }
        }

        void UpdateTitleRegion()
        {
            SizeF titleSize = this.CreateGraphics().MeasureString(Text, Font);

            rcTitle = ClientRectangle;

            if (IsCollapsible)
            {
                RectangleF rcTitleIcon = new RectangleF(13, 1, titleSize.Height, titleSize.Height);

                rcTitle.X += 10;
                rcTitle.Width = (int)(3 + rcTitleIcon.Width + 3 + titleSize.Width + 1);
                rcTitle.Height = (int)titleSize.Height;
            }
            else
            {
                rcTitle.X += 10;
                rcTitle.Width = (int)titleSize.Width + 1;
                rcTitle.Height = (int)titleSize.Height;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs pe)
        {
            // background
            using (Brush brush = new SolidBrush(BackColor)) pe.Graphics.FillRectangle(brush, ClientRectangle);
            // The height of a single "A" sets the line height, so the top edge of the border runs
            // through the middle of the title text.
            SizeF szTitle = pe.Graphics.MeasureString("A", Font);

            Pen pen = new Pen(BorderColor, 1.5f);

            if (IsCollapsible && !IsExpanded)
            {
                // Collapsed state draws only a horizontal line; a line height of 14 puts it at y =
                // 7.
                int y = (int)(szTitle.Height/2);
                pe.Graphics.DrawLine(pen, new PointF(0, y), new PointF(ClientRectangle.Width - 3.5f, y));
            }
            else
            {
                Rectangle rcBorder = ClientRectangle;
                rcBorder.Y += (int)(szTitle.Height / 2);
                rcBorder.Width -= 2;
                // For a 200x100 client area and a line height of 14, the border rectangle is (0,
                // 7, 198, 91), which keeps the 1.5 pixel pen inside the control.
                rcBorder.Height -= (int)(szTitle.Height / 2) + 2;

                using (GraphicsPath gp = Utils.RoundedRect(rcBorder, 7))
                {
                    pe.Graphics.DrawPath(pen, gp);
                }
            }
            pen.Dispose();
    
            szTitle = pe.Graphics.MeasureString(Text, Font);

            // This is the same rectangle that onMouseClick uses for hit testing.
            rcTitle = ClientRectangle;

            if (IsCollapsible)
            {
                Image imgExpandIcon = null;

                if (IsExpanded) imgExpandIcon = Resources.expand_normal;
                else imgExpandIcon = Resources.expand_expanded;

                // The icon is a square 4 pixels larger than the text height, placed slightly above
                // the top edge.
                RectangleF rcTitleIcon = new RectangleF(13, -2, szTitle.Height+4, szTitle.Height + 4);
                     
                rcTitle.X += 10;
                // Icon, gaps and text added together: with a text height of 14 and a text width of
                // 40, the width is 3 + 18 + 3 + 40 + 1 = 65.
                rcTitle.Width = (int)(3 + rcTitleIcon.Width + 3 + szTitle.Width + 1);
                rcTitle.Height = (int)szTitle.Height;

                // Filling with BackColor erases the border under the title, which makes the gap.
                using (Brush brush = new SolidBrush(BackColor)) pe.Graphics.FillRectangle(brush, rcTitle);
                pe.Graphics.DrawImage(imgExpandIcon, rcTitleIcon);

                RectangleF rcTitleText = rcTitle;
                // The text starts 3 pixels after the icon, for example at 13 + 18 + 3 = 34.
                rcTitleText.X = (int)(13 + rcTitleIcon.Width + 3);
                rcTitleText.Width = (int)(szTitle.Width + 1);

                // A disabled control draws its title in gray instead of ForeColor.
                using (Brush brush = new SolidBrush(Enabled ? ForeColor : Color.Gray)) pe.Graphics.DrawString(Text, Font, brush, rcTitleText);
            }
            else
            {
                rcTitle.X += 10;
                rcTitle.Width = (int)szTitle.Width + 1;
                rcTitle.Height = (int)szTitle.Height;

                using (Brush brush = new SolidBrush(BackColor)) pe.Graphics.FillRectangle(brush, rcTitle);
                using (Brush brush = new SolidBrush(Enabled ? ForeColor : Color.Gray)) pe.Graphics.DrawString(Text, Font, brush, rcTitle);
            }
        }

        void onTextChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        void onEnabledChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        void onSizeChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        void onMouseClick(object sender, MouseEventArgs e)
        {
            // Clicks do nothing unless the control is collapsible.
            if (!IsCollapsible) return;

            if (rcTitle.Contains(e.Location))
            {
                IsExpanded = !IsExpanded;
                // The repaint swaps the expand icon and redraws the frame for the new state.
                Invalidate();
            }
        }
    }
}
