/*
 * Builds paths under the tool's base folder and the outline of a rounded rectangle for drawing.
 * The folder from WorkingDirectory always ends in a separator, so other paths can be formed by
 * appending a name to it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace MivoZa
{
    public static class Utils
    {
        /// <summary>
        /// The tool's folder, ending in a separator.
        /// </summary>
        public static string WorkingDirectory()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Adds a separator only when it is missing, so "C:\tool" and "C:\tool\" both become
            // "C:\tool\" and appending a name gives a child path.
            return dir.EndsWith(Path.DirectorySeparatorChar.ToString()) ? dir : dir + Path.DirectorySeparatorChar;
        }

        public static string ReportFolder()
        {
            // The result has no trailing separator, so callers must add one before a file name.
            return WorkingDirectory() + "Reports";
        }

        /// <summary>
        /// The outline of bounds with corners rounded to the given radius.
        /// </summary>
        public static GraphicsPath RoundedRect(Rectangle bounds, int radius)
        {
            int diameter = radius * 2;
            // The caller owns the returned path and is responsible for disposing it.
            GraphicsPath path = new GraphicsPath();
            // The corner arcs run clockwise from the top-left, each sweeping 90 degrees from its
            // start angle. For bounds (0,0,100,50) and radius 10, the 20×20 arc boxes sit at
            // (0,0), (80,0), (80,30) and (0,30). The straight edges are the joins between
            // consecutive arcs.
            path.AddArc(bounds.Left, bounds.Top, diameter, diameter, 180, 90);
            path.AddArc(bounds.Right - diameter, bounds.Top, diameter, diameter, 270, 90);
            path.AddArc(bounds.Right - diameter, bounds.Bottom - diameter, diameter, diameter, 0, 90);
            path.AddArc(bounds.Left, bounds.Bottom - diameter, diameter, diameter, 90, 90);
            // Closing the figure adds the left edge, which joins the last arc back to the first.
            path.CloseFigure();
            return path;
        }
    }
}
