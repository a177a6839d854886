/*
 * Builds a LiveTracker that stores its data under the local application data folder in
 * TestRun\Tracking-Data, creating that folder if it is missing, with WPF tracking switched on.
 */
using System;
using System.IO;
using TelleTo.Tracker;

namespace QualitySpy
{
	internal static class UsageTrackerFactory
	{
		internal static ITracker CreateTracker()
		{
			string dataFolder =Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TestRun", "Tracking-Data");
			if (!Directory.Exists(dataFolder))
			{
				Directory.CreateDirectory(dataFolder);
			}

			string trackerAddress = "http://app.telleto.com/AppendLog/Add";
			string applicationKey = "YOUR_APPLICATION_KEY";
           
			ITracker result = new LiveTracker(dataFolder, trackerAddress, applicationKey)
			                  	{
			                  		WpfTracked = true,
			                  	};

			return result;
		}
	}
}
