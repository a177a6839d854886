/*
 * Builds the test plan page with a repository editor tab and a compilations tab for the same
 * project; the compilations tab gets this page.
 */
using System.Windows.Controls;
using static QualitySpy.Concerns;
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.TestPlan
{
  [Function(Functions.TestPlans)]
  public partial class UcTestPlanMain : UserControl
  {
    public UcTestPlanMain(TestProject testProject)
    {
      InitializeComponent();
      tiTestRepository.Content = new TestPlanEditor(testProject);
      tiPlanCompilations.Content = new UcCompilations(testProject, this);
      this.testProject = testProject;
    }

    private TestProject testProject;
  }
}
