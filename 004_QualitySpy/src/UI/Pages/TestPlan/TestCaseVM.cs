/*
 * Wraps a TestCase entity as a node in the test plan tree, exposing its title and description for
 * editing and tying it to its owning suite view model. The parent and the plan both resolve
 * through that suite. The previous and next nodes are found from this node's position among the
 * suite's children. Adding a next node delegates to the suite, the second creation kind is not
 * supported, and removal takes this view model out of the suite's TestCases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static QualitySpy.Concerns;
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.TestPlan
{
    [Function(Functions.TestPlans_TestRepository_PlanEditor)]
    public class TestCaseVM
        : TestPlanNode<TestCase>
    {
        public TestCaseVM(TestSuiteVM testSuiteVM, TestCase testCase)
            : base(testCase)
        {
            this.TestSuite = testSuiteVM;
        }


        public TestSuiteVM TestSuite { get; internal set; }


        protected override TestPlanVM GetTestPlan()
        {
            return this.TestSuite.TestPlan;
        }


        protected override ITestPlanNode GetParent()
        {
            return this.TestSuite;
        }


        public String Title
        {
            get { return base.Entity.Title; }
            set { base.Entity.Title = value; }
        }


        public String Description
        {
            get { return base.Entity.Description; }
            set { base.Entity.Description = value; }
        }   


        /// <summary>
        /// Matches children by reference and stops at the first hit. Being first (index 0) or
        /// absent (-1) yields null; at position 2 it returns the child at 1.
        /// </summary>
        protected override ITestPlanNode GetPreviousNode()
        {
            IEnumerable<ITestPlanNode> children = TestSuite.Children;
            int index = -1, current = 0;
            foreach (var child in children)
            {
                if (child == this)
                {
                    index = current;
                    break;
                }
                current++;
            }
            if (index > 0)
                return children.ElementAt(index - 1);
            return null;
        }


        /// <summary>
        /// Returns the following child of the owning suite, or null when this case is the last
        /// child or is not among the children.
        /// </summary>
        public ITestPlanNode GetNextSibbling()
        {
            IEnumerable<ITestPlanNode> children = TestSuite.Children;
            int index = -1, current = 0;
            // This loop does not break, so a repeated instance resolves to its last position.
            foreach (var child in children)
            {
                if (child == this)
                    index = current;
                current++;
            }
            // With three children and this at index 1, Count 3 > 2 returns the child at 2; at
            // index 2 it returns null.
            if (index != -1 && children.Count() > index + 1)
                return children.ElementAt(index + 1);
            return null;
        }


        protected override void CreateNewNext()
        {
            TestSuite.AddTestCase();
        }


        protected override void CreateNewNext2()
        {
            throw new NotSupportedException();
        }


        /// <summary>
        /// Pairs with CreateNewNext2, which throws NotSupportedException.
        /// </summary>
        protected override bool SupportsNewNext2()
        {
            return false;
        }

        protected override void Remove()
        {
            this.TestSuite.TestCases.Remove(this);
        }
    }
}
