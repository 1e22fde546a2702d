/*
 * Lets the user load a map picture, enter the latitude and longitude of its top-left and
 * bottom-right corners, and save them as an XML map description in the maps folder from Settings.
 * The chosen picture is kept at full size in bgImage, and a copy stretched to the control's size
 * is shown as the background and rebuilt on every resize. Saving checks the coordinates, asks for
 * a name through fNameFile, forces an .mbd extension, writes the XML, copies the picture beside it
 * and raises LibraryUpdate. SaveMap reads the picture name from openFileDialog1, so it reflects
 * the last file picked there.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using EARTHLib;
using BikeDashboard.Logic;
using System.Xml.XPath;

namespace BikeDashboardDesktop
{
    public partial class MapCalibrationControl : UserControl
    {
        public MapCalibrationControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Parsing uses en-US so the decimal separator is a point on any system. 45.5 parses, while
        /// 45,5 fails because NumberStyles.Float allows no group separators.
        /// </summary>
        static readonly System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");

        /// <summary>
        /// Full-size picture, kept so that each resize scales from the original and not from an
        /// already scaled copy.
        /// </summary>
        private Image bgImage;

        public event EventHandler LibraryUpdate
        {
            add { libraryUpdate += value; }
            remove { libraryUpdate -= value; }
        }

        private EventHandler libraryUpdate = null;

        /// <summary>
        /// Path of the picked picture, copied into the maps folder on save. It is null until a
        /// picture is opened.
        /// </summary>
        private string backgroundImagePath;

        private void bOpenMap_Click(object sender, EventArgs e)
        {
            openFileDialog1.ShowDialog();

            // A picture is loaded whenever the dialog's file name points to an existing file.
            if (openFileDialog1.FileName != null && File.Exists(openFileDialog1.FileName))
            {
                // DisplayMap reads through openFileDialog1.OpenFile, so it must run while the
                // dialog still holds the new name.
                DisplayMap();
                backgroundImagePath = openFileDialog1.FileName;
            }
        }
        private void DisplayMap()
        {
            try
            {
                if (bgImage != null) bgImage.Dispose();
                bgImage = null;
                bgImage = new Bitmap(openFileDialog1.OpenFile());
                // The shown image is disposed only after the new one is assigned, so the control
                // never paints from a disposed bitmap.
                Image shownImage = this.BackgroundImage;
                this.BackgroundImage = ResizeImage(bgImage, this.Width, this.Height);
                if (shownImage != null) shownImage.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Impossible to display the map : \r\n" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Stretches the image to exactly the given size without keeping its aspect ratio, e.g. a
        /// 1600×900 picture on an 811×456 control becomes 811×456. The caller owns the returned
        /// bitmap.
        /// </summary>
        public Bitmap ResizeImage(Image image, int nWidth, int nHeight)
        {
            Bitmap img = new Bitmap(nWidth, nHeight);
            using (Graphics graphics = Graphics.FromImage(img))
            {
                graphics.DrawImage(image, 0, 0, nWidth, nHeight);
            }
            return img;
        }


        private void bSaveMap_Click(object sender, EventArgs e)
        {
            // Coordinates are checked before the name dialog, so a bad value stops the save
            // without asking for a name.
            if (CoordinatesOk() == false) return;
            Library.fNameFile n = new Library.fNameFile(Settings.GetSettings().MapsFilesFolder);
            n.ShowDialog(this.Parent);
            if (n.result == DialogResult.Cancel) { n.Dispose(); return; }
            // FileName joins the maps folder to the typed name, so mapFilename is already a full
            // path.
            string mapFilename = n.FileName;
            n.Dispose();

            // The comparison is case-sensitive, so alps.MBD is also rewritten to alps.mbd.
            if (Path.GetExtension(mapFilename) != ".mbd")
            {
                // A name with no extension gets one, e.g. "alps" becomes "alps.mbd", and another
                // extension is replaced, e.g. "alps.jpg" becomes "alps.mbd".
                if ((Path.GetExtension(mapFilename) ?? string.Empty) == string.Empty)
                {
                    mapFilename += ".mbd";
                }
                else
                {
                    mapFilename = mapFilename.Substring(0, mapFilename.LastIndexOf(".")) + ".mbd";
                }
            }
            // File.Create replaces any existing file of that name. The stream is closed here
            // because an XmlWriter created on a stream with default settings leaves that stream
            // open.
            Stream mapStream = File.Create(mapFilename);
            SaveMap(mapStream);
            mapStream.Close();

            // MapFileName in the description holds only the picture's file name, so the picture is
            // copied into the same folder as the description, replacing a copy saved before. A map
            // saved before any picture was opened has no picture to copy.
            if (backgroundImagePath != null)
                File.Copy(backgroundImagePath, Settings.GetSettings().MapsFilesFolder + "\\" + Path.GetFileName(backgroundImagePath), true);

            // Raised with null event data, so listeners learn only that the library changed.
            if (libraryUpdate != null)
            {
                libraryUpdate(this, null);
            }
        }

        /// <summary>
        /// Checks the four fields in a fixed order and stops at the first failure with a message
        /// naming it. The corners must then be ordered: top-left latitude at or above bottom-right
        /// latitude, and top-left longitude at or below bottom-right longitude. For example
        /// 46.0/6.0 with 45.5/7.0 passes, while a top-left longitude of 179 with a bottom-right
        /// longitude of -179 fails the second test.
        /// </summary>
        private bool CoordinatesOk()
        {
            double topleftlat;
            double topleftlon;
            double bottomrightlat;
            double bottomrightlon;

            bool ok = double.TryParse(t_TL_Latitude.Text, System.Globalization.NumberStyles.Float, culture, out topleftlat);
            if (ok == false || (ValidLatitudeValue(topleftlat) == false))
            {
                MessageBox.Show("Incorrect value for Top Left Latitude");
                return false;
            }
            ok = double.TryParse(t_TL_Longitude.Text, System.Globalization.NumberStyles.Float, culture, out topleftlon);
            if (ok == false || (ValidLongitudeValue(topleftlon) == false))
            {
                MessageBox.Show("Incorrect value for Top Left Longitude");
                return false;
            }
            ok = double.TryParse(t_BR_Latitude.Text, System.Globalization.NumberStyles.Float, culture, out bottomrightlat);
            if (ok == false || (ValidLatitudeValue(bottomrightlat) == false))
            {
                MessageBox.Show("Incorrect value for Bottom Right Latitude");
                return false;
            }
            ok = double.TryParse(t_BR_Longitude.Text, System.Globalization.NumberStyles.Float, culture, out bottomrightlon);
            if (ok == false || (ValidLongitudeValue(bottomrightlon) == false))
            {
                MessageBox.Show("Incorrect value for Bottom Right Longitude");
                return false;
            }

            if (topleftlat < bottomrightlat)
            {
                MessageBox.Show("topLeft latitude cannot be lower than bottomRight latitude");
                return false;
            }
            if (topleftlon > bottomrightlon)
            {
                MessageBox.Show("topLeft longitude cannot be greater than bottomRight longitude");
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Both range checks include their bounds, so ±180 here and ±90 below are accepted.
        /// </summary>
        private static bool ValidLongitudeValue(double value)
        {
            if (value < -180) return false;
            if (value > +180) return false;
            return true;

        }

        private static bool ValidLatitudeValue(double value)
        {
            if (value < -90) return false;
            if (value > +90) return false;
            return true;
        }
        
        /// <summary>
        /// Writes the text exactly as typed rather than the parsed numbers, so the file keeps the
        /// en-US form CoordinatesOk checked. Each corner holds Longitude before Latitude, and
        /// MapFileName holds only the picture's file name without its folder.
        /// </summary>
        private void SaveMap(Stream stream)
        {
            XmlWriter writer = XmlWriter.Create(stream);
            writer.WriteStartDocument();
            writer.WriteStartElement("BikeDashboard.Map");
            {
                writer.WriteStartElement("TopLeft");
                writer.WriteStartElement("Longitude");
                writer.WriteString(t_TL_Longitude.Text);
                writer.WriteEndElement();
                writer.WriteStartElement("Latitude");
                writer.WriteString(t_TL_Latitude.Text);
                writer.WriteEndElement();
                writer.WriteEndElement();

                writer.WriteStartElement("BottomRight");
                writer.WriteStartElement("Longitude");
                writer.WriteString(t_BR_Longitude.Text);
                writer.WriteEndElement();
                writer.WriteStartElement("Latitude");
                writer.WriteString(t_BR_Latitude.Text);
                writer.WriteEndElement();
                writer.WriteEndElement();

                writer.WriteStartElement("MapFileName");
                writer.WriteString(Path.GetFileName(openFileDialog1.FileName));
                writer.WriteEndElement();
           }
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Flush();
            writer.Close();

        }

        /// <summary>
        /// Rebuilds the shown image from bgImage each time. A zero width or height is skipped
        /// because a Bitmap cannot be created with a zero size.
        /// </summary>
        private void MapCalibrationControl_Resize(object sender, EventArgs e)
        {
            if (bgImage != null)
            {
                if ((this.Width == 0) || (this.Height == 0)) return;
                if (this.BackgroundImage != null) this.BackgroundImage.Dispose();
                this.BackgroundImage = ResizeImage(bgImage, this.Width, this.Height);
            }
        }
    }
}
