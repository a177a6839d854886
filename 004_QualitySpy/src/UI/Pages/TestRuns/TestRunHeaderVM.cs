/*
 * Presents a test run's header fields for binding. Each setter writes straight to the entity,
 * without an equality check, and raises notification for itself and for any derived short form.
 * The parameterless constructor wraps a new TestRun created with null. The TestPlan setter raises
 * no notification at all.
 */
using System;
using PurpleBox.Common.ViewModels;
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.TestRuns
{
	[Concerns.Function(Concerns.Functions.TestRuns)]
	public class TestRunHeaderVM : ViewModelBase<TestRun>
	{
		public TestRunHeaderVM(TestRun entity)
			: base(entity)
		{
		}

		public TestRunHeaderVM()
			: this(new TestRun(null))
		{
		}

		public ITestPlan TestPlan
		{
			get
			{
				return this.Entity.TestPlan;
			}
			set
			{
				this.Entity.TestPlan = value;
			}
		}

		public string Name
		{
			get
			{
				return this.Entity.Name;
			}
			set
			{
				this.Entity.Name = value;
				this.OnPropertyChanged("Name");
				this.OnPropertyChanged("NameShort");
			}
		}

		public string NameShort
		{
			get
			{
				// Names longer than 25 characters are cut to 23 plus "...". Example: a
				// 30-character name shows as 26 characters.
				if (this.Entity.Name != null && this.Entity.Name.Length > 25)
				{
					return this.Entity.Name.Substring(0, 23) + "...";
				}
				else
				{
					return this.Entity.Name;
				}
			}
		}

		public string Tester
		{
			get
			{
				return this.Entity.Tester;
			}
			set
			{
				this.Entity.Tester = value;
				this.OnPropertyChanged("Tester");
			}
		}

		public DateTime? TestDate
		{
			get
			{
				return this.Entity.TestDate;
			}
			set
			{
				this.Entity.TestDate = value;
				this.OnPropertyChanged("TestDate");
				this.OnPropertyChanged("TestDateShort");
			}
		}

		public string TestDateShort
		{
			get
			{
				// The date is formatted with the current culture's short date pattern. No date
				// gives null.
				return (this.Entity.TestDate == null) ? null : this.Entity.TestDate.Value.ToShortDateString();
			}
		}

		public TestRunState State
		{
			get
			{
				return this.Entity.State;
			}
			set
			{
				this.Entity.State = value;
				this.OnPropertyChanged("State");
			}
		}

		public TestRunType Type
		{
			get
			{
				return this.Entity.Type;
			}
			set
			{
				this.Entity.Type = value;
				this.OnPropertyChanged("Type");
			}
		}

		public string Comment
		{
			get
			{
				return this.Entity.Comment;
			}
			set
			{
				this.Entity.Comment = value;
				this.OnPropertyChanged("Comment");
				this.OnPropertyChanged("CommentShort");
			}
		}


		public string CommentShort
		{
			get
			{
				// Comments longer than 100 characters are cut to exactly 100, with no ellipsis
				// added.
				if (this.Entity.Comment!=null && this.Entity.Comment.Length > 100)
				{
					return this.Entity.Comment.Substring(0, 100);
				}
				else
				{
					return this.Entity.Comment;
				}
			}
		}
		public string TestResultSummary
		{
			get
			{
				return this.Entity.TestResultSummary;
			}
			set
			{
				this.Entity.TestResultSummary = value;
				this.OnPropertyChanged("TestResultSummary");
			}
		}

		public string TestScope
		{
			get
			{
				return this.Entity.TestScope;
			}
			set
			{
				this.Entity.TestScope = value;
				this.OnPropertyChanged("TestScope");
			}
		}
	}
}
