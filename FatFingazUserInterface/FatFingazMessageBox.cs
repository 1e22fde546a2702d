using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

namespace FatFingazUserInterface
{
	/// <summary>
	/// Base class for all messages boxes to come
	/// Can be freely instanciated, default message: question text
	/// </summary>
	public class FatFingazMessageBox : Form
	{
		/// <summary>
		/// This one static font is shared by every box built with the parameterless constructor.
		/// </summary>
		public static Font DefaultFont = new Font("Tahoma", 24, FontStyle.Regular);
		
		private string text;
		private Font font;
		private Brush textBrush;

		/// <summary>
		/// Creates a Fat Fingaz message box
		/// </summary>
		public FatFingazMessageBox()
			:this("question text", DefaultFont, Color.Black)
		{
		}

		/// <summary>
		/// Creates a Fat Fingaz message box
		/// </summary>
		/// <param name="text">Text of the message box</param>
		/// <param name="font">Font used to display the text</param>
		/// <param name="textColor">Color of this message</param>
		public FatFingazMessageBox(string text, Font font, Color textColor)
		{
			this.WindowState = FormWindowState.Maximized;
			this.text = text;
			this.font = font;
			this.textBrush = new SolidBrush(textColor);
		}

		/// <summary>
		/// Writes the text of this message box, wrapped on several lines
		/// </summary>
		/// <param name="graphics">Surface to draw the text on</param>
		protected void WriteText(Graphics graphics)
		{
			// It sucks the way you write text on a .NET Form
			int maxLength = (int) (Width * 0.85);
			string currentText = String.Empty;
			string[] words = text.Split(new char[] {' '});
			List<string> lines = new List<string>();

			// Greedy word wrap. A word joins the current line unless line plus word is wider than
			// 85% of the form. A single word wider than the limit still gets a line of its own and
			// runs past the margin. Each line keeps a trailing space, which counts in the
			// measurement.
			foreach(string word in words)
			{
				SizeF size = graphics.MeasureString(currentText + word, font);
				if(size.Width > maxLength)
				{
					// Without this check, a first word that is too wide on its own would add an
					// empty line.
					if(currentText != String.Empty)
					{
						lines.Add(currentText);
						currentText = String.Empty;
					}
				}
				currentText += word + " ";
			}
			
			if(currentText != String.Empty)
				lines.Add(currentText);
			
			// Display the lines
			float currentHeight = 20;
			foreach(string line in lines)
			{
				// The 7.5% left margin and the 85% width centre the text. For a 1000 px wide form,
				// lines start at x = 75 and wrap before x = 925.
				float xPosition = Width * 0.075f;
				graphics.DrawString(line, font, textBrush, xPosition, currentHeight);
				currentHeight += graphics.MeasureString(line, font).Height + 5;
			}
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FatFingazMessageBox
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Name = "FatFingazMessageBox";
			this.ResumeLayout(false);

		}
		private static Mutex displayMutex = new Mutex();

		/// <summary>
		/// Overriden version of "ShowDialog" for display a modal message box.
		/// Subject to thread locking so that only one message box is displayed at a time.
		/// </summary>
		public new void ShowDialog()
		{
			// lock uses the Mutex only as a Monitor target, and the operating-system mutex is
			// never acquired. Calls from other threads wait. A box opened on the same thread from
			// inside a shown box is not blocked, because Monitor locks are reentrant.
			lock(displayMutex)
			{
				this.BringToFront();
				base.ShowDialog();
			}
		}

		/// <summary>
		/// Called when windows mangement needs drawing input during a mesage box appearance
		/// </summary>
		/// <param name="sender">Object that triggered the call</param>
		/// <param name="e">Arguments about this call</param>
		protected void FatFingazMessageBox_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Paint order matters. The background is filled first, then the 7 px side bars and the
			// 8 px top and 6 px bottom bars, which run only between the corner images. The corners
			// are drawn last. With 20 px high corners and a 600 px high form, the side bars run
			// from y = 20 for 560 px.
			FatFingazConfiguration configuration = FatFingazConfiguration.GetConfiguration();

			e.Graphics.FillRectangle(configuration.DialogBoxBackgroundBrush, 0, 0, Width, Height);
			e.Graphics.FillRectangle(configuration.VerticalBarsBrush, 0, configuration.TopLeftCorner.Height, 7, Height - (configuration.BottomLeftCorner.Height + configuration.TopLeftCorner.Height));
			e.Graphics.FillRectangle(configuration.VerticalBarsBrush, Width - 7, configuration.TopRightCorner.Height, 7, Height - (configuration.BottomRightCorner.Height + configuration.TopRightCorner.Height));
			
			e.Graphics.FillRectangle(configuration.HorizontalBarsBrush, configuration.TopLeftCorner.Width, 0, Width - (configuration.TopLeftCorner.Width + configuration.TopRightCorner.Width), 8);
			e.Graphics.FillRectangle(configuration.HorizontalBarsBrush, configuration.BottomLeftCorner.Width, Height - 6, Width - (configuration.BottomLeftCorner.Width + configuration.BottomRightCorner.Width), 6);		

			e.Graphics.DrawImage(configuration.TopLeftCorner, 0, 0);
			e.Graphics.DrawImage(configuration.TopRightCorner, Width-configuration.TopRightCorner.Width, 0);
			e.Graphics.DrawImage(configuration.BottomLeftCorner, 0, Height-configuration.BottomLeftCorner.Height);
			e.Graphics.DrawImage(configuration.BottomRightCorner, Width-configuration.BottomRightCorner.Width, Height-configuration.BottomRightCorner.Height);
		}
	}
}
