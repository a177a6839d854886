using System.Globalization;
using System.Threading;
using System.Windows;
using TelleTo.Tracker;

namespace QualitySpy.UI
{
  /// <summary>
  /// Owner Visual for the whole QualitySpy application.
  /// </summary>
  public partial class MainWindow : Window
  {
    private MainWindowInteractions interactions;

    /// <summary>
    /// Builds the main window, creating its view and view model.
    /// </summary>
    public MainWindow()
    {
      var preferences = Models.UserOptions.Load();

      // GetCultureInfo throws CultureNotFoundException for an unknown name rather than returning
      // null, so this check never skips the assignment.
      var culture = CultureInfo.GetCultureInfo(preferences.Language);
      if (culture != null)
      {
        // Culture is set before InitializeComponent so the view loads its resources in the chosen
        // language.
        Thread.CurrentThread.CurrentCulture = culture;
        Thread.CurrentThread.CurrentUICulture = culture;
      }

      InitializeComponent();

      // The view model needs the created view, so this must follow InitializeComponent.
      this.interactions = new MainWindowInteractions(this.main, preferences);

      this.main.SetInteractions(this.interactions);

      this.DataContext = interactions;

      // Tracking starts only once the window and view model are built.
      UsageTracker.Instance.Start();
    }

    /// <summary>
    /// Updates the window title.
    /// </summary>
    public void UpdateTitle()
    {
      // Callers may run on worker threads; the title is then set by re-entering this method on the
      // UI thread.
      if (this.Dispatcher.CheckAccess() == false)
      {
        Dispatcher.Invoke(new System.Action(UpdateTitle));
      }
      else
      {
        var title = this.interactions.CurrentProject.Entity.Title;
        if (this.interactions.CurrentProject.Entity.IsDirty == true)
        {
          // An asterisk after the project title marks unsaved changes.
          title += "*";
        }

        title += " - Quality Spy";

        this.Title = title;
      }
    }

    /// <summary>
    /// Called when the window has loaded its content.
    /// </summary>
    /// <param name="sender">Event originator.</param>
    /// <param name="e">Event arguments.</param>
    private void window_Loaded(object sender, RoutedEventArgs e)
    {
    }

    /// <summary>
    /// Called when the window has been closed.
    /// </summary>
    /// <param name="sender">Event originator.</param>
    /// <param name="e">Event arguments.</param>
    private void window_Closed(object sender, System.EventArgs e)
    {
      try
      {
        // Any failure while stopping tracking is swallowed so closing always completes.
        UsageTracker.Instance.Stop();
      }
      catch
      {
      }
    }

    private void window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // The view model may set e.Cancel, keeping the window open, for example to save changes.
      this.interactions.OnWindowClosing(e);
    }

    /// <summary>
    /// Removes and recreates the main view, and has the view model bound to the new view.
    /// </summary>
    /// <remarks>
    /// This is useful to cope with changes occurred after loading. For example, after changing the user interface language.
    /// </remarks>
    internal void RestartAfterChangedLanguage()
    {
      // A fresh view picks up the current UI culture, which the old one has already loaded.
      this.main = new MainWindowControl(true);

      // Old handlers are detached before the new view model is built from the previous one's
      // state.
      this.interactions.CleanUpEventHandlers();
      this.interactions = new MainWindowInteractions(this.main, this.interactions);

      this.main.SetInteractions(this.interactions);

      // Replacing Content drops the old view from the window.
      this.Content = this.main;

      this.DataContext = this.interactions;
    }
  }
}
