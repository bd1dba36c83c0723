using System;
using System.IO;
using System.Text;

namespace CourtsActiveX.Example
{
    /// <summary>
    /// Does the web page's part: creates CourtsActiveX.Printing, composes the text of an input
    /// file and sends it to the print call named on the command line.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: CourtsActiveX.Example INPUT (raw | report FILE.pdf | receipt | stamp [IMAGE])");
                return 2;
            }

            Printing printing = new Printing();
            printing.DefaultPrinter = "local";

            // label|value is a body line, --- a rule; any other line is centred, or on a stamp
            // set to the stamp's width.
            string text = "";
            foreach (string line in File.ReadAllLines(args[0]))
            {
                string[] parts = line.Split('|');
                if (parts.Length > 1)
                {
                    text += printing.SetBodyAlignment(parts[0], parts[1]);
                }
                else if (line == "---")
                {
                    text += printing.DrawLine();
                }
                else if (args[1] == "stamp")
                {
                    text += printing.FormatStampLine(line) + printing.ENTER;
                }
                else
                {
                    text += printing.AlignCenter(line);
                }
            }

            switch (args[1])
            {
                case "raw":
                    Console.WriteLine(printing.PrintToLocalPrinterRawData(Encoding.UTF8.GetBytes(text)));
                    return 0;
                case "report":
                    Console.WriteLine(printing.PrintTelerikReport(Convert.ToBase64String(File.ReadAllBytes(args[2])), Path.GetFileName(args[2])));
                    return 0;
                case "receipt":
                    Console.WriteLine(printing.PrintReceipt(text));
                    return 0;
                case "stamp":
                    string image = args.Length > 2 ? Convert.ToBase64String(File.ReadAllBytes(args[2])) : "";
                    Console.WriteLine(printing.PrintStamp(text, image));
                    return 0;
            }
            Console.Error.WriteLine("unknown print call: " + args[1]);
            return 2;
        }
    }
}
