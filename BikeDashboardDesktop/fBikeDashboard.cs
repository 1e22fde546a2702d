/*
 * Builds the main window, points the four library folder lists at their folders from the settings,
 * and wires the panels together through events. Workout files opened from the library are handed
 * to route analysis, and the loaded route is then passed to the stats and map tabs. Every file
 * change reported by a folder list is recorded, and the record is saved at once.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BikeDashboard.Logic;
using BikeDashboardDesktop.Library;

namespace BikeDashboardDesktop
{
    /// <summary>
    /// Main window: one tab per part of the program, joined here.
    /// </summary>
    public partial class fBikeDashboard : Form
    {
        private const string GpxFilter = "GPX files (*.gpx)|*.gpx";

        private readonly FileChangesList fileChanges;

        public fBikeDashboard()
        {
            InitializeComponent();

            Settings settings = Settings.GetSettings();
            // Each folder list also reports its file changes to folder_FileChange.
            SetUpFolder(ffWorkouts, settings.WorkoutFilesFolder, Settings.Folders.WorkoutFiles);
            SetUpFolder(ffTraces, settings.TracesFilesFolder, Settings.Folders.TracesFiles);
            SetUpFolder(ffMaps, settings.MapsFilesFolder, Settings.Folders.MapsFiles);
            SetUpFolder(ffTraining, settings.TrainingFilesFolder, Settings.Folders.TrainingFiles);
            ffWorkouts.SetActionName("Analyze");
            ffWorkouts.ActionFile += new FilesFolder.FileActionEventHandler(ffWorkouts_ActionFile);
            // Only workouts and traces are filtered to GPX here; the maps and training lists get
            // no filter.
            ffWorkouts.Filter = GpxFilter;
            ffTraces.Filter = GpxFilter;

            // Earlier changes are loaded when the file exists, so new ones are appended to them;
            // otherwise the record starts empty.
            fileChanges = File.Exists(settings.FileChangesFile) ? FileChangesList.Load(settings.FileChangesFile) : new FileChangesList();

            routeAnalysis1.RouteLoaded += new Graphs.RouteAnalysis.RouteLoadedHandler(routeAnalysis1_RouteLoaded);
            mapCalibrationControl1.LibraryUpdate += new EventHandler(mapCalibrationControl1_LibraryUpdate);
            // The map panel gets its own handler for application exit.
            Application.ApplicationExit += new EventHandler(mapAnalysis1.Application_ApplicationExit);
        }

        /// <summary>
        /// Creates the folder where it is missing, since FilesFolder lists it at once.
        /// </summary>
        private void SetUpFolder(FilesFolder folder, string folderPath, Settings.Folders folderType)
        {
            Directory.CreateDirectory(folderPath);
            folder.SetFileFolderPath(folderPath, folderType);
            folder.FileChange += new FilesFolder.FileChangedEventHandler(folder_FileChange);
        }

        private void folder_FileChange(FileChangedEventArgs args)
        {
            fileChanges.Add(args);
            // The whole list is written after each change, so the file on disk follows every
            // change as it happens.
            fileChanges.Save(Settings.GetSettings().FileChangesFile);
        }

        private void ffWorkouts_ActionFile(FileActionEventArgs args)
        {
            // The tab is switched first, so the analysis tab is shown while the route is read.
            tabControl1.SelectedTab = tpRouteAnalysis;
            routeAnalysis1.AnalyzeRoute(args.FileName);
        }

        private void routeAnalysis1_RouteLoaded(Route route)
        {
            // The route loaded by the analysis tab is shared with the two other route tabs.
            routeAnalysisAdditionalStats1.SetRoute(route);
            mapAnalysis1.SetRoute(route);
        }

        private void mapCalibrationControl1_LibraryUpdate(object sender, EventArgs e)
        {
            // The maps list is reread whenever calibration signals a library update.
            ffMaps.RefreshContent();
        }
    }
}
