/*
 * Edits the test repository as a tree: root suites come from the repository model, each wrapped in
 * a TestSuiteVM with no parent. Every command acts on the selected node; suites can be indented,
 * outdented or reordered, while test cases are only reordered within their suite. Moves work by
 * removing a suite from one collection and adding it to another, whose SubSuites handling updates
 * Parent.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using static QualitySpy.Concerns;
using PurpleBox.Common.ViewModels;
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.TestPlan
{
  [Function(Functions.TestPlans_TestRepository_PlanEditor)]
  public class TestPlanVM : ViewModelBase<TestRepository>
  {
    #region Data
    
    /// <summary>
    /// Last node created here or by TestSuiteVM's add methods.
    /// </summary>
    internal ITestPlanNode newNode;

    /// <summary>
    /// Node last reported by ElementFocused, kept so its IsFocused flag can be cleared.
    /// </summary>
    private ITestPlanNode focused;
    #endregion
    
    #region Construction
    
    public TestPlanVM(TestRepository testPlan)
      : base(testPlan)
    {
      DropTargetInfo = new DropTargetInfo();
    }
    #endregion
    
    #region Properties

    public ObservableCollection<TestSuiteVM> RootTestSuites
    {
      get {
        // Built on first read; the null parent is how the commands below recognise a root-level
        // suite.
        return rootTestSuites ?? (rootTestSuites = new ViewModelCollection<TestSuiteVM, TestSuite>(Entity.RootTestSuites, e => 
          new TestSuiteVM(this, null, e)));
      }
    }

    PurpleBox.Common.ViewModels.ViewModelCollection<TestSuiteVM, QualitySpy.Models.TestSuite> rootTestSuites;

    public DropTargetInfo DropTargetInfo { get; private set; }

    public ITestPlanNode SelectedNode
    {
      get {
        return selectedNode;
      }
      set {
        if (selectedNode != value)
        {
          // Closes the old node's in-place editor so editing never outlives its selection.
          if (selectedNode != null) selectedNode.InPlaceEditingActive = false;
          selectedNode = value;
          OnPropertyChanged("SelectedNode");
        }
      }
    }
    ITestPlanNode     selectedNode;
    #endregion
    
    #region Methods

    internal void ElementFocused(ITestPlanNode newFocused)
    {
      if (newFocused != focused)
      {
        if (focused != null) focused.IsFocused = false;
        focused = newFocused;
      }
    }
    #endregion
    #region Commands

    #region MoveIn

    [ExposeAsCommand]
    public void MoveIn()
    {
      // A selected test case or no selection leaves the tree unchanged.
      var selected = selectedNode as TestSuiteVM;
      if (selected == null) return;

      var currentLevel = selected.Parent == null ? RootTestSuites : selected.Parent.SubSuites;
      // Reapplied after the move so an open edit survives re-parenting.
      var inPlaceEditing = selected.IsInPlaceEditingSelected;
      int index = currentLevel.IndexOf(selected);

      // Example: roots [A, B, C] with B selected gives index 1, so B becomes the last sub suite of
      // A; the first sibling has nothing to move under.
      if (index > 0) {
        var newParentTS = currentLevel[index - 1];
        currentLevel.Remove(selected);
        newParentTS.SubSuites.Add(selected);
        // Holds because adding to a SubSuites collection sets Parent to its owner.
        Trace.Assert(selected.Parent == newParentTS);
        selected.Parent.IsExpanded=true;
        selected.IsFocused = true;
        selected.InPlaceEditingActive = inPlaceEditing;
      }
    }
    #endregion
    #region MoveOut
    
    [ExposeAsCommand]
    public void MoveOut()
    {
      var selected = selectedNode as TestSuiteVM;
      if (selected == null) return;

      bool ipe = selected.IsInPlaceEditingSelected;
      if (selected.Parent != null) {
        var oldLevel = selected.Parent == null ? RootTestSuites : selected.Parent.SubSuites;
        // Both levels are found before Remove, which sets Parent to null. Example: A > B > C with
        // C selected appends C at the end of A's sub suites, not next to B.
        var newLevel = selected.Parent.Parent == null ? RootTestSuites : selected.Parent.Parent.SubSuites;
        oldLevel.Remove(selected);
        newLevel.Add(selected);
        selected.IsFocused = true;
        selected.InPlaceEditingActive = ipe;
      }
    }
    #endregion
    #region MoveUp
    
    [ExposeAsCommand]
    public void MoveUp()
    {
      // Suites and cases move only within their own list. Example: [A, B, C] with C selected calls
      // Move(2, 1), giving [A, C, B]; index 0 stays put.
      if (selectedNode is TestSuiteVM)
      {
        var selectedTestSuite = selectedNode as TestSuiteVM;
        ObservableCollection<TestSuiteVM> parentSubSuites = selectedTestSuite.Parent == null ? RootTestSuites : selectedTestSuite.Parent.SubSuites;
        
        int index = parentSubSuites.IndexOf(selectedTestSuite);
        if (index > 0) parentSubSuites.Move(index, index - 1);
      }
      else if (selectedNode is TestCaseVM)
      {
        var selectedTestCase = selectedNode as TestCaseVM;
        int index = selectedTestCase.TestSuite.TestCases.IndexOf(selectedTestCase);
        if (index > 0) selectedTestCase.TestSuite.TestCases.Move(index, index - 1);
      }
    }
    #endregion
    #region MoveDown
    
    [ExposeAsCommand]
    public void MoveDown()
    {
      if (selectedNode is TestSuiteVM)
      {
        var selectedTestSuite = selectedNode as TestSuiteVM;
        ObservableCollection<TestSuiteVM> parentSubSuites = selectedTestSuite.Parent == null ? RootTestSuites : selectedTestSuite.Parent.SubSuites;

        int index = parentSubSuites.IndexOf(selectedTestSuite);
        if (index < parentSubSuites.Count - 1) parentSubSuites.Move(index, index + 1);
      }
      else if (selectedNode is TestCaseVM)
      {
        var selectedTestCase = selectedNode as TestCaseVM;
        int index = selectedTestCase.TestSuite.TestCases.IndexOf(selectedTestCase);
        if (index < selectedTestCase.TestSuite.TestCases.Count - 1) selectedTestCase.TestSuite.TestCases.Move(index, index + 1);
      }
    }
    #endregion

    #region ToggleInPlaceEditing

    [ExposeAsCommand]
    public void ToggleInPlaceEditing()
    {
      // Without a selection, this command and the two end-editing commands do nothing.
      if (selectedNode != null) {
        selectedNode.InPlaceEditingActive = !selectedNode.InPlaceEditingActive;
      }
    }
    #endregion
    #region EndInPlaceEditing

    [ExposeAsCommand]
    public void EndInPlaceEditing()
    {
      if (selectedNode != null) selectedNode.EndInPlaceEditing();
    }
    #endregion
    #region EndInPlaceEditing2

    [ExposeAsCommand]
    public void EndInPlaceEditing2()
    {
      if (selectedNode != null) selectedNode.EndInPlaceEditing2();
    }
    #endregion
    #endregion

    public void AddRootTestSuite()
    {
      // The index is -1 when the selection is not a root suite, and the new suite is then
      // appended. Example: roots [A, B, C] with B selected inserts at 2, giving [A, B, New, C].
      int previdx = RootTestSuites.IndexOf(SelectedNode as TestSuiteVM);

      var testSuite = new TestSuite(Entity) { Title = TrContent.DefaultNewTestSuiteTitle};
      var newTestSuiteVM = new TestSuiteVM(this, null, testSuite) {IsExpanded = true, IsSelected = true, InPlaceEditingActive = true};
      if (previdx == -1) RootTestSuites.Add(newTestSuiteVM);
      else               RootTestSuites.Insert(previdx + 1, newTestSuiteVM);

      newNode = newTestSuiteVM;
    }
  }
}
