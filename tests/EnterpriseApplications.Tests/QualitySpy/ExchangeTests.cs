/*
 * Checks how the QualitySpy test repository imports .mm maps and TestLink XML, and how a test run
 * exports as a map with result icons. WriteFile puts each input in a new temp directory so the
 * file name can be chosen, which matters where the name becomes a suite title. Tree flattens a
 * suite into "Title(children)" so that a whole hierarchy compares as one string.
 */
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using QualitySpy.Models;
using QualitySpy.Models.Extensions;
using Xunit;

namespace EnterpriseApplications.Tests.QualitySpy
{
    public class ExchangeTests
    {
        static string WriteFile(string name, string content)
        {
            var file = Path.Combine(Directory.CreateTempSubdirectory().FullName, name);
            File.WriteAllText(file, content);
            return file;
        }

        static string Tree(TestSuite suite)
        {
            // Sub-suites are always listed before test cases, so the string does not show how the
            // two were ordered in the source.
            return suite.Title + "(" + string.Join(",", suite.SubSuites.Select(Tree).Concat(suite.TestCases.Select(c => c.Title))) + ")";
        }

        [Fact]
        public void FreeMindMapImportsAsSuitesAndCases()
        {
            // A node with no TEXT takes its title from the richcontent paragraph. Leaf nodes
            // become test cases and nodes with children become suites.
            var file = WriteFile("shop.mm",
                "<map version=\"0.9.0\"><node TEXT=\"Shop\"><node TEXT=\"Cart\"><node TEXT=\"Add item\"/>" +
                "<node><richcontent TYPE=\"NODE\"><html><body><p>Remove item</p></body></html></richcontent></node></node>" +
                "<node TEXT=\"Checkout\"/></node></map>");

            var project = TestProject.CreateWithDefaultResultScheme();
            // With a null target, the map's root node becomes a new root suite.
            project.TestRepository.ImportFreeMind(null, file);
            Assert.Equal("Shop(Cart(Add item,Remove item),Checkout)", Tree(project.TestRepository.RootTestSuites.Single()));

            var target = project.TestRepository.RootTestSuites[0].SubSuites[0];
            // Importing into an existing suite appends to it: the single leaf becomes Cart's third
            // case.
            project.TestRepository.ImportFreeMind(target, WriteFile("one.mm", "<map><node TEXT=\"Empty cart\"/></map>"));
            Assert.Equal("Cart(Add item,Remove item,Empty cart)", Tree(target));
        }

        [Fact]
        public void TestLinkExportImportsNestedSuitesAndCases()
        {
            // The unnamed outer testsuite is not kept. Its named children Login and Reports become
            // root suites, and details and node_order add nothing.
            var file = WriteFile("export.xml",
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?><testsuite name=\"\"><details><![CDATA[]]></details>" +
                "<testsuite name=\"Login\"><node_order>1</node_order><testsuite name=\"Password\"><testcase internalid=\"3\" name=\"Reset\"><summary><![CDATA[<p>x</p>]]></summary></testcase></testsuite>" +
                "<testcase internalid=\"4\" name=\"Valid user\"/></testsuite><testsuite name=\"Reports\"/></testsuite>");

            var project = TestProject.CreateWithDefaultResultScheme();
            project.TestRepository.ImportFromTestLink(null, file);
            Assert.Equal(new[] { "Login(Password(Reset),Valid user)", "Reports()" }, project.TestRepository.RootTestSuites.Select(Tree));

            var target = project.TestRepository.RootTestSuites[1];
            // A testcases file imported into an existing suite appends its cases after any that
            // are already there.
            project.TestRepository.ImportFromTestLink(target, WriteFile("cases.xml", "<testcases><testcase name=\"Print\"/><testcase name=\"Mail\"/></testcases>"));
            Assert.Equal("Reports(Print,Mail)", Tree(target));

            // With no target, a bare testcases file gets a new root suite named after the file
            // without its extension, "single" from single.xml.
            project.TestRepository.ImportFromTestLink(null, WriteFile("single.xml", "<testcases><testcase name=\"Logout\"/></testcases>"));
            Assert.Equal("single(Logout)", Tree(project.TestRepository.RootTestSuites[2]));
        }

        [Fact]
        public void RunExportsAsFreeMindMapWithResultIcons()
        {
            var project = ProjectPersistenceTests.CreateProject();
            var file = WriteFile("run.mm", "");
            project.TestRuns[0].ExportTestCaseExecutionsAsFreemind(file);

            // The map's root node is titled Smoke. Below it, each suite and each case becomes a
            // nested node.
            var root = XDocument.Load(file).Root.Element("node");
            Assert.Equal("Smoke", (string)root.Attribute("TEXT"));
            var login = root.Elements("node").First();
            var password = login.Elements("node").First();
            Assert.Equal(new[] { "Password", "Valid user" }, login.Elements("node").Select(n => (string)n.Attribute("TEXT")));
            // Wrong password exports with smily_bad and Reset with no icon at all, so a case
            // without the smily_bad result gets no icon element.
            Assert.Equal(new[] { "Wrong password:smily_bad", "Reset:" },
                password.Elements("node").Select(n => (string)n.Attribute("TEXT") + ":" + string.Join(",", n.Elements("icon").Select(i => (string)i.Attribute("BUILTIN")))));
            Assert.Empty(login.Elements("node").Last().Elements("icon"));
            // The first case of the last suite exports with the button_ok icon.
            Assert.Equal("button_ok", (string)root.Elements("node").Last().Element("node").Element("icon").Attribute("BUILTIN"));

            // A run on the compilation exports only the compilation's suites.
            project.TestRuns[1].ExportTestCaseExecutionsAsFreemind(file);
            Assert.Equal(new[] { "Login" }, XDocument.Load(file).Root.Element("node").Elements("node").Select(n => (string)n.Attribute("TEXT")));
        }

        [Fact]
        public void FileThatIsNotXmlFailsToImport()
        {
            var project = TestProject.CreateWithDefaultResultScheme();
            // Plain text is not XML, so both importers throw XmlException, and the failed imports
            // leave no root suite behind.
            var file = WriteFile("plain.mm", "Shop\n  Cart");
            Assert.Throws<XmlException>(() => project.TestRepository.ImportFreeMind(null, file));
            Assert.Throws<XmlException>(() => project.TestRepository.ImportFromTestLink(null, file));
            Assert.Empty(project.TestRepository.RootTestSuites);
        }
    }
}
