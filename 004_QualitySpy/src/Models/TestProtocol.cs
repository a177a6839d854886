using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using PurpleBox.Common.Models;

namespace QualitySpy.Models
{
	/// <summary>
	/// The protocol of a test run: the issues found, stored in a file of its own. Changes to it and
	/// to its entries mark it dirty, as a project is.
	/// </summary>
	[Concerns.Function(Concerns.Functions.TestRuns_TestRun_LightweightBugtracking)]
	public class TestProtocol : ModelBase
	{
		bool trackingComplete;

		public TestProtocol()
		{
			Entries = new EntriesCollection(this);
		}

		/// <summary>
		/// Set while the protocol is being filled from a file so that the loading steps do not mark
		/// it dirty.
		/// </summary>
		internal bool IsReadFromPersistentStorage;

		public bool TrackingComplete
		{
			get { return trackingComplete; }
			set
			{
				if (trackingComplete != value)
				{
					trackingComplete = value;
					MarkDirty();
					OnPropertyChanged("TrackingComplete");
				}
			}
		}

		public ObservableCollection<TestProtocolEntry> Entries { get; private set; }

		public event EventHandler DirtyChanged;

		public bool IsDirty { get; private set; }

		public void MarkDirty()
		{
			if (!IsReadFromPersistentStorage)
			{
				IsDirty = true;
			}

			OnPropertyChanged("IsDirty");
			OnDirtyChanged();
		}

		public void MarkClean()
		{
			IsDirty = false;
			OnPropertyChanged("IsDirty");
			OnDirtyChanged();
		}

		protected void OnDirtyChanged()
		{
			if (DirtyChanged != null)
			{
				DirtyChanged(this, EventArgs.Empty);
			}
		}

		class EntriesCollection : ObservableCollection<TestProtocolEntry>
		{
			TestProtocol owner;
			public EntriesCollection(TestProtocol owner)
			{
				this.owner = owner;
			}

			protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
			{
				owner.MarkDirty();
				base.OnCollectionChanged(e);
			}
		}
	}
}
