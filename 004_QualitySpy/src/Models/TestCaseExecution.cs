/*
 * Records one test case's result and comment within a test run. Each change raises a property
 * change and marks the run's project dirty, so TestRun.Project must be set before either property
 * changes. TestProjectXmlWriter does not save an execution whose State is null.
 */
namespace QualitySpy.Models
{
    using PurpleBox.Common.Models;

    public class TestCaseExecution : ModelBase
    {
        private TestResultType state;

        private string comment;

        public TestCaseExecution(TestRun testRun, TestCase testCase)
        {
            this.TestRun = testRun;
            this.TestCase = testCase;
        }

        public TestRun TestRun { get; private set; }

        public TestCase TestCase { get; private set; }

        public TestResultType State
        {
            get { return this.state; }
            set
            {
                if (this.state != value)
                {
                    this.state = value;
                    this.OnPropertyChanged("State");
                    this.TestRun.Project.MarkDirty();
                }
            }
        }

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
                    this.OnPropertyChanged("Comment");
                    this.TestRun.Project.MarkDirty();
                }
            }
        }
    }
}
