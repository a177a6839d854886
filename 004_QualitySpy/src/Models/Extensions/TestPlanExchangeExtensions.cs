using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace QualitySpy.Models.Extensions
{
	/// <summary>
	/// Exchange with other tools: FreeMind mind maps (.mm) and TestLink XML exports.
	/// </summary>
	public static class TestPlanExchangeExtensions
	{
		/// <summary>
		/// Imports the map's nodes under target, or at the root when target is null: a node with
		/// children becomes a suite, a leaf a test case (at the root, where no case can stand,
		/// a suite).
		/// </summary>
		[Concerns.Function(Concerns.Functions.TestPlans_TestRepository_FreemindImport)]
		public static void ImportFreeMind(this TestRepository repository, TestSuite target, string file)
		{
			XElement root = Load(file).Root.Element("node");
			if (root != null)
			{
				ImportFreeMindNode(repository, target, root);
			}
		}

		static void ImportFreeMindNode(TestRepository repository, TestSuite parent, XElement node)
		{
			// The text is the TEXT attribute, or for formatted nodes the node's rich content.
			XElement richContent = node.Elements("richcontent").FirstOrDefault(r => (string)r.Attribute("TYPE") == "NODE");
			string title = (string)node.Attribute("TEXT") ?? (richContent == null ? null : richContent.Value.Trim());
			var children = node.Elements("node").ToList();

			if (children.Count == 0 && parent != null)
			{
				parent.TestCases.Add(new TestCase(parent) { Title = title });
				return;
			}

			TestSuite suite = AddSuite(repository, parent, title);
			foreach (XElement child in children)
			{
				ImportFreeMindNode(repository, suite, child);
			}
		}

		/// <summary>
		/// Imports testsuite elements as suites and testcase elements as test cases, by their name
		/// and nested as in the file, under target or at the root when target is null. The
		/// file's unnamed outer suite (or testcases element) only holds what it contains; cases
		/// outside any suite at the root go to a suite named after the file.
		/// </summary>
		[Concerns.Function(Concerns.Functions.TestPlans_TestRepository_TestLinkImport)]
		public static void ImportFromTestLink(this TestRepository repository, TestSuite target, string file)
		{
			XElement root = Load(file).Root;
			TestSuite fileSuite = null;
			IEnumerable<XElement> elements = string.IsNullOrEmpty((string)root.Attribute("name")) ? root.Elements() : new[] { root };

			foreach (XElement element in elements)
			{
				if (element.Name == "testcase" && target == null)
				{
					if (fileSuite == null)
					{
						fileSuite = AddSuite(repository, null, Path.GetFileNameWithoutExtension(file));
					}

					ImportTestLinkElement(repository, fileSuite, element);
				}
				else
				{
					ImportTestLinkElement(repository, target, element);
				}
			}
		}

		static void ImportTestLinkElement(TestRepository repository, TestSuite parent, XElement element)
		{
			if (element.Name == "testcase")
			{
				parent.TestCases.Add(new TestCase(parent) { Title = (string)element.Attribute("name") });
			}
			else if (element.Name == "testsuite")
			{
				TestSuite suite = AddSuite(repository, parent, (string)element.Attribute("name"));
				foreach (XElement child in element.Elements())
				{
					ImportTestLinkElement(repository, suite, child);
				}
			}
		}

		/// <summary>
		/// Writes the run's plan as a FreeMind map: the run is the root node, its suites and cases
		/// the nodes below it, and each executed case carries its result type's icon.
		/// </summary>
		[Concerns.Function(Concerns.Functions.TestRuns_ExportToFreemind)]
		public static void ExportTestCaseExecutionsAsFreemind(this TestRun run, string file)
		{
			var root = new XElement("node", new XAttribute("TEXT", run.Name ?? string.Empty));
			foreach (ITestSuiteInTestPlan suite in run.TestPlan.RootTestSuites)
			{
				root.Add(ExportSuite(run, suite));
			}

			new XDocument(new XElement("map", new XAttribute("version", "0.9.0"), root)).Save(file);
		}

		static XElement ExportSuite(TestRun run, ITestSuiteInTestPlan suite)
		{
			var node = new XElement("node", new XAttribute("TEXT", suite.Suite.Title ?? string.Empty));
			foreach (ITestSuiteInTestPlan subSuite in suite.SubSuites)
			{
				node.Add(ExportSuite(run, subSuite));
			}

			foreach (TestCase testCase in suite.TestCases)
			{
				var caseNode = new XElement("node", new XAttribute("TEXT", testCase.Title ?? string.Empty));
				TestCaseExecution execution = run.TestCaseExecutions.GetExecution(testCase);
				if (execution != null && execution.State != null && !string.IsNullOrEmpty(execution.State.FreemindIconName))
				{
					caseNode.Add(new XElement("icon", new XAttribute("BUILTIN", execution.State.FreemindIconName)));
				}

				node.Add(caseNode);
			}

			return node;
		}

		static TestSuite AddSuite(TestRepository repository, TestSuite parent, string title)
		{
			var suite = new TestSuite(repository) { Title = title };
			if (parent == null)
			{
				repository.RootTestSuites.Add(suite);
			}
			else
			{
				parent.SubSuites.Add(suite);
			}

			return suite;
		}

		static XDocument Load(string file)
		{
			using (XmlReader reader = XmlReader.Create(file))
			{
				return XDocument.Load(reader);
			}
		}
	}
}
