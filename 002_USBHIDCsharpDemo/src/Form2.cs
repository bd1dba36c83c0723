using System;
using System.Windows.Forms;

namespace USBHID_Csharp_Demo
{
    /// <summary>
    /// The input dialog for Form1's prompts: it shows Form1.msgText and hands the entry back
    /// through Form1.inputString and Form1.inputResult.
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        #region Event Handler Code

        /// <summary>
        /// Each showing starts with the current prompt and an empty entry that has the focus.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form2_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                lblMessage.Text = Form1.msgText;
                txtInput.Text = "";
                ActiveControl = txtInput;
            }
        }

        /// <summary>
        /// OK, or Enter, takes the entry.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Form1.inputString = txtInput.Text;
            Form1.inputResult = 1;
        }

        /// <summary>
        /// Cancel, Esc or closing the window without OK cancels the prompt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Form1.inputResult == 0)
            {
                Form1.inputResult = 2;
            }
        }

        #endregion
    }
}
