using System.Drawing;
using System.IO;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;

namespace MivoZaReport
{
    /// <summary>
    /// A text to write into a cell of the report, such as "C8".
    /// </summary>
    public class ExcelCellText
    {
        public string Cell { get; private set; }
        public string Text { get; private set; }

        public ExcelCellText(string cell, string text)
        {
            Cell = cell;
            Text = text;
        }
    }

    /// <summary>
    /// A picture placed with its top-left corner at a cell, sized in pixels.
    /// </summary>
    public class ExcelCellImage
    {
        public string Cell { get; private set; }
        public string File { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }

        public ExcelCellImage(string cell, string file, int width, int height)
        {
            Cell = cell;
            File = file;
            Width = width;
            Height = height;
        }
    }

    public class ReportHandler
    {
        /// <summary>
        /// Writes the texts and places the pictures (none when images is null) on the first sheet
        /// of the workbook at file, and saves it.
        /// </summary>
        public void SaveReport(ExcelCellText[] texts, ExcelCellImage[] images, string file)
        {
            using (ExcelPackage package = new ExcelPackage(new FileInfo(file))) {
                ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                foreach (ExcelCellText text in texts) {
                    sheet.Cells[text.Cell].Value = text.Text;
                }

                for (int i = 0; images != null && i < images.Length; i++) {
                    ExcelAddress cell = new ExcelAddress(images[i].Cell);
                    // Read through a stream so the file's path goes through the same mapping as
                    // every other file the tool opens. The picture keeps the image until saved.
                    Image image = Image.FromStream(new MemoryStream(System.IO.File.ReadAllBytes(images[i].File)));
                    ExcelPicture picture = sheet.Drawings.AddPicture("Picture" + (i + 1), image);
                    picture.SetPosition(cell.Start.Row - 1, 0, cell.Start.Column - 1, 0);
                    picture.SetSize(images[i].Width, images[i].Height);
                }

                package.Save();
            }
        }
    }
}
