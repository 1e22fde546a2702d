using System;
using System.Windows.Forms;

namespace BikeDashboardDesktop.Library
{
    /// <summary>
    /// Picks one file of a folder: select it and press Open.
    /// </summary>
    public partial class fOpenFile : Form
    {
        public fOpenFile(string folderPath)
        {
            InitializeComponent();
            // Cancel until a file is chosen, so closing the window reads as a cancel.
            Result = DialogResult.Cancel;
            // The folder kind is only told to FileChange handlers, and this dialog has none.
            filesFolder1.SetFileFolderPath(folderPath, Settings.Folders.WorkoutFiles);
            filesFolder1.SetActionName("Open");
        }

        public DialogResult Result { get; private set; }

        /// <summary>
        /// Full path of the chosen file.
        /// </summary>
        public string FileName { get; private set; }

        private void filesFolder1_ActionFile(FileActionEventArgs args)
        {
            FileName = args.FileName;
            Result = DialogResult.OK;
            this.Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
