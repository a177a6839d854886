namespace QualitySpy.Models
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    using PurpleBox.Common.Models;

    /// <summary>
    /// The test repository contains the test suites and all associated test cases.
    /// </summary>
    [Concerns.Function(Concerns.Functions.TestPlans_TestRepository)]
	public class TestRepository : ModelBase, ITestPlan, INotifyPropertyChanged
	{
        private TestResultScheme defaultResultScheme;

		public TestRepository(TestProject project)
		{
			this.Project = project;
			this.RootTestSuites = new RootTestSuitesCollection(this);
		}

		/// <summary>
		/// The test project that is associated with this test repository.
		/// </summary>
		public TestProject Project { get; internal set; }

        /// <summary>
        /// Gets or sets the default <see cref="TestResultScheme"/> used by the test repository.
        /// </summary>
        public TestResultScheme DefaultResultScheme
        {
            get
            {
                return this.defaultResultScheme;
            }
            set
            {
                // Null is allowed and means suites fall back to the project default.
                if (this.defaultResultScheme != value)
                {
                    this.defaultResultScheme = value;
                    this.OnPropertyChanged("DefaultResultScheme");
                    this.Project.MarkDirty();
                }
            }
        }

        /// <summary>
        /// Gets a collection of root test suites. Non-root subsuites are contained in the corresponding root test suite.
        /// </summary>
        public ObservableCollection<TestSuite> RootTestSuites { get; private set; }

        #region ITestPlan implementation

        IEnumerable<ITestSuiteInTestPlan> ITestPlan.RootTestSuites { get { return this.RootTestSuites; } }

        /// <summary>
        /// Shown title comes from localized resources, not from project data.
        /// </summary>
        string ITestPlan.Title { get { return TrContent.TestRepositoryTestPlanTitle; } }
        #endregion

        private class RootTestSuitesCollection : ObservableCollection<TestSuite>
        {
            private TestRepository owner;

            public RootTestSuitesCollection(TestRepository owner)
            {
                this.owner = owner;
            }

            protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                // Unlike the project's collections, the base event is raised here before the
                // project is marked dirty.
                base.OnCollectionChanged(e);
                this.owner.Project.MarkDirty();
            }
        }
    }
}
