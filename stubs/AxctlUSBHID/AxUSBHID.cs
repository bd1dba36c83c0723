// Working replacement for the magnetic card swipe reader's ActiveX control wrapper
// (AxctlUSBHID.AxUSBHID), with the members that Form1 uses. The USB reader itself is a device and
// has a plain stand-in here, a swipe file: while the port is open the control polls for the file
// named by USBHID_SWIPE_FILE (else swipe.txt in the working directory); each time it appears it
// is read and deleted as one swipe. Its lines are Name=Value pairs of what the reader reports:
// Track1, Track2, Track3, MagnePrint (hex), MPrintStatus, DUKPTKSN, DeviceSerialNum,
// CardEncodeType, ReaderID, TK2Hash (hex) and SessionID (hex).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace AxctlUSBHID
{
    /// <summary>
    /// Derives from Control, not from AxHost as an ActiveX wrapper does, so no ActiveX control is
    /// created or hosted and the designer's init calls and saved state reach nothing: BeginInit and
    /// EndInit are empty, and OcxState is a plain property that nothing reads, where on AxHost it
    /// carries the control's persisted state.
    /// </summary>
    public class AxUSBHID : Control, ISupportInitialize
    {
        private const string SettingsKey = @"Software\USBHID";

        private readonly Timer pollTimer = new Timer();
        private bool portOpen;
        private string[] tracks = { "", "", "" };
        private string[] tracksMasked = { "", "", "" };
        private Dictionary<string, string> reported = new Dictionary<string, string>();

        public event EventHandler CardDataChanged;
        public event EventHandler CardDataError;

        public AxUSBHID()
        {
            pollTimer.Interval = 100;
            pollTimer.Tick += new EventHandler(pollTimer_Tick);
        }

        public AxHost.State OcxState { get; set; }

        public bool PortOpen
        {
            get { return portOpen; }
            set
            {
                if (value && !portOpen)
                {
                    SequenceNumber = 0;
                }
                portOpen = value;
                pollTimer.Enabled = value;
            }
        }

        public string CardData
        {
            get { return string.Concat(tracks); }
        }

        public string CardDataMasked
        {
            get { return string.Concat(tracksMasked); }
        }

        public int Track1Length { get { return tracks[0].Length; } }
        public int Track2Length { get { return tracks[1].Length; } }
        public int Track3Length { get { return tracks[2].Length; } }
        public int Track1LengthMasked { get { return tracksMasked[0].Length; } }
        public int Track2LengthMasked { get { return tracksMasked[1].Length; } }
        public int Track3LengthMasked { get { return tracksMasked[2].Length; } }

        public int MPrintLen
        {
            get { return HexToBytes(Reported("MagnePrint")).Length; }
        }

        public string MPrintStatus { get { return Reported("MPrintStatus"); } }
        public string DUKPTKSN { get { return Reported("DUKPTKSN"); } }
        public string DeviceSerialNum { get { return Reported("DeviceSerialNum"); } }
        public string CardEncodeType { get { return Reported("CardEncodeType"); } }
        public string ReaderID { get { return Reported("ReaderID"); } }

        public int SequenceNumber { get; private set; }

        public object SwipeCommandOutput { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public string MagnePrintDataHexString()
        {
            return BytesToHex(HexToBytes(Reported("MagnePrint")), "");
        }

        public string TK2HashHexString()
        {
            return BytesToHex(HexToBytes(Reported("TK2Hash")), "");
        }

        public string SessionIDHexString()
        {
            return BytesToHex(HexToBytes(Reported("SessionID")), "");
        }

        public string GetTrack(ref short trackNum)
        {
            return tracks[trackNum - 1];
        }

        public string GetTrackMasked(ref short trackNum)
        {
            return tracksMasked[trackNum - 1];
        }

        public string GetLName()
        {
            return NamePart(tracks[0], 0);
        }

        public string GetLNameMasked()
        {
            return NamePart(tracksMasked[0], 0);
        }

        public string GetFName()
        {
            return NamePart(tracks[0], 1);
        }

        public string GetFNameMasked()
        {
            return NamePart(tracksMasked[0], 1);
        }

        public string FindElement(short trackNum, string refChar, short displacement, string lenOrTerm)
        {
            return Find(tracks[trackNum - 1], refChar, displacement, lenOrTerm);
        }

        public string FindElementMasked(short trackNum, string refChar, short displacement, string lenOrTerm)
        {
            return Find(tracksMasked[trackNum - 1], refChar, displacement, lenOrTerm);
        }

        public void ClearBuffer()
        {
            tracks = new string[] { "", "", "" };
            tracksMasked = new string[] { "", "", "" };
            reported = new Dictionary<string, string>();
        }

        public string GetDefSetting(ref string key)
        {
            return GetDefSetting(ref key, "");
        }

        public string GetDefSetting(ref string key, string defaultValue)
        {
            using (RegistryKey settings = Registry.CurrentUser.OpenSubKey(SettingsKey))
            {
                return settings == null ? defaultValue : Convert.ToString(settings.GetValue(key, defaultValue));
            }
        }

        public void SaveDefSetting(ref string key, ref string value)
        {
            using (RegistryKey settings = Registry.CurrentUser.CreateSubKey(SettingsKey))
            {
                settings.SetValue(key, value);
            }
        }

        /// <summary>
        /// Sends a command number and its data, with the data's length put after the number.
        /// </summary>
        public void USBSwipe_Command(string cmd, ref object output)
        {
            byte[] command = HexToBytes(cmd);
            byte[] withLength = new byte[command.Length + 1];
            withLength[0] = command[0];
            withLength[1] = (byte)(command.Length - 1);
            Array.Copy(command, 1, withLength, 2, command.Length - 1);
            output = SendToReader(withLength);
        }

        public void USBSwipe_CommandWithLength(string cmd, ref object output)
        {
            output = SendToReader(HexToBytes(cmd));
        }

        public void About()
        {
            MessageBox.Show("AxctlUSBHID.AxUSBHID: stands in for the USB HID card swipe reader's control.", "About");
        }

        /// <summary>
        /// The reader's stand-in answers every command with the bytes it received after the
        /// command number.
        /// </summary>
        private string SendToReader(byte[] command)
        {
            byte[] reply = new byte[command.Length - 1];
            Array.Copy(command, 1, reply, 0, command.Length - 1);
            string answer = BytesToHex(reply, " ");
            SwipeCommandOutput = answer;
            return answer;
        }

        private void pollTimer_Tick(object sender, EventArgs e)
        {
            string path = Environment.GetEnvironmentVariable("USBHID_SWIPE_FILE");
            if (string.IsNullOrEmpty(path))
            {
                path = "swipe.txt";
            }
            if (!File.Exists(path))
            {
                return;
            }
            string[] lines = File.ReadAllLines(path);
            File.Delete(path);

            Dictionary<string, string> swipe = new Dictionary<string, string>();
            foreach (string line in lines)
            {
                int equals = line.IndexOf('=');
                if (equals > 0)
                {
                    swipe[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                }
            }

            string[] swiped = new string[3];
            for (int i = 0; i < 3; i++)
            {
                string track;
                swipe.TryGetValue("Track" + (i + 1), out track);
                swiped[i] = track ?? "";
                string start = i == 0 ? "%" : ";";
                if (swiped[i] != "" && !(swiped[i].StartsWith(start) && swiped[i].EndsWith("?")))
                {
                    if (CardDataError != null)
                    {
                        CardDataError(this, EventArgs.Empty);
                    }
                    return;
                }
            }

            tracks = swiped;
            tracksMasked = new string[] { Mask(swiped[0], 2), Mask(swiped[1], 1), Mask(swiped[2], 1) };
            reported = swipe;
            SequenceNumber++;
            if (CardDataChanged != null)
            {
                CardDataChanged(this, EventArgs.Empty);
            }
        }

        private string Reported(string name)
        {
            string value;
            return reported.TryGetValue(name, out value) ? value : "";
        }

        /// <summary>
        /// Masks the account number that starts at <paramref name="start"/> and ends at the first
        /// ^ or =: its digits other than the first 4 and the last 4 become 0.
        /// </summary>
        private static string Mask(string track, int start)
        {
            if (track.Length <= start)
            {
                return track;
            }
            int end = track.IndexOfAny(new char[] { '^', '=' }, start);
            if (end < 0)
            {
                end = track.Length - 1;
            }
            char[] masked = track.ToCharArray();
            int digits = 0;
            for (int i = start; i < end; i++)
            {
                if (char.IsDigit(masked[i]))
                {
                    digits++;
                }
            }
            int digit = 0;
            for (int i = start; i < end; i++)
            {
                if (char.IsDigit(masked[i]))
                {
                    if (digit >= 4 && digit < digits - 4)
                    {
                        masked[i] = '0';
                    }
                    digit++;
                }
            }
            return new string(masked);
        }

        /// <summary>
        /// Part 0 (last name) or 1 (first name) of track 1's LAST/FIRST name field.
        /// </summary>
        private static string NamePart(string track1, int part)
        {
            string[] fields = track1.Split('^');
            if (fields.Length < 3)
            {
                return "";
            }
            string[] names = fields[1].Split('/');
            return part < names.Length ? names[part].Trim() : "";
        }

        private static string Find(string track, string refChar, short displacement, string lenOrTerm)
        {
            int found = track.IndexOf(refChar, StringComparison.Ordinal);
            if (found < 0)
            {
                return "";
            }
            int start = Math.Max(0, Math.Min(track.Length, found + displacement));
            int length;
            if (int.TryParse(lenOrTerm, out length))
            {
                return track.Substring(start, Math.Max(0, Math.Min(length, track.Length - start)));
            }
            int end = track.IndexOf(lenOrTerm, start, StringComparison.Ordinal);
            return end < 0 ? track.Substring(start) : track.Substring(start, end - start);
        }

        private static byte[] HexToBytes(string hex)
        {
            StringBuilder digits = new StringBuilder();
            foreach (char c in hex)
            {
                if (!char.IsWhiteSpace(c))
                {
                    digits.Append(c);
                }
            }
            if (digits.Length % 2 != 0)
            {
                throw new FormatException("Hex data needs two digits a byte: " + hex);
            }
            byte[] bytes = new byte[digits.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = byte.Parse(digits.ToString(i * 2, 2), NumberStyles.AllowHexSpecifier);
            }
            return bytes;
        }

        private static string BytesToHex(byte[] bytes, string separator)
        {
            return BitConverter.ToString(bytes).Replace("-", separator);
        }
    }
}
