/*
 * Names the stages of a submission: none, pending, submitting, submitted or failed.
 */
namespace QualitySpy.UI.Pages.TestRuns.BugtrackerIntegration.Mantis
{
  public enum SubmitState
  {
    None,
    Pending,
    Submitting,
    Submitted,
    Failed
  }
}
