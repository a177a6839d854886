/*
 * Wraps one test suite model as a tree node. Its SubSuites and TestCases lists are built on first
 * read from the model, and their change handling keeps each child's Parent or TestSuite link
 * pointing here. Children merges both, sub suites first and test cases after, and follows their
 * change events. The add methods insert after the selection where it lies in the target list and
 * record the new node in the plan's newNode.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using PurpleBox.Common;
using PurpleBox.Common.ViewModels;
using QualitySpy.Models;
using static QualitySpy.Concerns;
using QualitySpy.UI.Pages.TestPlan.Compilations;

namespace QualitySpy.UI.Pages.TestPlan
{
  [Function(Functions.TestPlans_TestRepository_PlanEditor)]
  public class TestSuiteVM : TestPlanNode<TestSuite>
  {
    #region Data

    /// <summary>
    /// Owning plan; handed to every sub suite the SubSuites factory creates.
    /// </summary>
    private TestPlanVM      testPlan;
    #endregion
    
    #region Construction

    public TestSuiteVM(TestPlanVM testPlan, TestSuiteVM parent, TestSuite testSuite)
      : base(testSuite)
    {
      this.testPlan = testPlan;
      Parent        = parent;
      DropTargetInfo = new DropTargetInfo();
    }
    #endregion
    
    #region Properties

    public TestPlanVM TestPlan
    {
      get {
        return testPlan;
      }
    }

    /// <summary>
    /// Null for a root suite; set and cleared by the parent's SubSuites collection as the suite is
    /// added or removed.
    /// </summary>
    public TestSuiteVM Parent { get; private set; }

    protected override TestPlanVM GetTestPlan()
    {
      return this.TestPlan;
    }

    protected override ITestPlanNode GetParent()
    {
      return Parent;
    }

    public TestSuiteChildrenCollectionVM Children{
      get {
        // Takes a snapshot of the current children on first read, then is kept in step by change
        // events.
        if (children == null) children = new TestSuiteChildrenCollectionVM(this);
        return children;
      }
    }
    TestSuiteChildrenCollectionVM children;

    public ObservableCollection<TestSuiteVM> SubSuites{
      get {
        if (subSuites == null) subSuites = new SubSuitesCollection(this);
        return subSuites;
      }
    }
    ViewModelCollection<TestSuiteVM, QualitySpy.Models.TestSuite> subSuites;

    public ObservableCollection<TestCaseVM> TestCases
    {
      get {
        if (testCases == null) testCases = new TestCasesCollection(this);
        return testCases;
      }
    }
    ViewModelCollection<TestCaseVM, QualitySpy.Models.TestCase> testCases;

    public IEnumerable<SelectableSchemeVM> Schemes
    {
      // ToList keeps the same SelectableSchemeVM instances, and their IsSelected state, across
      // reads; re-running the iterator would create new ones each time.
      get { return schemes ?? (schemes = GetSchemes().ToList()); }
    }

    private IEnumerable<SelectableSchemeVM> GetSchemes()
    {
      yield return new SelectableSchemeVM(null, Entity);
      foreach (var s in Entity.TestPlan.Project.Schemes){
        yield return new SelectableSchemeVM(s, Entity);
      }
    }
    List<SelectableSchemeVM> schemes;

    public SelectableSchemeVM SelectedScheme
    {
      // Null when nothing is selected; SingleOrDefault throws if more than one entry is selected.
      get { return Schemes.SingleOrDefault(s => s.IsSelected); }
    }
    
    public string Title
    {
      get { return Entity.Title; }
      set { Entity.Title = value; }
    }

    public string Description
    {
      get { return Entity.Description; }
      set { Entity.Description = value; }
    }

    public DropTargetInfo DropTargetInfo { get; private set; }
    #endregion

    #region Methods

    /// <summary>
    /// Adds a suite at this suite's own level, after the selection if it is in that level.
    /// </summary>
    protected override void CreateNewNext()
    {
      if (Parent == null) testPlan.AddRootTestSuite();
      else                Parent.AddSubTestSuite();
    }

    protected override void CreateNewNext2()
    {
      AddTestCase();
    }

    protected override bool SupportsNewNext2()
    {
      return true;
    }

    public void AddSubTestSuite()
    {
      IsExpanded = true;

      // The index is -1 unless the selection is a direct sub suite, and the new suite is then
      // appended. Example: sub suites [X, Y] with Y selected inserts at 2; with this suite itself
      // selected, the new one goes last.
      int thisidx      = SubSuites.IndexOf(TestPlan.SelectedNode as TestSuiteVM);

      var testSuite = new TestSuite(testPlan.Entity) { Title = TrContent.DefaultNewTestSuiteTitle};
      var newTestSuiteVM = new TestSuiteVM(testPlan, this, testSuite) {IsExpanded = true, IsSelected = true, InPlaceEditingActive = true};
      if (thisidx == -1) SubSuites.Add(newTestSuiteVM);
      else               SubSuites.Insert(thisidx + 1, newTestSuiteVM);

      testPlan.newNode = newTestSuiteVM;
    }

    /// <summary>
    /// Adds after the selected case, but only when that case is in this suite. Any other selection
    /// appends.
    /// </summary>
    public void AddTestCase()
    {
      IsExpanded = true;

      var testCase = new TestCase(Entity) { Title = TrContent.DefaultNewTestCaseTitle};
      var newTestCaseVM = new TestCaseVM(this, testCase) {IsExpanded = true, IsSelected = true, InPlaceEditingActive = true};
      var selected = TestPlan.SelectedNode as TestCaseVM;
      // Example: cases [T1, T2, T3] with T1 selected inserts at 1, giving [T1, New, T2, T3].
      if (selected == null || !TestCases.Contains(selected)) TestCases.Add(newTestCaseVM);
      else                  TestCases.Insert(TestCases.IndexOf(selected) + 1, newTestCaseVM);

      testPlan.newNode = newTestCaseVM;
    }

    protected override void Remove()
    {
      if (Parent == null)
      {
        testPlan.RootTestSuites.Remove(this);
        return;
      }

      Parent.SubSuites.Remove(this);
    }

    protected override ITestPlanNode GetPreviousNode()
    {
      IEnumerable<ITestPlanNode> siblings;
      // Root siblings are suites only; a sub suite's siblings come from Children, where suites
      // precede test cases, so the predecessor found is a suite.
      if (Parent == null) siblings = testPlan.RootTestSuites;
      else                siblings = Parent.Children;

      // i stays -1 if this node is missing; both -1 and 0 return null. Example: siblings [A, B, C]
      // with this = B finds i = 1 and returns A.
      int i=-1;
      var j = 0;

      foreach (var ts in siblings){
        if (ts == this){
          i = j;
          break;
        }
        ++j;
      }

      if (i > 0) return siblings.ElementAt(i-1);

      return null;
    }

    /// <summary>
    /// Returns null for the last sibling and when this node is not found.
    /// </summary>
    internal ITestPlanNode GetNextSibbling()
    {
      IEnumerable<ITestPlanNode> siblings;
      if (Parent == null) siblings = testPlan.RootTestSuites;
      else siblings = Parent.Children;

      int i = -1;
      var j = 0;

      foreach (var ts in siblings){
        if (ts == this){
          i = j;
          break;
        }
        ++j;
      }

      // For the last sub suite, the next entry in Children is the parent's first test case.
      // Example: Children [S1, S2, T1] with this = S2 returns T1.
      if (i != -1 && siblings.Count() > i + 1) return siblings.ElementAt(i + 1);

      return null;
    }
    #endregion
    #region Inner types

    #region TestSuiteChildrenCollectionVM

    /// <summary>
    /// Invariant: a sub suite sits at its SubSuites index, and a test case at SubSuites.Count plus
    /// its TestCases index.
    /// </summary>
    public class TestSuiteChildrenCollectionVM : ObservableCollection<ITestPlanNode>
    {
      private TestSuiteVM testSuite;

      public TestSuiteChildrenCollectionVM(TestSuiteVM testSuite)
      {
        this.testSuite = testSuite;
        foreach (var ts in testSuite.SubSuites) Add(ts);
        foreach (var tc in testSuite.TestCases) Add(tc);

        testSuite.SubSuites.CollectionChanged += SubSuites_CollectionChanged;
        testSuite.TestCases.CollectionChanged += TestCases_CollectionChanged;
      }

      void SubSuites_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
      {
        if (e.Action == NotifyCollectionChangedAction.Move)
        {
          // item is the current Children index, so diff is where the source list starts in
          // Children (0 for suites), and the target is shifted by it.
          var item = IndexOf(e.NewItems[0] as TestSuiteVM);
          var diff = item - e.OldStartingIndex;
          Move(item, diff + e.NewStartingIndex);
        }else{
          if (e.NewItems != null){
            var idx = e.NewStartingIndex;
            // Sub suites lead Children, so their list indexes and Children indexes match; removals
            // go by reference.
            foreach (TestSuiteVM ts in e.NewItems) Insert(idx++, ts);
          }

          if (e.OldItems != null)
            foreach(TestSuiteVM ts in e.OldItems) Remove(ts);
        }
      }

      void TestCases_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
      {
        if (e.Action == NotifyCollectionChangedAction.Move)
        {
          var item = IndexOf(e.NewItems[0] as TestCaseVM);
          var diff = item - e.OldStartingIndex;
          // Example: two sub suites and cases [T1, T2, T3]; Move(2, 1) finds T3 at 4, gives diff
          // 2, and moves it to 3.
          Move(item, diff + e.NewStartingIndex);
        }else{
          if (e.NewItems != null){
            var idx = e.NewStartingIndex;
            // Example: with two sub suites, a case added at TestCases index 1 goes to Children
            // index 3.
            foreach (TestCaseVM ts in e.NewItems) Insert(testSuite.SubSuites.Count + idx++, ts);
          }

          if (e.OldItems != null)
            foreach(TestCaseVM ts in e.OldItems) Remove(ts);
        }
      }
    }
    #endregion
    #region SubSuitesCollection

    class SubSuitesCollection : ViewModelCollection<TestSuiteVM, TestSuite>
    {
      private TestSuiteVM owner;

      public SubSuitesCollection(TestSuiteVM owner)
      {
        this.owner = owner;
        // New sub-suite view models get this suite as parent and share its plan; Models ties the
        // list to the model's sub suites.
        Factory = s => new TestSuiteVM(owner.testPlan, owner, s);
        Models = owner.Entity.SubSuites;
      }

      protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
      {
        base.OnCollectionChanged(e);
        if (e.Action != NotifyCollectionChangedAction.Move)
        {
          if (e.NewItems != null) foreach (TestSuiteVM newItem in e.NewItems) newItem.Parent = owner;
          if (e.OldItems != null) foreach (TestSuiteVM oldItem in e.OldItems) oldItem.Parent = null;
        }
      }
    }
    #endregion
    #region TestCasesCollection

    class TestCasesCollection: ViewModelCollection<TestCaseVM, TestCase>
    {
      private TestSuiteVM owner;
      private bool isMoving;

      public TestCasesCollection(TestSuiteVM owner)
      {
        this.owner = owner;
        Factory = c => new TestCaseVM(owner, c);
        Models = owner.Entity.TestCases;
      }

      protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
      {
        if (isMoving) return;
        if (e.Action != NotifyCollectionChangedAction.Move)
        {
          // Keeps each case's TestSuite pointing at the list that holds it; a move leaves it
          // unchanged.
          if (e.NewItems != null) foreach (TestCaseVM newItem in e.NewItems) newItem.TestSuite = owner;
          if (e.OldItems != null) foreach (TestCaseVM oldItem in e.OldItems) oldItem.TestSuite = null;
        }
        base.OnCollectionChanged(e);
      }
    }
    #endregion
    
    #endregion
  }
}
