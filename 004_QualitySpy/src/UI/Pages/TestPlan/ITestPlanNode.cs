namespace QualitySpy.UI.Pages.TestPlan
{
  public interface ITestPlanNode
  {
    /// <summary>
    /// Gets or sets a value indicating whether this node (typically - a tree view node)
    /// is selected in the UI.
    /// </summary>
    bool IsSelected { get; set; }

    bool IsExpanded { get; set; }

    bool IsFocused { get; set; }

    /// <summary>
    /// True while the node's title is edited in place.
    /// </summary>
    bool InPlaceEditingActive { get; set; }

    bool IsInPlaceEditingSelected { get; set; }

    void EndInPlaceEditing();

    /// <summary>
    /// A true argument continues by creating the next node.
    /// </summary>
    void CompleteInPlaceEditing(bool continueCreateNext);

    /// <summary>
    /// A second way to end editing, separate from EndInPlaceEditing.
    /// </summary>
    void EndInPlaceEditing2();
  }
}
