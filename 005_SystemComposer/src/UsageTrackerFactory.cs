/*
 * Builds the usage tracker. It makes sure an application-specific tracking folder exists under
 * local application data, then hands that folder, a service address and an app hash to a
 * LiveTracker with WPF tracking switched on.
 */
using System;
using TelleTo.Tracker;
using System.IO;

namespace SystemComposer
{
    static class UsageTrackerFactory
    {
        internal static ITracker CreateTracker()
        {
            string trackingDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "RichSPEC-Editor", "Tracking-Data");
            if (!Directory.Exists(trackingDir)) Directory.CreateDirectory(trackingDir);

            string serviceUrl = "http://app.telleto.com/AppendLog/Add";
            string appHash = "YOUR_APP_HASH";
            return new LiveTracker(trackingDir, serviceUrl, appHash) { WpfTracked = true };
        }
    }
}
