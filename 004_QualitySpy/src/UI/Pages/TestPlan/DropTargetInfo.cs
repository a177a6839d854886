/*
 * Holds two independent bindable flags that mark an item as a valid or an invalid drop target.
 * Each setter raises a change notice only when the value actually changes, and nothing here stops
 * both flags from being true together.
 */
using PurpleBox.Common.ViewModels;
using static QualitySpy.Concerns;

namespace QualitySpy.UI.Pages.TestPlan
{
	[Function(Functions.TestPlans_TestRepository_PlanEditor)]
	public class DropTargetInfo : ViewModelBase
	{
		private bool isValidDropTarget;
		private bool isInvalidDropTarget;


		public bool IsValidDropTarget
		{
			get { return isValidDropTarget; }
			set { if (isValidDropTarget != value) { isValidDropTarget = value; OnPropertyChanged("IsValidDropTarget"); } }
		}

		public bool IsInvalidDropTarget
		{
			get { return isInvalidDropTarget; }
			set { if (isInvalidDropTarget != value) { isInvalidDropTarget = value; OnPropertyChanged("IsInvalidDropTarget"); } }
		}
	}
}
