using System;
using System.Windows.Forms;
using EARTHLib;

namespace BikeDashboardDesktop.Graphs
{
    /// <summary>
    /// Drives the Google Earth globe viewer through its COM library.
    /// </summary>
    public class GoogleEarth : UserControl
    {
        private ApplicationGEClass application;

        public bool Started
        {
            get { return application != null; }
        }

        /// <summary>
        /// Creates the viewer; where it can't be created, it is not installed.
        /// </summary>
        public void Start()
        {
            try
            {
                application = new ApplicationGEClass();
            }
            catch (Exception)
            {
                throw new GoogleEarthNotInstalledException();
            }
        }

        /// <summary>
        /// Shows the file in the viewer; does nothing while the viewer is not started.
        /// </summary>
        public void OpenKmlFile(string fileName)
        {
            if (Started)
                application.OpenKmlFile(fileName, 1);
        }

        public void Exit()
        {
            application = null;
        }
    }
}
