/*
 * Drives a card-reader ActiveX control from a Windows form. The port is opened when the form loads
 * and closed when it closes, and each CardDataChanged event or command refreshes a panel of labels
 * from the control's properties through DisplayProperties. Each menu handler calls one control
 * method and shows its result in a message box. Handlers that need user input work through the
 * static fields inputResult, inputString and msgText around a Form2 dialog: each prompt resets
 * them, shows the dialog, waits for a non-zero inputResult and goes on only when it is 1.
 * Swipe-command output is treated as hex text with spaces, and sCompressOutSpaces followed by
 * sHexToASCII turns it into characters.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization;

namespace USBHID_Csharp_Demo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static, so every Form1 instance shares them and they can be read without a reference to
        /// the form. inputResult 0 means no answer yet and 1 means the text in inputString is
        /// accepted. Any other non-zero value makes the calling handler return without acting.
        /// </summary>
        public static int inputResult;
        public static string inputString;
        /// <summary>
        /// Prompt text for the current input step; each handler overwrites it before every
        /// ShowDialog call.
        /// </summary>
        public static string msgText;

        public Form1()
        {
            // Builds the controls and hooks the control's CardDataChanged and CardDataError events
            // along with the form's Load and FormClosing, so no event wiring is needed here.
            InitializeComponent();
        }

        #region Event Handler Code

        /// <summary>
        /// Open the port.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Opened once at load; Form1_FormClosing sets it back to false.
            axUSBHID1.PortOpen = true;
        }

        /// <summary>
        /// Handle card read failures.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axUSBHID1_CardDataError(object sender, EventArgs e)
        {
            // Only the card data label changes here; every other label keeps the values from the
            // last DisplayProperties call.
            lblCardData.Text = "Card Data Error";
        }

        /// <summary>
        /// Close the port on form closing.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Checked first so the control is told to close the port only when it reports the port
            // as open.
            if (axUSBHID1.PortOpen)
            {
                axUSBHID1.PortOpen = false;
            }
        }

        /// <summary>
        /// Return binary as a byte array.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private byte[] ObjectToByteArray(Object obj)
        {
            // A null object yields null rather than an empty array, because there is no runtime
            // type to build a serializer from.
            if (obj == null)
                return null;
            // The serializer is built for the runtime type of obj, so the bytes are its XML
            // data-contract form rather than its memory layout; a type the serializer cannot
            // handle makes this throw.
            DataContractSerializer serializer = new DataContractSerializer(obj.GetType());
            MemoryStream ms = new MemoryStream();
            serializer.WriteObject(ms, obj);
            // ToArray copies only the bytes written, not the stream's whole buffer capacity.
            return ms.ToArray();
        }

        /// <summary>
        /// Update the display panel.
        /// </summary>
        private void DisplayProperties()
        {
            // Reads every property fresh from the control on each call, so calling it after a
            // swipe, a buffer clear or a command shows the control's current state; numbers and
            // booleans go through Convert.ToString, for example true becomes "True".
            lblPortOpen.Text = Convert.ToString(axUSBHID1.PortOpen);
            lblCardData.Text = axUSBHID1.CardData;
            lblCardDataMasked.Text = axUSBHID1.CardDataMasked;
            lblTrack1Len.Text = Convert.ToString(axUSBHID1.Track1Length);
            lblTrack2Len.Text = Convert.ToString(axUSBHID1.Track2Length);
            lblTrack3Len.Text = Convert.ToString(axUSBHID1.Track3Length);
            lblTrack1LenMasked.Text = Convert.ToString(axUSBHID1.Track1LengthMasked);
            lblTrack2LenMasked.Text = Convert.ToString(axUSBHID1.Track2LengthMasked);
            lblTrack3LenMasked.Text = Convert.ToString(axUSBHID1.Track3LengthMasked);
            lblMPrintLen.Text = Convert.ToString(axUSBHID1.MPrintLen);
            lblMPrintStatus.Text = Convert.ToString(axUSBHID1.MPrintStatus);
            lblSequenceNum.Text = Convert.ToString(axUSBHID1.SequenceNumber);
            lblDUKPTKSN.Text = axUSBHID1.DUKPTKSN;
            lblDeviceSerialNum.Text = axUSBHID1.DeviceSerialNum;
            lblCardEncodeType.Text = axUSBHID1.CardEncodeType;
            lblReaderID.Text = axUSBHID1.ReaderID;
            lblMPrintData.Text = axUSBHID1.MagnePrintDataHexString();
            // Convert.ToString turns a null value into an empty string, which leaves the label
            // blank. Spaces are removed first because sHexToASCII reads the text strictly two
            // characters at a time, e.g. "4A 6F" becomes "4A6F" and then "Jo".
            String s = Convert.ToString(axUSBHID1.SwipeCommandOutput);
            s = sCompressOutSpaces(s);
            lblSwipeCmdOutput.Text = sHexToASCII(s);
            lblTrack2Hash.Text = axUSBHID1.TK2HashHexString();
            lblSessionID.Text = axUSBHID1.SessionIDHexString();
        }

        /// <summary>
        /// About menu option.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            axUSBHID1.About();
        }

        /// <summary>
        /// Buffer clear menu option.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clearBufferToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The panel is refreshed right after the clear so the labels show what the control
            // holds once its buffer is empty.
            axUSBHID1.ClearBuffer();
            DisplayProperties();
        }

        /// <summary>
        /// Calls GetTrack for Track1.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void getTrack1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The track number is kept in a local because GetTrack takes it by ref, and a ref
            // argument must be a variable, not a literal.
            short trackNum = 1;
            MessageBox.Show(axUSBHID1.GetTrack(ref trackNum));
        }

        /// <summary>
        /// Calls GetTrack for Track2.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void getTrack2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            short trackNum = 2;
            MessageBox.Show(axUSBHID1.GetTrack(ref trackNum));
        }

        /// <summary>
        /// Calls GetTrack for Track3.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void getTrack3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            short trackNum = 3;
            MessageBox.Show(axUSBHID1.GetTrack(ref trackNum));
        }

        /// <summary>
        /// Calls GetTrackMasked for Track1.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void getTrackMasked1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same ref rule as for GetTrack; this item asks the masked call for track 1.
            short trackNum = 1;
            MessageBox.Show(axUSBHID1.GetTrackMasked(ref trackNum));
        }

        /// <summary>
        /// Calls GetTrackMasked for Track2.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void getTrackMasked2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            short trackNum = 2;
            MessageBox.Show(axUSBHID1.GetTrackMasked(ref trackNum));
        }

        /// <summary>
        /// Calls GetTrackMasked for Track3.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void getTrackMasked3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            short trackNum = 3;
            MessageBox.Show(axUSBHID1.GetTrackMasked(ref trackNum));
        }

        /// <summary>
        /// Calls GetFName for unmasked data.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void getFNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(axUSBHID1.GetFName());
        }

        /// <summary>
        /// Calls GetFNameMasked for masked data.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void getFNameMaskedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(axUSBHID1.GetFNameMasked());
        }

        /// <summary>
        /// Calls GetLName for unmasked data.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void getLNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(axUSBHID1.GetLName());
        }

        /// <summary>
        /// Calls GetLNameMasked for masked data.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void getLNameMaskedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(axUSBHID1.GetLNameMasked());
        }

        /// <summary>
        /// Shows the MagnePrint data as a hex string.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pMDataHexSAtringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same value DisplayProperties puts in the MPrint Data label, shown here on
            // demand.
            MessageBox.Show(axUSBHID1.MagnePrintDataHexString());
        }

        /// <summary>
        /// Shows the session ID as a hex string.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sessionIDHexStringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same value DisplayProperties puts in the Session ID label, shown here on demand.
            MessageBox.Show(axUSBHID1.SessionIDHexString());
        }

        /// <summary>
        /// Calls FindElement for track1.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void track1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These starting values are never sent, because every path that reaches FindElement
            // has first set all three from accepted input.
            string refChar = "";
            short disp = 0;
            string dataLen = "";

            // Reset before each prompt so the wait loop below cannot see a result or text left
            // over from an earlier prompt or an earlier handler.
            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Reference Character.";
            // One dialog instance serves all three prompts; a form shown with ShowDialog is
            // hidden, not disposed, when it closes, so it can be shown again.
            Form2 frm = new Form2();
            frm.ShowDialog();
            // Runs after ShowDialog has returned and keeps pumping window messages while
            // inputResult is still 0, so the handler never goes on with a pending result.
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            // Only 1 counts as an accepted entry; any other non-zero value cancels the whole
            // FindElement command at this step.
            if (Form1.inputResult == 1)
            {
                // The reference character is kept exactly as entered, with no length or content
                // check before it reaches the control.
                refChar = Form1.inputString;
            }
            else
            {
                return;
            }

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Displacement.";
            // frm is shown again for the displacement; the earlier answer was already copied into
            // refChar, so resetting inputString loses nothing.
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                // Convert.ToDecimal parses with the current culture, and the cast to short
                // truncates toward zero, so "5.9" gives 5 and "-2.5" gives -2. Text outside
                // -32768..32767 throws OverflowException. A bad entry is shown and ends the command.
                try
                {
                    disp = (short)Convert.ToDecimal(Form1.inputString);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return;
                }
            }
            else
            {
                return;
            }

            Form1.inputResult = 0;
            Form1.inputString = "";
            // Length and terminating character share one prompt, so dataLen stays a string and is
            // passed on without parsing.
            Form1.msgText = "Please enter Length or terminating character.";
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            // Third answer; cancelling here discards the two earlier entries as well, since
            // nothing is sent until all three are accepted.
            if (Form1.inputResult == 1)
            {
                dataLen = Form1.inputString;
            }
            else
            {
                return;
            }

            // The track number is fixed for each menu item; this item searches track 1.
            short TrkNum = 1;

            // Errors from the control are shown as full exception text and the form keeps running.
            try
            {
                MessageBox.Show(axUSBHID1.FindElement(TrkNum, refChar, disp, dataLen));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Same three prompts and cancel rules as the track 1 handler, with FindElement run on
        /// track 2.
        /// </summary>
        private void track2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string refChar = "";
            short disp = 0;
            string dataLen = "";

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Reference Character.";
            Form2 frm = new Form2();
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                refChar = Form1.inputString;
            }
            else
            {
                return;
            }

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Displacement.";
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                try
                {
                    // Parsed as in the track 1 handler; a failure ends the command before the
                    // third prompt is shown.
                    disp = (short)Convert.ToDecimal(Form1.inputString);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return;
                }
            }
            else
            {
                return;
            }

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Length or terminating character.";
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                dataLen = Form1.inputString;
            }
            else
            {
                return;
            }

            short TrkNum = 2;

            try
            {
                MessageBox.Show(axUSBHID1.FindElement(TrkNum, refChar, disp, dataLen));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Same three prompts and cancel rules, with FindElement run on track 3.
        /// </summary>
        private void track3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string refChar = "";
            short disp = 0;
            string dataLen = "";

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Reference Character.";
            Form2 frm = new Form2();
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                refChar = Form1.inputString;
            }
            else
            {
                return;
            }

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Displacement.";
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                try
                {
                    disp = (short)Convert.ToDecimal(Form1.inputString);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return;
                }
            }
            else
            {
                return;
            }

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Length or terminating character.";
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                dataLen = Form1.inputString;
            }
            else
            {
                return;
            }

            short TrkNum = 3;

            try
            {
                MessageBox.Show(axUSBHID1.FindElement(TrkNum, refChar, disp, dataLen));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Calls FindElementMasked for track1.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void track1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Masked form of the FindElement flow: the prompts and cancel rules are identical, but
            // the search runs through FindElementMasked on track 1.
            string refChar = "";
            short disp = 0;
            string dataLen = "";

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Reference Character.";
            Form2 frm = new Form2();
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                refChar = Form1.inputString;
            }
            else
            {
                return;
            }

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Displacement.";
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                try
                {
                    disp = (short)Convert.ToDecimal(Form1.inputString);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return;
                }
            }
            else
            {
                return;
            }

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Length or terminating character.";
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                dataLen = Form1.inputString;
            }
            else
            {
                return;
            }

            short TrkNum = 1;

            try
            {
                MessageBox.Show(axUSBHID1.FindElementMasked(TrkNum, refChar, disp, dataLen));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// FindElementMasked on track 2, with the same prompt sequence and cancel rules.
        /// </summary>
        private void track2ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string refChar = "";
            short disp = 0;
            string dataLen = "";

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Reference Character.";
            Form2 frm = new Form2();
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                refChar = Form1.inputString;
            }
            else
            {
                return;
            }

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Displacement.";
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                try
                {
                    disp = (short)Convert.ToDecimal(Form1.inputString);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return;
                }
            }
            else
            {
                return;
            }

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Length or terminating character.";
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                dataLen = Form1.inputString;
            }
            else
            {
                return;
            }

            short TrkNum = 2;

            try
            {
                MessageBox.Show(axUSBHID1.FindElementMasked(TrkNum, refChar, disp, dataLen));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// FindElementMasked on track 3, with the same prompt sequence and cancel rules.
        /// </summary>
        private void track3ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string refChar = "";
            short disp = 0;
            string dataLen = "";

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Reference Character.";
            Form2 frm = new Form2();
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                refChar = Form1.inputString;
            }
            else
            {
                return;
            }

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Displacement.";
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                try
                {
                    disp = (short)Convert.ToDecimal(Form1.inputString);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return;
                }
            }
            else
            {
                return;
            }

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Length or terminating character.";
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                dataLen = Form1.inputString;
            }
            else
            {
                return;
            }

            short TrkNum = 3;

            try
            {
                MessageBox.Show(axUSBHID1.FindElementMasked(TrkNum, refChar, disp, dataLen));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Calls GetDefSetting with option to change default return value.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void getDefStringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Two prompts: the key must be accepted, while the default value may be left empty.
            string regKey = "";
            string defValue = "";

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Registry Key.";
            Form2 frm = new Form2();
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                regKey = Form1.inputString;
            }
            else
            {
                return;
            }

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Default Value (optional).";
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            // An empty entry still counts as accepted when inputResult is 1; only whether defValue
            // is empty decides which overload runs below.
            if (Form1.inputResult == 1)
            {
                defValue = Form1.inputString;
            }
            else
            {
                return;
            }

            try
            {
                // Empty text selects the overload without a default. For example, a key with a
                // blank default calls GetDefSetting(ref regKey), while a key with "5" calls
                // GetDefSetting(ref regKey, "5").
                if (defValue == "")
                {
                    MessageBox.Show(axUSBHID1.GetDefSetting(ref regKey));
                }
                else
                {
                    MessageBox.Show(axUSBHID1.GetDefSetting(ref regKey, defValue));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Calls SaveDefSetting for registry key updates.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveDefSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both the key and the value must be accepted before anything is stored; cancelling
            // either prompt writes nothing.
            string regKey = "";
            string setVal = "";

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Registry Key.";
            Form2 frm = new Form2();
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                regKey = Form1.inputString;
            }
            else
            {
                return;
            }

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter Value to store.";
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                setVal = Form1.inputString;
            }
            else
            {
                return;
            }

            try
            {
                // Both arguments go by ref as the control's signature requires; success shows
                // nothing, and only a failure produces a message.
                axUSBHID1.SaveDefSetting(ref regKey, ref setVal);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Calls USBSwipe_Command with a command entered without its length.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uSBSwipeCommandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string cmd = "";
            // Starts as null and is filled by the control through the ref parameter.
            object output = null;

            Form1.inputResult = 0;
            Form1.inputString = "";
            // The user enters the command without its length here, while the WithLen menu item
            // asks for the length to be included.
            Form1.msgText = "Please enter command without length.";
            Form2 frm = new Form2();
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                cmd = Form1.inputString;
            }
            else
            {
                return;
            }

            try
            {
                axUSBHID1.USBSwipe_Command(cmd, ref output);
            }
            catch (Exception ex)
            {
                // A failed call is reported but the handler does not return: output is still null,
                // so Convert.ToString gives an empty string and an empty message box follows.
                MessageBox.Show(ex.ToString());
            }
            // Decoded as in DisplayProperties: spaces are removed, then each hex pair becomes one
            // character. Odd-length or non-hex text throws here, outside the try.
            String s = Convert.ToString(output);
            s = sCompressOutSpaces(s); 
            s = sHexToASCII(s);

            // The panel is refreshed before the message box, so the labels already show the state
            // after the command while the result is on screen.
            DisplayProperties();
            MessageBox.Show(s);
        }

        /// <summary>
        /// Remove space characters.
        /// </summary>
        /// <param name="sData"></param>
        /// <returns></returns>
        private string sCompressOutSpaces(string sData)
        {
            // Builds the result one character at a time. Trim on a one-character string empties it
            // for any whitespace, so tabs and line breaks are dropped as well as spaces; "4A 6F"
            // followed by a line break gives "4A6F". A null argument throws NullReferenceException
            // at sData.Length.
            string reply = "";
            string Ch;

            for (int i = 0; i < sData.Length; i++)
            {
                Ch = sData.Substring(i, 1);
                Ch = Ch.Trim();
                if (Ch.Length > 0)
                {
                    reply = reply + Ch;
                }
            }
            return reply;
        }

        /// <summary>
        /// Convert hex byte data into ASCII characters in a string.
        /// </summary>
        /// <param name="sHex"></param>
        /// <returns></returns>
        private string sHexToASCII(string sHex)
        {
            // Consumes the text two characters at a time, parsing each pair in base 16 and taking
            // the char with that code, so codes fall in 0 to 255. Example: "4A6F" gives 0x4A = 74
            // 'J' and 0x6F = 111 'o', so "Jo". Empty input returns an empty string.
            string s = "";
            while (sHex.Length > 0)
            {
                // An odd length makes Substring(0, 2) throw ArgumentOutOfRangeException on the
                // last lone character, and a pair that is not hex makes Convert.ToUInt32 throw
                // FormatException.
                s = s + (Convert.ToChar(Convert.ToUInt32(sHex.Substring(0, 2), 16))).ToString();
                // Drops the pair just read; the loop ends once nothing is left.
                sHex = sHex.Substring(2, sHex.Length - 2);
            }
            return s;
        }

        /// <summary>
        /// Calls USBSwipe_CommandWithLength with a command entered with its length.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uSBSwipeCommandWithLenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow as the USBSwipe_Command handler above, except the entered command already
            // carries its length and goes to USBSwipe_CommandWithLength.
            string cmd = "";
            object output = null;

            Form1.inputResult = 0;
            Form1.inputString = "";
            Form1.msgText = "Please enter command with length.";
            Form2 frm = new Form2();
            frm.ShowDialog();
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (inputResult == 0);

            if (Form1.inputResult == 1)
            {
                cmd = Form1.inputString;
            }
            else
            {
                return;
            }

            try
            {
                axUSBHID1.USBSwipe_CommandWithLength(cmd, ref output);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            String s = Convert.ToString(output);
            s = sCompressOutSpaces(s);
            s = sHexToASCII(s);
            DisplayProperties();
            MessageBox.Show(s);
        }

        /// <summary>
        /// Example of how to convert a byte array into a single string of hex data.
        /// </summary>
        /// <param name="myByteArray"></param>
        /// <returns></returns>
        private string ByteArrayToHexString(Byte[] myByteArray)
        {
            // BitConverter.ToString writes each byte as two uppercase hex digits joined by dashes,
            // e.g. {0x0A, 0xFF} gives "0A-FF". An empty array gives an empty string and a null one
            // throws ArgumentNullException. sCompressOutSpaces does not strip the dashes, so this
            // form cannot go to sHexToASCII as it is.
            String hex = BitConverter.ToString(myByteArray);
            return hex;
        }

        /// <summary>
        /// Raised by the control when its card data changes; the whole panel is redrawn from the
        /// control's current properties.
        /// </summary>
        private void axUSBHID1_CardDataChanged(object sender, EventArgs e)
        {
            DisplayProperties();
        }

        #endregion
    }
}
