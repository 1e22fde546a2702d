/*
 * Shows a dialog with a text label and two key pads, letters and numbers, that share one location
 * with only one visible at a time. Both pads report typed keys and special keys through events
 * that this form handles. Typed keys are appended to the text, Delete removes the last character,
 * Letter and Numeric swap which pad is shown, and OK closes the dialog. The label follows the
 * typed text, trimmed to its last 11 characters, and callers preset or read the result through
 * TypedText.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using FatFingazUserInterface;

namespace FatFingazUserInterface.Keyboard
{
    public class FatFingazKeyboard : FatFingazMessageBox
    {
        internal delegate void KeyClickedHandler(string value);

        public enum SpecialKey
        {
            OK, Delete, Numeric, Letter
        }

        internal delegate void SpecialKeyClickedHandler(SpecialKey key);

        NumericKeys numericKeys1;
        Label lText;
        LettersKeys lettersKeys1;
        /// <summary>
        /// Null until the first key or TypedText assignment; appending a key to null yields just
        /// that key's text.
        /// </summary>
        string typedText;
       

        /// <summary>
        /// Initializes a new instance of the FatFingazKeyboard class.
        /// </summary>
        public FatFingazKeyboard()
        {
            InitializeComponent();

            this.Paint += new PaintEventHandler(FatFingazKeyboard_Paint);

            this.lettersKeys1.KeyClicked += new KeyClickedHandler(keyPad_KeyClicked);
            this.numericKeys1.KeyClicked += new KeyClickedHandler(keyPad_KeyClicked);

            this.lettersKeys1.SpecialKeyClicked += new SpecialKeyClickedHandler(keyPad_SpecialKeyClicked);
            this.numericKeys1.SpecialKeyClicked += new SpecialKeyClickedHandler(keyPad_SpecialKeyClicked);
        }

        void keyPad_SpecialKeyClicked(SpecialKey key)
        {
            switch (key)
            {
                case SpecialKey.Delete:
                    // Delete on empty or null text leaves the text unchanged but still refreshes
                    // the label.
                    if (!string.IsNullOrEmpty(typedText))
                    {
                        typedText = typedText.Substring(0, typedText.Length - 1);
                    }

                    DisplayText();
                    break;
                case SpecialKey.Letter:
                    lettersKeys1.Visible = true;
                    numericKeys1.Visible = false;
                    break;
                case SpecialKey.Numeric:
                    lettersKeys1.Visible = false;
                    numericKeys1.Visible = true;
                    break;
                case SpecialKey.OK:
                    Close();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        void keyPad_KeyClicked(string value)
        {
            typedText += value;
            DisplayText();
        }

        void DisplayText()
        {
            // Keeps the last 11 characters so the newest input stays visible: with 13 typed
            // characters, those at indexes 2 to 12 are shown.
            if (typedText != null && typedText.Length > 11)
            {
                lText.Text = typedText.Substring(typedText.Length - 11, 11);
            }
            else
            {
                lText.Text = typedText;
            }
        }

        void FatFingazKeyboard_Paint(object sender, PaintEventArgs e)
        {
            FatFingazMessageBox_Paint(sender, e);
        }

        private void InitializeComponent()
        {
            this.lettersKeys1 = new FatFingazUserInterface.Keyboard.LettersKeys();
            this.numericKeys1 = new FatFingazUserInterface.Keyboard.NumericKeys();
            this.lText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lettersKeys1
            // 
            this.lettersKeys1.BackColor = System.Drawing.Color.Gray;
            this.lettersKeys1.Location = new System.Drawing.Point(12, 51);
            this.lettersKeys1.Name = "lettersKeys1";
            this.lettersKeys1.Size = new System.Drawing.Size(218, 261);
            this.lettersKeys1.TabIndex = 0;
            // 
            // numericKeys1
            // 
            this.numericKeys1.BackColor = System.Drawing.Color.Gray;
            this.numericKeys1.Location = new System.Drawing.Point(12, 51);
            this.numericKeys1.Name = "numericKeys1";
            this.numericKeys1.Size = new System.Drawing.Size(217, 262);
            this.numericKeys1.TabIndex = 1;
            this.numericKeys1.Visible = false;
            // 
            // lText
            // 
            this.lText.BackColor = System.Drawing.Color.DarkGray;
            this.lText.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.lText.Location = new System.Drawing.Point(12, 12);
            this.lText.Name = "lText";
            this.lText.Size = new System.Drawing.Size(217, 36);
            // 
            // FatFingazKeyboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(238, 317);
            this.Controls.Add(this.lText);
            this.Controls.Add(this.lettersKeys1);
            this.Controls.Add(this.numericKeys1);
            this.Name = "FatFingazKeyboard";
            this.ResumeLayout(false);

        }

        public string TypedText
        {
            get { return typedText; }
            set
            {
                typedText = value;
                DisplayText();
            }
        }
    }
}
