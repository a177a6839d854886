/*
 * Service address and login pair; the category request sends Login and Password.
 */
namespace QualitySpy.UI.Pages.TestRuns.BugtrackerIntegration.Mantis
{
  class MantisCredentials{
    public string ServiceEndpointUrl { get; set; }
    public string Login              { get; set; }
    public string Password           { get; set; }
  }
}
