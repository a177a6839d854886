/*
 * Holds a test project's strategy as eight free-text fields. Every setter follows the same steps:
 * it ignores an unchanged value, and otherwise stores the value, marks the owning project dirty
 * and raises PropertyChanged with the property's name. The project is fixed at construction, so a
 * strategy cannot be moved to another project.
 */
using PurpleBox.Common.Models;

namespace QualitySpy.Models
{
	public class TestStrategy : ModelBase
	{
		//--------------------------------------------------------------------

		string testSubject;

		string testingReason;

		string testingTimeFrame;

		string testingLocation;

		string testingMethod;

		string testEquipment;

		string testers;

		string acceptanceCriteria;

		//--------------------------------------------------------------------
		#region Constructor(s)

		public TestStrategy(TestProject testProject)
		{
			// Not checked for null here; a null project fails only on the first setter call that
			// changes a value.
			this.TestProject = testProject;
		}

		#endregion

		#region override/overload stuff.

		#endregion

		#region public properties

		public TestProject TestProject { get; private set; }

		public string TestSubject
		{
			get { return testSubject; }
			set
			{
				// Strings compare by value, so assigning an equal string does not dirty the
				// project. Changing null to "" does count as a change.
				if (testSubject != value)
				{
					testSubject = value;
					// The project is marked before listeners are notified, so PropertyChanged
					// handlers run afterwards.
					this.TestProject.MarkDirty();
					OnPropertyChanged("TestSubject");
				}
			}
		}

		public string TestingReason
		{
			get { return testingReason; }
			set
			{
				if (testingReason != value)
				{
					testingReason = value;
					this.TestProject.MarkDirty();
					OnPropertyChanged("TestingReason");
				}
			}
		}

		public string TestingTimeFrame
		{
			get { return testingTimeFrame; }
			set
			{
				if (testingTimeFrame != value)
				{
					testingTimeFrame = value;
					this.TestProject.MarkDirty();
					OnPropertyChanged("TestingTimeFrame");
				}
			}
		}

		public string TestingLocation
		{
			get { return testingLocation; }
			set
			{
				if (testingLocation != value)
				{
					testingLocation = value;
					this.TestProject.MarkDirty();
					OnPropertyChanged("TestingLocation");
				}
			}
		}

		public string TestingMethod
		{
			get { return testingMethod; }
			set
			{
				if (testingMethod != value)
				{
					testingMethod = value;
					this.TestProject.MarkDirty();
					OnPropertyChanged("TestingMethod");
				}
			}
		}

		public string TestEquipment
		{
			get { return testEquipment; }
			set
			{
				if (testEquipment != value)
				{
					testEquipment = value;
					this.TestProject.MarkDirty();
					OnPropertyChanged("TestEquipment");
				}
			}
		}

		public string Testers
		{
			get { return testers; }
			set
			{
				if (testers != value)
				{
					testers = value;
					this.TestProject.MarkDirty();
					OnPropertyChanged("Testers");
				}
			}
		}

		public string AcceptanceCriteria
		{
			get { return acceptanceCriteria; }
			set
			{
				if (acceptanceCriteria != value)
				{
					acceptanceCriteria = value;
					this.TestProject.MarkDirty();
					// The string passed must match the property name exactly, or bindings to this
					// property will not refresh.
					OnPropertyChanged("AcceptanceCriteria");
				}
			}
		}

		#endregion

	}
}
