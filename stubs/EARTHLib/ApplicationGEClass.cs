// Stand-in for the globe viewer's COM library EARTHLib. The viewer is a host program that can't
// be had here: this class only checks the KML file it is handed and reports it on standard output.
using System;
using System.Xml;

namespace EARTHLib
{
    /// <summary>
    /// Stand-in for the viewer's application object.
    /// </summary>
    public class ApplicationGEClass
    {
        /// <summary>
        /// Loads the file as XML (a malformed file throws) and writes one line naming the file
        /// and how many Placemark elements it holds.
        /// </summary>
        public void OpenKmlFile(string fileName, int suppressMessages)
        {
            XmlDocument document = new XmlDocument();
            document.Load(fileName);
            int placemarks = document.GetElementsByTagName("Placemark").Count;
            Console.WriteLine("Globe viewer stand-in: opened " + fileName + ", " + placemarks + " Placemark elements");
        }
    }
}
