/*
 * Every setter of this protocol issue acts only on a real change, then marks the owning protocol
 * dirty and raises the notification. The attachment list is watched as well, so adding, removing
 * or replacing an image also marks the protocol dirty.
 */
using System.Collections.ObjectModel;
using PurpleBox.Common.Models;

namespace QualitySpy.Models
{
	/// <summary>
	/// One issue in a test protocol; every change marks the protocol dirty.
	/// </summary>
	[Concerns.Function(Concerns.Functions.TestRuns_TestRun_LightweightBugtracking)]
	public class TestProtocolEntry : ModelBase
	{
		IssueClassification classification;
		bool accepted;
		/// <summary>
		/// It is named fixedValue because fixed is a C# keyword.
		/// </summary>
		bool fixedValue;
		bool reChecked;
		string bugID;
		string value;

		/// <summary>
		/// protocol must not be null: Changed and the attachment handler call MarkDirty on it
		/// without a check, so with null the first change throws.
		/// </summary>
		public TestProtocolEntry(TestProtocol protocol)
		{
			Protocol = protocol;
			ImageAttachements = new ObservableCollection<TestProtocolEntryImageAttachement>();
			ImageAttachements.CollectionChanged += (s, e) => Protocol.MarkDirty();
		}

		public TestProtocol Protocol { get; private set; }

		public IssueClassification Classification
		{
			get { return classification; }
			set { if (classification != value) { classification = value; Changed("Classification"); } }
		}

		public bool Accepted
		{
			get { return accepted; }
			set { if (accepted != value) { accepted = value; Changed("Accepted"); } }
		}

		public bool Fixed
		{
			get { return fixedValue; }
			set { if (fixedValue != value) { fixedValue = value; Changed("Fixed"); } }
		}

		public bool ReChecked
		{
			get { return reChecked; }
			set { if (reChecked != value) { reChecked = value; Changed("ReChecked"); } }
		}

		public string BugID
		{
			get { return bugID; }
			set { if (bugID != value) { bugID = value; Changed("BugID"); } }
		}

		public string Value
		{
			// this.value names the field, because the setter's implicit value parameter hides it.
			get { return this.value; }
			set { if (this.value != value) { this.value = value; Changed("Value"); } }
		}

		public ObservableCollection<TestProtocolEntryImageAttachement> ImageAttachements { get; private set; }

		void Changed(string propertyName)
		{
			Protocol.MarkDirty();
			OnPropertyChanged(propertyName);
		}
	}
}
