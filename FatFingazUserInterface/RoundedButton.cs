using System.Windows.Forms;
using System.Drawing;

namespace FatFingazUserInterface
{
	/// <summary>
	/// Is a control with a rounded square look.
	/// Customize this button to have a different background.
	/// </summary>
	public class RoundedButton : Control
	{
		private Color color;
		private object item;

		/// <summary>
		/// Builds a new rounded button
		/// </summary>
		public RoundedButton()
		{
		}

		/// <summary>
		/// Stores an object in the button so that when the click event is thrown, you know
		/// which object the button refers to
		/// </summary>
		public object Item
		{
			get
			{
				return item;
			}
			set
			{
				item = value;
			}
		}

		/// <summary>
		/// Changes the background color of the button (set color to Transparent if you 
		/// want a transparent background)
		/// </summary>
		public Color Color
		{
			get
			{
				return color;
			}
			set
			{
				color = value;
			}
		}

		/// <summary>
		/// Called when Windows Management asks for drawing this control
		/// </summary>
		/// <param name="e">Arguments about the drawing continent</param>
		protected override void OnPaint(PaintEventArgs e)
		{
			// The corners are drawn first. The two fills form a cross that covers everything but
			// the corner squares. The vertical extent uses the top-left and bottom-right heights
			// and the horizontal extent the top-left and top-right widths, so corners are expected
			// to share those sizes.
			FatFingazConfiguration configuration = FatFingazConfiguration.GetConfiguration();
			
			e.Graphics.DrawImage(configuration.TopLeftDefaultButtonCorner, 0, 0);
			e.Graphics.DrawImage(configuration.TopRightDefaultButtonCorner, Width-configuration.TopRightDefaultButtonCorner.Width, 0);
			e.Graphics.DrawImage(configuration.BottomLeftDefaultButtonCorner, 0, Height-configuration.BottomLeftDefaultButtonCorner.Height);
			e.Graphics.DrawImage(configuration.BottomRightDefaultButtonCorner, Width-configuration.BottomRightDefaultButtonCorner.Width, Height-configuration.BottomRightDefaultButtonCorner.Height);
			
			Brush background = color == Color.Empty ? configuration.DefaultButtonBackground : new SolidBrush(color);
			e.Graphics.FillRectangle(background, 0, configuration.TopLeftDefaultButtonCorner.Height, Width, Height-(configuration.TopLeftDefaultButtonCorner.Height+configuration.BottomRightDefaultButtonCorner.Height));
			e.Graphics.FillRectangle(background, configuration.TopLeftDefaultButtonCorner.Width, 0, Width-(configuration.TopLeftDefaultButtonCorner.Width+configuration.TopRightDefaultButtonCorner.Width), Height);
			background.Dispose();

			// The text is centred on the control. With a 200x40 button and 80x20 text, it is drawn
			// at (60, 10).
			SizeF size = e.Graphics.MeasureString(Text, Font);
			using (Brush textBrush = new SolidBrush(ForeColor))
				e.Graphics.DrawString(Text, Font, textBrush, Width/2f-(size.Width/2), Height/2f-(size.Height/2));
		}
	}
}
