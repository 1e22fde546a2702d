/*
 * Modal message box with a single OK button that closes it; the static ShowDialog creates one,
 * shows it until it is closed, then disposes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FatFingazUserInterface
{
    public class OkOnlyMessageBox : FatFingazMessageBox
    {
        RoundedButton bOk;
        private static OkOnlyMessageBox currentMessageBox;

        private void InitializeComponent()
        {
            this.bOk = new FatFingazUserInterface.RoundedButton();
            this.SuspendLayout();
            // 
            // bOk
            // 
            this.bOk.Color = System.Drawing.Color.Black;
            this.bOk.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.bOk.ForeColor = System.Drawing.SystemColors.Window;
            this.bOk.Item = null;
            this.bOk.Location = new System.Drawing.Point(134, 151);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(96, 41);
            this.bOk.TabIndex = 0;
            this.bOk.Text = "OK";
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // OkOnlyMessageBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.bOk);
            this.Name = "OkOnlyMessageBox";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// PositionButtons must run after InitializeComponent so that it replaces the designer size
        /// and location of bOk with values derived from the form size.
        /// </summary>
        private OkOnlyMessageBox(string text, Font font)
            : base(text, font, Color.Black)
        {
            Paint += new PaintEventHandler(OkOnlyMessageBox_Paint);

            InitializeComponent();

            PositionButtons();
        }

        void OkOnlyMessageBox_Paint(object sender, PaintEventArgs e)
        {
            FatFingazMessageBox_Paint(sender, e);
            WriteText(e.Graphics);
        }

        public static void ShowDialog(string text, Font font)
        {
            currentMessageBox = new OkOnlyMessageBox(text, font);
            currentMessageBox.ShowDialog();
            currentMessageBox.Dispose();
        }

        /// <summary>
        /// For Width 638 and Height 455, the button becomes 274 by 56 at (182, 384): half the width
        /// less 45, an eighth of the height, centred, and 15 pixels above the bottom.
        /// </summary>
        private void PositionButtons()
        {
            bOk.Width = (this.Width / 2) - 45;
            bOk.Height = this.Height / 8;

            bOk.Location = new Point(this.Width / 2 - (bOk.Width / 2), this.Height - (bOk.Height + 15));
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
