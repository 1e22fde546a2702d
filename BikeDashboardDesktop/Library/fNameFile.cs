/*
 * Asks for a file name in a given folder and enables OK only while that name is usable. Every edit
 * re-checks the name. After ShowDialog the caller reads result and, when it is OK, FileName.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace BikeDashboardDesktop.Library
{
    public partial class fNameFile : Form
    {
        /// <summary>
        /// Starts as Cancel, so closing the window without a button reads as cancelled.
        /// </summary>
        public DialogResult result = DialogResult.Cancel;
        private string folderPath;

        public fNameFile(string folderPath)
        {
            InitializeComponent();
            bOk.Enabled = false;
            this.folderPath = folderPath;
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            result = DialogResult.OK;
            this.Close();
        }


        private void bCancel_Click(object sender, EventArgs e)
        {
            result = DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// Joins the folder to the typed name, e.g. maps plus alps gives maps\alps.
        /// </summary>
        public string FileName
        {
            get
            {
                return folderPath + "\\" + tNewName.Text;
            }
        }


        private void tNewName_TextChanged(object sender, EventArgs e)
        {
            ValidateFileName();
        }


        private void ValidateFileName()
        {
            lInvalidName.Visible = !IsValidName();
            bOk.Enabled = IsValidName();
        }

        /// <summary>
        /// A name fails if it holds a character not allowed in file names, is empty, or names a
        /// file that already exists in the folder.
        /// </summary>
        private bool IsValidName()
        {
            if (tNewName.Text.IndexOfAny(Path.GetInvalidFileNameChars()) != -1)
            {
                return false;
            }
            if (tNewName.Text.Length == 0)
            {
                return false;
            }
            if (File.Exists(folderPath + "\\" + tNewName.Text))
            {
                return false;
            }
            return true;
        }

        private void tNewName_KeyUp(object sender, KeyEventArgs e)
        {
            ValidateFileName();
        }
    }
}
