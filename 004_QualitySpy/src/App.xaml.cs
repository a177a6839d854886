/*
 * Shows any exception that escapes to the UI dispatcher in a message box, reports it to the usage
 * tracker and restarts the tracker; if tracking fails, the exception is thrown again.
 */
using System;

using System.Windows;
using TelleTo.Tracker;
using System.Windows.Threading;
namespace QualitySpy
{
	public partial class App
	{
		private void Application_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
		{
			MessageBox.Show(e.Exception.ToString());
			try
			{
				UsageTracker.Instance.TrackException(e.Exception);

				UsageTracker.Instance.Stop();
				UsageTracker.Instance.Start();
			}
			catch
			{
				throw e.Exception;
			}
		}
	}
}
