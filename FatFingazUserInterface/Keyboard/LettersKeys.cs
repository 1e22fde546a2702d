using System;
using System.Drawing;

namespace FatFingazUserInterface.Keyboard
{
    /// <summary>
    /// Letters pad: A to Z, then Delete, the switch to the digits and OK, five keys a row.
    /// </summary>
    public class LettersKeys : KeyPad
    {
        private const int KeysPerRow = 5;
        private const int KeySize = 41;
        private const int Gap = 2;

        public LettersKeys()
        {
            this.SuspendLayout();
            int position = 0;
            for (char letter = 'A'; letter <= 'Z'; letter++)
            {
                AddKey(position++, letter.ToString(), new EventHandler(bLetter_Click));
            }
            AddKey(position++, "Del", new EventHandler(bDelete_Click));
            AddKey(position++, "123", new EventHandler(bNumeric_Click));
            AddKey(position, "OK", new EventHandler(bOk_Click));
            this.Name = "LettersKeys";
            // Covers the grid: 29 keys fill six rows, the last ending at 2 + 5 * 43 + 41 = 258,
            // and the last column ends at 215.
            this.Size = new Size(218, 261);
            this.ResumeLayout(false);
        }

        private void AddKey(int position, string text, EventHandler handler)
        {
            RoundedButton key = new RoundedButton();
            key.Color = Color.Black;
            key.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            key.ForeColor = SystemColors.Window;
            // Example: position 27, the "123" key, is column 27 % 5 = 2 and row 27 / 5 = 5, so x =
            // 2 + 2 * 43 = 88 and y = 2 + 5 * 43 = 217.
            key.Location = new Point(Gap + (position % KeysPerRow) * (KeySize + Gap), Gap + (position / KeysPerRow) * (KeySize + Gap));
            key.Name = "b" + text;
            key.Size = new Size(KeySize, KeySize);
            key.TabIndex = position;
            key.Text = text;
            key.Click += handler;
            this.Controls.Add(key);
        }

        /// <summary>
        /// Every letter key passes its own text.
        /// </summary>
        private void bLetter_Click(object sender, EventArgs e)
        {
            // The cast requires the sender to be a RoundedButton.
            bKey_Click_Base(sender, e, ((RoundedButton)sender).Text);
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            bDelete_Click_Base(sender, e);
        }
    }
}
