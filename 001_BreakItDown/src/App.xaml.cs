/*
 * Handles exceptions that reach the WPF dispatcher unhandled: shows the full exception text,
 * reports it through the main window's static tracker and restarts that tracker, rethrowing the
 * original exception if reporting fails.
 */
using System;
using System.Windows;
using System.Windows.Threading;

namespace BreakItDown
{
    public partial class App : System.Windows.Application
    {
        private void Application_DispatcherUnhandledException_1(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            MessageBox.Show(e.Exception.ToString());
            try
            {
                BreakItDown.MainWindow.tk.TrackException(e.Exception);
                BreakItDown.MainWindow.tk.Stop();
                BreakItDown.MainWindow.tk.Start();
            }
            catch
            {
                throw e.Exception;                    
            }
        }
    }
}
