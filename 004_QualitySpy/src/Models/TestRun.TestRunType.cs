/*
 * Names the two kinds of test run: Free or TestPlan.
 */
namespace QualitySpy.Models
{
  public enum TestRunType
  {
    Free,
    TestPlan
  }
}
