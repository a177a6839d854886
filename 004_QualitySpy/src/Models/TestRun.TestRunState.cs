/*
 * Lists the states of a test run: planned, executing, done or cancelled.
 */
namespace QualitySpy.Models
{
  public enum TestRunState
  {
    Planned,
    Executing,
    Done,
    Cancelled
  }
}
