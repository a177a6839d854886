/*
 * Base class for plan-editor tree nodes that holds selection, expansion, focus and
 * in-place-editing flags with change notices. Subclasses supply the tree links and edit actions.
 * GetTestPlan is used to report focus and to reach the plan's newNode field, which marks a node
 * that has been created but not yet confirmed. Ending an edit clears newNode and may start a next
 * node, while cancelling removes the node if it is that unconfirmed one and moves focus to the
 * previous node or the parent.
 */
using System.ComponentModel;

using PurpleBox.Common.ViewModels;
using static QualitySpy.Concerns;

namespace QualitySpy.UI.Pages.TestPlan
{
	/// <summary>
	/// Abstract base-class for all test-plan-nodes
	/// </summary>
	[Function(Functions.TestPlans_TestRepository_PlanEditor)]
	public abstract class TestPlanNode<T> : ViewModelBase<T>, ITestPlanNode
		where T : INotifyPropertyChanged
	{
		#region Fields

		private bool isSelected;
		private bool isExpanded;
		private bool isFocused;
		private bool inPlaceEditingActive;
		private bool isInPlaceEditingSelected;

		#endregion

		#region Constructors

		public TestPlanNode(T entity) : base(entity)
		{
		}

		#endregion

		#region Class Properties

		public bool IsSelected
		{
			get { return isSelected; }
			set { if (isSelected != value) { isSelected = value; OnPropertyChanged("IsSelected"); } }
		}

		public void SelectNode()
		{
			IsSelected = true;
			IsExpanded = true;
		}

		public bool IsExpanded
		{
			get { return isExpanded; }
			set { if (isExpanded != value) { isExpanded = value; OnPropertyChanged("IsExpanded"); } }
		}

		public bool IsFocused
		{
			get { return isFocused; }
			set
			{
				if (isFocused != value)
				{
					isFocused = value;
					OnPropertyChanged("IsFocused");

					if (value)
					{
						// Only gaining focus is reported to the plan; losing focus is not.
						GetTestPlan().ElementFocused(this);
					}
				}
			}
		}

		public bool InPlaceEditingActive
		{
			get { return inPlaceEditingActive; }
			// Starting or stopping the edit also sets IsInPlaceEditingSelected to the same value.
			set { if (inPlaceEditingActive != value) { inPlaceEditingActive = value; OnPropertyChanged("InPlaceEditingActive"); IsInPlaceEditingSelected = value; } }
		}

		public bool IsInPlaceEditingSelected
		{
			get { return isInPlaceEditingSelected; }
			set { if (isInPlaceEditingSelected != value) { isInPlaceEditingSelected = value; OnPropertyChanged("IsInPlaceEditingSelected"); } }
		}


		[ExposeAsCommand]
		public void EndInPlaceEditing()
		{
			// Ending through this command always continues by creating a next node.
			CompleteInPlaceEditing(true);
		}

		public void CompleteInPlaceEditing(bool continueCreateNext)
		{
			InPlaceEditingActive = false;
			GetTestPlan().newNode = null;

			if (continueCreateNext)
			{
				CreateNewNext();
			}
		}

		[ExposeAsCommand]
		public void CancelInPlaceEditing()
		{
			InPlaceEditingActive = false;

			if (GetTestPlan().newNode == this)
			{
				// The neighbour is chosen before Remove while it can still be reached through the
				// tree links.
				ITestPlanNode nodeToSelect = GetPreviousNode() ?? GetParent();

				Remove();
				if (nodeToSelect != null) nodeToSelect.IsFocused = true;
			}
		}

		[ExposeAsCommand]
		public void EndInPlaceEditing2()
		{
			// When the subclass does not support the second variant, the command does nothing and
			// editing stays active.
			if (SupportsNewNext2())
			{
				InPlaceEditingActive = false;
				GetTestPlan().newNode = null;

				CreateNewNext2();
			}
		}


		protected abstract ITestPlanNode GetParent();

		protected abstract TestPlanVM GetTestPlan();

		protected abstract void CreateNewNext();

		protected abstract void CreateNewNext2();

		protected abstract bool SupportsNewNext2();

		protected abstract void Remove();

		protected abstract ITestPlanNode GetPreviousNode();

		#endregion
	}
}
