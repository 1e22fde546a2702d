/*
 * Shows a route's details and draws the route in an embedded Google Earth view as coloured KML
 * lines. SetRoute stores the route and clears geMapCentered. Each button writes a temp KML file
 * made of a header, one placemark per run of points that share a state, and a footer. A run's
 * state is either speed above or below the route average, or altitude rising or falling. The
 * button then starts Google Earth if needed and opens the file. Opening sets geMapCentered, so
 * only the first file after SetRoute centres the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BikeDashboardDesktop.Graphs;
using System.Xml;
using System.Drawing.Drawing2D;
using System.IO;
using System.Globalization;
using BikeDashboard.Logic;
using BikeDashboard.Logic.Measures;

namespace BikeDashboardDesktop
{
    public class MapAnalysis
        : UserControl
    {
        private IContainer components;
        private RouteDetails routeDetails1;
        private GroupBox groupBox1;
        private Button bCompare;
        private Button bAscentDescent;
        private Button bGoogleSpeed;
        private GoogleEarth googleEarth1;
        private PictureBox pbMap;

        private Route route;
        private bool geMapCentered;
        /// <summary>
        /// Set to true when Google Earth is not installed. Nothing clears it, so after
        /// that both KML buttons return early.
        /// </summary>
        private bool problemWithGoogleEarth;
        /// <summary>
        /// en-US formatting gives a period decimal separator whatever the user's locale, so the KML
        /// numbers do not depend on regional settings.
        /// </summary>
        static readonly CultureInfo culture = CultureInfo.CreateSpecificCulture("en-US");

        public MapAnalysis()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.bCompare = new Button();
            this.bAscentDescent = new Button();
            this.bGoogleSpeed = new Button();
            this.googleEarth1 = new GoogleEarth();
            this.routeDetails1 = new RouteDetails();
            this.pbMap = new PictureBox();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.pbMap).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.bCompare);
            this.groupBox1.Controls.Add(this.bAscentDescent);
            this.groupBox1.Controls.Add(this.bGoogleSpeed);
            this.groupBox1.Location = new Point(433, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(301, 114);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Google Earth / KML";
            this.groupBox1.UseCompatibleTextRendering = true;
            // 
            // bCompare
            // 
            this.bCompare.Enabled = false;
            this.bCompare.Location = new Point(7, 78);
            this.bCompare.Name = "bCompare";
            this.bCompare.Size = new Size(287, 23);
            this.bCompare.TabIndex = 2;
            this.bCompare.Text = "Compare with another route";
            this.bCompare.UseVisualStyleBackColor = true;
            // 
            // bAscentDescent
            // 
            this.bAscentDescent.Location = new Point(6, 48);
            this.bAscentDescent.Name = "bAscentDescent";
            this.bAscentDescent.Size = new Size(288, 23);
            this.bAscentDescent.TabIndex = 1;
            this.bAscentDescent.Text = "Ascent (red) / Descent (green)";
            this.bAscentDescent.UseVisualStyleBackColor = true;
            this.bAscentDescent.Click += new EventHandler(this.bAscentDescent_Click);
            // 
            // bGoogleSpeed
            // 
            this.bGoogleSpeed.Location = new Point(7, 20);
            this.bGoogleSpeed.Name = "bGoogleSpeed";
            this.bGoogleSpeed.Size = new Size(288, 23);
            this.bGoogleSpeed.TabIndex = 0;
            this.bGoogleSpeed.Text = "Current Speed vs. Route Average (green if above)";
            this.bGoogleSpeed.UseVisualStyleBackColor = true;
            this.bGoogleSpeed.Click += new EventHandler(this.bGoogleSpeed_Click);
            // 
            // googleEarth1
            // 
            this.googleEarth1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.googleEarth1.BackColor = SystemColors.ActiveCaption;
            this.googleEarth1.Location = new Point(0, 124);
            this.googleEarth1.Name = "googleEarth1";
            this.googleEarth1.Size = new Size(737, 368);
            this.googleEarth1.TabIndex = 2;
            // 
            // routeDetails1
            // 
            this.routeDetails1.Location = new Point(0, 4);
            this.routeDetails1.Name = "routeDetails1";
            this.routeDetails1.Size = new Size(427, 66);
            this.routeDetails1.TabIndex = 0;
            // 
            // pbMap
            // 
            this.pbMap.Name = "pbMap";
            this.pbMap.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pbMap.BackColor = SystemColors.ActiveCaption;
            this.pbMap.Location = new Point(0, 124);
            this.pbMap.Size = new Size(737, 368);
            this.pbMap.Visible = false;
            // 
            // MapAnalysis
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pbMap);
            this.Controls.Add(this.googleEarth1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.routeDetails1);
            this.Name = "MapAnalysis";
            this.Size = new Size(737, 492);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)this.pbMap).EndInit();
            this.ResumeLayout(false);
        }

        public void SetRoute(Route route)
        {
            this.route = route;
            this.routeDetails1.SetRoute(route);
            // A new route needs a new LookAt, so the next KML file centres the view again.
            this.geMapCentered = false;
        }

        private void bGoogleSpeed_Click(object sender, EventArgs e)
        {
            if (this.problemWithGoogleEarth)
                return;

            // A random name gives each click its own file in the temp folder.
            string fileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".kml");
            StreamWriter stream = File.CreateText(fileName);

            XmlWriter writer = XmlWriter.Create(stream);
            WriteKmlHeader(writer, "Speed Graph for " + this.route.Name);

            WriteSpeedsInKml(writer);

            WriteKmlFooter(writer);

            // The writer is closed before the stream, and both before OpenKmlFile is given the
            // name, so the file is complete on disk when it is opened.
            writer.Flush();
            writer.Close();
            stream.Close();

            StartGoogleEarth();

            this.googleEarth1.OpenKmlFile(fileName);

            this.geMapCentered = true;
        }

        private void bAscentDescent_Click(object sender, EventArgs e)
        {
            if (this.problemWithGoogleEarth)
                return;

            string fileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".kml");
            StreamWriter stream = File.CreateText(fileName);

            XmlWriter writer = XmlWriter.Create(stream);
            WriteKmlHeader(writer, "Ascent/descent Graph for " + this.route.Name);

            WriteAltitudesInKml(writer);

            WriteKmlFooter(writer);

            writer.Flush();
            writer.Close();
            stream.Close();

            StartGoogleEarth();

            this.googleEarth1.OpenKmlFile(fileName);

            this.geMapCentered = true;
        }

        private void StartGoogleEarth()
        {
            try
            {
                // start google earth application: what if already running? nothing happens
                if (!this.googleEarth1.Started)
                    this.googleEarth1.Start();
            }
            catch (BikeDashboardDesktop.Graphs.GoogleEarthNotInstalledException)
            {
                this.problemWithGoogleEarth = true;
            }
        }

        private void WriteSpeedsInKml(XmlWriter writer)
        {
            Speed avgSpeed = route.AverageSpeed;

            List<Coordinates> coordinates = new List<Coordinates>();
            // This starts as the opposite of the first point's state. At i = 1 it only decides
            // whether an empty list goes to WriteKmlSegment, which writes nothing for it; the real
            // state is set just below.
            bool firstAboveAverage = !(this.route[0].Speed >= avgSpeed);

            for (int i = 1; i < this.route.Count; i++)
            {
                // Example with points above, below, below, above the average: i = 1 starts [p0,
                // p1] marked below; i = 2 appends p2; i = 3 flips, writes [p0, p1, p2] red, and
                // starts [p2, p3] marked above, which is written green after the loop.
                if (this.route[i].Speed >= avgSpeed != firstAboveAverage)
                {
                    WriteKmlSegment(coordinates, firstAboveAverage ? Color.LightGreen : Color.Red, writer);
                    coordinates.Clear();
                }

                if (coordinates.Count == 0)
                {
                    firstAboveAverage = this.route[i].Speed >= avgSpeed;
                    // Each run begins with the previous point, so neighbouring segments share an
                    // end point and the line has no gaps.
                    coordinates.Add(this.route[i - 1].Coordinates);
                }

                coordinates.Add(this.route[i].Coordinates);
            }

            // A route with a single point never enters the loop and produces no placemark.
            if (coordinates.Count > 0)
            {
                WriteKmlSegment(coordinates, firstAboveAverage ? Color.LightGreen : Color.Red, writer);
            }
        }

        private void WriteKmlSegment(List<Coordinates> coordinates, Color color, XmlWriter writer)
        {
            if (coordinates.Count == 0)
                return;

            writer.WriteStartElement("Placemark");
            writer.WriteStartElement("name");
            writer.WriteString("unextruded");
            writer.WriteEndElement();
            writer.WriteStartElement("Style");
            writer.WriteStartElement("LineStyle");
            writer.WriteStartElement("color");
            // KML colours are hex in alpha, blue, green, red order, two digits each; for example
            // Color.Red becomes FF0000FF and Color.LightGreen FF90EE90.
            string colorString = color.A.ToString("X").PadLeft(2, '0') +
                color.B.ToString("X").PadLeft(2, '0') +
                color.G.ToString("X").PadLeft(2, '0') +
                color.R.ToString("X").PadLeft(2, '0');
            writer.WriteString(colorString);
            writer.WriteEndElement();
            writer.WriteStartElement("width");
            writer.WriteString("4");
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteStartElement("LineString");
            writer.WriteStartElement("extrude");
            writer.WriteString("0");
            writer.WriteEndElement();
            // With extrude 0 and tessellate 1, the line is drawn along the ground rather than as a
            // wall rising from it.
            writer.WriteStartElement("tessellate");
            writer.WriteString("1");
            writer.WriteEndElement();
            writer.WriteStartElement("coordinates");

            // Each tuple is longitude, latitude, altitude, and tuples are separated by spaces;
            // altitude is always 0.
            foreach (Coordinates c in coordinates)
            {
                writer.WriteString(c.Longitude.ToString(culture));
                writer.WriteString(",");
                writer.WriteString(c.Latitude.ToString(culture));
                writer.WriteString(",0 ");
            }

            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        private void WriteKmlHeader(XmlWriter writer, string graphName)
        {
            // Leaves kml and Document open, and WriteKmlFooter closes exactly these two, so
            // placemarks must be written between the two calls.
            writer.WriteStartDocument();
            writer.WriteStartElement("kml");
            writer.WriteStartElement("Document");
            writer.WriteStartElement("name");
            writer.WriteString(graphName);
            writer.WriteEndElement();

            // Written only while geMapCentered is false, that is, for the first file after
            // SetRoute, so later files keep the user's current view.
            if (!this.geMapCentered)
            {
                writer.WriteStartElement("LookAt");
                Coordinates center = this.route.GetCenter();
                writer.WriteStartElement("longitude");
                writer.WriteString(center.Longitude.ToString(culture));
                writer.WriteEndElement();
                writer.WriteStartElement("latitude");
                writer.WriteString(center.Latitude.ToString(culture));
                writer.WriteEndElement();
                writer.WriteStartElement("altitude");
                writer.WriteString("5000");
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("open");
                writer.WriteString("1");
                writer.WriteEndElement();
            }
        }

        private static void WriteKmlFooter(XmlWriter writer)
        {
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndDocument();
        }

        public void Application_ApplicationExit(object sender, EventArgs e)
        {
            this.googleEarth1.Exit();
        }

        private void WriteAltitudesInKml(XmlWriter writer)
        {
            List<Coordinates> coordinates = new List<Coordinates>();
            // Reads route[1], so the route needs at least two points. Runs are split on whether
            // each point is at or above the one before it: a level or rising step is drawn red, a
            // drop is drawn green.
            bool firstAscending = !(this.route[1].Altitude >= this.route[0].Altitude);

            for (int i = 1; i < this.route.Count; i++)
            {
                if (this.route[i].Altitude >= this.route[i - 1].Altitude != firstAscending)
                {
                    WriteKmlSegment(coordinates, firstAscending?Color.Red:Color.LightGreen, writer);
                    coordinates.Clear();
                }

                if (coordinates.Count == 0)
                {
                    firstAscending = this.route[i].Altitude >= this.route[i-1].Altitude;
                    coordinates.Add(this.route[i - 1].Coordinates);
                }

                coordinates.Add(this.route[i].Coordinates);
            }

            if (coordinates.Count > 0)
            {
                WriteKmlSegment(coordinates, firstAscending?Color.Red:Color.LightGreen, writer);
            }
        }
    }
}
