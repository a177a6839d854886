/*
 * Models a named set of result types that belongs to one test project. Renaming the scheme, or
 * changing its list of result types in any way, marks that project dirty. The list is a private
 * ObservableCollection subclass that calls MarkDirty before raising its change event, so adds,
 * removes, moves and clears all count. CanBeRemoved refuses only the project's default scheme.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;

using PurpleBox.Common.Models;

namespace QualitySpy.Models
{
	public class TestResultScheme : ModelBase
	{
		//--------------------------------------------------------------------
		public enum CannotBeRemovedReason
		{
			DefaultSchemeCannotBeRemoved,
		}

		TestProject project;

		string name;

		//--------------------------------------------------------------------

		#region Constructor(s)

		public TestResultScheme(TestProject project)
		{
			this.project = project;
			// Created once here; the private setter keeps this dirty-tracking collection from
			// being replaced.
			ResultTypes = new TestResultTypesCollection(this);
		}

		#endregion

		#region override/overload stuff.

		#endregion

		#region public properties

		public TestProject Project { get { return project; } }

		public string Name
		{
			get { return name; }
			set
			{
				// Assigning an equal name does nothing: the project is not marked dirty and no
				// notification is raised.
				if (name != value)
				{
					name = value;
					project.MarkDirty();
					OnPropertyChanged("Name");
				}
			}
		}

		public ObservableCollection<TestResultType> ResultTypes { get; private set; }

		#endregion

		#region public methods

		/// <summary>
		/// On success, reason stays null. The scheme is compared with project.DefaultResultScheme
		/// by reference equality.
		/// </summary>
		public bool CanBeRemoved(out CannotBeRemovedReason? reason)
		{
			reason = null;

			if (this == project.DefaultResultScheme)
			{
				reason = CannotBeRemovedReason.DefaultSchemeCannotBeRemoved;
				return false;
			}

			return true;
		}

		#endregion

		#region private methods

		#endregion

		#region event handlers

		#endregion

		//--------------------------------------------------------------------

		#region TestResultTypesCollection class

		class TestResultTypesCollection : ObservableCollection<TestResultType>
		{
			TestResultScheme owner;
			public TestResultTypesCollection(TestResultScheme owner)
			{
				this.owner = owner;
			}

			/// <summary>
			/// MarkDirty runs before the base class raises CollectionChanged, so handlers run after
			/// the project is marked.
			/// </summary>
			protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
			{
				owner.Project.MarkDirty();
				base.OnCollectionChanged(e);
			}
		}

		#endregion

	}
}
