/*
 * View models for the plan-compilation page: CompilationsVM wraps a project's compilations,
 * TestPlanCompilationVM wraps one compilation with its in-place-editing state, and TestSuiteVM
 * mirrors the project's test-suite tree for one compilation. Each TestSuiteVM holds that
 * compilation's usage record for its suite, or null. UsageType derives Explicit, Implicit or
 * NotUsed from that record and from the nearest ancestor that has one. SetUsed and SetInherited
 * add, change or remove records, mark the project dirty and raise UsageType notices down the
 * subtree.
 */
using System.Collections.ObjectModel;
using System.Linq;
using static QualitySpy.Concerns;
using PurpleBox.Common.ViewModels;
using QualitySpy.Helpers;
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.TestPlan.Compilations
{
	[Function(Functions.TestPlans_PlanCompilations)]
	public class CompilationsVM : ViewModelBase<TestProject>
	{
		#region Fields

		private TestPlanCompilationVM selected;

		#endregion

		#region Constructors

		public CompilationsVM(TestProject testProject) : base(testProject)
		{
			// Each compilation entity in the project's list is wrapped by the factory in a
			// TestPlanCompilationVM.
			TestPlanCompilations = new ViewModelCollection<TestPlanCompilationVM, TestPlanCompilation>(testProject.TestPlanCompilations, c => new TestPlanCompilationVM(c));
		}

		#endregion

		#region Class Properties

		public ObservableCollection<TestPlanCompilationVM> TestPlanCompilations { get; private set; }

		public TestPlanCompilationVM SelectedItem
		{
			get { return selected; }
			set { if (selected != value) { selected = value; OnPropertyChanged("SelectedItem"); } }
		}

		#endregion

		#region Class Commands

		[ExposeAsCommand]
		public void AddCompilation()
		{
			UsageTracker.Instance.Feature("Editor.Page.TestPlan.Compilations.Add");

			// Takes the current item out of edit mode so that only the new compilation is being
			// edited.
			if (SelectedItem != null)
			{
				SelectedItem.InPlaceEditingActive = false;
				SelectedItem.IsInPlaceEditingSelected = false;
			}

			TestPlanCompilationVM compilation = new TestPlanCompilationVM(new TestPlanCompilation(this.Entity));
			compilation.Title = "New Compilation"; // Need not be translated, this is only a preset that can later be overwritten
			compilation.InPlaceEditingActive = true;
			compilation.IsInPlaceEditingSelected = true;
			compilation.IsSelected = true;

			// Index 0 puts the new compilation first, already selected and in edit mode so its
			// preset title can be typed over.
			TestPlanCompilations.Insert(0, compilation);
		}

		#endregion
	}


	[Function(Functions.TestPlans_PlanCompilations)]
	public class TestPlanCompilationVM : ViewModelBase<TestPlanCompilation>
	{
		#region Fields

		/// <summary>
		/// Built on first access to RootTestSuites.
		/// </summary>
		private ViewModelCollection<TestSuiteVM, TestSuite> rootTestSuites;

		private bool inPlaceEditingActive;
		private bool isInPlaceEditingSelected;
		private bool isSelected;

		#endregion

		#region Constructors

		public TestPlanCompilationVM(TestPlanCompilation entity) : base(entity)
		{
		}

		#endregion

		#region Class Properties

		public ObservableCollection<TestSuiteVM> RootTestSuites
		{
			get
			{
				if (rootTestSuites == null)
				{
					// Each root suite is paired with this compilation's record for it;
					// SingleOrDefault returns null when the suite has no record and throws if two
					// records point at the same suite.
					rootTestSuites = new ViewModelCollection<TestSuiteVM, TestSuite>(Entity.Project.TestRepository.RootTestSuites,
						o => new TestSuiteVM(this, null, o, Entity.RootUsedTestSuites.SingleOrDefault(s => s.TestSuite == o)));
				}

				return rootTestSuites;
			}
		}

		public string Title
		{
			get { return Entity.Title; }
			set { Entity.Title = value; }
		}

		#endregion

		#region Class Commands

		[ExposeAsCommand]
		public void Delete()
		{
			UsageTracker.Instance.Feature("Editor.Page.TestPlan.Compilations.Delete");
			Entity.Delete();
		}

		[ExposeAsCommand]
		public void MoveDown()
		{
			UsageTracker.Instance.Feature("Editor.Page.TestPlan.Compilations.MoveDown");
			// Reorders the project's compilation list by moving this entity one place down.
			SortHelper.MoveItemDown(Entity.Project.TestPlanCompilations, Entity);
		}

		[ExposeAsCommand]
		public void MoveUp()
		{
			UsageTracker.Instance.Feature("Editor.Page.TestPlan.Compilations.MoveUp");
			SortHelper.MoveItemUp(Entity.Project.TestPlanCompilations, Entity);
		}

		#endregion

		#region In-Place-Editing

		[ExposeAsCommand]
		public void ToggleInPlaceEditing()
		{
			// The selection flag follows the active flag, so toggling off also clears it.
			InPlaceEditingActive = !InPlaceEditingActive;
			IsInPlaceEditingSelected = InPlaceEditingActive;
		}

		[ExposeAsCommand]
		public void EndInPlaceEditing()
		{
			// Same effect as CompleteInPlaceEditing, exposed as a command.
			IsInPlaceEditingSelected = false;
			InPlaceEditingActive = false;
		}

		public bool InPlaceEditingActive
		{
			get { return inPlaceEditingActive; }
			set { if (inPlaceEditingActive != value) { inPlaceEditingActive = value; OnPropertyChanged("InPlaceEditingActive"); } }
		}

		public bool IsInPlaceEditingSelected
		{
			get { return isInPlaceEditingSelected; }
			set { if (isInPlaceEditingSelected != value) { isInPlaceEditingSelected = value; OnPropertyChanged("IsInPlaceEditingSelected"); } }
		}

		#endregion

		#region Selection

		public bool IsSelected
		{
			get { return isSelected; }
			set { if (isSelected != value) { isSelected = value; OnPropertyChanged("IsSelected"); } }
		}

		#endregion

		#region Class Methods

		public void CompleteInPlaceEditing()
		{
			IsInPlaceEditingSelected = false;
			InPlaceEditingActive = false;
		}

		#endregion
	}


	[Function(Functions.TestPlans_PlanCompilations)]
	public class TestSuiteVM : ViewModelBase<TestSuite>
	{
		#region Fields

		/// <summary>
		/// Null for a root suite; UsageType and SetUsed walk up through this link.
		/// </summary>
		private TestSuiteVM parent;
		private TestPlanCompilationVM compilation;

		private ViewModelCollection<TestSuiteVM, TestSuite> subSuites;

		#endregion

		#region Constructors

		public TestSuiteVM(TestPlanCompilationVM compilation, TestSuiteVM parent, TestSuite testSuite, TestPlanCompilationUsesTestSuite usage) : base(testSuite)
		{
			this.compilation = compilation;
			this.parent = parent;
			this.Usage = usage;
		}

		#endregion

		#region Class Properties

		/// <summary>
		/// The compilation's record for this suite, or null when the suite has no record of its
		/// own.
		/// </summary>
		public TestPlanCompilationUsesTestSuite Usage { get; private set; }

		public ObservableCollection<TestSuiteVM> SubSuites
		{
			get
			{
				if (subSuites == null)
				{
					// A child's record is looked up only inside this suite's record; without one,
					// every child starts with null.
					subSuites = new ViewModelCollection<TestSuiteVM, TestSuite>(Entity.SubSuites,
						ts => new TestSuiteVM(compilation, this, ts, Usage == null ? null : Usage.SubSuites.SingleOrDefault(u => u.TestSuite == ts)));
				}

				return subSuites;
			}
		}


		public string TestSuiteTitle { get { return Entity.Title; } }

		/// <summary>
		/// Example: a suite with no record, whose parent has none but whose grandparent's record
		/// has IncludeSubSuites true, is Implicit; if that flag were false it would be NotUsed,
		/// because the search stops at the first ancestor that has a record.
		/// </summary>
		public TestSuiteUsageType UsageType
		{
			get
			{
				if (Usage == null)
				{
					for (TestSuiteVM parentInspect = parent; parentInspect != null; parentInspect = parentInspect.parent)
					{
						if (parentInspect.Usage != null)
						{
							if (!parentInspect.Usage.IncludeSubSuites) return TestSuiteUsageType.NotUsed;
							else return TestSuiteUsageType.Implicit;
						}
					}
					// No ancestor has a record.
					return TestSuiteUsageType.NotUsed;
				}
				else
				{
					return TestSuiteUsageType.Explicit;
				}
			}
		}

		public bool IsSelected { get; set; }

		#endregion

		#region Class Commands

		[ExposeAsCommand]
		public void SetWholeSubTreeUsed()
		{
			UsageTracker.Instance.Feature("Editor.Page.TestPlan.Compilations.SetWholeSubTreeUsed");
			SetUsed(true, true);
		}

		/// <summary>
		/// If the parent lacks a record, it first gets one with both flags false (recursively), so
		/// the new record hangs from a chain of records up to the compilation's root list.
		/// </summary>
		public void SetUsed(bool includeSubSuites, bool includeTestCases)
		{
			if (Usage == null)
			{
				Usage = new TestPlanCompilationUsesTestSuite()
					{
						TestSuite = Entity,
						IncludeSubSuites = includeSubSuites,
						IncludeTestCases = includeTestCases,
					};

				if (parent == null)
				{
					compilation.Entity.RootUsedTestSuites.Add(Usage);
				}
				else
				{
					if (parent.Usage == null) parent.SetUsed(false, false);
					parent.Usage.SubSuites.Add(Usage);
				}
			}
			else
			{
				// An existing record keeps its place; only its flags change.
				Usage.IncludeSubSuites = includeSubSuites;
				Usage.IncludeTestCases = includeTestCases;
			}

			compilation.Entity.Project.MarkDirty();
			NotifyAllChilds();
		}

		/// <summary>
		/// Method to remove all usages of the test suite
		/// </summary>
		[ExposeAsCommand]
		public void SetInherited()
		{
			UsageTracker.Instance.Feature("Editor.Page.TestPlan.Compilations.SetInherited");
			if (Usage != null)
			{
				// A record with descendant records is not removed but switched to include nothing,
				// so the descendant records stay attached and the children without records become
				// NotUsed instead of Implicit.
				if (SubtreeContainsNonInherited())
				{
					Usage.IncludeSubSuites = false;
					Usage.IncludeTestCases = false;
				}
				else
				{
					// A non-root record was added under its parent's record in SetUsed, so it is
					// removed from there.
					if (parent == null) compilation.Entity.RootUsedTestSuites.Remove(Usage);
					else parent.Usage.SubSuites.Remove(Usage);

					Usage = null;
				}

				compilation.Entity.Project.MarkDirty();
				NotifyAllChilds();
			}
		}

		/// <summary>
		/// Depth-first search for any descendant with its own record; reading SubSuites builds
		/// child view models on demand.
		/// </summary>
		private bool SubtreeContainsNonInherited()
		{
			foreach (var child in SubSuites)
			{
				if (child.Usage != null) return true;
				if (child.SubtreeContainsNonInherited()) return true;
			}

			return false;
		}

		/// <summary>
		/// Every descendant's UsageType can depend on this suite's record, so the notice goes down
		/// the whole subtree, building any child view models not yet created.
		/// </summary>
		private void NotifyAllChilds()
		{
			OnPropertyChanged("UsageType");
			foreach (TestSuiteVM child in this.SubSuites)
			{
				child.NotifyAllChilds();
			}
		}

		#endregion
	}
}
