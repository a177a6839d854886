using PurpleBox.Common.ViewModels;
using static QualitySpy.Concerns;

namespace QualitySpy.UI.Pages.TestPlan
{
	[Function("5f7d79e6-e84b-4043-b39d-eb1056e14d14")]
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
