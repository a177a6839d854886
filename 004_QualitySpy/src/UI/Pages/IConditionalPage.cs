using QualitySpy.Models;

namespace QualitySpy.UI.Pages
{
  /// <summary>
  /// When a page implements this interface it can be not displayed depending on the test
  /// runner on which the application is relying.
  /// </summary>
  public interface IConditionalPage
  {
    /// <summary>
    /// Gives the opportunity to an opened page to close in the meaning that it doesn't make
    /// sense anymore to be displayed.
    /// </summary>
    /// <returns>True if the screen can be displayed so a test manager. Otherwise false.</returns>
    bool IsValidFor(TestProject project);
  }
}
