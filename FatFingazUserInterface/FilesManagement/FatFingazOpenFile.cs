/*
 * Shows a full-screen picker that lists the files of one folder as a scrolling column of large
 * buttons. ShowDialog reads the folder through FileFilter, sorts the paths and shows a window of
 * them starting at currentIndex. The arrow picture boxes move that index and redraw the window. A
 * file button stores its path in SelectedFile and closes the form. Cancel stores an empty string
 * instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.Threading;

namespace FatFingazUserInterface.FilesManagement
{
	/// <summary>
	/// Used to display a dialog for opening a file
	/// </summary>
	public class FatFingazOpenFile : FatFingazMessageBox
	{
		/// <summary>
		/// Index in files of the entry shown on the first button. Arrows move it and
		/// RefreshFilesList resets it.
		/// </summary>
		private int currentIndex;
		private bool buttonsDisplayed;
		/// <summary>
		/// Built once by DisplayButtons, so the number of buttons is fixed by the panel height at
		/// first display.
		/// </summary>
		private ButtonsList buttonsList;
		/// <summary>
		/// Full paths as returned by Directory.GetFiles, sorted.
		/// </summary>
		private string[] files;
		private string folderPath;
		private PictureBox bTop;
		private PictureBox bDown;
		private PictureBox bBottom;
		private Label lCurrentFolderLabel;
		private Label lCurrentFolderValue;
		private Panel panel1;
		private PictureBox bUp;
		private PictureBox pbCancel;

		/// <summary>
		/// Search pattern used to select the files displayed
		/// </summary>
		public string FileFilter
		{
			get
			{
				return fileFilter;
			}
			set
			{
				fileFilter = value;
			}
		}

		/// <summary>
		/// Path to display files from
		/// </summary>
		public string FolderPath
		{
			get
			{
				return folderPath;
			}
			// lCurrentFolderValue only exists after InitializeComponent, so this works once the
			// constructor has finished. Set it before ShowDialog, which reads the folder.
			set
			{
				folderPath = value;
				lCurrentFolderValue.Text = value;
			}
		}

		/// <summary>
		/// Base height for a 320 px screen, scaled by CalculateHeightPerButton.
		/// </summary>
		int HeightPerButton = 35;

		private delegate void SwapPictureHandler(PictureBox button, Image image);

		// Images to switch to when button clicked before next screen appears
		private static Image imageTopSel = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("FatFingazUserInterface.Pictures.Buttons.toTheTopSel.png"));
		private static Image imageUpSel = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("FatFingazUserInterface.Pictures.Buttons.upSel.png"));
		private static Image imageDownSel = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("FatFingazUserInterface.Pictures.Buttons.downSel.png"));
		private static Image imageBottomSel = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("FatFingazUserInterface.Pictures.Buttons.toTheBottomSel.png"));
		private static Image cancelSel = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("FatFingazUserInterface.Pictures.Buttons.cancelSel.png"));

		public FatFingazOpenFile()
		{
			// The sorter is static and shared by every instance, so it is created only by the
			// first constructor call.
			if(alphabeticalSorter == null)
				alphabeticalSorter = new AlphabeticalSorter();

			currentIndex = 0;
			this.FileFilter = "*";

			// Runs before InitializeComponent. It only touches HeightPerButton, which is read
			// later when the buttons are built.
			CalculateHeightPerButton();
			
			InitializeComponent();
		}
		
		private void CalculateHeightPerButton()
		{
			int heightOf320pixelsScreen = 320;
			
			// The division is integer division and truncates. A 1080 px screen
			// gives 3, so buttons are 105 px high. A 768 px screen gives 2, so 70 px. Screens
			// under 320 px give 0-height buttons.
			int scaleFactor = Screen.PrimaryScreen.Bounds.Height/heightOf320pixelsScreen;
			HeightPerButton *= scaleFactor;
		}

		/// <summary>
		/// Overriden version of ShowDialog to initialize the file list
		/// </summary>
		public new void ShowDialog()
		{
			// Hides the base ShowDialog, so the list is filled only when the call is made through
			// this type. The base call then shows the form modally under its lock.
			RefreshFilesList();
			base.ShowDialog();
		}
		
		/// <summary>
		/// Called on initialization, fill the file list with files in the folder
		/// </summary>
		private void RefreshFilesList()
		{
			List<string> fileList = new List<string>();
			// A "*" filter matches every file. Subfolders are not listed.
			fileList.AddRange(Directory.GetFiles(folderPath, FileFilter));
			fileList.Sort(alphabeticalSorter);
			files = fileList.ToArray();
			currentIndex = 0;
			DisplayFiles();
		}

		/// <summary>
		/// Called when the file list has been refreshed
		/// </summary>
		private void DisplayFiles()
		{
			if(!buttonsDisplayed)
				DisplayButtons();

			// Hide all buttons first so that slots past the end of the list stay empty. With 10
			// files, 4 buttons and currentIndex 8, only buttons 0 and 1 show files 8 and 9.
			foreach(RoundedButton button in buttonsList)
			{
				button.Visible = false;
			}

			for(int i = currentIndex; i < buttonsList.Count+currentIndex && i < files.Length; i ++)
			{
				buttonsList[i-currentIndex].Text = Path.GetFileName(files[i]);
				buttonsList[i-currentIndex].Visible = true;
			}
		}
		
		/// <summary>
		/// Creates the buttons where files will be displayed
		/// </summary>
		private void DisplayButtons()
		{
			int remainingHeight = panel1.Height;
			
			// Each slot takes the button height plus a 2 px gap. A 368 px panel with 105 px
			// buttons gives 368/107 = 3 buttons, at y = 2, 109 and 216.
			int nbButtons = remainingHeight/(HeightPerButton+2);
			buttonsList = new ButtonsList();

			for(int i = 0; i < nbButtons; i ++)
			{
				RoundedButton button = new RoundedButton();
				button.Location = new Point(2, i*(HeightPerButton+2)+2);
				button.Width = panel1.Width-4;
				button.Height = HeightPerButton;
				button.Font = new Font("Tahoma", 12, FontStyle.Regular);
				button.ForeColor = Color.White;
				button.Click += new EventHandler(button_Click);
				buttonsList.Add(button);
				panel1.Controls.Add(button);
			}
			buttonsDisplayed = true;
		}

		/// <summary>
		/// Called when a file button is clicked (The chosen file returned as "SelectedFile")
		/// </summary>
		/// <param name="sender">Control throwing the event</param>
		/// <param name="e">Arguments for the event.</param>
		private void button_Click(object sender, EventArgs e)
		{
			// The path is rebuilt from the folder, a backslash and the button text, which
			// DisplayFiles set to the bare file name.
			SelectedFile = this.folderPath+"\\"+(sender as RoundedButton).Text;
			Close();
		}

		/// <summary>
		/// Stays null if the form is closed without a file or Cancel click.
		/// </summary>
		private string selectedFile;
		/// <summary>
		/// The file selected by the user. Can be used once 
		/// <see cref="ShowDialog"/> is called and completed.
		/// </summary>
		public string SelectedFile
		{
			get
			{
				return selectedFile;
			}
			set
			{
				selectedFile = value;
			}
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FatFingazOpenFile));
			this.bTop = new System.Windows.Forms.PictureBox();
			this.bDown = new System.Windows.Forms.PictureBox();
			this.bBottom = new System.Windows.Forms.PictureBox();
			this.bUp = new System.Windows.Forms.PictureBox();
			this.lCurrentFolderLabel = new System.Windows.Forms.Label();
			this.lCurrentFolderValue = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.pbCancel = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// bTop
			// 
			this.bTop.Image = ((System.Drawing.Image)(resources.GetObject("bTop.Image")));
			this.bTop.Location = new System.Drawing.Point(0, 84);
			this.bTop.Name = "bTop";
			this.bTop.Size = new System.Drawing.Size(37, 36);
			this.bTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.bTop.Click += new System.EventHandler(this.bTop_Click);
			// 
			// bDown
			// 
			this.bDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.bDown.Image = ((System.Drawing.Image)(resources.GetObject("bDown.Image")));
			this.bDown.Location = new System.Drawing.Point(0, 377);
			this.bDown.Name = "bDown";
			this.bDown.Size = new System.Drawing.Size(37, 36);
			this.bDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.bDown.Click += new System.EventHandler(this.bDown_Click);
			// 
			// bBottom
			// 
			this.bBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.bBottom.Image = ((System.Drawing.Image)(resources.GetObject("bBottom.Image")));
			this.bBottom.Location = new System.Drawing.Point(0, 419);
			this.bBottom.Name = "bBottom";
			this.bBottom.Size = new System.Drawing.Size(37, 36);
			this.bBottom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.bBottom.Click += new System.EventHandler(this.bBottom_Click);
			// 
			// bUp
			// 
			this.bUp.Image = ((System.Drawing.Image)(resources.GetObject("bUp.Image")));
			this.bUp.Location = new System.Drawing.Point(0, 126);
			this.bUp.Name = "bUp";
			this.bUp.Size = new System.Drawing.Size(37, 36);
			this.bUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.bUp.Click += new System.EventHandler(this.bUp_Click);
			// 
			// lCurrentFolderLabel
			// 
			this.lCurrentFolderLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.lCurrentFolderLabel.Location = new System.Drawing.Point(0, 36);
			this.lCurrentFolderLabel.Name = "lCurrentFolderLabel";
			this.lCurrentFolderLabel.Size = new System.Drawing.Size(105, 24);
			this.lCurrentFolderLabel.Text = "Current Folder";
			// 
			// lCurrentFolderValue
			// 
			this.lCurrentFolderValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lCurrentFolderValue.Location = new System.Drawing.Point(111, 36);
			this.lCurrentFolderValue.Name = "lCurrentFolderValue";
			this.lCurrentFolderValue.Size = new System.Drawing.Size(523, 45);
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.Color.Gray;
			this.panel1.Location = new System.Drawing.Point(44, 84);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(590, 368);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(105, 24);
			this.label1.Text = "Open File";
			// 
			// pbCancel
			// 
			this.pbCancel.Image = ((System.Drawing.Image)(resources.GetObject("pbCancel.Image")));
			this.pbCancel.Location = new System.Drawing.Point(128, 3);
			this.pbCancel.Name = "pbCancel";
			this.pbCancel.Size = new System.Drawing.Size(86, 30);
			this.pbCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbCancel.Click += new System.EventHandler(this.pbCancel_Click);
			// 
			// FatFingazOpenFile
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.pbCancel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.lCurrentFolderValue);
			this.Controls.Add(this.lCurrentFolderLabel);
			this.Controls.Add(this.bUp);
			this.Controls.Add(this.bBottom);
			this.Controls.Add(this.bDown);
			this.Controls.Add(this.bTop);
			this.Name = "FatFingazOpenFile";
			this.ResumeLayout(false);

		}

		private void bTop_Click(object sender, EventArgs e)
		{
			SwapPicture(sender as PictureBox, imageTopSel);
			currentIndex = 0;
			DisplayFiles();
		}

		private void bUp_Click(object sender, EventArgs e)
		{
			SwapPicture(sender as PictureBox, imageUpSel);
			
			// Already at the first file, so nothing moves. The picture still flashes.
			if(currentIndex == 0)
				return;
			
			currentIndex--;
			DisplayFiles();
		}

		/// <summary>
		/// Shows the pressed image for 250 ms, then restores the old one. DoEvents lets the new
		/// image paint before the sleep blocks the UI thread. Calls from another thread are
		/// marshalled through Invoke.
		/// </summary>
		private void SwapPicture(PictureBox button, Image image)
		{
			if(this.InvokeRequired)
				this.Invoke(new SwapPictureHandler(SwapPicture), new object[]{button, image});
			else
			{
				Image previousImage = button.Image;
				button.Image = image;
				Application.DoEvents();
				Thread.Sleep(250);
				button.Image = previousImage;
			}
		}
		
		private void bDown_Click(object sender, EventArgs e)
		{
			SwapPicture(sender as PictureBox, imageDownSel);
			
			// Scrolling stops once the last file is on the first button.
			if(currentIndex == files.Length-1)
				return;

			currentIndex++;
			DisplayFiles();
		}
		
		private void bBottom_Click(object sender, EventArgs e)
		{
			SwapPicture(sender as PictureBox, imageBottomSel);
			// Puts only the last file on the top button. Max keeps the index at 0 for an empty
			// list, for example 10 files give index 9.
			currentIndex = Math.Max(0, files.Length-1);
			DisplayFiles();
		}

		private static IComparer<string> alphabeticalSorter;

		private string fileFilter;
		private Label label1;

		private void pbCancel_Click(object sender, EventArgs e)
		{
			SwapPicture(sender as PictureBox, cancelSel);
			this.SelectedFile = String.Empty;
			Close();
		}
	}
	
	class AlphabeticalSorter : IComparer<string>
	{
		public int Compare(string x, string y)
		{
			return x.CompareTo(y);
		}
	}
}
