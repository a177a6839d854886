/*
 * Models one suite in a tree of test suites that belongs to a TestRepository. Each suite holds
 * child suites and test cases in its own collections. Those collections keep the back-references
 * (Parent, TestCase.TestSuite) in step with their contents and mark the owning project dirty on
 * every change. The property setters raise change notification and mark the project dirty only
 * when the value actually differs. Inserting a child suite is refused when it would create a
 * cycle; ValidParent checks this by walking up the parent chain.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using PurpleBox.Common.Models;
using QualitySpy.Models.Exceptions;

namespace QualitySpy.Models
{
	/// <summary>
	/// Ein Testsuite fasst Testfälle zu einer abgeschlossenen Suite inhaltlich (genauere Beschreibung <see cref="TestRepository"/>
	/// Testsuiten können weitere Untersuites beinhalten.
	/// </summary>
	public class TestSuite : ModelBase, ITestSuiteInTestPlan
	{
		public TestSuite(TestRepository testPlan)
		{
			this.TestPlan = testPlan;
			// This must come after TestPlan is assigned, because the InternalID setter calls
			// TestPlan.Project.MarkDirty(). The testPlan passed in must therefore have a non-null
			// Project.
			this.InternalID = Guid.NewGuid().ToString();
			this.SubSuites = new SubSuitesCollection(this);
			this.TestCases = new TestCasesCollection(this);
		}

		public TestRepository TestPlan { get; private set; }

		public TestSuite Parent { get; internal set; }

		/// <summary>
		/// Walks from the candidate parent up to the root and fails if it meets this suite.
		/// Example: for A &gt; B &gt; C, putting A under C walks C, B, A, reaches A and returns
		/// false. Putting a suite under itself fails on the first step.
		/// </summary>
		public bool ValidParent(TestSuite potentialNewParent)
		{
			TestSuite current = potentialNewParent;
			while (current != null)
			{
				if (current == this) return false;
				current = current.Parent;
			}
			return true;
		}

		private TestResultScheme resultScheme;
		public TestResultScheme ResultScheme
		{
			get
			{
				return this.resultScheme;
			}
			set
			{
				// An equal assignment returns early, so re-binding the same value neither raises
				// an event nor dirties the project.
				if (this.resultScheme != value)
				{
					this.resultScheme = value;
					this.OnPropertyChanged("ResultScheme");
					this.TestPlan.Project.MarkDirty();
				}
			}
		}

		private string internalID;
		public string InternalID
		{
			get
			{
				return this.internalID;
			}
			set
			{
				if (this.internalID != value)
				{
					this.internalID = value;
					this.OnPropertyChanged("InternalID");
					this.TestPlan.Project.MarkDirty();
				}
			}
		}

		private string title;
		public string Title
		{
			get
			{
				return this.title;
			}
			set
			{
				if (this.title != value)
				{
					this.title = value;
					this.OnPropertyChanged("Title");
					this.TestPlan.Project.MarkDirty();
				}
			}
		}

		private string description;
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				if (this.description != value)
				{
					this.description = value;
					this.OnPropertyChanged("Description");
					this.TestPlan.Project.MarkDirty();
				}
			}
		}

		public ObservableCollection<TestSuite> SubSuites { get; private set; }
		public ObservableCollection<TestCase> TestCases { get; private set; }

		#region ITestSuiteInTestPlan Members

		/// <summary>
		/// These explicit members let plan-facing code walk the tree through the interface, without
		/// reaching the mutable collections.
		/// </summary>
		TestSuite ITestSuiteInTestPlan.Suite
		{
			get { return this; }
		}

		IEnumerable<ITestSuiteInTestPlan> ITestSuiteInTestPlan.SubSuites
		{
			get { return this.SubSuites; }
		}

		IEnumerable<TestCase> ITestSuiteInTestPlan.TestCases
		{
			get { return this.TestCases; }
		}
		#endregion

		private class SubSuitesCollection : ObservableCollection<TestSuite>
		{
			private TestSuite testSuite;
			public SubSuitesCollection(TestSuite testSuite)
			{
				this.testSuite = testSuite;
			}
			protected override void InsertItem(int index, TestSuite item)
			{
				// Add and Insert both go through InsertItem, so a cycle is refused before the item
				// enters the list and before any event fires.
				if (!item.ValidParent(this.testSuite))
				{
					throw new InvalidTestSuiteTreeException(this.testSuite, item);
				}
				base.InsertItem(index, item);
			}

			protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
			{
				// The base event is raised first, so CollectionChanged handlers still see the new
				// child's old Parent.
				base.OnCollectionChanged(e);
				if (e.Action == NotifyCollectionChangedAction.Add)
				{
					foreach (TestSuite newSuite in e.NewItems)
					{
						newSuite.Parent = this.testSuite;
					}
				}
				else if (e.Action == NotifyCollectionChangedAction.Remove)
				{
					foreach (TestSuite oldSuite in e.OldItems)
					{
						oldSuite.Parent = null;
					}
				}
				// The project is marked dirty for every action, including Move and Reset, not only
				// for Add and Remove.
				this.testSuite.TestPlan.Project.MarkDirty();
			}
		}

		private class TestCasesCollection : ObservableCollection<TestCase>
		{
			private TestSuite testSuite;
			public TestCasesCollection(TestSuite testSuite)
			{
				this.testSuite = testSuite;
			}
			/// <summary>
			/// A case added here, for example dragged from another suite, now belongs to this suite.
			/// </summary>
			protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
			{
				base.OnCollectionChanged(e);
				// Only Add reassigns the owning suite. When a case is removed, its TestSuite
				// property is left as it was.
				if (e.Action == NotifyCollectionChangedAction.Add)
				{
					foreach (TestCase newCase in e.NewItems)
					{
						newCase.TestSuite = this.testSuite;
					}
				}
				this.testSuite.TestPlan.Project.MarkDirty();
			}
		}
	}
}
