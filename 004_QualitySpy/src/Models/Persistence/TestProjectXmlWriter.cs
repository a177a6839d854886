/*
 * Turns a TestProject into one XML document, and as a side effect writes each test run's protocol
 * log into its own .tpcl file. Write emits the project attributes first, then always in this
 * order: result schemes, test strategy, the repository's suite tree, compilations, risks and test
 * runs. Two recursive helpers walk nested suites. A null optional string drops its attribute, and
 * every list element written carries a count attribute equal to the number of children that
 * follow. Saving changes the model: Write may rename protocol files, rewrite them, and mark those
 * protocols clean. Dispose closes the underlying writer.
 */
namespace QualitySpy.Models.Persistence
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using PurpleBox.Common;

    /// <summary>
    /// This class writes a test project to an XML file.
    /// </summary>
    public class TestProjectXmlWriter : IDisposable
    {
        /// <summary>
        /// Receives all project XML. Dispose closes it, even when the caller passed it in.
        /// </summary>
        private XmlWriter writer;
        /// <summary>
        /// Project file path. Protocol file names are resolved against it through
        /// FileLinkHelper.FullPath. Only the path-taking constructor sets it.
        /// </summary>
        private string file;

        /// <summary>
        /// The US culture used to write formatted dates (hard-coded).
        /// </summary>
        private static IFormatProvider enUs = CultureInfo.GetCultureInfo("en-us");

        /// <summary>
        /// Initializes a new instance of the TestProjectXmlWriter class.
        /// </summary>
        /// <param name="file">The file to write.</param>
        public TestProjectXmlWriter(string file)
        {
            this.file = file;
            // XmlTextWriter opens the file at once, creating or overwriting it, in UTF-16 with
            // indentation. It stays open until Dispose.
            this.writer = new XmlTextWriter(file, System.Text.Encoding.Unicode) { Formatting = Formatting.Indented };
        }

        /// <summary>
        /// Initializes a new instance of the TestProjectXmlWriter class.
        /// </summary>
        /// <param name="writer">The XML writer used.</param>
        public TestProjectXmlWriter(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            // The caller's writer is used as it is, so its own settings decide encoding and
            // formatting.
            this.writer = writer;
        }

        /// <summary>
        /// Writes the test project to the file provided in the constructor.
        /// </summary>
        /// <param name="testProject">The test project to write.</param>
        public void Write(TestProject testProject)
        {
            // No XML declaration is written; output starts with this root element, which stays
            // open until the last WriteEndElement in this method.
            this.writer.WriteStartElement("TestProject");
            // A fixed value, written whatever the project contains.
            this.writer.WriteAttributeString("format-version", "2");
            this.writer.WriteAttributeString("title", testProject.Title);
            if (testProject.Comment != null)
            {
                this.writer.WriteAttributeString("comment", testProject.Comment);
            }

            // bool.ToString yields "True" or "False", so these flags are stored with a capital
            // first letter.
            this.writer.WriteAttributeString("enable-risk-based-testing", testProject.EnableRiskBasedTesting.ToString());
            this.writer.WriteAttributeString("enable-outline", testProject.EnableOutline.ToString());
            if (testProject.OutlinePath != null)
            {
                this.writer.WriteAttributeString("outline-path", testProject.OutlinePath);
            }

            // A constant, since the Schemes element below is written for every project.
            this.writer.WriteAttributeString("has-test-result-schemes", "true");
            // The default scheme is stored by name only, and suites below refer to schemes the
            // same way. This line needs DefaultResultScheme to be set.
            this.writer.WriteAttributeString("default-scheme", testProject.DefaultResultScheme.Name);
            if (testProject.MantisServiceUrl != null)
            {
                this.writer.WriteAttributeString("mantis-service-url", testProject.MantisServiceUrl);
            }

            // Test result schemes
            this.writer.WriteStartElement("Schemes");
            this.writer.WriteAttributeString("count", testProject.Schemes.Count.ToString());
            foreach (var scheme in testProject.Schemes)
            {
                this.writer.WriteStartElement("TestResultScheme");
                this.writer.WriteAttributeString("name", scheme.Name);
                this.writer.WriteStartElement("ResultTypes");
                this.writer.WriteAttributeString("count", scheme.ResultTypes.Count.ToString());
                foreach (var resultType in scheme.ResultTypes)
                {
                    this.writer.WriteStartElement("TestResultType");
                    this.writer.WriteAttributeString("name", resultType.Name);
                    // Colour as four decimal bytes in A,R,G,B order. For example, the default
                    // Passed type (A 255, R 0, G 240, B 0) becomes "255,0,240,0".
                    this.writer.WriteAttributeString("color", resultType.ColorArgbValue.A + "," + resultType.ColorArgbValue.R + "," + resultType.ColorArgbValue.G + "," + resultType.ColorArgbValue.B);
                    this.writer.WriteAttributeString("freemind-icon-name", resultType.FreemindIconName);
                    this.writer.WriteEndElement();
                }

                // Closes ResultTypes; the next call closes TestResultScheme.
                this.writer.WriteEndElement();
                this.writer.WriteEndElement();
            }

            this.writer.WriteEndElement();

            // Test strategy
            this.writer.WriteStartElement("TestStrategy");
            // Each strategy field becomes its own child element, written even when the field is
            // null. Only the value attribute is dropped then, so the element appears with no
            // value.
            this.writer.WriteStartElement("TestSubject");
            if (testProject.TestStrategy.TestSubject != null)
            {
                this.writer.WriteAttributeString("value", testProject.TestStrategy.TestSubject);
            }

            this.writer.WriteEndElement();
            this.writer.WriteStartElement("TestingReason");
            if (testProject.TestStrategy.TestingReason != null)
            {
                this.writer.WriteAttributeString("value", testProject.TestStrategy.TestingReason);
            }

            this.writer.WriteEndElement();
            this.writer.WriteStartElement("TestingTimeFrame");
            if (testProject.TestStrategy.TestingTimeFrame != null)
            {
                this.writer.WriteAttributeString("value", testProject.TestStrategy.TestingTimeFrame);
            }

            this.writer.WriteEndElement();
            this.writer.WriteStartElement("TestingLocation");
            if (testProject.TestStrategy.TestingLocation != null)
            {
                this.writer.WriteAttributeString("value", testProject.TestStrategy.TestingLocation);
            }

            this.writer.WriteEndElement();
            this.writer.WriteStartElement("TestingMethod");
            if (testProject.TestStrategy.TestingMethod != null)
            {
                this.writer.WriteAttributeString("value", testProject.TestStrategy.TestingMethod);
            }

            this.writer.WriteEndElement();
            this.writer.WriteStartElement("TestEquipment");
            if (testProject.TestStrategy.TestEquipment != null)
            {
                this.writer.WriteAttributeString("value", testProject.TestStrategy.TestEquipment);
            }

            this.writer.WriteEndElement();
            this.writer.WriteStartElement("Testers");
            if (testProject.TestStrategy.Testers != null)
            {
                this.writer.WriteAttributeString("value", testProject.TestStrategy.Testers);
            }

            this.writer.WriteEndElement();
            this.writer.WriteStartElement("AcceptanceCriteria");
            if (testProject.TestStrategy.AcceptanceCriteria != null)
            {
                this.writer.WriteAttributeString("value", testProject.TestStrategy.AcceptanceCriteria);
            }

            this.writer.WriteEndElement();
            this.writer.WriteEndElement();

            /* Test plan */
            this.writer.WriteStartElement("TestPlan");
            // Tells whether the optional TestPlanCompilations section follows.
            this.writer.WriteAttributeString("has-compilations", testProject.TestPlanCompilations.Any().ToString());

            this.writer.WriteStartElement("RootTestSuites");
            this.writer.WriteAttributeString("count", testProject.TestRepository.RootTestSuites.Count.ToString());
            // Writes the whole repository suite tree depth-first inside RootTestSuites.
            this.WriteTestPlanSuites(this.writer, testProject.TestRepository.RootTestSuites);
            this.writer.WriteEndElement();
            this.writer.WriteEndElement();

            // With no compilations the whole section is left out, and has-compilations above is
            // "False".
            if (testProject.TestPlanCompilations.Any())
            {
                this.writer.WriteStartElement("TestPlanCompilations");
                this.writer.WriteAttributeString("count", testProject.TestPlanCompilations.Count.ToString());
                foreach (var testPlanCompilation in testProject.TestPlanCompilations)
                {
                    this.writer.WriteStartElement("TestPlanCompilation");
                    this.writer.WriteAttributeString("internal-id", testPlanCompilation.InternalID);
                    this.writer.WriteAttributeString("title", testPlanCompilation.Title);
                    this.writer.WriteStartElement("RootUsedTestSuites");
                    this.writer.WriteAttributeString("count", testPlanCompilation.RootUsedTestSuites.Count.ToString());
                    // Compilations point to repository suites by id and do not repeat their titles
                    // or test cases.
                    this.WriteTestPlanCompilationSuites(this.writer, testPlanCompilation.RootUsedTestSuites);
                    this.writer.WriteEndElement();
                    this.writer.WriteEndElement();
                }

                this.writer.WriteEndElement();
            }

            /* Risks */
            this.writer.WriteStartElement("Risks");
            this.writer.WriteAttributeString("count", testProject.Risks.Count.ToString());
            foreach (var risk in testProject.Risks)
            {
                this.writer.WriteStartElement("Risk");
                // Only the id is written unconditionally; every other risk field is dropped when
                // null.
                this.writer.WriteAttributeString("internal-id", risk.InternalID);
                if (risk.Type != null)
                {
                    this.writer.WriteAttributeString("type", risk.Type);
                }

                if (risk.Category != null)
                {
                    this.writer.WriteAttributeString("category", risk.Category);
                }

                if (risk.Name != null)
                {
                    this.writer.WriteAttributeString("name", risk.Name);
                }

                if (risk.Probability != null)
                {
                    this.writer.WriteAttributeString("probability", risk.Probability);
                }

                if (risk.Impact != null)
                {
                    this.writer.WriteAttributeString("impact", risk.Impact);
                }

                if (risk.Measures != null)
                {
                    this.writer.WriteAttributeString("measures", risk.Measures);
                }

                if (risk.Comments != null)
                {
                    this.writer.WriteAttributeString("comments", risk.Comments);
                }

                this.writer.WriteEndElement();
            }

            this.writer.WriteEndElement();

            /* Test runs */
            this.writer.WriteStartElement("TestRuns");
            this.writer.WriteAttributeString("count", testProject.TestRuns.Count.ToString());
            foreach (var testRun in testProject.TestRuns)
            {
                this.writer.WriteStartElement("TestRun");
                this.writer.WriteAttributeString("internal-id", testRun.InternalID);
                this.writer.WriteAttributeString("name", testRun.Name);
                if (testRun.TestDate != null)
                {
                    // Formatted with the fixed en-US culture, so the text does not change with the
                    // current culture.
                    this.writer.WriteAttributeString("test-date", testRun.TestDate.Value.ToString(enUs));
                }

                this.writer.WriteAttributeString("tester", testRun.Tester);
                // Enum values are written by their names.
                this.writer.WriteAttributeString("state", testRun.State.ToString());
                this.writer.WriteAttributeString("type", testRun.Type.ToString());
                // A run on a compilation names it; a run on the whole repository names none.
                var compilation = testRun.TestPlan as TestPlanCompilation;
                if (compilation != null)
                {
                    this.writer.WriteAttributeString("test-plan", compilation.InternalID);
                }

                if (testRun.Comment != null)
                {
                    this.writer.WriteAttributeString("comment", testRun.Comment);
                }

                if (testRun.TestScope != null)
                {
                    this.writer.WriteAttributeString("test-scope", testRun.TestScope);
                }

                if (testRun.TestResultSummary != null)
                {
                    this.writer.WriteAttributeString("test-result-summary", testRun.TestResultSummary);
                }

                // A protocol file is rewritten if its log changed since it was last saved or its
                // file is not beside this project file, as after Save As into another folder; else
                // a clean log keeps its existing file and name.
                if (testRun.Protocol.IsDirty || (testRun.TestProtocolFileName != null && !File.Exists(FileLinkHelper.FullPath(this.file, testRun.TestProtocolFileName))))
                {
                    // Picks the file name. A missing name or a missing file gets a fresh name. A
                    // dirty run whose file still exists keeps its name and is rewritten in place.
                    if (testRun.TestProtocolFileName == null || !File.Exists(FileLinkHelper.FullPath(this.file, testRun.TestProtocolFileName)))
                    {
                        // An empty log gets no file. For example, a dirty run with 0 entries and
                        // no name ends with a null name and no protocol-file-name attribute.
                        if (testRun.Protocol.Entries.Count > 0)
                        {
                            // Run name plus id, e.g. "TestProtocol_Smoke_<guid>.tpcl"; the id
                            // keeps runs with the same name apart. Characters not allowed in file
                            // names become "_", so the file stays beside the project file.
                            testRun.TestProtocolFileName = string.Join("_", ("TestProtocol_" + testRun.Name + "_" + testRun.InternalID).Split(Path.GetInvalidFileNameChars())) + ".tpcl";
                        }
                        else
                        {
                            // Also drops a name whose file no longer exists, so the project stops
                            // linking to it.
                            testRun.TestProtocolFileName = null;
                        }
                    }

                    if (testRun.TestProtocolFileName != null)
                    {
                        // Writing also marks the protocol clean, so later saves skip it until it
                        // changes again.
                        this.WriteTestProtocolFile(FileLinkHelper.FullPath(this.file, testRun.TestProtocolFileName), testRun.Protocol);
                    }
                }

                // Written both for a just-written protocol and for an untouched one whose file
                // exists, so a clean run keeps its link.
                if (testRun.TestProtocolFileName != null)
                {
                    this.writer.WriteAttributeString("protocol-file-name", testRun.TestProtocolFileName);
                }

                // Materialised once, because it is filtered and counted before the loop.
                var executions = testRun.TestCaseExecutions.GetExecutions().ToList();
                this.writer.WriteStartElement("TestCaseExecutions");
                // Executions without a State are not saved, and the count covers only the rest.
                // For example, 5 executions of which 2 have a state give count "2".
                var relevantExecutions = executions.Where(e => e.State != null).ToList();
                this.writer.WriteAttributeString("count", relevantExecutions.Count.ToString());
                foreach (var execution in relevantExecutions)
                {
                    this.writer.WriteStartElement("TestCaseExecution");
                    // The same InternalID is written for the case under RootTestSuites.
                    this.writer.WriteAttributeString("test-case", execution.TestCase.InternalID);
                    // The result type is stored by name only.
                    this.writer.WriteAttributeString("state", execution.State.Name);
                    if (execution.Comment != null)
                    {
                        this.writer.WriteAttributeString("comment", execution.Comment);
                    }

                    this.writer.WriteEndElement();
                }

                this.writer.WriteEndElement();
                this.writer.WriteEndElement();
            }

            this.writer.WriteEndElement();

            // Closes the root TestProject element.
            this.writer.WriteEndElement();
            // Flush pushes buffered output to the target; the writer itself stays open until
            // Dispose.
            this.writer.Flush();
        }

        /// <summary>
        /// Recursively writes a compilation's selection tree. Each UsedTestSuite points to a
        /// repository suite by id, keeps its two include flags, and nests its own chosen
        /// sub-suites.
        /// </summary>
        private void WriteTestPlanCompilationSuites(XmlWriter writer, IEnumerable<TestPlanCompilationUsesTestSuite> usedTestSuites)
        {
            foreach (var suite in usedTestSuites)
            {
                writer.WriteStartElement("UsedTestSuite");
                writer.WriteAttributeString("test-suite-id", suite.TestSuite.InternalID);
                writer.WriteAttributeString("include-sub-suites", suite.IncludeSubSuites.ToString());
                writer.WriteAttributeString("include-test-cases", suite.IncludeTestCases.ToString());
                writer.WriteStartElement("SubSuites");
                writer.WriteAttributeString("count", suite.SubSuites.Count.ToString());
                // Recursion ends at suites whose SubSuites is empty; those still get an empty
                // SubSuites element with count "0".
                this.WriteTestPlanCompilationSuites(writer, suite.SubSuites);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Recursively writes the repository tree depth-first. Inside each TestSuite element,
        /// SubSuites with all nested suites comes before that suite's own TestCases.
        /// </summary>
        private void WriteTestPlanSuites(XmlWriter writer, IEnumerable<TestSuite> testSuites)
        {
            foreach (var suite in testSuites)
            {
                writer.WriteStartElement("TestSuite");
                writer.WriteAttributeString("internal-id", suite.InternalID);
                writer.WriteAttributeString("title", suite.Title);
                if (suite.Description != null)
                {
                    writer.WriteAttributeString("description", suite.Description);
                }

                // Left out when the suite has no scheme of its own; TestCase.GetResultScheme then
                // falls back to parent suites and defaults.
                if (suite.ResultScheme != null)
                {
                    writer.WriteAttributeString("result-scheme", suite.ResultScheme.Name);
                }

                writer.WriteStartElement("SubSuites");
                writer.WriteAttributeString("count", suite.SubSuites.Count.ToString());
                this.WriteTestPlanSuites(writer, suite.SubSuites);
                writer.WriteEndElement();
                writer.WriteStartElement("TestCases");
                writer.WriteAttributeString("count", suite.TestCases.Count.ToString());
                foreach (var testCase in suite.TestCases)
                {
                    writer.WriteStartElement("TestCase");
                    writer.WriteAttributeString("internal-id", testCase.InternalID);
                    writer.WriteAttributeString("title", testCase.Title);
                    if (testCase.Description != null)
                    {
                        writer.WriteAttributeString("description", testCase.Description);
                    }

                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes one protocol to a file of its own, using a separate writer independent of the
        /// project writer, and overwrites any file already at that path.
        /// </summary>
        private void WriteTestProtocolFile(string fileName, TestProtocol testProtocol)
        {
            // The using block closes the file even if writing throws. In that case MarkClean is
            // not reached and the protocol stays dirty.
            using (var writer = new XmlTextWriter(fileName, System.Text.Encoding.Unicode) { Formatting = Formatting.Indented })
            {
                writer.WriteStartElement("TestProtocol");
                writer.WriteAttributeString("tracking-complete", testProtocol.TrackingComplete.ToString());

                writer.WriteStartElement("Entries");
                writer.WriteAttributeString("count", testProtocol.Entries.Count.ToString());
                foreach (var entry in testProtocol.Entries)
                {
                    writer.WriteStartElement("Entry");
                    writer.WriteAttributeString("classification", entry.Classification.ToString());
                    writer.WriteAttributeString("accepted", entry.Accepted.ToString());
                    writer.WriteAttributeString("fixed", entry.Fixed.ToString());
                    writer.WriteAttributeString("re-checked", entry.ReChecked.ToString());

                    if (entry.BugID != null)
                    {
                        writer.WriteAttributeString("bug-id", entry.BugID);
                    }

                    writer.WriteStartElement("Value");
                    writer.WriteValue(entry.Value);
                    writer.WriteEndElement();
                    writer.WriteStartElement("ImageAttachements");
                    writer.WriteAttributeString("count", entry.ImageAttachements.Count.ToString());
                    foreach (var attachement in entry.ImageAttachements)
                    {
                        writer.WriteStartElement("ImageAttachement");
                        writer.WriteAttributeString("encoding", attachement.Encoding.ToString());
                        // Image bytes are embedded as Base64 text in the element, beside its
                        // encoding attribute.
                        writer.WriteBase64(attachement.ImageData, 0, attachement.ImageData.Length);
                        writer.WriteEndElement();
                    }

                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            // Reached only after the file has been fully written and closed.
            testProtocol.MarkClean();
        }

        /// <summary>
        /// Closes this instance by closing the XML writer.
        /// </summary>
        public void Dispose()
        {
            // Also closes a writer the caller supplied, which can't be written to afterwards.
            this.writer.Close();
        }
    }
}
