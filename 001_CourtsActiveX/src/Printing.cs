/*
 * Prints to point-of-sale devices and Windows printers for COM callers, and builds the fixed-width
 * text lines that those devices print. PrintReceipt and PrintStamp each create an OPOS printer COM
 * object and keep it in g_posPrinter. They then open, claim and enable it, print, and end by
 * calling SlipRemove and ReleasePrinter, which both need that field still set. PrintStamp can call
 * PrintPicture partway through, so the picture is printed on the same open device. The text
 * helpers (AlignCenter, DrawLine, FormatStampLine, SetBodyAlignment) pad or wrap strings to 42
 * columns, or to 36 or 22 columns for stamps, and end lines with ENTER. PrintTelerikReport and
 * PrintToLocalPrinterRawData print through the Windows shell or PrintDocument instead.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using POS.Devices;

namespace CourtsActiveX
{
    [ProgId("CourtsActiveX.Printing")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [GuidAttribute("8EB175BE-E6EA-485A-8D54-08A937AC2B48")]
    [ComVisibleAttribute(true)]
    public class Printing
    {
        /// <summary>
        /// Control characters are built from their codes and kept as public strings, so COM callers
        /// can put them into the text they send.
        /// </summary>
        public String LF = ((char)10).ToString();
        /// <summary>
        /// ENTER is a CR LF pair; every formatting helper ends its lines with it, and PrintReceipt
        /// uses it to feed paper.
        /// </summary>
        public string ESC = ((char)27).ToString(),
            CR = ((char)13).ToString(),
            ENTER = (((char)13).ToString()) + (((char)10).ToString());
        private Container components = null;
        private Button printButton;
        private Font printFont;
        private StreamReader streamToPrint;

        /// <summary>
        /// Exposes the slip station constant as a plain int for callers that cannot reach the OPOS
        /// library enum.
        /// </summary>
        public int PtrSSlip = (int)OPOSPOSPrintLibrary.PTR_S_SLIP; 

        /// <summary>
        /// Holds the full path of the last PDF written by PrintTelerikReport.
        /// </summary>
        string g_printPath = "";

        /// <summary>
        /// The one device shared by every POS method; it is set by PrintReceipt or PrintStamp and
        /// set to null by ReleasePrinter, so SlipRemove, ReleasePrinter and PrintPicture only work
        /// between those calls.
        /// </summary>
        POS.Devices.OPOSPOSPrinter g_posPrinter;

        /// <summary>
        /// Selects the OPOS device and is compared as a raw string: "ithaca" opens
        /// "SeriesAutoDetect", and any other value, null included, opens the other logical name.
        /// </summary>
        [ComVisibleAttribute(true)]
        public string DefaultPrinter { get; set; }

        /// <summary>
        /// Returns the string "true" on success, or the full exception text on failure, so COM
        /// callers must compare strings rather than get a bool.
        /// </summary>
        [ComVisibleAttribute(true)]
        public string PrintReceipt(string text) {
            try {
                Type posPrinterType;
                Guid posPrinterClassID; 

                // The POS printer COM class is found by its CLSID and created at run time instead
                // of by a compile-time constructor.
                posPrinterClassID = (new Guid("CCB90152-B81E-11D2-AB74-0040054C3719")); 
                posPrinterType = Type.GetTypeFromCLSID(posPrinterClassID);
                g_posPrinter = (OPOSPOSPrinter)Activator.CreateInstance(posPrinterType);

                if (DefaultPrinter == "ithaca")
                {
                    g_posPrinter.Open("SeriesAutoDetect");
                }
                else 
                {
                    g_posPrinter.Open("NCRPOSPrinter.1");
                }


                // The device must be claimed and then enabled before any print call; the claim
                // waits up to 6000.
                g_posPrinter.ClaimDevice(6000);

                g_posPrinter.DeviceEnabled = true;
                bool enable = g_posPrinter.DeviceEnabled; 

                // Seven CR LF pairs are added so the paper moves the printed text forward before
                // CutPaper runs.
                text = text + ENTER + ENTER + ENTER + ENTER + ENTER + ENTER + ENTER;
                g_posPrinter.PrintNormal((int)OPOSPOSPrintLibrary.PTR_S_RECEIPT, text);
                g_posPrinter.CutPaper(95);
                // The device is released on success too, so each call opens and closes the printer
                // by itself.
                ReleasePrinter();

                return "true";
            }
            catch (Exception e) {
                // The null check covers failures before the COM object was created; the device is
                // then released before the error text is returned.
                if (g_posPrinter != null)
                {
                    ReleasePrinter();
                }
                return e.ToString();
            }

        }


        /// <summary>
        /// Prints text on the slip station, with an optional base64 image. Returns "true" after
        /// printing, "false" if no slip was inserted in time, or exception text on failure.
        /// </summary>
        [ComVisibleAttribute(true)]
        public string PrintStamp(string text, string sImage = "") {
            try {
                Type posPrinterType;
                Guid posPrinterClassID;

                posPrinterClassID = (new Guid("CCB90152-B81E-11D2-AB74-0040054C3719"));
                posPrinterType = Type.GetTypeFromCLSID(posPrinterClassID);
                g_posPrinter = (OPOSPOSPrinter)Activator.CreateInstance(posPrinterType);

                if (DefaultPrinter == "ithaca")
                {
                    g_posPrinter.Open("SeriesAutoDetect");
                }
                else
                {
                    g_posPrinter.Open("NCRPOSPrinter.1");
                }

                g_posPrinter.ClaimDevice(6000);

                g_posPrinter.DeviceEnabled = true;
                bool enable = g_posPrinter.DeviceEnabled;

                // Waits up to 6000 for a slip to be inserted; any result other than OPOS_SUCCESS
                // skips printing and leads to the "false" return.
                int nxErr = g_posPrinter.BeginInsertion(6000);

                if (nxErr == (int)OPOSPOSPrintLibrary.OPOS_SUCCESS)
                {
                    // EndInsertion ends insertion mode, which must happen before the slip can be
                    // printed on.
                    g_posPrinter.EndInsertion();

                    // The capture group keeps each marker in the result, for example "A XXXXXXX B"
                    // splits into "A ", "XXXXXXX" and " B", so the image prints exactly where the
                    // marker was.
                    string[] Lines = Regex.Split(text, "(XXXXXXX)");
                    
                    foreach (String sLine in Lines)
                    {
                        if (sLine != "XXXXXXX")
                        {
                            nxErr = g_posPrinter.PrintNormal((int)OPOSPOSPrintLibrary.PTR_S_SLIP, sLine);
                        }
                        else
                        {
                            // A marker with no image given prints nothing, so the surrounding text
                            // simply joins up.
                            if (!string.IsNullOrEmpty(sImage))
                            {
                                PrintPicture(sImage, (int)OPOSPOSPrintLibrary.PTR_S_SLIP);
                            }
                            
                        }

                    }

                    // The slip is taken out before release on every path, including the
                    // no-insertion and exception paths.
                    SlipRemove();
                    ReleasePrinter();
                    return "true";
                } 
                SlipRemove();
                ReleasePrinter();
                return "false"; 

            }
            catch (Exception e) {
                if (g_posPrinter != null)
                {
                    SlipRemove();
                    ReleasePrinter();
                }
                return e.ToString();
            }
        }
        /// <summary>
        /// Chooses the stamp line width in FormatStampLine: 22 columns when true, 36 when false.
        /// </summary>
        public bool bUseBigFont = false;
        
        public int status = 0; 
        
        /// <summary>
        /// Needs g_posPrinter to be open and claimed already, because it is called from inside
        /// PrintStamp. Returns the PrintBitmap result code as a string.
        /// </summary>
        public string PrintPicture(string sImage, int printStation)
        {
            // The decoded image is redrawn as a 16 bits-per-pixel RGB555 bitmap before it is
            // saved, and the original is disposed right after the copy.
            Image image = Base64ToImage(sImage);
            Bitmap bp = ConvertTo16bpp(image);
            image.Dispose();
            // The folder sits beside the executing assembly's file on disk and is created when it
            // is missing.
            string sFolder = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath) + "\\clerksignature";
            if (!Directory.Exists(sFolder))
            {
                Directory.CreateDirectory(sFolder);
            }


            string sFileExtension = "";
            ImageFormat format = null;

            sFileExtension = ".bmp";
            format = ImageFormat.Bmp;

            // The same file name is used on every call, so each picture overwrites the one before.
            string sFileName = sFolder + "\\" + "Signature" + sFileExtension;
            bp.Save(sFileName, format);
            bp.Dispose();
            int alignment = -1;
            // The saved file is printed at width 325 on the given station, with -1 passed as the
            // alignment.
            return g_posPrinter.PrintBitmap(printStation, sFileName, 325, alignment).ToString();

        }

        /// <summary>
        /// Writes base64 PDF bytes to a file in the temp folder and sends it to the shell PrintTo
        /// verb. Returns an empty string on success or the exception message.
        /// </summary>
        [ComVisibleAttribute(true)]
        public string PrintTelerikReport(string sPdfBytes, string sFileName, bool portrait = true)
        {
            try
            {
                // A trailing separator is added so the prefix check below cannot match a sibling
                // folder whose name starts with the temp folder's name.
                string tempFolder = Path.GetFullPath(Path.GetTempPath());
                if (!tempFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    tempFolder += Path.DirectorySeparatorChar;
                }
                string targetPath = Path.GetFullPath(Path.Combine(tempFolder, sFileName));
                // Rejects any name that resolves outside the temp folder, such as one containing
                // "..", and rejects an empty name that resolves to the folder itself.
                if (!targetPath.StartsWith(tempFolder, StringComparison.OrdinalIgnoreCase) || targetPath.Length == tempFolder.Length)
                {
                    throw new ArgumentException("Invalid file name.", "sFileName");
                }
                g_printPath = targetPath;
                byte[] pdfBytes = Convert.FromBase64String(sPdfBytes);

                // FileMode.Create overwrites an existing file with the same name.
                using (FileStream fs = new FileStream(g_printPath, FileMode.Create))
                {
                    fs.Write(pdfBytes, 0, pdfBytes.Length);
                }

                // A new PrintDialog's settings name the default printer, which becomes the PrintTo
                // target.
                PrintDialog pdlg = new PrintDialog();
                string printArgs = string.Format("/t \"{0}\" \"{1}\"", g_printPath, pdlg.PrinterSettings.PrinterName);
                string arguments = string.Format("{0} {1} {2}", "/s", "/h", printArgs);
                // UseShellExecute must be true for the PrintTo verb, so the program that prints is
                // whichever one Windows associates with the file type.
                ProcessStartInfo info = new ProcessStartInfo()
                {
                    FileName = g_printPath,
                    Arguments = arguments,
                    Verb = "PrintTo",
                    CreateNoWindow = true,
                    ErrorDialog = false,
                    UseShellExecute = true,
                    WindowStyle = ProcessWindowStyle.Hidden,
                };

                Process proc = Process.Start(info);

                // Process.Start can return null when the shell hands the file to a process that is
                // already running; otherwise the method waits until the process is idle and then
                // asks it to close its main window.
                if (proc != null)
                {
                    proc.WaitForInputIdle();
                    proc.CloseMainWindow();
                    proc.Dispose();
                }

            }
            catch (Exception err)
            {
                return (err.Message);
            }
            return "";
        }
        /// <summary>
        /// Handles one page for PrintToLocalPrinterRawData and reads the shared streamToPrint and
        /// printFont fields, which must be set before Print is called.
        /// </summary>
        private void pd_PrintPage(Object sender, PrintPageEventArgs ev)
        {
            float linesPerPage = 0;
            float yPos = 0;
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;
            float topMargin = ev.MarginBounds.Top;
            string line = null;

            // Calculate the number of lines per page.
            linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);

            // Print each line of the file.
            while (count < linesPerPage && ((line = streamToPrint.ReadLine()) != null))
            {
                yPos = topMargin + (count *
                   printFont.GetHeight(ev.Graphics));
                ev.Graphics.DrawString(line, printFont, Brushes.Black,
                   leftMargin, yPos, new StringFormat());
                count++;
            }

            // If more lines exist, print another page.
            if (line != null)
                ev.HasMorePages = true;
            else
                ev.HasMorePages = false;
        }

        /// <summary>
        /// Prints raw bytes as lines of Courier New 10 text on the default printer. Returns an
        /// empty string on success or the exception message.
        /// </summary>
        [ComVisibleAttribute(true)]
        public string PrintToLocalPrinterRawData(byte[] bytes)
        {
            try
            {
                // The reader is kept in a field because pd_PrintPage reads from it page by page;
                // Print runs synchronously, so the reader is disposed only after the last page.
                using (streamToPrint = new StreamReader(new MemoryStream(bytes)))
                {
                    printFont = new Font("Courier New", 10);
                    PrintDocument pd = new PrintDocument();
                    pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                    pd.Print();
                }
            }
            catch (Exception err)
            {
                return (err.Message);
            }
            return "";
        }

        /// <summary>
        /// Waits up to 6000 for the slip to be taken out, then ends removal mode; needs
        /// g_posPrinter to be non-null.
        /// </summary>
        [ComVisibleAttribute(true)]
        public void SlipRemove() {
            g_posPrinter.BeginRemoval(6000);
            g_posPrinter.EndRemoval();
        }


        /// <summary>
        /// Reverses the open sequence in order: disable, release the claim, then close. Clearing
        /// the field means the next print call must create the device again.
        /// </summary>
        [ComVisibleAttribute(true)]
        public void ReleasePrinter() {
            g_posPrinter.DeviceEnabled = false;
            g_posPrinter.ReleaseDevice();
            g_posPrinter.Close();
            g_posPrinter = null;
        }

        /// <summary>
        /// Align center, if the length of the input string is larger than 42, then nothing added
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        [ComVisibleAttribute(true)]
        public string AlignCenter(string sValue) {
            // The value is trimmed first, so leading and trailing spaces do not count toward
            // centering.
            int nSpace, nValue, nSize, nGap;
            String sResult = "";

            // Both branches give 42, so the width is 42 columns whatever DefaultPrinter holds.
            nSize = 42;

            if (DefaultPrinter == "local" || string.IsNullOrEmpty(DefaultPrinter))
            {
                nSize = 42;
            }

            sValue = sValue.Trim();
            nValue = sValue.Length;
            nSpace = nSize - nValue;
            if (nSpace > 0) {
                // Integer division rounds the left pad down, for example "ABC" leaves 39 free
                // columns and gets 19 leading spaces; no trailing padding is added.
                nGap = nSpace / 2;
                for (int i = 0; i <= nGap - 1; i++) {
                    sResult += " ";
                }
            }
            return sResult + sValue + ENTER;
        }


        /// <summary>
        /// The loop runs from 0 to count inclusive, so the default of 42 gives 43 underscores
        /// followed by ENTER.
        /// </summary>
        public string DrawLine(int count = 42) {
            string sResult = "";
            for (int i = 0; i <= count; i++) {
                sResult = sResult + "_";
            }
            return sResult + ENTER;
        }

        /// <summary>
        /// For stamp only!!!
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        public string FormatStampLine(string sValue) {


            // Pads a short value to a fixed width, or breaks a long value into chunks the width of
            // the stamp line.
            int nSpace, nLine, i, nSize;
            string sAdd = "", sGlobal = "", sResult = "";
            if (!bUseBigFont)
            {
                nSize = 36; 
            }
            else
            {
                nSize = 22;
            }

            sAdd = "";
            // For a value that fits, the padding loop adds nSpace + 1 spaces, so a 30-character
            // value at width 36 gets 7 spaces and becomes 37 characters long.
            nSpace = nSize - sValue.Length;
            if (nSpace < 0)
            {
                // For a value that is too long, this is the number of chunks; for example 50
                // characters at width 36 gives 2 chunks, characters 0 to 35 and 36 to 49, each
                // trimmed.
                nLine = (int)System.Math.Ceiling((decimal)sValue.Length / (decimal)nSize);
                List<string> lstRow = new List<string>();
                int beginRow = 0;
                for (int n = 0; n <= nLine - 1; n++)
                {
                    if (sValue.Length - nSize - beginRow > 0)
                    {
                        lstRow.Add(sValue.Substring(beginRow, nSize).Trim());
                    }
                    else
                    {
                        lstRow.Add(sValue.Substring(beginRow, sValue.Length - beginRow).Trim());
                    }
                    beginRow = beginRow + nSize;
                }

                bool isFirstRow = true;
                string sMidNode = "";
                // Sets the padding that follows a short last chunk: 50 characters at width 36
                // gives 36 - 14 + 1 = 23 spaces. Once the value is longer than twice the width,
                // the bound is negative and the padding is empty.
                for (int v = 0; v <= nSize - (sValue.Length - nSize); v++)
                {
                    sMidNode = sMidNode + " ";
                }
                foreach (string row in lstRow)
                {
                    // The first chunk, and any chunk exactly nSize long after trimming, ends with
                    // a space and ENTER; other chunks are followed by the padding and no line
                    // break.
                    if (isFirstRow || row.Length == nSize)
                    {
                        isFirstRow = false;
                        sGlobal = sGlobal + row + " " + ENTER;
                    }
                    else
                    {
                        sGlobal = sGlobal + row + sMidNode;
                    }
                }

                sResult = sGlobal;

            }
            else
            {
                if (nSpace >= 0)
                {
                    for (i = 0; i <= nSpace; i++)
                    {
                        sAdd = sAdd + " ";
                    }
                }

                sResult = sValue + sAdd;

            }
            return sResult;
        }

        /// <summary>
        /// For Stamp only!!!
        /// </summary>
        /// <param name="sLabel"></param>
        /// <param name="sValue"></param>
        /// <returns></returns>
        public string SetBodyAlignment(string sLabel = "", string sValue = "")
        {
            // Null arguments from COM callers become empty strings, so the length math below never
            // sees null.
            if (sLabel == null)
            {
                sLabel = "";
            }

            if (sValue == null)
            {
                sValue = "";
            }
            int lenL, numL, lenV, lenTotal, nSize, space, nLine, i, nHead;
            bool bIsSplit = true;
            bool bDetectedLabel = true;

            String sAdd = "", sResult = "", sHeader = "";

            string sMidNode = "";

            sValue = sValue.Trim();
            lenL = sLabel.Length;
            lenV = sValue.Length;
            lenTotal = lenL + lenV;
            // The width is always 42 columns; only sValue is trimmed, so spaces inside the label
            // count toward the width.
            nSize = 42;

            if (DefaultPrinter == "local" || string.IsNullOrEmpty(DefaultPrinter))
            {
                nSize = 42;
            }

            // When label and value fit, the gap is 42 - lenL - lenV spaces; "Total" and "12.00"
            // get 32 spaces and fill exactly 42 columns.
            if (lenTotal > nSize)
            {
                // The longer of the two strings is wrapped and the shorter is kept whole on the
                // first row; nHead is the room left for the wrapped part after the short part and
                // one space.
                if (sLabel.Length > sValue.Length)
                {
                    bIsSplit = false;
                    // For example, a 50-character label with a 10-character value gives nHead 31
                    // and nLine 2, so the label is split into 31 and 19 characters.
                    nHead = nSize - (lenV + 1);
                    nLine = (int)System.Math.Ceiling((((double)lenL) / nHead));
                }
                else
                {
                    nHead = nSize - (lenL + 1);
                    nLine = (int)System.Math.Ceiling((double)lenV / (double)nHead);
                }

                if (lenTotal > nSize)
                {
                    // nHead is 0 when the short part is 41 characters; it is raised to 1 so the
                    // chunk loop still moves forward.
                    if (nHead == 0)
                    {
                        nHead = 1;
                    }
                    List<string> lstRow = new List<string>(); 
                    if(!bIsSplit)
                    {
                        var beginRow = 0;
                        for (int n = 0; n <= nLine - 1; n++)
                        {
                            if (lenL - beginRow < nHead)
                            {
                                lstRow.Add(sLabel.Substring(beginRow, lenL - beginRow).Trim());
                            }
                            else 
                            {
                                lstRow.Add(sLabel.Substring(beginRow, nHead).Trim());
                            }
                            
                            beginRow = beginRow + nHead;
                        }
                        // The loop adds nSize - nHead - lenV + 1 spaces, which is 2 in the example
                        // above, between the first label chunk and the value.
                        for (int w = 0; w <= nSize - nHead - lenV; w++)
                        {
                            sAdd = sAdd + " ";
                        }
                        foreach (string row in lstRow)
                        {
                            if (bDetectedLabel)
                            {
                                bDetectedLabel = false;
                                // Only the first row carries the value; the rows after it hold the
                                // rest of the label, each indented by one space.
                                sResult = sResult + row + sAdd + sValue + ENTER;
                            }
                            else
                            {
                                sResult = sResult + " " + row;
                                sResult = sResult + ENTER;

                            }
                        }
                    }
                    else
                    {
                        var beginRow = 0;
                        for (int n = 0; n <= nLine - 1; n++) 
                        {
                            if (lenV - beginRow < nHead)
                            {
                                lstRow.Add(sValue.Substring(beginRow, lenV - beginRow).Trim());
                            }
                            else
                            {
                                lstRow.Add(sValue.Substring(beginRow, nHead).Trim());
                            }
                            beginRow = beginRow + nHead;
                        }
                        // When the value is wrapped, the first row is the label, then nSize -
                        // nHead - lenL + 1 spaces (always 2), then the first value chunk.
                        for (int w = 0; w <= nSize - nHead - lenL; w++)
                        {
                            sAdd = sAdd + " ";
                        }
                        // Continuation rows are indented by nSize - nHead + 1 spaces; with a
                        // 10-character label nHead is 31, so the rest of the value starts after 12
                        // spaces.
                        for (int w = 0; w <= nSize - nHead; w++)
                        {
                            sMidNode = sMidNode + " ";
                        }
                        foreach (string row in lstRow)
                        {
                            if (bDetectedLabel)
                            {
                                sResult = sResult + sLabel + sAdd + row + ENTER;
                                bDetectedLabel = false;
                            }
                            else
                            {
                                sResult = sResult + sMidNode + row;
                                sResult = sResult + ENTER;

                            }
                        }
                    }

                }
                return sResult;
            }
            else
            {
                space = nSize - lenL;
                for (i = 0; i <= space - lenV - 1; i++)
                {
                    sHeader = sHeader + " ";
                }
                return sLabel + sHeader + sValue + ENTER;
            }


        }

        /// <summary>
        /// Draws the image at its own size onto a new 16 bpp RGB555 bitmap; the caller owns both
        /// images and must dispose them.
        /// </summary>
        public static Bitmap ConvertTo16bpp(Image img)
        {
            var bmp = new Bitmap(img.Width, img.Height, PixelFormat.Format16bppRgb555);
            using (var gr = Graphics.FromImage(bmp))
                gr.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height));
            return bmp;
        }

        /// <summary>
        /// Saves the image into memory in the given format and returns those bytes as base64.
        /// </summary>
        public string ImageToBase64(Image image,
          System.Drawing.Imaging.ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Convert Image to byte[]
                image.Save(ms, format);
                byte[] imageBytes = ms.ToArray();

                // Convert byte[] to Base64 String
                string base64String = Convert.ToBase64String(imageBytes);
                return base64String;
            }
        }

        public Image Base64ToImage(string sImage)
        {
            byte[] imageBytes = Convert.FromBase64String(sImage);

            // The stream wraps the decoded array, and the Write only copies the same bytes over
            // themselves.
            var ms = new System.IO.MemoryStream(imageBytes, 0,
              imageBytes.Length);

            // Convert byte[] to Image
            ms.Write(imageBytes, 0, imageBytes.Length);
            // The stream is not disposed, because an Image loaded with FromStream needs its stream
            // for as long as the image is in use; the true argument makes GDI+ check the image
            // data.
            Image image = System.Drawing.Image.FromStream(ms, true);
            return image;
        }
    }
}
