/*
 * Exception with no message or extra data; only its type tells callers what failed.
 */
using System;

namespace BikeDashboardDesktop.Graphs
{

    public class GoogleEarthNotInstalledException : Exception
    {
        public GoogleEarthNotInstalledException() : base() { }
    }
}
