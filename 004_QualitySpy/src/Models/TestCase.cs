/*
 * Holds a test case's id, title and description, and works out which result scheme applies to it.
 * Each setter raises a property change and marks the owning project dirty through
 * TestSuite.TestPlan.Project, so the case must belong to a suite whose plan and project are set.
 * GetResultScheme walks up the suite parents before falling back to the plan default and then the
 * project default.
 */
namespace QualitySpy.Models
{
    using System;

    using PurpleBox.Common.Models;

    /// <summary>
    /// Denotes a single test case. This contains the definition of the test.
    /// </summary>
    public class TestCase : ModelBase
    {
        private string internalID;
        private string title;
        private string description;

        /// <summary>
        /// The id is assigned through the InternalID setter, so creating a case already marks the
        /// project dirty (unless it is being read from storage) and needs the suite chain in place.
        /// </summary>
        public TestCase(TestSuite testSuite)
        {
            this.TestSuite = testSuite;
            this.InternalID = Guid.NewGuid().ToString();
        }

        public TestSuite TestSuite { get; internal set; }

        public string InternalID
        {
            get { return this.internalID; }
            set
            {
                // An equal value is ignored: no change event and no dirty mark.
                if (this.internalID != value)
                {
                    this.internalID = value;
                    this.OnPropertyChanged("InternalID");
                    this.TestSuite.TestPlan.Project.MarkDirty();
                }
            }
        }

        public string Title
        {
            get { return this.title; }
            set
            {
                if (this.title != value)
                {
                    this.title = value;
                    this.OnPropertyChanged("Title");
                    this.TestSuite.TestPlan.Project.MarkDirty();
                }
            }
        }

        public string Description
        {
            get { return this.description; }
            set
            {
                if (this.description != value)
                {
                    this.description = value;
                    this.OnPropertyChanged("Description");
                    this.TestSuite.TestPlan.Project.MarkDirty();
                }
            }
        }

        /// <summary>
        /// Returns the current <see cref="TestResultScheme"/> by looking for a non-null value per following oder:
        /// <list type="bullet">
        ///    <item>parent <see cref="TestSuite.ResultScheme"/></item>
        ///    <item>first parent's parent <see cref="TestSuite.ResultScheme"/> until null</item>
        ///    <item><see cref="TestPlan.DefaultResultScheme"/></item>
        ///    <item><see cref="TestProject.DefaultResultScheme"/></item>
        /// </list>
        /// </summary>
        /// <returns>The result scheme found, or null.</returns>
        public TestResultScheme GetResultScheme()
        {
            // Example: a case in suite B under A, neither with a scheme. The loop checks B, then
            // A, then stops at A's null Parent and moves on to the plan default.
            TestSuite currentSuite = this.TestSuite;
            while (currentSuite != null)
            {
                if (currentSuite.ResultScheme != null)
                {
                    return currentSuite.ResultScheme;
                }

                currentSuite = currentSuite.Parent;
            }

            if (this.TestSuite.TestPlan.DefaultResultScheme != null)
            {
                return this.TestSuite.TestPlan.DefaultResultScheme;
            }

            if (this.TestSuite.TestPlan.Project.DefaultResultScheme != null)
            {
                return this.TestSuite.TestPlan.Project.DefaultResultScheme;
            }

            return null;
        }
    }
}
