/*
 * Shows the files of one folder in a list and lets the user import, rename, delete or run a custom
 * action on them. SetFileFolderPath must be called first, since RefreshContent lists
 * fileFolderPath and every button builds paths from it. Rename and delete first raise FileChange
 * with a FileChangedEventArgs, then change the disk and reload the list. The custom button raises
 * ActionFile with the selected file's full path. Setting Filter shows the import button, and
 * SetActionName shows the action button.
 */
using System;
using System.Windows.Forms;
using System.IO;
using BikeDashboardDesktop.Library;

namespace BikeDashboardDesktop.Library
{
    public partial class FilesFolder : UserControl
    {
        /// <summary>
        /// Folder whose files are listed. Every file operation joins it to a bare file name with a
        /// backslash, e.g. maps plus a.txt gives maps\a.txt.
        /// </summary>
        private string fileFolderPath;
        /// <summary>
        /// Passed unchanged into each FileChangedEventArgs, so listeners can tell which folder
        /// changed.
        /// </summary>
        private Settings.Folders foldersType;
        private string filter;

        public FilesFolder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Open-file dialog filter used by import. The import button starts hidden, and the first
        /// non-null, non-empty value shows it.
        /// </summary>
        public string Filter
        {
            get
            {
                return filter;
            }
            set
            {
                if ((value ?? string.Empty) != string.Empty)
                {
                    bImportFile.Visible = true;
                }
                filter = value;
            }
        }

        /// <summary>
        /// Reads and writes the caption label rather than a stored field.
        /// </summary>
        public string Name
        {
            get
            {
                return lFileFolderName.Text;
            }
            set
            {
                lFileFolderName.Text = value;
            }
        }

        /// <summary>
        /// The same caption is passed on in ActionFile, so listeners can tell actions apart by it.
        /// </summary>
        public void SetActionName(string actionName)
        {
            bAction.Text = actionName; 
            bAction.Visible = true;
        }

        /// <summary>
        /// Stores the folder and its type, then fills the list at once.
        /// </summary>
        public void SetFileFolderPath(string folderPath, Settings.Folders fType)
        {
            fileFolderPath = folderPath;
            foldersType = fType;
            RefreshContent();
        }

        public void RefreshContent()
        {
            // When called from another thread, this re-runs itself on the control's thread through
            // Invoke, because list items may only be touched there. Invoke waits until that run
            // ends.
            if (this.InvokeRequired)
            {
                this.Invoke(new RefreshHandler(RefreshContent));
                return;
            }

            // Clearing first keeps a refresh from duplicating entries. Only bare names are shown,
            // and full paths are rebuilt from fileFolderPath when needed.
            listView1.Items.Clear();
            string[] files = Directory.GetFiles(fileFolderPath);

            foreach (string filePath in files)
            {
                ListViewItem item = new ListViewItem(Path.GetFileName(filePath));
                listView1.Items.Add(item);
            }

        }

        private void bRenameFile_Click(object sender, EventArgs e)
        {
            // Rename works on exactly one selected item; zero or several stop with a message.
            if (listView1.SelectedItems.Count == 0)
            {
                MessageBox.Show("You need to select a file to rename first.");
                return;
            }
            if (listView1.SelectedItems.Count > 1)
            {
                MessageBox.Show("You rename a file at once.");
                return;
            }
            fRenameFile r = new fRenameFile();
            r.CurrentName = listView1.SelectedItems[0].Text;
            r.ShowDialog(this.Parent);

            // The event goes out before the move, so listeners still see the old name on disk. The
            // list is then reloaded from disk rather than edited in place.
            if (r.result == DialogResult.OK)
            {
                if (fileChange != null)
                {
                    FileChangedEventArgs args = new FileChangedEventArgs(r.CurrentName, r.NewName, FileAction.Renamed, foldersType);
                    fileChange(args);
                    RenameFile(args);
                    RefreshContent();
                }
            }
            r.Dispose();
        }


        private void RenameFile(FileChangedEventArgs args)
        {
            // File.Move throws if a file with the new name already exists or the old file is gone.
            File.Move(fileFolderPath + "\\" + args.OriginalFileName, fileFolderPath + "\\" + args.NewFileName);
        }



        private void bRemoveFile_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
            {
                MessageBox.Show("You need to select file(s) to delete first.");
                return;
            }

            // Each selected file is reported and deleted in turn. The list is reloaded once after
            // the loop, since clearing it inside the loop would change SelectedItems while it is
            // being enumerated.
            if (MessageBox.Show("Are you sure you want to delete selected files ?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                foreach (ListViewItem item in listView1.SelectedItems)
                {
                    if (fileChange != null)
                    {
                        // Deletions carry an empty NewFileName.
                        FileChangedEventArgs args = new FileChangedEventArgs(item.Text, string.Empty, FileAction.Deleted, foldersType);
                        fileChange(args);
                        DeleteFile(args);
                    }
                }
                RefreshContent();
            }

        }

        private void DeleteFile(FileChangedEventArgs args)
        {
            // File.Delete does nothing for a file that no longer exists, so a name already gone
            // from disk is passed over.
            File.Delete(fileFolderPath + "\\" + args.OriginalFileName);
        }



        // EVENTS

        public enum FileAction
        {
            Deleted,
            Renamed
        }

        public delegate void FileActionEventHandler(FileActionEventArgs args);
        public delegate void FileChangedEventHandler(FileChangedEventArgs args);

        /// <summary>
        /// Handlers are kept in the private fileChange field, which rename and delete test and
        /// invoke directly.
        /// </summary>
        public event FileChangedEventHandler FileChange
        {
            add { fileChange += value; }
            remove { fileChange -= value; }
        }

        public event FileActionEventHandler ActionFile
        {
            add { actionFile += value; }
            remove { actionFile -= value; }
        }

        private FileChangedEventHandler fileChange = null;
        private FileActionEventHandler actionFile = null;
        private delegate void RefreshHandler();

        /// <summary>
        /// With no ActionFile handler the click is ignored. Otherwise exactly one file must be
        /// selected, and the handler gets its full path and the button caption.
        /// </summary>
        private void bAction_Click(object sender, EventArgs e)
        {
            if (actionFile == null)
            {
                return;
            }
            if (listView1.SelectedItems.Count == 0)
            {
                MessageBox.Show("You need to select a file first.");
                return;
            }
            if (listView1.SelectedItems.Count > 1)
            {
                MessageBox.Show("Please select only one file.");
                return;
            }
            actionFile(new FileActionEventArgs(fileFolderPath + "\\" + listView1.SelectedItems[0].Text, bAction.Text));
        }

        /// <summary>
        /// Copies the chosen file into the folder under its own name and reloads the list. The copy
        /// does not overwrite, so a name already in the folder makes File.Copy throw.
        /// </summary>
        private void bImportFile_Click(object sender, EventArgs e)
        {
            // Clearing the name keeps the previous pick from being offered again.
            openFileDialog1.FileName = string.Empty;
            openFileDialog1.Filter = Filter;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName != string.Empty)
                {
                    File.Copy(openFileDialog1.FileName, fileFolderPath + "\\" + Path.GetFileName(openFileDialog1.FileName));
                    RefreshContent();
                }
            }
        }
    }

    /// <summary>
    /// Data passed to FileChange: the old and new bare names for a rename, or the name and an empty
    /// NewFileName for a delete, plus the action and the folder type.
    /// </summary>
    [Serializable()]
    public class FileChangedEventArgs
    {
        public string OriginalFileName;
        public string NewFileName;
        public FilesFolder.FileAction Action;
        public Settings.Folders Folder;

        /// <summary>
        /// Leaves every field at its default, so both strings are null.
        /// </summary>
        public FileChangedEventArgs()
        {

        }

        public FileChangedEventArgs(string originalFileName, string newFileName, FilesFolder.FileAction action, Settings.Folders folder)
        {
            this.OriginalFileName = originalFileName;
            this.NewFileName = newFileName;
            this.Action = action;
            this.Folder = folder;
        }
    }
}
