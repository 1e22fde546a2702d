/*
 * Plain holder pairing a file name with an action name; the constructor sets both, but they stay
 * public writable fields.
 */
namespace BikeDashboardDesktop.Library
{
    public class FileActionEventArgs
    {
        public string FileName;
        public string ActionName;

        public FileActionEventArgs(string fileName, string actionName)
        {
            FileName = fileName;
            ActionName = actionName;
        }
    }
}
