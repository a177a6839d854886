/*
 * Holds one test run's editable data. Every property setter ignores a value equal to the current
 * one; otherwise it stores it, marks the owning project dirty and raises a property-changed
 * notification, so Project must be set before any setter runs. The protocol is loaded or created
 * on first access, and its dirty state is forwarded to the project. Per-test-case results live in
 * a TestCaseExecutions map keyed by TestCase, which is created on first access and refers back to
 * this run for its project.
 */
using System;
using System.Collections.Generic;
using PurpleBox.Common.Models;
using PurpleBox.Common;
using QualitySpy.Models.Persistence;

namespace QualitySpy.Models
{
   public class TestRun : ModelBase
   {
      private string testProtocolFileName;
      /// <summary>
      /// Set with a fresh GUID string in the constructor, so each new run gets a distinct ID unless
      /// a caller overwrites it.
      /// </summary>
      private string internalID;
      private string name;
      private string tester;
      private DateTime? testDate;
      private TestRunState state;
      private TestRunType type;
      private string comment;
      private string testScope;
      private string testResultSummary;

      /// <summary>
      /// Never null once set, because the TestPlan setter rejects null.
      /// </summary>
      private ITestPlan testPlan;

      // Has to be created when needed
      private TestProtocol protocol;

      private TestCaseExecutions testCaseExecutions;

      internal TestRun(TestProject project)
      {
         // Project is assigned first because the TestPlan setter below calls Project.MarkDirty.
         Project = project;
         
         if (project != null)
         {
            // Going through the property means a new run for a project starts with the project's
            // test repository as its plan, and the project is marked dirty. If project is null,
            // the plan stays null.
            TestPlan = project.TestRepository;
         }

         // Writing the field directly skips the setter, so generating the ID neither marks the
         // project dirty nor raises PropertyChanged.
         internalID = Guid.NewGuid().ToString();
      }

      public TestProject Project { get; internal set; }

      public string TestProtocolFileName
      {
         get { return testProtocolFileName; }
         set
         {
            if (testProtocolFileName != value)
            {
               testProtocolFileName = value;
               this.Project.MarkDirty();
               OnPropertyChanged("TestProtocolFileName");
            }
         }
      }

      public string InternalID
      {
         get
         {
            return internalID;
         }
         set
         {
            if (internalID != value)
            {
               internalID = value;
               this.Project.MarkDirty();
               OnPropertyChanged("InternalID");
            }
         }
      }

      public string Name
      {
         get { return name; }
         set
         {
            if (name != value)
            {
               name = value;
               this.Project.MarkDirty();
               OnPropertyChanged("Name");
            }
         }
      }

      public string Tester
      {
         get { return tester; }
         set
         {
            if (tester != value)
            {
               tester = value;
               this.Project.MarkDirty();
               OnPropertyChanged("Tester");
            }
         }
      }

      public DateTime? TestDate
      {
         get { return testDate; }
         set
         {
            if (testDate != value)
            {
               testDate = value;
               this.Project.MarkDirty();
               OnPropertyChanged("TestDate");
            }
         }
      }

      public TestRunState State
      {
         get { return state; }
         set
         {
            if (state != value)
            {
               state = value;
               this.Project.MarkDirty();
               OnPropertyChanged("State");
            }
         }
      }

      public TestRunType Type
      {
         get { return type; }
         set
         {
            if (type != value)
            {
               type = value;
               this.Project.MarkDirty();
               OnPropertyChanged("Type");
            }
         }
      }

      public string Comment
      {
         get { return comment; }
         set
         {
            if (comment != value)
            {
               comment = value;
               this.Project.MarkDirty();
               OnPropertyChanged("Comment");
            }
         }
      }

      public string TestScope
      {
         get { return testScope; }
         set
         {
            if (testScope != value)
            {
               testScope = value;
               this.Project.MarkDirty();
               OnPropertyChanged("TestScope");
            }
         }
      }

      public string TestResultSummary
      {
         get { return testResultSummary; }
         set
         {
            if (testResultSummary != value)
            {
               testResultSummary = value;
               this.Project.MarkDirty();
               OnPropertyChanged("TestResultSummary");
            }
         }
      }

      public ITestPlan TestPlan
      {
         get { return testPlan; }
         set
         {
            if (value == null)
            {
               // Checked before the equality test, so assigning null throws even when the current
               // plan is also null.
               throw new ArgumentNullException("value");
            }

            if (testPlan != value)
            {
               testPlan = value;
               this.Project.MarkDirty();
               OnPropertyChanged("TestPlan");
            }
         }
      }

      public TestProtocol Protocol
      {
         get
         {
            // The protocol is built only once. Later reads return the same instance until the run
            // is discarded.
            if (protocol == null)
            {
               // A run with no protocol file name gets an empty protocol. Otherwise the file name
               // is resolved against the project's file name and the protocol is read from that
               // file.
               if (TestProtocolFileName == null)
               {
                  protocol = new TestProtocol();
               }
               else
               {
                  string path = FileLinkHelper.FullPath(this.Project.FileName, TestProtocolFileName);
                  protocol = TestProjectXmlReader.ReadTestProtocolFile(path);
               }

               // This subscription sits inside the null branch, so it is attached once per
               // instance. Protocol here returns the field assigned just above and does not
               // recurse into loading.
               Protocol.DirtyChanged += new EventHandler(Protocol_DirtyChanged);
            }

            return protocol;
         }
      }

      /// <summary>
      /// Forwards the protocol's own dirty notification, so edits inside the protocol count as
      /// unsaved changes of the whole project.
      /// </summary>
      void Protocol_DirtyChanged(object sender, EventArgs e)
      {
         this.Project.MarkDirty();
      }

      public TestCaseExecutions TestCaseExecutions
      {
         get
         {
            if (testCaseExecutions == null)
            {
               testCaseExecutions = new TestCaseExecutions(this);
            }

            return testCaseExecutions;
         }
      }
   }

   /// <summary>
   /// Maps each TestCase to at most one TestCaseExecution for the owning run. Lookups use the
   /// TestCase's own equality.
   /// </summary>
   public class TestCaseExecutions
   {
      private TestRun testRun;
      private Dictionary<TestCase, TestCaseExecution> testCaseExecutions;

      internal TestCaseExecutions(TestRun testRun)
      {
         this.testRun = testRun;
         this.testCaseExecutions = new Dictionary<TestCase, TestCaseExecution>();
      }

      public TestCaseExecution GetExecution(TestCase testCase)
      {
         // Lookup only. It returns null for a test case that has never been executed.
         return GetExecution(testCase, false);
      }

      public TestCaseExecution GetExecution(TestCase testCase, bool forceCreate)
      {
         if (testCaseExecutions.ContainsKey(testCase))
         {
            return testCaseExecutions[testCase];
         }
         else
         {
            // With forceCreate, a missing entry is created with a null State, meaning not yet
            // executed, and stored so later calls return the same object. Unlike SetExecution,
            // this path does not mark the project dirty.
            if (forceCreate)
            {
               TestCaseExecution newExec = new TestCaseExecution(this.testRun, testCase);
               newExec.State = null;

               testCaseExecutions.Add(testCase, newExec);

               return newExec;
            }
            else
            {
               return null;
            }
         }
      }

      public IEnumerable<TestCaseExecution> GetExecutions()
      {
         // Returns the dictionary's live value collection, not a copy, so later additions show up
         // in it. Adding while it is being enumerated throws.
         return this.testCaseExecutions.Values;
      }

      public void SetExecution(TestCaseExecution exec)
      {
         // Validated before anything is stored, so a rejected execution leaves the map and dirty
         // state unchanged.
         if (exec.TestCase == null)
         {
            throw new ArgumentException("argument 'execution' has no assigned property 'TestCase'");
         }

         // An existing entry for the same test case is replaced rather than duplicated.
         if (testCaseExecutions.ContainsKey(exec.TestCase))
         {
            testCaseExecutions[exec.TestCase] = exec;
         }
         else
         {
            testCaseExecutions.Add(exec.TestCase, exec);
         }

         // Marks the project dirty even when the same execution object is stored again.
         this.testRun.Project.MarkDirty();
      }
   }
}
