/*
 * Handles exceptions that reach the UI dispatcher unhandled: it shows the exception text, reports
 * it through the editor window's shared tracker, then stops and restarts that tracker.
 */
using System.Windows;
using System.Windows.Threading;

namespace SystemComposer
{
    public partial class App : System.Windows.Application
    {
        private void Application_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            MessageBox.Show(e.Exception.ToString());
            try
            {
                EditorWindow.tk.TrackException(e.Exception);
                EditorWindow.tk.Stop();
                EditorWindow.tk.Start();
            }
            catch
            {
                // If any tracker step fails, its own exception is dropped and the dispatcher's
                // exception is thrown instead.
                throw e.Exception;
            }
        }
    }
}
