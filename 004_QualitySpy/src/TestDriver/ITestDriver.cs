using QualitySpy.UI;

namespace QualitySpy.TestDriver
{
  /// <summary>
  /// Represents a resource that execute a test plan.
  /// </summary>
  public interface ITestDriver
  {
    /// <summary>
    /// Called with the main window once it has been shown.
    /// </summary>
    void OnShown(MainWindow mw);
  }
}
