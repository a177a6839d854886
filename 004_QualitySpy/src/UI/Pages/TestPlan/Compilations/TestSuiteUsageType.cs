/*
 * Tells whether a test suite is unused, used explicitly or used implicitly.
 */
namespace QualitySpy.UI.Pages.TestPlan.Compilations
{
  public enum TestSuiteUsageType
  {
    NotUsed,
    Explicit,
    Implicit
  }
}
