/*
 * Holds the brushes, corner images and button color that the interface draws with, as one shared
 * instance in a static field. GetConfiguration builds the default instance on first use, and
 * SetConfiguration replaces the shared instance, so the next GetConfiguration returns whatever was
 * set. Because the constructor is private and GetConfiguration is internal, instances can only be
 * created or obtained inside this assembly.
 */
using System;
using System.Drawing;
using System.Reflection;

namespace FatFingazUserInterface
{
    public class FatFingazConfiguration
    {
        /// <summary>
        /// Shared by every caller of GetConfiguration; it is null until first use, or after
        /// SetConfiguration(null).
        /// </summary>
        private static FatFingazConfiguration currentConfiguration;

        public enum ButtonColor
        {
            Blue,Black
        }

        public Brush DialogBoxBackgroundBrush;
        public Brush VerticalBarsBrush;
        public Brush HorizontalBarsBrush;
        public Image TopLeftCorner;
        public Image TopRightCorner;
        public Image BottomLeftCorner;
        public Image BottomRightCorner;
        public Image TopLeftDefaultButtonCorner;
        public Image TopRightDefaultButtonCorner;
        public Image BottomLeftDefaultButtonCorner;
        public Image BottomRightDefaultButtonCorner;
        public ButtonColor DefaultButtonColor;
        /// <summary>
        /// Builds a new SolidBrush on every read, so each caller gets its own brush. A
        /// DefaultButtonColor cast from an integer outside the enum throws NotImplementedException.
        /// </summary>
        public Brush DefaultButtonBackground
        {
            get
            {
                switch (this.DefaultButtonColor)
                {
                    case ButtonColor.Blue:
                        return new SolidBrush(Color.Blue);
                    case ButtonColor.Black:
                        return new SolidBrush(Color.Black);
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        private FatFingazConfiguration()
        {

        }

        internal static FatFingazConfiguration GetConfiguration()
        {
            if (currentConfiguration == null)
            {
                InitConfiguration();
            }

            return currentConfiguration;
        }

        /// <summary>
        /// Passing null clears the shared instance, so the next GetConfiguration call rebuilds the
        /// defaults.
        /// </summary>
        public static void SetConfiguration(FatFingazConfiguration configuration)
        {
            currentConfiguration = configuration;
        }

        /// <summary>
        /// Loads the defaults: black buttons, a mid-grey (128,128,128) dialog background and black
        /// bars, with corner images read from resources embedded in this assembly.
        /// </summary>
        private static void InitConfiguration()
        {
            currentConfiguration = new FatFingazConfiguration();

            // Must be set before the button corner images below, whose resource names embed the
            // enum name; Black gives, for example, topLeftButton_Black.gif. Changing
            // DefaultButtonColor later does not reload those images.
            currentConfiguration.DefaultButtonColor = ButtonColor.Black;
            currentConfiguration.DialogBoxBackgroundBrush = new SolidBrush(Color.FromArgb(128, 128, 128));
            currentConfiguration.VerticalBarsBrush = new SolidBrush(Color.Black);
            currentConfiguration.HorizontalBarsBrush = new SolidBrush(Color.Black);
            currentConfiguration.TopLeftCorner = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("FatFingazUserInterface.Pictures.topLeftCorner.png"));
            currentConfiguration.TopRightCorner = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("FatFingazUserInterface.Pictures.topRightCorner.png"));
            currentConfiguration.BottomLeftCorner = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("FatFingazUserInterface.Pictures.bottomLeftCorner.png"));
            currentConfiguration.BottomRightCorner = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("FatFingazUserInterface.Pictures.bottomRightCorner.png"));
            currentConfiguration.TopLeftDefaultButtonCorner = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("FatFingazUserInterface.Pictures.Buttons.topLeftButton_" + currentConfiguration.DefaultButtonColor + ".gif"));
            currentConfiguration.TopRightDefaultButtonCorner = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("FatFingazUserInterface.Pictures.Buttons.topRightButton_" + currentConfiguration.DefaultButtonColor + ".gif"));
            currentConfiguration.BottomLeftDefaultButtonCorner = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("FatFingazUserInterface.Pictures.Buttons.bottomLeftButton_" + currentConfiguration.DefaultButtonColor + ".gif"));
            currentConfiguration.BottomRightDefaultButtonCorner = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("FatFingazUserInterface.Pictures.Buttons.bottomRightButton_" + currentConfiguration.DefaultButtonColor + ".gif"));
        }

    }
}
