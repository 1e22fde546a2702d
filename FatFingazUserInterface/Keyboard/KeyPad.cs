using System;
using System.Windows.Forms;

namespace FatFingazUserInterface.Keyboard
{
    /// <summary>
    /// Base of the keyboard's pads. A pad's keys call the routines below, which raise the events
    /// FatFingazKeyboard listens to.
    /// </summary>
    public class KeyPad : UserControl
    {
        internal event FatFingazKeyboard.KeyClickedHandler KeyClicked;
        internal event FatFingazKeyboard.SpecialKeyClickedHandler SpecialKeyClicked;

        /// <summary>
        /// Sends the text of a key to the keyboard.
        /// </summary>
        protected void bKey_Click_Base(object sender, EventArgs e, string value)
        {
            if (KeyClicked != null)
                KeyClicked(value);
        }

        protected void bDelete_Click_Base(object sender, EventArgs e)
        {
            RaiseSpecialKey(FatFingazKeyboard.SpecialKey.Delete);
        }

        protected void bOk_Click(object sender, EventArgs e)
        {
            RaiseSpecialKey(FatFingazKeyboard.SpecialKey.OK);
        }

        /// <summary>
        /// Key of the digits pad that shows the letters.
        /// </summary>
        protected void bLetters_Click(object sender, EventArgs e)
        {
            RaiseSpecialKey(FatFingazKeyboard.SpecialKey.Letter);
        }

        /// <summary>
        /// Key of the letters pad that shows the digits.
        /// </summary>
        protected void bNumeric_Click(object sender, EventArgs e)
        {
            RaiseSpecialKey(FatFingazKeyboard.SpecialKey.Numeric);
        }

        private void RaiseSpecialKey(FatFingazKeyboard.SpecialKey key)
        {
            if (SpecialKeyClicked != null)
                SpecialKeyClicked(key);
        }
    }
}
