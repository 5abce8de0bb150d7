/*
 * Lets the user pick one of four programmer images: clicking one closes the form with its own
 * DialogResult, and hovering one gives it a light gray background. Each click handler sets
 * DialogResult before calling Close, so the code that showed the form can read the choice from
 * that value. Hover keeps no shared state. MouseEnter and MouseLeave only invalidate a picture
 * box, and its Paint handler picks the background by testing whether the cursor is inside that box
 * right now.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FormHelp2 : Form
    {
        /// <summary>
        /// Each image maps to a different result (NFC_v1 OK, NFC_v2 Yes, CBL No, CPR30 Abort), so
        /// the result alone identifies which image was clicked.
        /// </summary>
        private void pBox_NFC_v1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void pBox_NFC_v2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void pBox_CBL_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        private void pBox_CPR30_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }

        public FormHelp2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Waits 100 ms before repainting; the await resumes on the UI thread, so Invalidate runs
        /// there. If the cursor leaves within those 100 ms, the later paint finds it outside and
        /// sets the background to Transparent.
        /// </summary>
        private async void pBox_NFC_v1_MouseEnter(object sender, EventArgs e)
        {
            await Task.Delay(100);
            pBox_NFC_v1.Invalidate();
        }

        private void pBox_NFC_v1_MouseLeave(object sender, EventArgs e)
        {
            pBox_NFC_v1.Invalidate();
        }

        /// <summary>
        /// Converts Cursor.Position to box coordinates at paint time, so any repaint shows the
        /// right background; for example, a cursor at (10, 10) in the 293x219 box gives LightGray.
        /// </summary>
        private void pBox_NFC_v1_Paint(object sender, PaintEventArgs e)
        {
            if (pBox_NFC_v1.ClientRectangle.Contains(pBox_NFC_v1.PointToClient(Cursor.Position)))
            {
                pBox_NFC_v1.BackColor = Color.LightGray; // Adjust the color as needed
            }
            else
            {
                pBox_NFC_v1.BackColor = Color.Transparent; // Adjust the color as needed
            }
        }

        /// <summary>
        /// The other boxes repeat the NFC_v1 hover pattern with only the target control changed.
        /// </summary>
        private async void pBox_NFC_v2_MouseEnter(object sender, EventArgs e)
        {
            await Task.Delay(100);
            pBox_NFC_v2.Invalidate();
        }

        private void pBox_NFC_v2_MouseLeave(object sender, EventArgs e)
        {
            pBox_NFC_v2.Invalidate();
        }

        private void pBox_NFC_v2_Paint(object sender, PaintEventArgs e)
        {
            if (pBox_NFC_v2.ClientRectangle.Contains(pBox_NFC_v2.PointToClient(Cursor.Position)))
            {
                pBox_NFC_v2.BackColor = Color.LightGray; // Adjust the color as needed
            }
            else
            {
                pBox_NFC_v2.BackColor = Color.Transparent; // Adjust the color as needed
            }
        }

        private async void pBox_CPR30_MouseEnter(object sender, EventArgs e)
        {
            await Task.Delay(100);
            pBox_CPR30.Invalidate();
        }

        private void pBox_CPR30_MouseLeave(object sender, EventArgs e)
        {
            pBox_CPR30.Invalidate();
        }

        private void pBox_CPR30_Paint(object sender, PaintEventArgs e)
        {
            if (pBox_CPR30.ClientRectangle.Contains(pBox_CPR30.PointToClient(Cursor.Position)))
            {
                pBox_CPR30.BackColor = Color.LightGray; // Adjust the color as needed
            }
            else
            {
                pBox_CPR30.BackColor = Color.Transparent; // Adjust the color as needed
            }
        }
        /// <summary>
        /// CBL uses the same delay-then-invalidate on enter and cursor test in Paint.
        /// </summary>
        private async void pBox_CBL_MouseEnter(object sender, EventArgs e)
        {
            await Task.Delay(100);
            pBox_CBL.Invalidate();
        }

        private void pBox_CBL_MouseLeave(object sender, EventArgs e)
        {
            pBox_CBL.Invalidate();
        }

        private void pBox_CBL_Paint(object sender, PaintEventArgs e)
        {
            if (pBox_CBL.ClientRectangle.Contains(pBox_CBL.PointToClient(Cursor.Position)))
            {
                pBox_CBL.BackColor = Color.LightGray; // Adjust the color as needed
            }
            else
            {
                pBox_CBL.BackColor = Color.Transparent; // Adjust the color as needed
            }
        }

    }
}
