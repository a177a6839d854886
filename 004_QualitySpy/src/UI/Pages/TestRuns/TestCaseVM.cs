/*
 * Exposes a test case's title for binding and writes edits straight to the entity. It also holds a
 * separately settable SelectedTestCase reference.
 */
using PurpleBox.Common.ViewModels;
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.TestRuns
{
	[Concerns.Function(Concerns.Functions.TestRuns)]
	public class TestCaseVM : ViewModelBase<TestCase>
	{
		private TestCaseVM selectedTestCase;

		public TestCaseVM(TestCase testCase)
			: base(testCase)
		{
		}

		public string Title
		{
			get
			{
				return this.Entity.Title;
			}
			set
			{
				this.Entity.Title = value;
				// The notification fires even when the title is unchanged, whereas
				// SelectedTestCase notifies only on an actual change.
				this.OnPropertyChanged("Title");
			}
		}
		public TestCaseVM SelectedTestCase
		{
			get
			{
				return this.selectedTestCase;
			}
			set
			{
				if (this.selectedTestCase != value)
				{
					this.selectedTestCase = value;
					this.OnPropertyChanged("SelectedTestCase");
				}
			}
		}
	}
}
