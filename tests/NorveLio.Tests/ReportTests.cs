/*
 * Tests saving the report. Save must fill the Excel template from the window fields and the
 * device, and place pictures listed under report.images in settings.json. A missing template must
 * end in an Error box. A settings file without that list must yield no pictures.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MivoZa;
using MivoZaReport;
using OfficeOpenXml;
using Xunit;

namespace NorveLio.Tests
{
    public class ReportTests
    {
        static string Settings
        {
            get {
                // The settings file sits in the tool's folder and is deleted after each test.
                return Utils.WorkingDirectory() + "settings.json";
            }
        }

        /// <summary>
        /// Clicks Save and gives back the caption of the message box it answers with.
        /// </summary>
        static string Save(MainForm form)
        {
            // The answer closes the next form that opens, and box() then returns that form so its
            // caption can be read.
            Func<Form> box = Ui.Answer<Form>(f => f.Close());
            Ui.Field<Button>(form, "btnSaveReport").PerformClick();
            return box().Text;
        }

        [Fact]
        public void SaveFillsTheTemplateAndPlacesThePictures()
        {
            // An 8×8 PNG is enough to be placed as a picture.
            string picture = Ui.TempFile() + ".png";
            new Bitmap(8, 8).Save(picture, ImageFormat.Png);
            // Two entries give three pictures because "J2,K2" lists two cells and the picture is
            // placed at each.
            File.WriteAllText(Settings, "{ \"report\": { \"images\": [" +
                "{ \"file_path\": \"" + picture + "\", \"location\": \"J2,K2\", \"width\": 40, \"height\": 30 }," +
                "{ \"file_path\": \"" + picture + "\", \"location\": \"E17\", \"width\": 20, \"height\": 20 } ] } }");
            string device = Ui.TempFile();
            MainForm form = Ui.Start(device);
            Ui.Plug(form, device, "SN0815");
            Ui.Field<TextBox>(form, "textReportNumber").Text = "R-42";
            Ui.Field<TextBox>(form, "textTester").Text = "Bo";

            // A box captioned "Save" reports success, and one captioned "Error" reports failure.
            Assert.Equal("Save", Save(form));
            Assert.Equal("Save", Save(form));  // a second save the same day replaces the file
            File.Delete(Settings);
            // The file name is the serial number and the current date in yyyyMMdd format, so a
            // second save on the same day targets the same file.
            string file = Utils.ReportFolder() + "/AIOT_Inspection Test_SN0815_" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx";
            using (ExcelPackage package = new ExcelPackage(new FileInfo(file))) {
                ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                Assert.Equal("R-42", sheet.Cells["I5"].Text);
                Assert.Equal("Bo", sheet.Cells["C10"].Text);
                Assert.Equal("466920000000001", sheet.Cells["C11"].Text);
                Assert.Equal("SN0815", sheet.Cells["H9"].Text);
                Assert.Equal("1.2", sheet.Cells["H10"].Text);
                Assert.Equal("3.1.7", sheet.Cells["H11"].Text);
                Assert.Equal("Alarm Auto Off Test", sheet.Cells["B14"].Text);
                // From counts rows and columns from 0: J2, K2 and E17.
                Assert.Equal(new[] { "1,9", "1,10", "16,4" },
                    sheet.Drawings.Select(d => d.From.Row + "," + d.From.Column).ToArray());
            }

            string template = Utils.WorkingDirectory() + "AIOT_InspectionTestReport.xlsx";
            // The finally block moves the template back even when the assert fails, so later tests
            // still find it.
            File.Move(template, template + ".moved");
            try {
                Assert.Equal("Error", Save(form));
            }
            finally {
                File.Move(template + ".moved", template);
            }
            form.Close();
            File.Delete(device);
        }

        [Fact]
        public void PicturesComeOnlyFromTheReportList()
        {
            MainForm form = Ui.Start();
            try {
                // There is no settings file at this point, so the result is null.
                Assert.Null(Ui.Call(form, "ReadImageCellsFromSettingFile"));
                File.WriteAllText(Settings, "{ \"setting\": \"settings\" }");
                // A file without a report section also gives null.
                Assert.Null(Ui.Call(form, "ReadImageCellsFromSettingFile"));
            }
            finally {
                File.Delete(Settings);
                form.Close();
            }
        }
    }
}
