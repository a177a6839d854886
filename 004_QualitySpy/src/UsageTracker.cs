/*
 * Hands out one process-wide tracker, created through UsageTrackerFactory on first access and
 * reused afterward.
 */
using TelleTo.Tracker;

namespace QualitySpy
{
	internal static class UsageTracker
	{
		private static ITracker instance;
		public static ITracker Instance
		{
			get
			{
				if (UsageTracker.instance == null)
				{
					instance = UsageTrackerFactory.CreateTracker();
				}
				return UsageTracker.instance;
			}
		}
	}
}
