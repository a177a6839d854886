/*
 * Reads a saved test project, or a test protocol, from XML and rebuilds the model objects. Read()
 * works through one forward-only reader in document order: project attributes, result schemes, the
 * test strategy, suites and test cases, plan compilations, risks, and test runs. Each list is read
 * by looping over the element's "count" attribute and calling ReadToFollowing. Because
 * ReadToFollowing searches forward at any depth, the lookups must match the order in which the
 * elements appear in the file. Later parts look up objects by internal ID, so suites and test
 * cases must be read before the compilations and runs that refer to them.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml;
using System.Globalization;
using QualitySpy.Models.Queries;

namespace QualitySpy.Models.Persistence
{
	internal class TestProjectXmlReader : IDisposable
	{
		/// <summary>
		/// The reader is owned by this instance and is closed in Dispose, including one passed in
		/// by the caller.
		/// </summary>
		XmlReader reader;

		public TestProjectXmlReader(string fileName)
		{
			XmlTextReader textReader = new XmlTextReader(fileName);
			// With no resolver, external resources that the file refers to, such as DTDs, are not
			// loaded.
			textReader.XmlResolver = null;
			reader = textReader;
		}

		/// <summary>
		/// Lets a caller supply an existing reader, for example one over a stream; a null reader is
		/// rejected at once.
		/// </summary>
		public TestProjectXmlReader(XmlReader reader)
		{
			if (reader == null)
				throw new ArgumentNullException("reader");

			this.reader = reader;
		}

		/// <summary>
		/// Builds the whole project in a single forward pass; any missing count or malformed
		/// number, boolean or enum value throws, and no partial project is returned.
		/// </summary>
		public TestProject Read()
		{
			reader.ReadToFollowing("TestProject");

			TestProject returnValue = TestProject.CreateEmpty();
			// The flag stays raised while the objects are built and is cleared only just before a
			// successful return; if an exception is thrown, it stays set on an object that is
			// never handed back.
			returnValue.IsReadFromPersistentStorage = true;
			returnValue.Title = reader.GetAttribute("title");
			returnValue.Comment = reader.GetAttribute("comment");
			returnValue.OutlinePath = reader.GetAttribute("outline-path");
			returnValue.MantisServiceUrl = reader.GetAttribute("mantis-service-url");

			// A missing or non-numeric format-version counts as 1; a value of 2 or more also
			// enables the Risks block read further down.
			int formatVersion = 1;

			if (reader.GetAttribute("format-version") != null)
			{
				if (!Int32.TryParse(reader.GetAttribute("format-version"), out formatVersion))
				{
					// unable to parse...
					formatVersion = 1;
				}
			}

			string riskBasedTestingEnabled = reader.GetAttribute("enable-risk-based-testing");
			if (riskBasedTestingEnabled != null)
			{
				// Boolean.Parse accepts "true" or "false" in any letter case and throws a
				// FormatException for any other text.
				returnValue.EnableRiskBasedTesting = Boolean.Parse(riskBasedTestingEnabled);
			}

			string outlineEnabled = reader.GetAttribute("enable-outline");
			if (outlineEnabled != null)
			{
				returnValue.EnableOutline = Boolean.Parse(outlineEnabled);
			}

			bool hasSchemes = false;
			if (reader.GetAttribute("has-test-result-schemes") != null)
			{
				hasSchemes = Boolean.Parse(reader.GetAttribute("has-test-result-schemes"));
			}

			string defaultSchemeName = reader.GetAttribute("default-scheme");

			// Without stored schemes the built-in defaults are added, so the default-scheme lookup
			// below still has at least one scheme to fall back on.
			if (!hasSchemes)
			{
				// add default scheme
				returnValue.AddDefaultSchemes();
			}
			else
			{
				reader.ReadToFollowing("Schemes");
				int schemeCount = Int32.Parse(reader.GetAttribute("count"));
				for (int i = 0; i < schemeCount; i++)
				{
					reader.ReadToFollowing("TestResultScheme");
					TestResultScheme scheme = new TestResultScheme(returnValue);
					scheme.Name = reader.GetAttribute("name");

					reader.ReadToFollowing("ResultTypes");

					int resultTypeCount = Int32.Parse(reader.GetAttribute("count"));

					for (int j = 0; j < resultTypeCount; j++)
					{
						reader.ReadToFollowing("TestResultType");

						TestResultType type = new TestResultType(scheme);

						type.Name = reader.GetAttribute("name");
						// The color is stored as "A,R,G,B". For example, "255,0,128,0" gives
						// A=255, R=0, G=128, B=0; a part above 255 or fewer than four parts
						// throws.
						string[] argb = reader.GetAttribute("color").Split(",".ToCharArray());
						type.ColorArgbValue = new ArgbModel { A = Byte.Parse(argb[0]), R = Byte.Parse(argb[1]), G = Byte.Parse(argb[2]), B = Byte.Parse(argb[3]) };
						type.FreemindIconName = reader.GetAttribute("freemind-icon-name");

						scheme.ResultTypes.Add(type);
					}

					returnValue.Schemes.Add(scheme);
				}
			}

			// An unknown or missing default-scheme name falls back to the first scheme; if Schemes
			// is empty, First() throws.
			returnValue.DefaultResultScheme = returnValue.Schemes.FirstOrDefault(s => s.Name == defaultSchemeName)
				?? returnValue.Schemes.First();


			// Each strategy field resumes the search after the previous one, so the fields must
			// appear in this order; once nothing further matches, GetAttribute returns null.
			reader.ReadToFollowing("TestStrategy");

			reader.ReadToFollowing("TestSubject");
			returnValue.TestStrategy.TestSubject = reader.GetAttribute("value");

			reader.ReadToFollowing("TestingReason");
			returnValue.TestStrategy.TestingReason = reader.GetAttribute("value");
			
			reader.ReadToFollowing("TestingTimeFrame");
			returnValue.TestStrategy.TestingTimeFrame = reader.GetAttribute("value");
			
			reader.ReadToFollowing("TestingLocation");
			returnValue.TestStrategy.TestingLocation = reader.GetAttribute("value");
			
			reader.ReadToFollowing("TestingMethod");
			returnValue.TestStrategy.TestingMethod = reader.GetAttribute("value");
			
			reader.ReadToFollowing("TestEquipment");
			returnValue.TestStrategy.TestEquipment = reader.GetAttribute("value");

			reader.ReadToFollowing("Testers");
			returnValue.TestStrategy.Testers = reader.GetAttribute("value");

			reader.ReadToFollowing("AcceptanceCriteria");
			returnValue.TestStrategy.AcceptanceCriteria = reader.GetAttribute("value");
			
			reader.ReadToFollowing("TestPlan");

			bool hasCompilations = false;

			if (reader.GetAttribute("has-compilations") != null)
			{
				hasCompilations = Boolean.Parse(reader.GetAttribute("has-compilations"));
			}

			reader.ReadToFollowing("RootTestSuites");
			int rootTestSuitesCount = Int32.Parse(reader.GetAttribute("count"));
			
			// Suites and their test cases are read before compilations and runs, because both
			// later look these objects up by internal ID.
			ReadTestPlanSuites(reader, returnValue, null, rootTestSuitesCount);

			if (hasCompilations)
			{
				reader.ReadToFollowing("TestPlanCompilations");
				int tpComCount = Int32.Parse(reader.GetAttribute("count"));
				for (int i = 0; i < tpComCount; i++)
				{
					reader.ReadToFollowing("TestPlanCompilation");
					TestPlanCompilation tpCom = new TestPlanCompilation(returnValue);
					tpCom.InternalID = reader.GetAttribute("internal-id");
					tpCom.Title = reader.GetAttribute("title");

					returnValue.TestPlanCompilations.Add(tpCom);

					reader.ReadToFollowing("RootUsedTestSuites");
					int testSuiteCount = Int32.Parse(reader.GetAttribute("count"));

					// The suite-by-ID dictionary is rebuilt from the repository for every
					// compilation.
					ReadUsedTestPlanSuites(reader, TestPlanQueries.AllTestSuitesByInternalID(returnValue.TestRepository), tpCom.RootUsedTestSuites, testSuiteCount);
				}
			}

			// Files of format version 1 have no Risks element, so the block is skipped for them.
			if (formatVersion >= 2)
			{
				reader.ReadToFollowing("Risks");
				int riskCount = Int32.Parse(reader.GetAttribute("count"));
				for (int i = 0; i < riskCount; i++)
				{
					reader.ReadToFollowing("Risk");
					Risk risk = new Risk();
					returnValue.Risks.Add(risk);

					risk.InternalID = reader.GetAttribute("internal-id");
					risk.Type = reader.GetAttribute("type");
					risk.Category = reader.GetAttribute("category");
					risk.Name = reader.GetAttribute("name");
					risk.Probability = reader.GetAttribute("probability"); ;
					risk.Impact = reader.GetAttribute("impact");
					risk.Measures = reader.GetAttribute("measures");
					risk.Comments = reader.GetAttribute("comments");
				}
			}


			reader.ReadToFollowing("TestRuns");
			int testRunCount = int.Parse(reader.GetAttribute("count"));
			for (int i = 0; i < testRunCount; i++)
			{
				reader.ReadToFollowing("TestRun");
				TestRun trun = new TestRun(returnValue);
				trun.InternalID = reader.GetAttribute("internal-id");
				trun.Name = reader.GetAttribute("name");

				string testDate = reader.GetAttribute("test-date");
				if (testDate != null)
					trun.TestDate = DateTime.Parse(testDate, enUs);

				trun.Tester = reader.GetAttribute("tester");
				// Enum.Parse is case-sensitive here and throws if the attribute is missing or
				// names no member.
				trun.State = (TestRunState)Enum.Parse(typeof(TestRunState), reader.GetAttribute("state"));
				trun.Type = (TestRunType)Enum.Parse(typeof(TestRunType), reader.GetAttribute("type"));
				trun.Comment = reader.GetAttribute("comment");
				trun.TestScope = reader.GetAttribute("test-scope");
				trun.TestResultSummary = reader.GetAttribute("test-result-summary");
				trun.TestProtocolFileName = reader.GetAttribute("protocol-file-name");
				// Without test-plan, or naming no compilation, the run stays on the repository.
				string testPlanId = reader.GetAttribute("test-plan");
				TestPlanCompilation compilation = returnValue.TestPlanCompilations.FirstOrDefault(c => c.InternalID == testPlanId);
				if (compilation != null)
				{
					trun.TestPlan = compilation;
				}

				// Test cases are looked up by internal ID; the dictionary is rebuilt for each run.
				var testCases = TestPlanQueries.AllTestCasesByInternalID(returnValue.TestRepository);
				reader.ReadToFollowing("TestCaseExecutions");
				var executionCount = int.Parse(reader.GetAttribute("count"));
				for (int j = 0; j < executionCount; j++)
				{
					reader.ReadToFollowing("TestCaseExecution");
					var tcIntId = reader.GetAttribute("test-case");

					// An execution whose test case ID is not found is skipped without error.
					if (testCases.ContainsKey(tcIntId))
					{
						var execution = new TestCaseExecution(trun, testCases[tcIntId]);
						execution.Comment = reader.GetAttribute("comment");


						var stateName = reader.GetAttribute("state");
						if (stateName != null)
						{
							// If the name is not a result type in the test case's scheme, the
							// state stays null.
							execution.State = execution.TestCase.GetResultScheme().ResultTypes.FirstOrDefault(rt => rt.Name == stateName);
						}

						trun.TestCaseExecutions.SetExecution(execution);
					}

				}


				returnValue.TestRuns.Add(trun);
			}

			returnValue.IsReadFromPersistentStorage = false;
			return returnValue;
		}

		/// <summary>
		/// Rebuilds a compilation's tree of used suites depth-first; each entry's SubSuites are
		/// read right after it, and an unknown test-suite-id throws KeyNotFoundException.
		/// </summary>
		void ReadUsedTestPlanSuites(XmlReader reader, System.Collections.Generic.Dictionary<string, TestSuite> testSuitesByID, Collection<TestPlanCompilationUsesTestSuite> items, int testSuiteCount)
		{
			for (int i = 0; i < testSuiteCount; i++)
			{
				reader.ReadToFollowing("UsedTestSuite");
				TestPlanCompilationUsesTestSuite uts = new TestPlanCompilationUsesTestSuite();
				uts.IncludeSubSuites = Boolean.Parse(reader.GetAttribute("include-sub-suites"));
				uts.IncludeTestCases = Boolean.Parse(reader.GetAttribute("include-test-cases"));
				uts.TestSuite = testSuitesByID[reader.GetAttribute("test-suite-id")];
				items.Add(uts);

				reader.ReadToFollowing("SubSuites");
				int subSuiteCount = Int32.Parse(reader.GetAttribute("count"));
				ReadUsedTestPlanSuites(reader, testSuitesByID, uts.SubSuites, subSuiteCount);
			}
		}

		/// <summary>
		/// Builds the suite tree depth-first, adding each suite to its parent or to the repository
		/// roots when parent is null. A suite's sub-suites are read before its own TestCases, so
		/// the file must nest them in that order.
		/// </summary>
		void ReadTestPlanSuites(XmlReader reader, TestProject testProject, TestSuite parent, int testSuiteCount)
		{
			for (int i = 0; i < testSuiteCount; i++)
			{
				reader.ReadToFollowing("TestSuite");
				TestSuite ts = new TestSuite(testProject.TestRepository);

				string internalId = reader.GetAttribute("internal-id");

				// Without an internal-id, the suite keeps whatever ID its constructor gave it.
				if (internalId != null)
				{
					ts.InternalID = internalId;
				}

				ts.Title = reader.GetAttribute("title");
				ts.Description = reader.GetAttribute("description");
				var resultSchemeName = reader.GetAttribute("result-scheme");
				if (resultSchemeName != null)
				{
					// An unknown scheme name leaves ResultScheme null.
					ts.ResultScheme = ts.TestPlan.Project.Schemes
						.FirstOrDefault(s => s.Name == resultSchemeName);
				}
				
				if (parent != null)
				{
					parent.SubSuites.Add(ts);
				}
				else
				{
					testProject.TestRepository.RootTestSuites.Add(ts);
				}

				reader.ReadToFollowing("SubSuites");
				int subSuiteCount = Int32.Parse(reader.GetAttribute("count"));
				ReadTestPlanSuites(reader, testProject, ts, subSuiteCount);

				reader.ReadToFollowing("TestCases");
				int testCaseCount = Int32.Parse(reader.GetAttribute("count"));
				for (int j = 0; j < testCaseCount; j++)
				{
					reader.ReadToFollowing("TestCase");
					TestCase tc = new TestCase(ts);

					string tcInternalId = reader.GetAttribute("internal-id");

					if (tcInternalId != null)
					{
						tc.InternalID = tcInternalId;
					}

					tc.Title = reader.GetAttribute("title");
					tc.Description = reader.GetAttribute("description");
					ts.TestCases.Add(tc);
				}
			}
		}

		/// <summary>
		/// Opens and disposes its own reader, independently of any instance; entries are read with
		/// their attachments one after another.
		/// </summary>
		public static TestProtocol ReadTestProtocolFile(string fileName)
		{
			using (XmlTextReader reader = new XmlTextReader(fileName))
			{
				reader.XmlResolver = null;
				TestProtocol returnValue = new TestProtocol();
				returnValue.IsReadFromPersistentStorage = true;
				reader.ReadToFollowing("TestProtocol");
				returnValue.TrackingComplete = bool.Parse(reader.GetAttribute("tracking-complete"));

				reader.ReadToFollowing("Entries");
				int entryCount = Int32.Parse(reader.GetAttribute("count"));

				for (int i = 0; i < entryCount; i++)
				{
					reader.ReadToFollowing("Entry");
					TestProtocolEntry entry = new TestProtocolEntry(returnValue);

					entry.Classification = (IssueClassification)Enum.Parse(typeof(IssueClassification), reader.GetAttribute("classification"));
					entry.Accepted = Boolean.Parse(reader.GetAttribute("accepted"));
					entry.Fixed = Boolean.Parse(reader.GetAttribute("fixed"));
					entry.ReChecked = Boolean.Parse(reader.GetAttribute("re-checked"));
					entry.BugID = reader.GetAttribute("bug-id");
					reader.ReadToFollowing("Value");
					// The text inside Value becomes the entry's value; an empty Value gives "".
					entry.Value = reader.ReadElementContentAsString();
					returnValue.Entries.Add(entry);

					reader.ReadToFollowing("ImageAttachements");
					int imageAttachmentCount = Int32.Parse(reader.GetAttribute("count"));
					for (int j = 0; j < imageAttachmentCount; j++)
					{
						reader.ReadToFollowing("ImageAttachement");
						TestProtocolEntryImageAttachement attach = new TestProtocolEntryImageAttachement();
						attach.Encoding = (AttachementImageEncoding)Enum.Parse(typeof(AttachementImageEncoding), reader.GetAttribute("encoding"));
						// Read() steps onto the child text node, whose Value holds the base64
						// image bytes.
						reader.Read();
						attach.ImageData = Convert.FromBase64String(reader.Value);
						entry.ImageAttachements.Add(attach);
					}
				}

				returnValue.IsReadFromPersistentStorage = false;
				return returnValue;
			}
		}

		/// <summary>
		/// Shared by every reader instance for parsing the test-date attribute.
		/// </summary>
		static IFormatProvider enUs = CultureInfo.GetCultureInfo("en-us");

		/// <summary>
		/// Closes the underlying reader even if it was supplied from outside.
		/// </summary>
		public void Dispose()
		{
			reader.Close();
		}
	}
}
