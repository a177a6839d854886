/*
 * Contract for a scheme node that moves up or down and reports whether all its text is selected.
 */
namespace QualitySpy.UI.Pages.Project.Schemes
{
  public interface ISchemeNode
  {
    void MoveUp();

    void MoveDown();

    bool IsAllTextSelected { get; set; }
  }
}
