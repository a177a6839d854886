using System.Windows;

namespace QualitySpy.UI
{
  /// <summary>
  /// The main window view exposes this interface so that the interaction layer can control the view.
  /// </summary>
  internal interface IMainWindowView
  {
    void UpdateTitle();

    /// <summary>
    /// The caller decides from the result whether to save, discard or cancel.
    /// </summary>
    MessageBoxResult AskToSaveCurrentModifications();

    /// <summary>
    /// Returns the chosen path for opening a project file.
    /// </summary>
    string ExecOpenFileDialog();

    string ExecOpenSamplesFileDialog();

    string ExecSaveFileDialog();

    void RefreshCurrentPage();
  }
}
