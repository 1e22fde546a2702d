/*
 * Numeric key pad whose click handlers forward fixed strings, the digits 0 to 9 plus "-" and ".",
 * to the inherited KeyPad routine bKey_Click_Base. The delete key is forwarded to
 * bDelete_Click_Base instead. Keys are passed on one at a time, so the order and any repeats the
 * user types reach the base routine unchanged.
 */
using System;
using System.Windows.Forms;

namespace FatFingazUserInterface.Keyboard
{
    public partial class NumericKeys : KeyPad
    {
        public NumericKeys()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every key handler passes its own text to the shared KeyPad routine bKey_Click_Base, so
        /// each key differs only in that string.
        /// </summary>
        private void bSeven_Click(object sender, EventArgs e)
        {
            bKey_Click_Base(sender, e, "7");
        }

        private void bEight_Click(object sender, EventArgs e)
        {
            bKey_Click_Base(sender, e, "8");
        }

        private void bNine_Click(object sender, EventArgs e)
        {
            bKey_Click_Base(sender, e, "9");
        }

        /// <summary>
        /// Dash and dot are sent as plain text just like the digits, so the receiver gets them in
        /// the order they were typed.
        /// </summary>
        private void bDash_Click(object sender, EventArgs e)
        {
            bKey_Click_Base(sender, e, "-");
        }

        private void bFour_Click(object sender, EventArgs e)
        {
            bKey_Click_Base(sender, e, "4");
        }

        private void bFive_Click(object sender, EventArgs e)
        {
            bKey_Click_Base(sender, e, "5");
        }

        private void bSix_Click(object sender, EventArgs e)
        {
            bKey_Click_Base(sender, e, "6");
        }

        private void bDot_Click(object sender, EventArgs e)
        {
            bKey_Click_Base(sender, e, ".");
        }

        private void bOne_Click(object sender, EventArgs e)
        {
            bKey_Click_Base(sender, e, "1");
        }

        private void bTwo_Click(object sender, EventArgs e)
        {
            bKey_Click_Base(sender, e, "2");
        }

        private void bThree_Click(object sender, EventArgs e)
        {
            bKey_Click_Base(sender, e, "3");
        }

        private void bZero_Click(object sender, EventArgs e)
        {
            bKey_Click_Base(sender, e, "0");
        }

        /// <summary>
        /// Delete passes no text; the inherited bDelete_Click_Base decides what deleting means.
        /// </summary>
        private void bDelete_Click(object sender, EventArgs e)
        {
            bDelete_Click_Base(sender, e);
        }
    }
}
