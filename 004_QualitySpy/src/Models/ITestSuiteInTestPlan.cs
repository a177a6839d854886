using System.Collections.Generic;
using System.ComponentModel;

namespace QualitySpy.Models
{
  /// <summary>
  /// Exposes the data of a TestSuiteInTestPlan entity for read only use.
  /// </summary>
  [Concerns.Function(Concerns.Functions.TestPlans)]
  public interface ITestSuiteInTestPlan
    :
    INotifyPropertyChanged
  {
    /// <summary>
    /// The suite this node places in the plan.
    /// </summary>
    TestSuite Suite { get; }

    /// <summary>
    /// Child nodes, forming the suite tree recursively.
    /// </summary>
    IEnumerable<ITestSuiteInTestPlan> SubSuites { get; }

    /// <summary>
    /// Cases directly in this suite, not in sub-suites.
    /// </summary>
    IEnumerable<TestCase> TestCases { get; }
  }
}
