using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FatFingazUserInterface;
using FatFingazUserInterface.FilesManagement;
using FatFingazUserInterface.Keyboard;
using TestHelpers;
using Xunit;

namespace FatFingazUserInterface.Tests
{
    public class DialogsTests
    {
        [Fact]
        public void KeyboardTypesLettersAndDigitsDeletesAndCloses()
        {
            FatFingazKeyboard keyboard = new FatFingazKeyboard();
            // WhenShown is set up before ShowDialog because ShowDialog blocks until the form
            // closes; the action runs from a timer inside the modal loop.
            Ui.WhenShown<FatFingazKeyboard>(k =>
            {
                Ui.Press(k, "H");
                Ui.Press(k, "I");
                Ui.Press(k, "123");
                Ui.Press(k, "4");
                Ui.Press(k, "2");
                // The keys so far are H, I, 4 and 2; Del removes the last one, leaving HI4, and Z
                // after switching back to letters gives HI4Z.
                Ui.Press(k, "Del");
                // While the digit layout is shown the H key is hidden.
                Assert.Null(Ui.Find(k, c => c.Text == "H" && c.Visible));
                Ui.Press(k, "ABC");
                Ui.Press(k, "Z");
                Ui.Press(k, "OK");
            });
            keyboard.ShowDialog();

            Assert.False(keyboard.Visible);
            Assert.Equal("HI4Z", keyboard.TypedText);
        }

        [Fact]
        public void KeyboardShowsOnlyTheLastElevenCharactersAndDeleteOnEmptyTextDoesNothing()
        {
            FatFingazKeyboard keyboard = new FatFingazKeyboard();
            string shown = null;
            Ui.WhenShown<FatFingazKeyboard>(k =>
            {
                Ui.Press(k, "Del");
                // Del on an empty text leaves TypedText null rather than making it empty.
                Assert.Null(k.TypedText);
                k.TypedText = "ABCDEFGHIJKLMNO";
                // The first Label found, depth-first, is taken as the typed text display.
                shown = Ui.Find(k, c => c is Label).Text;
                Ui.Press(k, "OK");
            });
            keyboard.ShowDialog();

            // Fifteen characters typed and the last eleven shown, so ABCD drops off the front.
            Assert.Equal("EFGHIJKLMNO", shown);
        }

        [Fact]
        public void YesNoBoxShowsItsTextsAndReturnsTheAnswerPressed()
        {
            Ui.WhenShown<YesNoMessageBox>(box =>
            {
                Assert.NotNull(Ui.Find(box, c => c.Text == "Drop it"));
                Ui.Press(box, "Keep it");
            });
            Assert.Equal(DialogResult.Yes, YesNoMessageBox.ShowDialog("Keep this text?", FatFingazMessageBox.DefaultFont, "Keep it", "Drop it"));

            Ui.WhenShown<YesNoMessageBox>(box => Ui.Press(box, "Drop it"));
            Assert.Equal(DialogResult.No, YesNoMessageBox.ShowDialog("Keep this text?", FatFingazMessageBox.DefaultFont, "Keep it", "Drop it"));

            Ui.WhenShown<YesNoMessageBox>(box => box.Close());
            // Closing without pressing either button yields None.
            Assert.Equal(DialogResult.None, YesNoMessageBox.ShowDialog("Keep this text?", FatFingazMessageBox.DefaultFont, "Keep it", "Drop it"));
        }

        [Fact]
        public void OkBoxClosesOnOk()
        {
            Ui.WhenShown<OkOnlyMessageBox>(box => Ui.Press(box, "OK"));
            OkOnlyMessageBox.ShowDialog("Done.", FatFingazMessageBox.DefaultFont);
            Assert.DoesNotContain(Application.OpenForms.OfType<OkOnlyMessageBox>(), f => f.Visible);
        }

        [Fact]
        public void OpenFileListsInOrderPagesWithTheArrowsAndReturnsTheFilePressed()
        {
            string folder = CreateFolder(12);
            FatFingazOpenFile openFile = new FatFingazOpenFile();
            openFile.FolderPath = folder;
            openFile.FileFilter = "*";
            string[] firstPage = null, bottom = null, up = null, down = null, top = null;
            Ui.WhenShown<FatFingazOpenFile>(dialog =>
            {
                firstPage = ShownFiles(dialog);
                // Bottom sets the index to 11, so only file12 shows; Up moves to 10; the first
                // Down returns to 11 and the second is ignored there.
                PressArrow(dialog, "bBottom");
                bottom = ShownFiles(dialog);
                PressArrow(dialog, "bUp");
                up = ShownFiles(dialog);
                PressArrow(dialog, "bDown");
                PressArrow(dialog, "bDown");
                down = ShownFiles(dialog);
                PressArrow(dialog, "bTop");
                top = ShownFiles(dialog);
                // Press needs file03.txt visible, so the first page must show it.
                Ui.Press(dialog, "file03.txt");
            });
            openFile.ShowDialog();

            Assert.Equal("file01.txt", firstPage[0]);
            Assert.Equal(firstPage.OrderBy(n => n).ToArray(), firstPage);
            Assert.Equal(new[] { "file12.txt" }, bottom);
            Assert.Equal(new[] { "file11.txt", "file12.txt" }, up);
            Assert.Equal(new[] { "file12.txt" }, down);
            Assert.Equal(firstPage, top);
            Assert.Equal(folder + "\\file03.txt", openFile.SelectedFile);
        }

        [Fact]
        public void OpenFileListsEveryFileByDefaultAndCancelReturnsNoFile()
        {
            FatFingazOpenFile openFile = new FatFingazOpenFile();
            openFile.FolderPath = CreateFolder(2);
            string[] shown = null;
            Ui.WhenShown<FatFingazOpenFile>(dialog =>
            {
                shown = ShownFiles(dialog);
                PressArrow(dialog, "pbCancel");
            });
            openFile.ShowDialog();

            Assert.Equal(new[] { "file01.txt", "file02.txt" }, shown);
            Assert.Equal(string.Empty, openFile.SelectedFile);
        }

        private static string CreateFolder(int files)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            // Files are written in reverse order so the listed order must come from the dialog's
            // sort, not creation order.
            for (int i = files; i >= 1; i--)
                File.WriteAllText(Path.Combine(folder, "file" + i.ToString("00") + ".txt"), "x");
            return folder;
        }

        private static string[] ShownFiles(Form dialog)
        {
            Control panel = dialog.Controls["panel1"];
            // Hidden slots are skipped, so the result is just the page on screen.
            return panel.Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Text).ToArray();
        }

        private static void PressArrow(Form dialog, string name)
        {
            // The arrow and cancel controls are pictures with no text, so they are found by Name
            // instead of through Press.
            Ui.Click(dialog.Controls[name]);
        }
    }
}
