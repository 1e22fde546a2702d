using System;
using System.Drawing;
using System.Windows.Forms;

namespace FatFingazUserInterface
{
	/// <summary>
	/// Display a picture and allow it to be clicked
	/// </summary>
	public class ImageButton : System.Windows.Forms.PictureBox
	{
		/// <summary>
		/// The delegate used for creating ImageClick event handlers
		/// </summary>
		public delegate void ImageButtonClickHandler(ImageButton sender);

		private System.ComponentModel.IContainer components;
		private System.Drawing.Image unSelectedImage;
		private System.Drawing.Image selectedImage;
		private bool selected;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ImageButton
			// 
			this.Name = "ImageButton";
			this.Size = new System.Drawing.Size(83, 80);
			this.ResumeLayout(false);
			
		}
		
		#region Event Impelementation
		private event ImageButtonClickHandler imageClick;

		/// <summary>
		/// Event thrown when the button is clicked
		/// </summary>
		public event ImageButtonClickHandler ImageClick
		{
			add
			{
				imageClick += value;
			}
			remove
			{
				imageClick -= value;
			}
		}
		#endregion

		private string actionName;
		/// <summary>
		/// Creates a new instance of an image button
		/// </summary>
		public ImageButton()
		{
			// register event handler
			Click += new EventHandler(ImageButton_Click);

			InitializeComponent();

			// fit image
			SizeMode = PictureBoxSizeMode.StretchImage;
			// Both images are still null here, so nothing changes; images take effect through
			// their setters.
			SetImage();
		}
	
		/// <summary>
		/// A click while already selected is ignored, so ImageClick fires at most once until
		/// something sets Selected back to false.
		/// </summary>
		private void ImageButton_Click(object sender, EventArgs e)
		{
			// do not treat click if image is selected
			if(selected)
				return;

			// Selected is set before the event is raised, so the selected image is already painted
			// when handlers run.
			Selected = true;
			
			if(imageClick!=null)
			imageClick(this);
		}

		/// <summary>
		/// Indicates whether the image has been selected
		/// </summary>
		public bool Selected
		{
			get
			{
				return selected;
			}
			set
			{
				// Only a real change swaps the image and repaints; Refresh paints immediately
				// rather than waiting for the message loop.
				if(selected != value)
				{
					selected = value;
					SetImage();
					this.Refresh();
				}
			}
		}

		/// <summary>
		/// Image displayed when button is not selected
		/// </summary>
		public Image UnSelectedImage
		{
			get
			{
				return unSelectedImage;
			}
			set
			{
				unSelectedImage = value;
				// A null image is stored but not applied, so the picture currently shown stays on
				// screen.
				if(value == null)
					return;
				
				SetImage();
			}
		}
		/// <summary>
		/// Image displayed when button is selected
		/// </summary>
		public Image SelectedImage
		{
			get
			{
				return selectedImage;
			}
			set
			{
				selectedImage = value;
				if(value == null)
					return;
				SetImage();
			}
		}

		/// <summary>
		/// Show the correct image depending on the current state of the button
		/// </summary>
		protected void SetImage()
		{
			// When the image for the current state is null, Image keeps whatever it showed before.
			if(Selected && selectedImage != null)
			{
				Image = selectedImage;
			}
			
			if(!Selected && unSelectedImage != null)
			{
				Image = unSelectedImage;
			}
		}

		/// <summary>
		/// Simple value that can be set on the button to know what action to perform.
		/// </summary>
		public string ActionName
		{
			get
			{
				return actionName;
			}
			set
			{
				actionName = value;
			}
		}
	}
}
