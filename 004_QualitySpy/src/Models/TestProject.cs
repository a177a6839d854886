/*
 * Root of the test model. It owns the repository, strategy, test runs, compilations, risks and
 * result schemes, and tracks whether anything changed since the project was last marked clean. The
 * runs, compilations and risks collections set the Project back-reference on each added item, and
 * all four collections call MarkDirty on any change. Most property setters also call MarkDirty, so
 * edits across the model raise IsDirty and DirtyChanged. While IsReadFromPersistentStorage is set,
 * MarkDirty still notifies but leaves IsDirty alone, so the model can be filled without becoming
 * dirty. Instances come only from the two factory methods.
 */
namespace QualitySpy.Models
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using QualitySpy.Models.Exceptions;
    using PurpleBox.Common.Models;

    /// <summary>
    /// Class for a test project. A test project keeps a test repository (<see cref="TestRepository"/>) and stores multiple test runs (<see cref="TestRun"/>) as a collection.
    /// </summary>
	public class TestProject : ModelBase
    {
        /// <summary>
        /// The file name of the test project.
        /// </summary>
        private string fileName;
        private string title;
        private string comment;

        private bool enableRiskBasedTesting;

        private bool enableOutline;
        private string outlinePath;
        private string mantisServiceUrl;

        /// <summary>
        /// Backing field for DefaultResultScheme. AddDefaultSchemes writes it directly, so that
        /// path skips the setter's null check and dirty mark.
        /// </summary>
        private TestResultScheme defaultResultScheme;

        /// <summary>
        /// Initializes a new instance of the <see cref="TestProject"/> class.
        /// </summary>
        private TestProject()
        {
            // Each collection gets this project so it can set back-references and mark it dirty.
            // Nothing is added here, so a freshly built project is not dirty.
            this.TestRepository = new TestRepository(this);
            this.TestStrategy = new TestStrategy(this);
            this.TestRuns = new TestRunsCollection(this);
            this.TestPlanCompilations = new TestPlanCompilationsCollection(this);
            this.Risks = new RisksCollection(this);
            this.Schemes = new SchemesCollection(this);
        }

        /// <summary>
        /// The default schemes are added through Schemes.Add, which calls MarkDirty, so the
        /// returned project starts dirty.
        /// </summary>
        public static TestProject CreateWithDefaultResultScheme()
        {
            var testProject = new TestProject();
            testProject.AddDefaultSchemes();
            return testProject;
        }

        /// <summary>
        /// Returns a project with no schemes and a null DefaultResultScheme; the caller has to
        /// supply both.
        /// </summary>
        public static TestProject CreateEmpty()
        {
            return new TestProject();
        }

        /// <summary>
        /// Builds three schemes. Pass/Fail has three result types and becomes the default;
        /// Usability-Tests and Scenario-Tests have four each.
        /// </summary>
        internal void AddDefaultSchemes()
        {
            // Create default result scheme
            this.defaultResultScheme = new TestResultScheme(this) { Name = "Pass/Fail" };
            // Colours are ARGB bytes. Passed is opaque green (G 240), Failed is red (R 240, G 1)
            // and Blocked is black.
            this.defaultResultScheme.ResultTypes.Add(new TestResultType(this.defaultResultScheme) { Name = "Passed", ColorArgbValue = new ArgbModel { A = 255, R = 0, B = 0, G = 240 }, FreemindIconName = "button_ok" });
            this.defaultResultScheme.ResultTypes.Add(new TestResultType(this.defaultResultScheme) { Name = "Failed", ColorArgbValue = new ArgbModel { A = 255, R = 240, B = 0, G = 1 }, FreemindIconName = "button_cancel" });
            this.defaultResultScheme.ResultTypes.Add(new TestResultType(this.defaultResultScheme) { Name = "Blocked", ColorArgbValue = new ArgbModel { A = 255, R = 0, B = 0, G = 0 }, FreemindIconName = "stop-sign" });
            // The default scheme is added to Schemes like the others, so it is both listed and
            // referenced as the default.
            this.Schemes.Add(this.defaultResultScheme);

            var scheme = new TestResultScheme(this) { Name = "Usability-Tests" };
            scheme.ResultTypes.Add(new TestResultType(scheme) { Name = "Good", ColorArgbValue = new ArgbModel { A = 255, R = 0, B = 0, G = 240 }, FreemindIconName = "ksmiletris" });
            scheme.ResultTypes.Add(new TestResultType(scheme) { Name = "OK", ColorArgbValue = new ArgbModel { A = 255, R = 240, B = 0, G = 240 }, FreemindIconName = "smiley-neutral" });
            scheme.ResultTypes.Add(new TestResultType(scheme) { Name = "Bad", ColorArgbValue = new ArgbModel { A = 255, R = 240, B = 0, G = 1 }, FreemindIconName = "smily_bad" });
            scheme.ResultTypes.Add(new TestResultType(scheme) { Name = "Blocked", ColorArgbValue = new ArgbModel { A = 255, R = 0, B = 0, G = 0 }, FreemindIconName = "stop-sign" });
            this.Schemes.Add(scheme);

            scheme = new TestResultScheme(this) { Name = "Scenario-Tests" };
            scheme.ResultTypes.Add(new TestResultType(scheme) { Name = "Good", ColorArgbValue = new ArgbModel { A = 255, R = 0, B = 0, G = 240 }, FreemindIconName = "go" });
            scheme.ResultTypes.Add(new TestResultType(scheme) { Name = "OK", ColorArgbValue = new ArgbModel { A = 255, R = 240, B = 0, G = 240 }, FreemindIconName = "prepare" });
            scheme.ResultTypes.Add(new TestResultType(scheme) { Name = "Bad", ColorArgbValue = new ArgbModel { A = 255, R = 240, B = 0, G = 1 }, FreemindIconName = "stop" });
            scheme.ResultTypes.Add(new TestResultType(scheme) { Name = "Blocked", ColorArgbValue = new ArgbModel { A = 255, R = 0, B = 0, G = 0 }, FreemindIconName = "stop-sign" });
            this.Schemes.Add(scheme);
        }

        /// <summary>
        /// Gets or sets the file name of the test project.
        /// </summary>
        public string FileName
        {
            get
            {
                return this.fileName;
            }

            // Unlike the other setters, a FileName change does not mark the project dirty.
            set
            {
                if (this.fileName != value)
                {
                    this.fileName = value;
                    this.OnPropertyChanged("FileName");
                }
            }
        }

        /// <summary>
        /// Gets or sets a title of the test project.
        /// </summary>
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
                    this.MarkDirty();
                    this.OnPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// Gets or sets a comment of the test project.
        /// </summary>
        public string Comment
        {
            get
            {
                return this.comment;
            }

            set
            {
                if (this.comment != value)
                {
                    this.comment = value;
                    this.MarkDirty();
                    this.OnPropertyChanged("Comment");
                }
            }
        }

        [Concerns.Function(Concerns.Functions.RiskCatalogue)]
        public bool EnableRiskBasedTesting
        {
            get
            {
                return this.enableRiskBasedTesting;
            }

            set
            {
                if (this.enableRiskBasedTesting != value)
                {
                    this.enableRiskBasedTesting = value;
                    this.MarkDirty();
                    this.OnPropertyChanged("EnableRiskBasedTesting");
                }
            }
        }

        [Concerns.Function(Concerns.Functions.Outline)]
        public bool EnableOutline
        {
            get
            {
                return this.enableOutline;
            }

            set
            {
                if (this.enableOutline != value)
                {
                    this.enableOutline = value;
                    this.MarkDirty();
                    this.OnPropertyChanged("EnableOutline");
                }
            }
        }

        [Concerns.Function(Concerns.Functions.Outline)]
        public string OutlinePath
        {
            get
            {
                return this.outlinePath;
            }

            set
            {
                if (this.outlinePath != value)
                {
                    this.outlinePath = value;
                    this.MarkDirty();
                    this.OnPropertyChanged("OutlinePath");
                }
            }
        }

        public string MantisServiceUrl
        {
            get
            {
                return this.mantisServiceUrl;
            }

            set
            {
                if (this.mantisServiceUrl != value)
                {
                    this.mantisServiceUrl = value;
                    this.MarkDirty();
                    this.OnPropertyChanged("MantisServiceUrl");
                }
            }
        }

        /// <summary>
        /// Gets or sets the test repository with all test suites and test cases.
        /// </summary>
        public TestRepository TestRepository { get; private set; }

        public TestResultScheme DefaultResultScheme
        {
            get { return this.defaultResultScheme; }
            set
            {
                // Null is rejected, so once a default has been set the project keeps one;
                // SchemesCollection also refuses to remove it.
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                if (this.defaultResultScheme != value)
                {
                    this.defaultResultScheme = value;
                    this.MarkDirty();
                    this.OnPropertyChanged("DefaultResultScheme");
                }
            }
        }

        public TestStrategy TestStrategy { get; private set; }

        public ObservableCollection<TestPlanCompilation> TestPlanCompilations { get; private set; }

        /// <summary>
        /// Gets the collection of all test runs in this test project.
        /// </summary>
        public ObservableCollection<TestRun> TestRuns { get; private set; }

        /// <summary>
        /// Gets the collection of all risks in this test project.
        /// </summary>
        public ObservableCollection<Risk> Risks { get; private set; }

        public ObservableCollection<TestResultScheme> Schemes { get; private set; }

        /// <summary>
        /// Raised on every MarkDirty and MarkClean call, even when IsDirty keeps its value.
        /// </summary>
        public event EventHandler DirtyChanged;

        /// <summary>
        /// Indicates whether this instance has changes that are not yet stored in the persistent storage (file).
        /// </summary>
        public bool IsDirty { get; private set; }

        /// <summary>
        /// Listeners are notified even while IsReadFromPersistentStorage keeps IsDirty false.
        /// </summary>
        public void MarkDirty()
        {
            if (!this.IsReadFromPersistentStorage)
            {
                this.IsDirty = true;
            }

            this.OnPropertyChanged("IsDirty");
            this.OnDirtyChanged();
        }

        /// <summary>
        /// Clears IsDirty whatever IsReadFromPersistentStorage holds, and notifies the same way as
        /// MarkDirty.
        /// </summary>
        public void MarkClean()
        {
            this.IsDirty = false;
            this.OnPropertyChanged("IsDirty");
            this.OnDirtyChanged();
        }

        protected void OnDirtyChanged()
        {
            if (this.DirtyChanged != null)
            {
                this.DirtyChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// While true, MarkDirty raises its events but does not set IsDirty. It is internal, so
        /// only this assembly can toggle it.
        /// </summary>
        internal bool IsReadFromPersistentStorage;

        /// <summary>
        /// Attaches each added compilation to this project; removals and other changes only mark
        /// the project dirty.
        /// </summary>
        private class TestPlanCompilationsCollection : ObservableCollection<TestPlanCompilation>
        {
            private TestProject project;
            internal TestPlanCompilationsCollection(TestProject project)
            {
                this.project = project;
            }
            protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
                {
                    foreach (TestPlanCompilation compilation in e.NewItems)
                    {
                        compilation.Project = this.project;
                    }
                }

                // MarkDirty runs before the base notification, so collection listeners already see
                // IsDirty set.
                this.project.MarkDirty();
                base.OnCollectionChanged(e);
            }
        }

        /// <summary>
        /// Like the compilations collection, but a run added without a test plan gets the whole
        /// repository as its plan.
        /// </summary>
        private class TestRunsCollection : ObservableCollection<TestRun>
        {
            private TestProject project;
            internal TestRunsCollection(TestProject project)
            {
                this.project = project;
            }

            protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
                {
                    foreach (TestRun testRun in e.NewItems)
                    {
                        testRun.Project = this.project;
                        if (testRun.TestPlan == null)
                        {
                            // A run that arrives with a compilation as its plan keeps it.
                            testRun.TestPlan = this.project.TestRepository;
                        }
                    }
                }

                this.project.MarkDirty();
                base.OnCollectionChanged(e);
            }
        }

        private class RisksCollection : ObservableCollection<Risk>
        {
            private TestProject project;
            internal RisksCollection(TestProject project)
            {
                this.project = project;
            }
            protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
                {
                    foreach (Risk risk in e.NewItems)
                    {
                        risk.Project = this.project;
                    }
                }

                this.project.MarkDirty();
                base.OnCollectionChanged(e);
            }
        }

        /// <summary>
        /// Keeps the default scheme in the list and clears suite and repository references to any
        /// scheme that is removed.
        /// </summary>
        private class SchemesCollection : ObservableCollection<TestResultScheme>
        {
            private TestProject owner;
            public SchemesCollection(TestProject owner)
            {
                this.owner = owner;
            }
            /// <summary>
            /// Clear is always refused, even when non-default schemes exist, because it would
            /// remove the default too.
            /// </summary>
            protected override void ClearItems()
            {
                throw new NotSupportedException("Schemes cannot be cleared since there must always be at least one scheme available serving as the default.");
            }

            /// <summary>
            /// Example: removing Usability-Tests while suite S uses it sets S.ResultScheme to null,
            /// so S's cases fall back to parents and defaults. Removing Pass/Fail while it is the
            /// project default throws instead.
            /// </summary>
            protected override void RemoveItem(int index)
            {
                var removedScheme = this[index];
                if (removedScheme == this.owner.DefaultResultScheme)
                {
                    throw new DefaultSchemeCannotBeRemovedFromProjectSchemesException();
                }

                // A repository default equal to the removed scheme is cleared rather than blocking
                // the removal.
                if (this.owner.TestRepository.DefaultResultScheme == removedScheme)
                {
                    this.owner.TestRepository.DefaultResultScheme = null;
                }

                // References are cleared before the item leaves the list, so the removal event
                // fires only once no repository suite uses it.
                this.ResetResultSchemesForTestSuites(removedScheme, this.owner.TestRepository.RootTestSuites);
                base.RemoveItem(index);
            }

            /// <summary>
            /// Walks the repository suite tree depth-first and checks every suite at any depth.
            /// </summary>
            private void ResetResultSchemesForTestSuites(TestResultScheme removedScheme, IEnumerable<TestSuite> suites)
            {
                foreach (var suite in suites)
                {
                    if (suite.ResultScheme == removedScheme)
                    {
                        suite.ResultScheme = null;
                    }

                    this.ResetResultSchemesForTestSuites(removedScheme, suite.SubSuites);
                }
            }

            /// <summary>
            /// Unlike the other collections, it sets no back-reference on added schemes; it only
            /// marks the project dirty before notifying.
            /// </summary>
            protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                this.owner.MarkDirty();
                base.OnCollectionChanged(e);
            }
        }
    }
}
