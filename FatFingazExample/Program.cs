using System;
using System.Windows.Forms;
using FatFingazUserInterface;
using FatFingazUserInterface.FilesManagement;
using FatFingazUserInterface.Keyboard;

namespace FatFingazExample
{
    /// <summary>
    /// What a touch application does with the library: type a text, confirm it, pick a file from
    /// the folder given as first argument, and tell which file was picked.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();

            FatFingazKeyboard keyboard = new FatFingazKeyboard();
            keyboard.ShowDialog();

            DialogResult answer = YesNoMessageBox.ShowDialog("Do you want to keep the text \"" + keyboard.TypedText + "\"?",
                FatFingazMessageBox.DefaultFont, "Keep it", "Drop it");
            Console.WriteLine("Text: " + keyboard.TypedText + ", answer: " + answer);

            FatFingazOpenFile openFile = new FatFingazOpenFile();
            openFile.FolderPath = args.Length > 0 ? args[0] : Environment.CurrentDirectory;
            openFile.FileFilter = "*";
            openFile.ShowDialog();

            OkOnlyMessageBox.ShowDialog(string.IsNullOrEmpty(openFile.SelectedFile) ? "No file was chosen." : "You chose " + openFile.SelectedFile,
                FatFingazMessageBox.DefaultFont);
        }
    }
}
