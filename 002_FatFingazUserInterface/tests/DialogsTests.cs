using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FatFingazUserInterface;
using FatFingazUserInterface.FilesManagement;
using FatFingazUserInterface.Keyboard;
using Xunit;

namespace FatFingazUserInterface.Tests
{
    public class DialogsTests
    {
        private static readonly MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);

        private static void Press(Control parent, string text)
        {
            onClick.Invoke(Find(parent, c => c.Text == text && c.Visible), new object[] { EventArgs.Empty });
        }

        private static Control Find(Control parent, Func<Control, bool> match)
        {
            foreach (Control child in parent.Controls)
            {
                if (match(child))
                    return child;
                Control inner = Find(child, match);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        /// <summary>
        /// Runs the action on the first open form of type T once the modal loop of ShowDialog runs.
        /// </summary>
        private static void WhenShown<T>(Action<T> action) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (form == null || !form.Visible)
                    return;
                timer.Stop();
                action(form);
            };
            timer.Start();
        }

        [Fact]
        public void KeyboardTypesLettersAndDigitsDeletesAndCloses()
        {
            FatFingazKeyboard keyboard = new FatFingazKeyboard();
            WhenShown<FatFingazKeyboard>(k =>
            {
                Press(k, "H");
                Press(k, "I");
                Press(k, "123");
                Press(k, "4");
                Press(k, "2");
                Press(k, "Del");
                Assert.Null(Find(k, c => c.Text == "H" && c.Visible));
                Press(k, "ABC");
                Press(k, "Z");
                Press(k, "OK");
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
            WhenShown<FatFingazKeyboard>(k =>
            {
                Press(k, "Del");
                Assert.Null(k.TypedText);
                k.TypedText = "ABCDEFGHIJKLMNO";
                shown = Find(k, c => c is Label).Text;
                Press(k, "OK");
            });
            keyboard.ShowDialog();

            Assert.Equal("EFGHIJKLMNO", shown);
        }

        [Fact]
        public void YesNoBoxShowsItsTextsAndReturnsTheAnswerPressed()
        {
            WhenShown<YesNoMessageBox>(box =>
            {
                Assert.NotNull(Find(box, c => c.Text == "Drop it"));
                Press(box, "Keep it");
            });
            Assert.Equal(DialogResult.Yes, YesNoMessageBox.ShowDialog("Keep this text?", FatFingazMessageBox.DefaultFont, "Keep it", "Drop it"));

            WhenShown<YesNoMessageBox>(box => Press(box, "Drop it"));
            Assert.Equal(DialogResult.No, YesNoMessageBox.ShowDialog("Keep this text?", FatFingazMessageBox.DefaultFont, "Keep it", "Drop it"));
        }

        [Fact]
        public void OkBoxClosesOnOk()
        {
            WhenShown<OkOnlyMessageBox>(box => Press(box, "OK"));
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
            WhenShown<FatFingazOpenFile>(dialog =>
            {
                firstPage = ShownFiles(dialog);
                PressArrow(dialog, "bBottom");
                bottom = ShownFiles(dialog);
                PressArrow(dialog, "bUp");
                up = ShownFiles(dialog);
                PressArrow(dialog, "bDown");
                PressArrow(dialog, "bDown");
                down = ShownFiles(dialog);
                PressArrow(dialog, "bTop");
                top = ShownFiles(dialog);
                Press(dialog, "file03.txt");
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
        public void OpenFileCancelReturnsNoFile()
        {
            FatFingazOpenFile openFile = new FatFingazOpenFile();
            openFile.FolderPath = CreateFolder(2);
            openFile.FileFilter = "*";
            WhenShown<FatFingazOpenFile>(dialog => PressArrow(dialog, "pbCancel"));
            openFile.ShowDialog();

            Assert.Equal(string.Empty, openFile.SelectedFile);
        }

        private static string CreateFolder(int files)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            for (int i = files; i >= 1; i--)
                File.WriteAllText(Path.Combine(folder, "file" + i.ToString("00") + ".txt"), "x");
            return folder;
        }

        private static string[] ShownFiles(Form dialog)
        {
            Control panel = dialog.Controls["panel1"];
            return panel.Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Text).ToArray();
        }

        private static void PressArrow(Form dialog, string name)
        {
            onClick.Invoke(dialog.Controls[name], new object[] { EventArgs.Empty });
        }
    }
}
