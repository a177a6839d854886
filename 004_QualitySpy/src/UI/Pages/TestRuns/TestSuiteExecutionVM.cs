/*
 * Presents one test suite of a test plan within a test run as a tree node. Child suite nodes and
 * test-case execution nodes are built lazily on first access and kept. Building the execution
 * nodes creates a not-yet-executed record in the run for any test case that has none. Progress is
 * the rounded percentage of cases that have a state. BubbleUpProgress re-raises Progress and
 * IsComplete on this node and every ancestor.
 */
using static QualitySpy.Concerns;
using PurpleBox.Common.ViewModels;
using QualitySpy.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QualitySpy.UI.Pages.TestRuns
{
   [Function(Functions.TestRuns)]
   public class TestSuiteExecutionVM : ViewModelBase<ITestSuiteInTestPlan>
   {
      TestRunDetailVM runVM;
      TestSuiteExecutionVM parent;

      List<TestSuiteExecutionVM> subSuites = null;
      List<TestCaseExecutionVM> executions = null;

      public TestSuiteExecutionVM(ITestSuiteInTestPlan testSuite, TestRunDetailVM runVM, TestSuiteExecutionVM parent)
         : base(testSuite)
      {
         this.runVM = runVM;
         this.parent = parent;
      }

      public string Title
      {
         get { return base.Entity.Suite.Title; }
      }

      public string Description
      {
         get { return base.Entity.Suite.Description; }
      }

      public bool IsComplete
      {
         get
         {
            // True only when every test case has a state, which the rounded Progress can't tell
            // (199 of 200 rounds to 100); a suite with no test cases is never complete.
            return this.HasTestCases && TestCaseExecutions.All(ex => ex.Entity.State != null);
         }
      }

      public int Progress
      {
         get
         {
            // Avoids dividing by zero: a suite without test cases reports 0.
            if (TestCaseExecutions.Count() == 0)
            {
               return 0;
            }

            // For example, 1 of 8 cases with a state gives 0.125, so share * 100 is 12.5.
            // Math.Round rounds half to even, giving 12.
            double share = (double)TestCaseExecutions.Count(ex => ex.Entity.State != null) / TestCaseExecutions.Count();
            return System.Convert.ToInt32(Math.Round(share * 100));
         }
      }

      public bool HasTestCases
      {
         get
         {
            return TestCaseExecutions.Any();
         }
      }

      public void BubbleUpProgress()
      {
         // Only raises notifications. The values are recomputed when bindings read them again,
         // from the cached execution list.
         OnPropertyChanged("Progress");
         OnPropertyChanged("IsComplete");

         if (parent != null)
         {
            // Recursion ends at the root node, whose parent is null.
            parent.BubbleUpProgress();
         }
      }

      public IEnumerable<TestSuiteExecutionVM> SubSuites
      {
         get
         {
            if (subSuites == null)
            {
               subSuites = new List<TestSuiteExecutionVM>();

               foreach (ITestSuiteInTestPlan sub in base.Entity.SubSuites)
               {
                  // Each child gets this node as parent, so progress changes below reach every
                  // ancestor.
                  subSuites.Add(new TestSuiteExecutionVM(sub, runVM, this));
               }
            }

            return subSuites;
         }
      }

      public IEnumerable<TestCaseExecutionVM> TestCaseExecutions
      {
         get
         {
            if (executions == null)
            {
               executions = new List<TestCaseExecutionVM>();

               foreach (TestCase tc in base.Entity.TestCases)
               {
                  // Forcing creation adds an entry with a null state to the run for every test
                  // case in this suite the first time the list is built. This path does not mark
                  // the project dirty.
                  TestCaseExecution exec = runVM.Entity.TestCaseExecutions.GetExecution(tc, true);

                  TestCaseExecutionVM execVM = new TestCaseExecutionVM(runVM, exec, this);
                  executions.Add(execVM);
               }
            }

            return executions;
         }
      }
   }
}
