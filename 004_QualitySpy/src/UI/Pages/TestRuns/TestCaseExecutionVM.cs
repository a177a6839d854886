/*
 * Wraps one TestCaseExecution for the run view. It derives a label and two colours from the result
 * state. SetState passes each state change to the run view model's statistics and to the suite's
 * progress, then refreshes the bound properties. NextState cycles the state through the case's
 * result scheme.
 */
using System;
using PurpleBox.Common.ViewModels;
using QualitySpy.Models;
using System.Windows.Media;

namespace QualitySpy.UI.Pages.TestRuns
{
	[Concerns.Function(Concerns.Functions.TestRuns)]
	public class TestCaseExecutionVM : ViewModelBase<TestCaseExecution>
	{
		private TestRunDetailVM run;
		private TestSuiteExecutionVM suite;

		public TestCaseExecutionVM(TestRunDetailVM run, TestCaseExecution testCaseExecution, TestSuiteExecutionVM suite)
			: base(testCaseExecution)
		{
			this.run = run;
			this.suite = suite;
		}

		public string TestCaseStateAndTitle
		{
			get
			{
				if (this.Entity.State != null)
				{
					// The label takes the form "(<state name>) <title>". Without a state it is the
					// plain title.
					return "(" + this.Entity.State.Name + ") " + this.Entity.TestCase.Title;
				}
				else
				{
					return this.Entity.TestCase.Title;
				}
			}
		}

		public Color StateColor
		{
			get
			{
				if (this.Entity.State == null)
				{
					return Colors.White;
				}
				ArgbModel model = this.Entity.State.ColorArgbValue;
				// The alpha channel is dropped, so the state colour is always fully opaque.
				return Color.FromRgb(model.R, model.G, model.B);
			}
		}
		public Color StateTextColor
		{
			get
			{
				if (this.Entity.State == null)
				{
					return Colors.Black;
				}
				return StateColor;
			}
		}

		public void SetState(TestResultType state)
		{
			// The old state is captured before it is overwritten, because the run adjusts its
			// untested count from the old and new values.
			TestResultType oldState = this.Entity.State;
			this.Entity.State = state;
			this.run.NotifyUpdatedExecutionResult(this.Entity, oldState, this.Entity.State);
			this.suite.BubbleUpProgress();
			this.OnPropertyChanged("State");
			this.OnPropertyChanged("StateColor");
			this.OnPropertyChanged("StateTextColor");
			this.OnPropertyChanged("TestCaseStateAndTitle");
		}

		/// <summary>
		/// Steps through the scheme's result types in order and wraps back to null (untested) after
		/// the last one. A null state starts at index 0; with an empty scheme it stays null.
		/// </summary>
		internal void NextState()
		{
			var potentialStates = this.Entity.TestCase.GetResultScheme().ResultTypes;
			if (this.Entity.State == null && potentialStates.Count > 0)
			{
				this.SetState(potentialStates[0]);
			}
			else
			{
				// If the current state is not in the scheme, IndexOf returns -1, so i + 1 = 0 and
				// the cycle restarts at the first result type.
				int i = potentialStates.IndexOf(this.Entity.State);
				if (i<potentialStates.Count -1)
				{
					this.SetState(potentialStates[i + 1]);
				}
				else
				{
					this.SetState(null);
				}
			}
		}
		
		public string Description
		{
			get
			{
				return this.Entity.TestCase.Description;
			}
		}

		public bool HasDescription
		{
			get
			{
				return !String.IsNullOrEmpty(this.Description);
			}
		}
	}
}
