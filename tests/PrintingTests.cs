/*
 * Checks Printing's receipt text helpers against exact expected strings, and checks its image,
 * report and raw-print methods against files and return values. Two tests touch the machine: one
 * writes to the temp folder and one needs a default printer that saves PDFs.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using CourtsActiveX;
using Xunit;

namespace Tests
{
    public class PrintingTests
    {
        /// <summary>
        /// Every formatted line the tests expect ends with this CRLF pair.
        /// </summary>
        const string ENTER = "\r\n";

        static string Spaces(int n)
        {
            return new string(' ', n);
        }

        [Fact]
        public void AlignCenterPadsShortValuesAndLeavesLongOnes()
        {
            Printing printing = new Printing { DefaultPrinter = "local" };
            // The padded input comes back with its own spaces dropped and 18 spaces in front,
            // while a 43-character value gets no padding at all.
            Assert.Equal(Spaces(18) + "TOTAL" + ENTER, printing.AlignCenter("  TOTAL "));
            string longValue = new string('x', 43);
            Assert.Equal(longValue + ENTER, printing.AlignCenter(longValue));
        }

        [Fact]
        public void DrawLineDrawsOneMoreThanCount()
        {
            Printing printing = new Printing();
            // With no count the rule is 43 underscores, and a count of 5 gives 6, one more than
            // asked.
            Assert.Equal(new string('_', 43) + ENTER, printing.DrawLine());
            Assert.Equal("______" + ENTER, printing.DrawLine(5));
        }

        [Fact]
        public void SetBodyAlignmentPutsTheValueAtTheRightEdge()
        {
            // 5 + 31 + 6 = 42 characters, so the value ends at column 42.
            Assert.Equal("Total" + Spaces(31) + "100.00" + ENTER, new Printing().SetBodyAlignment("Total", "100.00"));
        }

        [Fact]
        public void SetBodyAlignmentWrapsALongValueUnderItself()
        {
            string value = new string('a', 37) + new string('b', 13);
            // The 50-character value fills the first line after the label and two spaces (4 + 2 +
            // 37 = 43), and its 13-character rest is indented by 6, the label's width plus the
            // gap.
            Assert.Equal("Item" + Spaces(2) + new string('a', 37) + ENTER + Spaces(6) + new string('b', 13) + ENTER,
                new Printing().SetBodyAlignment("Item", value));
        }

        [Fact]
        public void SetBodyAlignmentWrapsALabelLongerThanItsValue()
        {
            string label = new string('a', 37) + new string('b', 13);
            // Here the label is split instead: its first 37 characters sit before the value, and
            // the remaining 13 follow on a second line after one space.
            Assert.Equal(new string('a', 37) + Spaces(2) + "9.99" + ENTER + " " + new string('b', 13) + ENTER,
                new Printing().SetBodyAlignment(label, "9.99"));
        }

        [Fact]
        public void FormatStampLinePadsToTheStampWidth()
        {
            Printing printing = new Printing();
            // The normal font pads to 37 characters (4 + 33); with bUseBigFont set the width is 4
            // + 19 = 23.
            Assert.Equal("Paid" + Spaces(33), printing.FormatStampLine("Paid"));
            printing.bUseBigFont = true;
            Assert.Equal("Paid" + Spaces(19), printing.FormatStampLine("Paid"));
        }

        [Fact]
        public void FormatStampLineSplitsALongValue()
        {
            string value = new string('a', 36) + "bbbb";
            // A 40-character value breaks after 36 characters plus a space, and the 4-character
            // rest is padded to 37 on the next line with no CRLF at the end.
            Assert.Equal(new string('a', 36) + " " + ENTER + "bbbb" + Spaces(33), new Printing().FormatStampLine(value));
        }

        [Fact]
        public void ImageSurvivesBase64()
        {
            Printing printing = new Printing();
            using (Bitmap signature = new Bitmap(3, 2))
            {
                // One coloured pixel on an otherwise empty bitmap shows that both size and colour
                // survive the round trip through base64.
                signature.SetPixel(2, 1, Color.FromArgb(255, 10, 20, 30));
                string base64 = printing.ImageToBase64(signature, ImageFormat.Png);
                // A PNG's fixed file signature always encodes to this base64 prefix.
                Assert.StartsWith("iVBORw0KGgo", base64);
                using (Bitmap back = new Bitmap(printing.Base64ToImage(base64)))
                {
                    Assert.Equal(new Size(3, 2), back.Size);
                    Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), back.GetPixel(2, 1).ToArgb());
                }
            }
        }

        [Fact]
        public void PrintTelerikReportKeepsTheFileInTheTempFolder()
        {
            Printing printing = new Printing();
            string pdf = Convert.ToBase64String(Encoding.ASCII.GetBytes("%PDF-1.4 report"));
            // A name that climbs out of the folder and an empty name are both refused with a
            // returned message rather than an exception.
            Assert.StartsWith("Invalid file name.", printing.PrintTelerikReport(pdf, "../report.pdf"));
            Assert.StartsWith("Invalid file name.", printing.PrintTelerikReport(pdf, ""));

            string name = "report-" + Guid.NewGuid().ToString("N") + ".pdf";
            string path = Path.Combine(Path.GetTempPath(), name);
            try
            {
                // A plain file name is written into the temp folder with the decoded bytes; the
                // finally block removes it even when the assertion fails.
                printing.PrintTelerikReport(pdf, name);
                Assert.Equal("%PDF-1.4 report", File.ReadAllText(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void PrintToLocalPrinterRawDataReachesTheDefaultPrinter()
        {
            // Passes only where the default printer saves each job as a PDF in the PDF folder of
            // the user profile; files already there are noted so that only a new one counts.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(folder);
            string[] before = Directory.GetFiles(folder, "*.pdf");

            // An empty string means the job was handed over without error.
            Assert.Equal("", new Printing().PrintToLocalPrinterRawData(Encoding.ASCII.GetBytes("Receipt 1" + ENTER + "Total 9.99" + ENTER)));

            // The PDF may appear only later, so the folder is polled every 250 ms for up to 60
            // seconds.
            DateTime until = DateTime.Now.AddSeconds(60);
            while (!Directory.GetFiles(folder, "*.pdf").Except(before).Any() && DateTime.Now < until)
            {
                Thread.Sleep(250);
            }
            Assert.NotEmpty(Directory.GetFiles(folder, "*.pdf").Except(before));
        }

        [Fact]
        public void PrintToLocalPrinterRawDataReturnsTheError()
        {
            // A null buffer gives back an error text containing "cannot be null" instead of
            // throwing.
            Assert.Contains("cannot be null", new Printing().PrintToLocalPrinterRawData(null));
        }
    }
}
