/*
 * Runs the card swipe demo program inside the test process and checks Form1's panels and menu
 * answers against swipes written to a per-test file. The constructor starts the program's entry
 * point on its own STA thread and waits for Form1. Each test then clicks menu items with
 * BeginInvoke, answers Form2 prompts and reads message boxes through Invoke on that thread.
 * Dispose closes every form and ends the thread. Swipes travel as files that the reader control
 * polls for, so every step waits by polling rather than by events.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxctlUSBHID;
using Microsoft.Win32;
using USBHID_Csharp_Demo;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Tests in this collection run one at a time because they share the process's swipe file
    /// variable, Application.OpenForms and the registry key, so a second UI thread would find the
    /// other test's forms.
    /// </summary>
    [CollectionDefinition("WinForms", DisableParallelization = true)]
    public class WinFormsCollection
    {
    }

    /// <summary>
    /// Starts the swipe reader program as Program.Main does, on its own UI thread, and drives
    /// Form1 through its menu while the test waits for the dialogs it opens.
    /// </summary>
    [Collection("WinForms")]
    public class SwipeDemoTests : IDisposable
    {
        /// <summary>
        /// Both tracks carry a 16-digit account number; the masked forms keep its first 4 and last
        /// 4 digits and turn the 8 between into 0, starting after %B on track 1 and after ; on
        /// track 2.
        /// </summary>
        const string Track1 = "%B4111111111111111^DOE/JOHN ^2512101000000000?";
        const string Track2 = ";4111111111111111=2512101000000000?";
        const string Track1Masked = "%B4111000000001111^DOE/JOHN ^2512101000000000?";
        const string Track2Masked = ";4111000000001111=2512101000000000?";

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own swipe file name.
        /// </summary>
        readonly string swipeFile = Path.Combine(Path.GetTempPath(), "swipe-" + Guid.NewGuid().ToString("N") + ".txt");
        readonly Thread ui;
        readonly Form1 form;

        public SwipeDemoTests()
        {
            // Set before the program starts; the reader control reads this variable on every poll.
            Environment.SetEnvironmentVariable("USBHID_SWIPE_FILE", swipeFile);
            // Invoking the entry point makes this thread the program's UI thread, which must be
            // STA for WinForms; the first test expects the thread to end once Form1 closes.
            ui = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Only a visible Form1 counts, so the constructor waits until the form has been shown.
            form = WaitFor(() => Application.OpenForms.OfType<Form1>().FirstOrDefault(f => f.Visible));
        }

        public void Dispose()
        {
            if (ui.IsAlive)
            {
                // Forms belong to the UI thread, so they are closed there. The list is copied
                // first because closing removes forms from OpenForms, and it is reversed so the
                // newest dialogs close before Form1.
                form.BeginInvoke(new Action(() =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToArray())
                    {
                        open.Close();
                    }
                }));
                // The join is bounded so that a hung UI thread cannot hang the test run.
                ui.Join(10000);
            }
            File.Delete(swipeFile);
        }

        static T WaitFor<T>(Func<T> find) where T : class
        {
            // Polls every 50 ms for up to 20 seconds and fails the test on timeout; only a
            // non-null result ends the wait.
            DateTime until = DateTime.Now.AddSeconds(20);
            T found;
            while ((found = find()) == null)
            {
                Assert.True(DateTime.Now < until, "timed out waiting for " + typeof(T).Name);
                Thread.Sleep(50);
            }
            return found;
        }

        T OnUi<T>(Func<T> call)
        {
            // Invoke runs the call on the UI thread and blocks until it returns, which every read
            // of a control needs.
            return (T)form.Invoke(call);
        }

        string Panel(string label)
        {
            // Searches only the form's direct controls, by control name.
            return OnUi(() => form.Controls[label].Text);
        }

        static ToolStripMenuItem MenuItem(ToolStripItemCollection items, string name)
        {
            // Depth-first: each item is either the named one or the result of searching its
            // drop-down items, and the first non-null result wins.
            return items.OfType<ToolStripMenuItem>().Select(i => i.Name == name ? i : MenuItem(i.DropDownItems, name)).FirstOrDefault(i => i != null);
        }

        void Click(string menuItem)
        {
            ToolStripMenuItem item = OnUi(() => MenuItem(form.MainMenuStrip.Items, menuItem));
            // BeginInvoke is used, not Invoke, because the click may open a modal dialog; Invoke
            // would then block until the dialog closed, and the test could never answer it.
            form.BeginInvoke(new Action(item.PerformClick));
        }

        void Swipe(params string[] lines)
        {
            // The file is written under another name and then moved, so the polling control never
            // finds a half-written swipe file.
            File.WriteAllLines(swipeFile + ".new", lines);
            File.Move(swipeFile + ".new", swipeFile);
            // The control deletes the file once it has read it, so its disappearance shows the
            // swipe was taken.
            WaitFor(() => File.Exists(swipeFile) ? null : swipeFile);
        }

        Form OpenDialog(Func<Form, bool> kind)
        {
            // Each poll runs the search on the UI thread.
            return WaitFor(() => OnUi(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && kind(f))));
        }

        /// <summary>
        /// Waits for Form2 to show the prompt with an empty entry that has the focus, then answers
        /// it with OK, or cancels it when entry is null.
        /// </summary>
        void Answer(string prompt, string entry)
        {
            // A Form2 is matched by its prompt label, so a dialog with a different prompt is not
            // answered by mistake.
            Form dialog = OpenDialog(f => f is Form2 && f.Controls.OfType<Label>().Single().Text == prompt);
            OnUi(() =>
            {
                TextBox input = dialog.Controls.OfType<TextBox>().Single();
                Assert.Equal("", input.Text);
                // The entry box must be empty and focused, as its TabIndex of 0 makes it on a
                // fresh dialog.
                Assert.Same(input, dialog.ActiveControl);
                input.Text = entry;
                ((Button)(entry == null ? dialog.CancelButton : dialog.AcceptButton)).PerformClick();
                // The value is returned only because OnUi needs a result.
                return entry;
            });
        }

        /// <summary>
        /// Reads the message box that is open, then closes it.
        /// </summary>
        string MessageBoxText()
        {
            Form box = OpenDialog(f => f.GetType().Name == "MessageBoxForm");
            return OnUi(() =>
            {
                // The message text is read from a private field by reflection, so this depends on
                // the WinForms implementation having a MessageBoxForm type with a msgbox_text
                // field.
                string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                ((Button)box.AcceptButton).PerformClick();
                return text;
            });
        }

        void SwipeCard()
        {
            // MagnePrint is given in mixed case with spaces; the control strips whitespace before
            // parsing, so it becomes 3 bytes shown as 0A1B2C.
            Swipe("Track1=" + Track1, "Track2=" + Track2, "MagnePrint=0a 1B 2c", "MPrintStatus=00002200",
                "DUKPTKSN=FFFF9876543210E00001", "DeviceSerialNum=B123456", "CardEncodeType=0", "ReaderID=11",
                "TK2Hash=00FF", "SessionID=01020304");
            // The wait ends once the sequence number panel is no longer empty.
            WaitFor(() => Panel("lblSequenceNum") == "" ? null : "swiped");
        }

        [Fact]
        public void StartOpensThePortAndClosingClosesIt()
        {
            AxUSBHID reader = (AxUSBHID)form.Controls["axUSBHID1"];
            Assert.True(OnUi(() => reader.PortOpen));
            Click("clearBufferToolStripMenuItem");
            // The click runs asynchronously, so the panel is polled.
            WaitFor(() => Panel("lblPortOpen") == "True" ? "open" : null);

            form.Invoke(new Action(form.Close));
            Assert.True(ui.Join(10000));
            // Once the UI thread has ended, the property can be read directly; closing the form
            // has left the port closed.
            Assert.False(reader.PortOpen);
        }

        [Fact]
        public void SwipeFillsThePanelABadSwipeShowsAnErrorAndClearBufferEmptiesIt()
        {
            SwipeCard();
            Assert.Equal(Track1 + Track2, Panel("lblCardData"));
            Assert.Equal(Track1Masked + Track2Masked, Panel("lblCardDataMasked"));
            // The tracks are 46 and 35 characters long and the missing track 3 is 0; masking
            // replaces digits without changing any length.
            Assert.Equal(new[] { "46", "35", "0", "46", "35", "0" },
                new[] { "lblTrack1Len", "lblTrack2Len", "lblTrack3Len", "lblTrack1LenMasked", "lblTrack2LenMasked", "lblTrack3LenMasked" }.Select(Panel));
            Assert.Equal("1", Panel("lblSequenceNum"));
            Assert.Equal("3", Panel("lblMPrintLen"));
            Assert.Equal("0A1B2C", Panel("lblMPrintData"));
            Assert.Equal("00FF", Panel("lblTrack2Hash"));
            Assert.Equal("B123456", Panel("lblDeviceSerialNum"));

            // A track 2 without its leading ; fails the control's start-and-end check, so
            // CardDataError fires and nothing from the first swipe is replaced, which keeps the
            // sequence at 1.
            Swipe("Track1=" + Track1, "Track2=4111111111111111=2512101000000000?");
            WaitFor(() => Panel("lblCardData") == "Card Data Error" ? "error" : null);
            Assert.Equal("1", Panel("lblSequenceNum"));

            Click("clearBufferToolStripMenuItem");
            WaitFor(() => Panel("lblCardData") == "" ? "cleared" : null);
            Assert.Equal("", Panel("lblCardDataMasked"));
            Assert.Equal("0", Panel("lblTrack1Len"));
            // With the reported values cleared, MagnePrint reads as empty and so as 0 bytes.
            Assert.Equal("0", Panel("lblMPrintLen"));
            Assert.Equal("", Panel("lblSessionID"));
        }

        [Fact]
        public void MenuShowsTheSwipesTracksNamesAndHexData()
        {
            SwipeCard();
            Click("getTrack2ToolStripMenuItem");
            Assert.Equal(Track2, MessageBoxText());
            Click("getTrackMasked1ToolStripMenuItem");
            Assert.Equal(Track1Masked, MessageBoxText());
            Click("getTrack3ToolStripMenuItem");
            // No Track3 line was swiped, so the box shows an empty string.
            Assert.Equal("", MessageBoxText());
            Click("getFNameToolStripMenuItem");
            // Track 1's name field DOE/JOHN splits on /, and the trailing space after JOHN is
            // trimmed.
            Assert.Equal("JOHN", MessageBoxText());
            Click("getLNameMaskedToolStripMenuItem");
            Assert.Equal("DOE", MessageBoxText());
            Click("pMDataHexSAtringToolStripMenuItem");
            Assert.Equal("0A1B2C", MessageBoxText());
            Click("sessionIDHexStringToolStripMenuItem");
            Assert.Equal("01020304", MessageBoxText());
        }

        [Fact]
        public void FindElementPromptsThreeTimesAndCancelAbandons()
        {
            SwipeCard();
            Click("track1ToolStripMenuItem");
            Answer("Please enter Reference Character.", "^");
            Answer("Please enter Displacement.", "1");
            // The first ^ is at index 18, so displacement 1 starts the search at 19; / is not a
            // number, so the text up to the next / comes back: DOE.
            Answer("Please enter Length or terminating character.", "/");
            Assert.Equal("DOE", MessageBoxText());

            Click("track2ToolStripMenuItem1");
            Answer("Please enter Reference Character.", ";");
            Answer("Please enter Displacement.", "5");
            Answer("Please enter Length or terminating character.", "8");
            // This menu item reads the masked track 2: from the ; at index 0 plus 5, it takes 8
            // characters, which are the zeroed middle of the account number.
            Assert.Equal("00000000", MessageBoxText());

            Click("track1ToolStripMenuItem1");
            Answer("Please enter Reference Character.", "^");
            Answer("Please enter Displacement.", "one");
            // A displacement that is not a number ends the prompts with an error box.
            Assert.Contains("FormatException", MessageBoxText());

            Click("track3ToolStripMenuItem");
            Answer("Please enter Reference Character.", "^");
            // Cancelling the second prompt abandons the search, so no third prompt and no result
            // box follow; About then shows that the menu still answers.
            Answer("Please enter Displacement.", null);
            WaitFor(() => OnUi(() => Application.OpenForms.OfType<Form2>().Any(f => f.Visible) ? null : "abandoned"));
            Click("aboutToolStripMenuItem");
            Assert.Contains("AxctlUSBHID", MessageBoxText());
        }

        [Fact]
        public void SavedSettingComesBackAndAMissingOneGivesTheDefault()
        {
            // A fresh key name makes sure the first read finds no stored value.
            string key = "Test" + Guid.NewGuid().ToString("N");
            Click("getDefStringToolStripMenuItem");
            Answer("Please enter Registry Key.", key);
            Answer("Please enter Default Value (optional).", "COM1");
            Assert.Equal("COM1", MessageBoxText());

            Click("saveDefSettingToolStripMenuItem");
            Answer("Please enter Registry Key.", key);
            Answer("Please enter Value to store.", "COM7");
            // The save runs on the UI thread after the click, so the registry is polled until the
            // value appears.
            WaitFor(() => Registry.CurrentUser.OpenSubKey(@"Software\USBHID")?.GetValue(key));
            Click("getDefStringToolStripMenuItem");
            Answer("Please enter Registry Key.", key);
            Answer("Please enter Default Value (optional).", "");
            // Once the value is stored, the empty default no longer matters.
            Assert.Equal("COM7", MessageBoxText());
        }

        [Fact]
        public void SwipeCommandAnswerIsDecodedToText()
        {
            Click("uSBSwipeCommandToolStripMenuItem");
            // The control inserts the data length, giving 01 02 41 42, and answers with the bytes
            // after the command number, 02 41 42, which Form1 shows as characters.
            Answer("Please enter command without length.", "01 41 42");
            Assert.Equal("\u0002AB", MessageBoxText());
            Assert.Equal("\u0002AB", Panel("lblSwipeCmdOutput"));

            Click("uSBSwipeCommandWithLenToolStripMenuItem");
            Answer("Please enter command with length.", "02 01 43");
            // Sent as is, 02 01 43 comes back as 01 43.
            Assert.Equal("\u0001C", MessageBoxText());

            Click("uSBSwipeCommandToolStripMenuItem");
            // With the space removed, "not hex" has an even 6 characters, so the failure comes
            // from parsing "no" as a hex byte.
            Answer("Please enter command without length.", "not hex");
            Assert.Contains("FormatException", MessageBoxText());
            // An empty second box follows the error box.
            Assert.Equal("", MessageBoxText());
        }
    }
}
