/*
 * Asks a yes/no question in a full-screen framed box and returns the answer. The static ShowDialog
 * builds the box and subscribes to its answer event. It then shows the box modally and disposes
 * it. A button click records the answer in static fields and closes the box through them, so only
 * one box can be pending at a time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FatFingazUserInterface
{
	/// <summary>
	/// Displays a message box where the user can answer by yes or no
	/// </summary>
	public class YesNoMessageBox : FatFingazMessageBox
	{
		private RoundedButton bYes, bNo;
		private readonly string yesText, noText;

		private delegate void YesNoMessageBoxClickHandler(DialogResult result);
		private event YesNoMessageBoxClickHandler AnswerClicked;

		private void InitializeComponent()
		{
			this.bNo = new FatFingazUserInterface.RoundedButton();
			this.bYes = new FatFingazUserInterface.RoundedButton();
			this.SuspendLayout();
			// 
			// bNo
			//
			this.bNo.Color = System.Drawing.Color.Black;
			this.bNo.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.bNo.ForeColor = System.Drawing.SystemColors.Window;
			this.bNo.Item = null;
			this.bNo.Location = new System.Drawing.Point(12, 151);
			this.bNo.Name = "bNo";
			this.bNo.Size = new System.Drawing.Size(96, 41);
			this.bNo.TabIndex = 1;
			this.bNo.Text = "NO";
			this.bNo.Click += bNo_Click;
			// 
			// bYes
			//
			this.bYes.Color = System.Drawing.Color.Black;
			this.bYes.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.bYes.ForeColor = System.Drawing.SystemColors.Window;
			this.bYes.Item = null;
			this.bYes.Location = new System.Drawing.Point(134, 151);
			this.bYes.Name = "bYes";
			this.bYes.Size = new System.Drawing.Size(96, 41);
			this.bYes.TabIndex = 0;
			this.bYes.Text = "YES";
			this.bYes.Click += bYes_Click;
			// 
			// YesNoMessageBox
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.bNo);
			this.Controls.Add(this.bYes);
			this.Name = "YesNoMessageBox";
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Private, so every box comes from the static ShowDialog and AnswerClicked always has a
		/// handler. WriteButtonsText must follow InitializeComponent, which creates the buttons
		/// with "YES"/"NO" text.
		/// </summary>
		private YesNoMessageBox(string questionText, Font font, string yesText, string noText)
			: base(questionText, font, Color.Black)
		{
			this.yesText = yesText;
			this.noText = noText;
			
			Paint += new System.Windows.Forms.PaintEventHandler(YesNoMessageBox_Paint);

			InitializeComponent();
			WriteButtonsText();
			PositionButtons();
		}

		private void YesNoMessageBox_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// The frame and background are drawn first, so the wrapped question text lands on top.
			FatFingazMessageBox_Paint(sender, e);
			WriteText(e.Graphics);
		}

		private static DialogResult currentAnswer;
		private static YesNoMessageBox currentMessageBox;

		public static DialogResult ShowDialog(string questionText, System.Drawing.Font font, string yesText, string noText)
		{
			currentAnswer = DialogResult.None;
			currentMessageBox = new YesNoMessageBox(questionText, font, yesText, noText);
			currentMessageBox.AnswerClicked += new YesNoMessageBoxClickHandler(messageBox_AnswerClicked);
			currentMessageBox.ShowDialog();
			// The answer is kept in the static field, so it is still available after the form is
			// disposed.
			currentMessageBox.Dispose();
			// If the box closes without a button click, this returns None.
			return currentAnswer;
		}

		private static void messageBox_AnswerClicked(DialogResult result)
		{
			currentAnswer = result;
			currentMessageBox.Close();
		}

		private void WriteButtonsText()
		{
			bYes.Text = yesText;
			bNo.Text = noText;
		}

		private void bYes_Click(object sender, EventArgs e)
		{
			AnswerClicked(DialogResult.Yes);
		}

		private void bNo_Click(object sender, EventArgs e)
		{
			AnswerClicked(DialogResult.No);
		}

		private void PositionButtons()
		{
			// Each button takes just under half the form width, with a 15 px margin. For a 640×480
			// form both are 275×60. Yes sits at (350, 405) and No at (15, 405).
			bYes.Width = this.Width / 2 - 45;
			bNo.Width = bYes.Width;

			bYes.Height = this.Height / 8;
			bNo.Height = bYes.Height;

			bYes.Location = new Point(this.Width - (15 + bNo.Width), this.Height - (15 + bYes.Height));
			bNo.Location = new Point(15, this.Height - (15 + bYes.Height));
		}
	}
}
