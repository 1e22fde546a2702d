/*
 * UI tests that open the WinForms main window on a library moved to a temporary folder, driving
 * its controls, dialogs and message boxes through the Ui helpers. Root is set once by
 * RedirectLibrary, which rewrites the folder fields of the settings from Settings.GetSettings.
 * Each test then calls OpenWindow, which empties that folder and writes workout files before
 * making the window. Answers to dialogs are registered with Ui.WhenShown before the click that
 * opens them. Parallel runs are disabled for the assembly, so tests sharing these settings, the
 * folder and Console.Out do not overlap.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using BikeDashboard.Logic;
using BikeDashboard.Logic.Measures;
using BikeDashboardDesktop.Graphs;
using BikeDashboardDesktop.Library;
using TestHelpers;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BikeDashboardDesktop.Tests
{
    public class DesktopTests
    {
        /// <summary>
        /// The initialiser runs RedirectLibrary once, so all tests share one randomly named folder,
        /// which each OpenWindow recreates empty.
        /// </summary>
        private static readonly string Root = RedirectLibrary();

        /// <summary>
        /// Points the program's library at a temporary folder, so that tests leave the user's own alone.
        /// </summary>
        private static string RedirectLibrary()
        {
            // GetRandomFileName gives a new folder name on each run, so files left by an earlier
            // run are not picked up.
            string root = Path.Combine(Path.GetTempPath(), "BikeDashboardTests-" + Path.GetRandomFileName());
            Settings settings = Settings.GetSettings();
            // The folder fields are set by name through reflection. A name that matches no public
            // field makes GetField return null, and the SetValue call then throws.
            foreach (string name in new[] { "WorkoutFilesFolder", "TracesFilesFolder", "MapsFilesFolder", "TrainingFilesFolder" })
                typeof(Settings).GetField(name).SetValue(settings, Path.Combine(root, name));
            // This is the file where renames and deletions are recorded; the first test reads it
            // back.
            typeof(Settings).GetField("FileChangesFile").SetValue(settings, Path.Combine(root, "FileChanges.xml"));
            return root;
        }

        /// <summary>
        /// An empty library, then a main window on it with the given workout files.
        /// </summary>
        private static fBikeDashboard OpenWindow(params string[] workouts)
        {
            // Deleting the whole root gives each test an empty library, change file included. Only
            // the workout folder is made here, and the first test checks that the window makes the
            // other three.
            if (Directory.Exists(Root))
                Directory.Delete(Root, true);
            Directory.CreateDirectory(Settings.GetSettings().WorkoutFilesFolder);
            // A name starting with "notime" gets the ride with each time element turned into a
            // desc element, so its points have no time. Any other name gets the ride unchanged.
            foreach (string name in workouts)
                File.WriteAllText(Path.Combine(Settings.GetSettings().WorkoutFilesFolder, name), name.StartsWith("notime") ? RouteTests.Ride.Replace("<time>", "<desc>").Replace("</time>", "</desc>") : RouteTests.Ride);
            // This resets to Metric because LoadRouteDataPicksAFileAndAsksForTheUnits leaves
            // Imperial behind, while other tests expect km and km/h labels.
            Settings.GetSettings().MeasurementSystem = SystemOfMeasurement.Metric;
            fBikeDashboard window = new fBikeDashboard();
            window.Show();
            return window;
        }

        /// <summary>
        /// Shows the folder's tab, if it has one, and selects the file in the folder's list.
        /// </summary>
        private static void Select(FilesFolder folder, string name)
        {
            // Only a folder placed directly on a tab page switches tabs; one elsewhere, as in the
            // open-file dialog, is used as it is.
            TabPage page = folder.Parent as TabPage;
            if (page != null)
                ((TabControl)page.Parent).SelectedTab = page;
            ListView list = Ui.Field<ListView>(folder, "listView1");
            // Clearing first leaves only the named file selected. First throws when no item has
            // that text, which fails the test here.
            list.SelectedItems.Clear();
            list.Items.Cast<ListViewItem>().First(i => i.Text == name).Selected = true;
        }

        private static void AnswerMessage(string startOfText, string button)
        {
            // This presses the button on a shown form whose message text starts with the given
            // text; the ?? lets forms without message text be checked. It must be registered
            // before the action that shows the message.
            Ui.WhenShown(f => (Ui.MessageText(f) ?? string.Empty).StartsWith(startOfText), f => Ui.Press(f, button));
        }

        private static string Label(Control owner, string name)
        {
            return Ui.Field<Label>(owner, name).Text;
        }

        private static double[] Values(PerformanceGraphControl graph, string series)
        {
            return graph.DisplayedSeries[series].Points.Select(p => p.YValues[0]).ToArray();
        }

        private static Route AnalyzeFromLibrary(fBikeDashboard window)
        {
            Route loaded = null;
            // The route is caught from RouteLoaded, so this returns null if loading never raises
            // it. The answer to the missing speed or distance prompt is registered before the
            // click that leads to it.
            Ui.Field<RouteAnalysis>(window, "routeAnalysis1").RouteLoaded += r => loaded = r;
            FilesFolder workouts = Ui.Field<FilesFolder>(window, "ffWorkouts");
            Select(workouts, "ride.gpx");
            AnswerMessage("No speed and/or distance", "Yes");
            Ui.Click(Ui.Field<Button>(workouts, "bAction"));
            return loaded;
        }

        [Fact]
        public void MainWindowCreatesTheFoldersRecordsRenamesAndDeletionsAndListsImports()
        {
            Settings settings = Settings.GetSettings();
            using (fBikeDashboard window = OpenWindow("ride.gpx"))
            {
                Assert.True(new[] { settings.WorkoutFilesFolder, settings.TracesFilesFolder, settings.MapsFilesFolder, settings.TrainingFilesFolder }.All(Directory.Exists));
                FilesFolder workouts = Ui.Field<FilesFolder>(window, "ffWorkouts");

                Select(workouts, "ride.gpx");
                string shownName = null;
                // The handler records the name the rename dialog offers, which must be the current
                // file name, and then replaces it.
                Ui.WhenShown<fRenameFile>(rename =>
                {
                    TextBox name = Ui.Field<TextBox>(rename, "tNewName");
                    shownName = name.Text;
                    name.Text = "morning.gpx";
                    Ui.Press(rename, "OK");
                });
                Ui.Click(Ui.Field<Button>(workouts, "bRenameFile"));
                Assert.Equal("ride.gpx", shownName);
                Assert.True(File.Exists(Path.Combine(settings.WorkoutFilesFolder, "morning.gpx")));

                Select(workouts, "morning.gpx");
                // The deletion is confirmed through the message starting "Are you sure";
                // afterwards both the folder and the list must be empty.
                AnswerMessage("Are you sure", "Yes");
                Ui.Click(Ui.Field<Button>(workouts, "bRemoveFile"));
                Assert.Empty(Directory.GetFiles(settings.WorkoutFilesFolder));
                Assert.Empty(Ui.Field<ListView>(workouts, "listView1").Items);

                string import = Path.Combine(Root, "evening.gpx");
                File.WriteAllText(import, RouteTests.Ride);
                Ui.WhenShown(f => f.Text == "Open", f =>
                {
                    // The import dialog is found by its title "Open", and the full path goes into
                    // its combo box whose text is empty.
                    Ui.Find(f, c => c is ComboBox && c.Text == string.Empty).Text = import;
                    Ui.Press(f, "Open");
                });
                Ui.Click(Ui.Field<Button>(workouts, "bImportFile"));
                // Select throws unless evening.gpx is listed, so this line checks the import.
                Select(workouts, "evening.gpx");
            }

            FileChangesList changes = FileChangesList.Load(settings.FileChangesFile);
            // The file is read after the window is disposed. It holds the rename, then the
            // deletion, and nothing for the import.
            Assert.Equal(new[] { FilesFolder.FileAction.Renamed, FilesFolder.FileAction.Deleted }, changes.Select(c => c.Action).ToArray());
            Assert.Equal("morning.gpx", changes[0].NewFileName);
            Assert.Equal(Settings.Folders.WorkoutFiles, changes[1].Folder);

            using (fBikeDashboard window = new fBikeDashboard())
            {
                Assert.Equal(2, Ui.Field<FileChangesList>(window, "fileChanges").Count);
            }
        }

        [Fact]
        public void AnalyzingALibraryFileShowsTheRouteInEveryTabAndTheSlidersCropIt()
        {
            using (fBikeDashboard window = OpenWindow("ride.gpx"))
            {
                Route loaded = AnalyzeFromLibrary(window);

                Assert.Equal(4, loaded.Count);
                Assert.Same(Ui.Field<TabPage>(window, "tpRouteAnalysis"), Ui.Field<TabControl>(window, "tabControl1").SelectedTab);
                RouteAnalysis analysis = Ui.Field<RouteAnalysis>(window, "routeAnalysis1");
                RouteDetails details = Ui.Field<RouteDetails>(analysis, "routeDetails1");
                Assert.Equal("ride.gpx", Label(details, "lFileNameValue"));
                // Expected texts join a double with the unit, so they use the current culture's
                // decimal separator.
                Assert.Equal(0.4 + " km", Label(details, "lLengthValue"));
                Assert.Equal(13.3 + " km/h", Label(details, "lMaxSpeedValue"));
                Assert.Equal(8.9 + " km/h", Label(details, "lAverageSpeedValue"));
                Assert.Equal(4, Values(Ui.Field<PerformanceGraphControl>(analysis, "topLeftGraph"), "Speed (km/h)").Length);

                RouteAnalysisAdditionalStats stats = Ui.Field<RouteAnalysisAdditionalStats>(window, "routeAnalysisAdditionalStats1");
                Assert.Equal(new double[] { 120, 60, 0, 0 }, Values(Ui.Field<PerformanceGraphControl>(stats, "topRightGraph"), "Default"));
                Assert.Equal(new double[] { 60, 0, 60, 0, 0 }, Values(Ui.Field<PerformanceGraphControl>(stats, "bottomRightGraph"), "Default"));
                Assert.Equal(new double[] { 120, 130, 140, 150 }, Values(Ui.Field<PerformanceGraphControl>(stats, "bottomLeftGraph"), "Hear Rate (BPM)"));
                Assert.Equal("ride.gpx", Label(Ui.Field<RouteDetails>(Ui.Field<MapAnalysis>(window, "mapAnalysis1"), "routeDetails1"), "lFileNameValue"));

                // Moving the start slider to 1 crops the first point: the length falls from 0.4 to
                // 0.3 km, and the speed graph keeps three of its four points.
                Ui.Field<TrackBar>(analysis, "tbStartTime").Value = 1;
                Assert.Equal(0.3 + " km", Label(details, "lLengthValue"));
                Assert.Equal(3, Values(Ui.Field<PerformanceGraphControl>(analysis, "topLeftGraph"), "Speed (km/h)").Length);
            }
        }

        [Fact]
        public void LoadRouteDataPicksAFileAndAsksForTheUnits()
        {
            using (fBikeDashboard window = OpenWindow("ride.gpx", "other.gpx"))
            {
                RouteAnalysis analysis = Ui.Field<RouteAnalysis>(window, "routeAnalysis1");
                // Both messages are answered before Open is pressed. Answering No to the metric
                // question switches the shared settings to Imperial, as asserted below.
                Ui.WhenShown<fOpenFile>(dialog =>
                {
                    Select(Ui.Field<FilesFolder>(dialog, "filesFolder1"), "ride.gpx");
                    AnswerMessage("Use metric system?", "No");
                    AnswerMessage("No speed and/or distance", "Yes");
                    Ui.Press(dialog, "Open");
                });
                Ui.Click(Ui.Field<Button>(analysis, "bAnalyzeRoute"));

                RouteDetails details = Ui.Field<RouteDetails>(analysis, "routeDetails1");
                Assert.Equal(SystemOfMeasurement.Imperial, Settings.GetSettings().MeasurementSystem);
                Assert.Equal(0.3 + " mi", Label(details, "lLengthValue"));
                // The 13.3 km/h of the metric test divided by 1.609344 is about 8.26, shown as 8.3
                // mph.
                Assert.Equal(8.3 + " mph", Label(details, "lMaxSpeedValue"));
                Assert.EndsWith(" ft", Label(details, "lTotalClimbValue"));
            }
        }

        [Fact]
        public void TheFileDialogReturnsCancelWhenCancelledOrClosed()
        {
            using (fBikeDashboard window = OpenWindow("ride.gpx"))
            {
                fOpenFile cancelled = new fOpenFile(Settings.GetSettings().WorkoutFilesFolder);
                // The handler is registered before ShowDialog, which blocks until the dialog
                // closes.
                Ui.WhenShown<fOpenFile>(dialog => Ui.Press(dialog, "Cancel"));
                cancelled.ShowDialog(window);
                Assert.Equal(DialogResult.Cancel, cancelled.Result);

                fOpenFile closed = new fOpenFile(Settings.GetSettings().WorkoutFilesFolder);
                Ui.WhenShown<fOpenFile>(dialog => dialog.Close());
                closed.ShowDialog(window);
                Assert.Equal(DialogResult.Cancel, closed.Result);
                Assert.Null(closed.FileName);
            }
        }

        [Fact]
        public void AFileWithoutTimesIsRefused()
        {
            using (fBikeDashboard window = OpenWindow("notime.gpx"))
            {
                RouteAnalysis analysis = Ui.Field<RouteAnalysis>(window, "routeAnalysis1");
                bool loaded = false, refused = false;
                analysis.RouteLoaded += r => loaded = true;
                Ui.WhenShown(f => (Ui.MessageText(f) ?? string.Empty).StartsWith("No time details"), f => { refused = true; Ui.Press(f, "OK"); });
                // AnalyzeRoute is called with the path directly, without the file dialog. The "No
                // time details" message must appear, and RouteLoaded must not fire.
                analysis.AnalyzeRoute(Path.Combine(Settings.GetSettings().WorkoutFilesFolder, "notime.gpx"));

                Assert.True(refused);
                Assert.False(loaded);
            }
        }

        [Fact]
        public void MapButtonsWriteKmlSegmentsColouredBySpeedAndSlopeForTheViewer()
        {
            using (fBikeDashboard window = OpenWindow("ride.gpx"))
            {
                AnalyzeFromLibrary(window);
                MapAnalysis map = Ui.Field<MapAnalysis>(window, "mapAnalysis1");
                // Console output is captured to read what the buttons print about the files they
                // open. It is restored in finally, so a failing click cannot leave later output in
                // the StringWriter.
                TextWriter console = Console.Out;
                StringWriter viewer = new StringWriter();
                Console.SetOut(viewer);
                try
                {
                    Ui.Click(Ui.Field<Button>(map, "bGoogleSpeed"));
                    Ui.Click(Ui.Field<Button>(map, "bAscentDescent"));
                }
                finally
                {
                    Console.SetOut(console);
                }

                // Group 1 holds the path of each opened KML file, in the order of the clicks; the
                // placemark count is matched but not kept.
                string[] files = Regex.Matches(viewer.ToString(), @"opened (.+\.kml), (\d+) Placemark").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
                Assert.Equal(2, files.Length);
                XDocument speed = XDocument.Load(files[0]);
                XDocument slope = XDocument.Load(files[1]);
                Assert.Equal(new[] { "FF0000FF", "FF90EE90" }, speed.Descendants("color").Select(c => c.Value));
                Assert.Equal(new[] { "FF0000FF", "FF90EE90", "FF0000FF" }, slope.Descendants("color").Select(c => c.Value));
                Assert.Equal("45.002", speed.Descendants("LookAt").Single().Element("latitude").Value);
                Assert.Empty(slope.Descendants("LookAt"));
                // KML writes longitude, latitude, altitude, so the first points sit at longitude 6
                // and latitudes 45, 45.001 and 45.002.
                Assert.StartsWith("6,45,0 6,45.001,0 6,45.002,0", speed.Descendants("coordinates").First().Value);
            }
        }

        [Fact]
        public void CalibrationSavesANamedMapAndItsPictureIntoTheLibraryAndRefusesCrossedCorners()
        {
            using (fBikeDashboard window = OpenWindow())
            {
                MapCalibrationControl calibration = Ui.Field<MapCalibrationControl>(window, "mapCalibrationControl1");
                string picture = Path.Combine(Root, "alps.png");
                using (Bitmap bitmap = new Bitmap(40, 30))
                    bitmap.Save(picture);
                // A top-left latitude of 45.0 lies below the bottom-right 45.5, so the save is
                // refused with a message and the maps folder stays empty.
                Ui.Field<TextBox>(calibration, "t_TL_Latitude").Text = "45.0";
                Ui.Field<TextBox>(calibration, "t_TL_Longitude").Text = "6.0";
                Ui.Field<TextBox>(calibration, "t_BR_Latitude").Text = "45.5";
                Ui.Field<TextBox>(calibration, "t_BR_Longitude").Text = "6.5";
                Button save = Ui.Field<Button>(calibration, "bSaveMap");

                AnswerMessage("topLeft latitude cannot be lower", "OK");
                Ui.Click(save);
                Assert.Empty(Directory.GetFiles(Settings.GetSettings().MapsFilesFolder));

                Ui.Field<TextBox>(calibration, "t_TL_Latitude").Text = "46.0";
                Action<string> saveAs = mapName =>
                {
                    Ui.WhenShown<fNameFile>(name =>
                    {
                        Ui.Field<TextBox>(name, "tNewName").Text = mapName;
                        Ui.Press(name, "OK");
                    });
                    Ui.Click(save);
                };
                // This map is saved before any picture is chosen, so bare.mbd ends with an empty
                // MapFileName.
                saveAs("bare");
                Ui.Field<OpenFileDialog>(calibration, "openFileDialog1").FileName = picture;
                // The private field is set through reflection as well as the dialog's FileName, so
                // the control holds the picture path for the next saves.
                typeof(MapCalibrationControl).GetField("backgroundImagePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(calibration, picture);
                saveAs("alps");
                saveAs("alps again");

                string description = Path.Combine(Settings.GetSettings().MapsFilesFolder, "alps.mbd");
                XElement map = XDocument.Load(description).Root;
                // The latitude is stored as the typed text "46.0", and the picture is copied into
                // the maps folder under its own name.
                Assert.Equal("46.0", map.Element("TopLeft").Element("Latitude").Value);
                Assert.Equal("alps.png", map.Element("MapFileName").Value);
                Assert.True(File.Exists(Path.Combine(Settings.GetSettings().MapsFilesFolder, "alps.png")));
                Assert.Equal("", XDocument.Load(Path.Combine(Settings.GetSettings().MapsFilesFolder, "bare.mbd")).Root.Element("MapFileName").Value);
                Assert.Equal(4, Ui.Field<ListView>(Ui.Field<FilesFolder>(window, "ffMaps"), "listView1").Items.Count);
            }
        }

        [Fact]
        public void ADroppedSeriesIsScaledOntoTheTargetOnce()
        {
            PerformanceGraphControl target = new PerformanceGraphControl();
            PerformanceGraphControl source = new PerformanceGraphControl();
            target.SetTimeBasedData(History(10, 20, 30), "Speed", Color.Blue);
            source.SetTimeBasedData(History(100, 150, double.NaN, 200), "Altitude", Color.Red, 150, Color.Green);

            target.AddSeries(source.DisplayedSeries);
            target.AddSeries(source.DisplayedSeries);
            // Adding the same source twice and the target's own series once still leaves three
            // series, so each series is added only once.
            target.AddSeries(target.DisplayedSeries);

            Assert.Equal(3, target.DisplayedSeries.Count);
            // The NaN sample is gone, and the altitude range 100 to 200 is mapped onto the speed
            // range 10 to 30: 100 → 10, 150 → 20, 200 → 30. The 150 line becomes 20 throughout.
            Assert.Equal(new double[] { 10, 20, 30 }, Values(target, "Altitude"));
            Assert.Equal(new double[] { 20, 20, 20 }, Values(target, "Altitudeavg."));
            Assert.Equal(Color.Red, target.DisplayedSeries["Altitude"].Color);
        }

        private static TimedValueList History(params double[] values)
        {
            TimedValueList history = new TimedValueList();
            // Samples are a minute apart within one hour. A sixty-first value would make the
            // minute 60, and the DateTime constructor would throw.
            for (int i = 0; i < values.Length; i++)
                history.Add(new TimedValue(new DateTime(2026, 6, 1, 10, i, 0), values[i]));
            return history;
        }
    }
}
