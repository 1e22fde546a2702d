/*
 * Keeps a list of file-change records that round-trips through XML: Save writes the whole list to
 * a file, replacing any existing one, and Load reads such a file back into a new list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace BikeDashboardDesktop.Library
{
    [Serializable]
    public class FileChangesList : List<FileChangedEventArgs>
    {
        public static FileChangesList Load(string filePath)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(FileChangesList));
            using (Stream reader = new FileStream(filePath,
                   FileMode.Open, FileAccess.Read,
                   FileShare.Read))
            {
                // Returns null if the file's root element deserializes to some other type;
                // malformed XML makes Deserialize throw instead.
                return serializer.Deserialize(reader) as FileChangesList;
            }
        }

        public void Save(string filePath)
        {
            using (FileStream outFile = System.IO.File.Create(filePath))
            {
                XmlSerializer formatter = new XmlSerializer(typeof(FileChangesList));
                formatter.Serialize(outFile, this);
                outFile.Flush();
                outFile.Close();
            }
        }

    }
}
