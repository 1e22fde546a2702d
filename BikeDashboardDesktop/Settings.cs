/*
 * Holds application-wide settings in one lazily created shared instance: four library folders and
 * a change-record file under the user's Personal folder, plus the chosen system of measurement.
 * The unit and label properties keep no state of their own. Each passes MeasurementSystem to the
 * Speed, Altitude or Distance helpers, so changing MeasurementSystem changes every unit and label
 * read afterwards. Callers reach the instance only through GetSettings, because the constructor is
 * private.
 */
using System;
using System.Windows.Forms;
using BikeDashboard.Logic.Measures;


namespace BikeDashboardDesktop
{
    public class Settings
    {
        /// <summary>
        /// Each member has an explicit number, 0 to 3, listed in the same order as the four folder
        /// fields below.
        /// </summary>
        public enum Folders
        {
            WorkoutFiles=0, TracesFiles =1 ,MapsFiles=2 ,TrainingFiles=3
        }

        public readonly string WorkoutFilesFolder;
        public readonly string TracesFilesFolder;
        public readonly string MapsFilesFolder;
        public readonly string TrainingFilesFolder;
        /// <summary>
        /// Record of the renames and deletions made in the library, beside the four folders.
        /// </summary>
        public readonly string FileChangesFile;

        /// <summary>
        /// Shared instance, null until the first GetSettings call creates it.
        /// </summary>
        private static Settings currentSettings;

        /// <summary>
        /// Not assigned in the constructor, so it keeps its type's default value until
        /// MeasurementSystem is set.
        /// </summary>
        private BikeDashboard.Logic.Measures.SystemOfMeasurement measurementSystem;

        /// <summary>
        /// Every path is the Personal folder plus a fixed backslash-separated suffix under "My
        /// BikeDashboard". They are readonly, so they stay fixed for the instance's life. Nothing
        /// here creates the folders or the file.
        /// </summary>
        private Settings()
        {
            WorkoutFilesFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal)+"\\My BikeDashboard\\My Workout Files";
            TracesFilesFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\My BikeDashboard\\My External Traces Files";
            MapsFilesFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\My BikeDashboard\\My Maps Files";
            TrainingFilesFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\My BikeDashboard\\My Training Files";
            FileChangesFile = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\My BikeDashboard\\FileChanges.xml";
        }

        public BikeDashboard.Logic.Measures.SystemOfMeasurement MeasurementSystem
        {
            get
            {
                return measurementSystem;
            }
            set
            {
                measurementSystem = value;
            }
        }

        /// <summary>
        /// Recomputed on each read from the current MeasurementSystem; nothing is cached.
        /// </summary>
        internal BikeDashboard.Logic.Measures.Speed.Unit SpeedUnit
        {
            get
            {
                return BikeDashboard.Logic.Measures.Speed.GetDefaultUnit(this.MeasurementSystem);
            }
        }

        public BikeDashboard.Logic.Measures.Altitude.Unit AltitudeUnit
        {
            get
            {
                return BikeDashboard.Logic.Measures.Altitude.GetDefaultUnit(this.MeasurementSystem);
            }
        }

        /// <summary>
        /// Chains MeasurementSystem to the speed unit and then to that unit's short label, so it
        /// follows any later change of system.
        /// </summary>
        public string SpeedUnitLabel
        {
            get
            {
                return BikeDashboard.Logic.Measures.Speed.GetUnitShortLabel(this.SpeedUnit);
            }
        }

        public string AltitudeUnitLabel
        {
            get
            {
                return BikeDashboard.Logic.Measures.Altitude.GetUnitShortLabel(this.AltitudeUnit);
            }
        }

        public BikeDashboard.Logic.Measures.Distance.Unit DistanceUnit
        {
            get
            {
                return BikeDashboard.Logic.Measures.Distance.GetDefaultUnit(this.MeasurementSystem);
            }
        }

        public string DistanceLabel
        {
            get
            {
                return BikeDashboard.Logic.Measures.Distance.GetUnitShortLabel(this.DistanceUnit);
            }
        }


        /// <summary>
        /// The first call creates the instance and every later call returns that same object. A
        /// MeasurementSystem set through one caller is therefore seen by all others.
        /// </summary>
        public static Settings GetSettings()
        {
            if (currentSettings == null)
            {
                currentSettings = new Settings();
            }
            return currentSettings;
        }
    }
}
