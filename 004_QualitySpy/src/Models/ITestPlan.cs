using System.Collections.Generic;
using System.ComponentModel;

namespace QualitySpy.Models
{
  /// <summary>
  /// Expose the data relative to a TestPlan entity for read-only use.
  /// </summary>
  [Concerns.Function(Concerns.Functions.TestPlans)]
  public interface ITestPlan
    :
    INotifyPropertyChanged
  {
    /// <summary>
    /// Top-level suites only; nested suites are reached through SubSuites.
    /// </summary>
    IEnumerable<ITestSuiteInTestPlan> RootTestSuites { get; }

    /// <summary>
    /// Shown as the plan's name.
    /// </summary>
    string Title { get; }
  }
}
