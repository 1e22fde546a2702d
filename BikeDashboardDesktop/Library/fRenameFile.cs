/*
 * Dialog that shows a file's current name in a text box and reports the edited text and which
 * button closed it.
 */
using System;
using System.Windows.Forms;

namespace BikeDashboardDesktop.Library
{
    public partial class fRenameFile : Form
    {
        /// <summary>
        /// Starts as Cancel, so closing the window without a button reads as a cancel.
        /// </summary>
        public DialogResult result = DialogResult.Cancel;
        private string currentName;

        public fRenameFile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The file's name now; it fills the text box.
        /// </summary>
        public string CurrentName
        {
            get
            {
                return currentName;
            }
            set
            {
                currentName = value;
                // Filling the box means an untouched dialog returns the current name as NewName.
                tNewName.Text = value;
            }
        }

        public string NewName
        {
            get
            {
                // Read live from the box, so it holds whatever was typed, including an empty
                // string.
                return tNewName.Text;
            }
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
    }
}
