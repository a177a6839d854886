/*
 * Runs the TraceMarkers program as a child process on the fixture assembly and parses the XML it
 * prints. Its arguments are the assembly path, the strategy name ("CCI" or "Reflection") and
 * optionally an attribute name such as Traces.FunctionAttribute. CCI reads source positions from
 * the PDB. Without a PDB, or with Reflection, the program must print the same XML but with zero
 * positions. The analyzers are also called in process, and IsolatedAnalysis must bring back across
 * the process boundary exactly what the in-process analyzer finds.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using TraceMarkers;
using Xunit;

namespace EnterpriseApplications.Tests.TraceMarkers
{
    /// <summary>
    /// Runs the built TraceMarkers program on tests/TraceMarkers.Fixture, which the test project
    /// builds with its PDB.
    /// </summary>
    public class TraceMarkersTests
    {
        private static readonly string Fixture = Path.Combine(AppContext.BaseDirectory, "TraceMarkers.Fixture.dll");
        /// <summary>
        /// The program's file name has the .exe extension only on Windows.
        /// </summary>
        private static readonly string Runner = Path.Combine(AppContext.BaseDirectory,
            OperatingSystem.IsWindows() ? "TraceMarkers.exe" : "TraceMarkers");

        private static string Run(params string[] args)
        {
            // Arguments go through ArgumentList, so each one arrives whole even if it contains
            // spaces; standard output is redirected so it can be read as a string.
            var startInfo = new ProcessStartInfo(Runner) { RedirectStandardOutput = true, UseShellExecute = false };
            foreach (var arg in args)
            {
                startInfo.ArgumentList.Add(arg);
            }
            using (var process = Process.Start(startInfo))
            {
                // Output is read to the end before WaitForExit, so a full output pipe cannot block
                // the child while the test waits on it.
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        private static XElement Class(XElement result, string name)
        {
            // Single throws unless exactly one class of that name is printed.
            return result.Elements("MarkedClass").Single(c => (string)c.Attribute("Name") == name);
        }

        private static string[] Ids(XElement element)
        {
            return element.Elements("Marker").Select(m => (string)m.Attribute("ID")).ToArray();
        }

        private static string[] FunctionNames(XElement cls)
        {
            return cls.Elements("MarkedFunction").Select(f => (string)f.Attribute("Name")).ToArray();
        }

        [Fact]
        public void Cci_WithPdb_PrintsClassesMethodsMarkersAndSourcePositions()
        {
            var result = XDocument.Parse(Run(Fixture, "CCI")).Root;

            // A count of three means Editor, Toolbar and Startup; the attribute classes in
            // Concerns and Traces are not counted.
            Assert.Equal("3", (string)result.Attribute("classes-count"));
            var editor = Class(result, "Editor");
            Assert.Equal("TraceMarkers.Fixture", (string)editor.Attribute("Namespace"));
            Assert.Equal(new[] { "open-file" }, Ids(editor));
            // Save carries two markers and is listed once.
            Assert.Equal(new[] { "Open", "Save" }, FunctionNames(editor));
            var save = editor.Elements("MarkedFunction").First(f => (string)f.Attribute("Name") == "Save");
            Assert.Equal(new[] { "save-file", "export" }, Ids(save));

            var toolbar = Class(result, "Toolbar");
            // A nested class's Namespace is printed as its declaring type's full name.
            Assert.Equal("TraceMarkers.Fixture.Editor", (string)toolbar.Attribute("Namespace"));
            Assert.Empty(Ids(toolbar));
            Assert.Equal(new[] { "Show" }, FunctionNames(toolbar));

            var startup = Class(result, "Startup");
            // A class in the global namespace is printed with an empty Namespace.
            Assert.Equal("", (string)startup.Attribute("Namespace"));
            Assert.Equal(new[] { "startup" }, Ids(startup));

            // The position of Open is its opening brace, by line and by character offset.
            var position = editor.Elements("MarkedFunction").First().Element("SourcePosition");
            var file = (string)position.Attribute("file");
            Assert.Equal("Editor.cs", Path.GetFileName(file));
            var lines = File.ReadAllLines(file);
            // FindIndex is zero-based and the brace sits on the line after the signature, so its
            // one-based line is the index plus two.
            var braceLine = Array.FindIndex(lines, l => l.Contains("public void Open()")) + 2;
            Assert.Equal(braceLine, (int)position.Attribute("start-line"));
            Assert.Equal(braceLine, (int)position.Attribute("end-line"));
            var start = (int)position.Attribute("start");
            // start and end are character offsets into the file text, and the span between them
            // must be exactly the brace.
            Assert.Equal("{", File.ReadAllText(file).Substring(start, (int)position.Attribute("end") - start));
        }

        [Fact]
        public void Reflection_AndCciWithoutPdb_GiveTheMarkersWithoutPositions()
        {
            var folder = Directory.CreateTempSubdirectory().FullName;
            var withoutPdb = Path.Combine(folder, "TraceMarkers.Fixture.dll");
            // The copy sits in a folder with no PDB beside it, which sends CCI down the
            // no-position path.
            File.Copy(Fixture, withoutPdb);

            var reflection = Run(Fixture, "Reflection");
            // Reflection output must match CCI without a PDB character for character, and must not
            // change when the path is relative.
            Assert.Equal(reflection, Run(withoutPdb, "CCI"));
            Assert.Equal(reflection, Run(Path.GetRelativePath(Environment.CurrentDirectory, Fixture), "Reflection"));

            var result = XDocument.Parse(reflection).Root;
            Assert.Equal(new[] { "open-file" }, Ids(Class(result, "Editor")));
            Assert.Equal(new[] { "Open", "Save" }, FunctionNames(Class(result, "Editor")));
            Assert.Equal("TraceMarkers.Fixture", (string)Class(result, "Toolbar").Attribute("Namespace"));
            // Editor's marker sets only ID, Run's only IDs.
            Assert.Equal(new[] { "startup", "open-file" }, Ids(Class(result, "Startup").Element("MarkedFunction")));
            // source-positions is a count, and here it is zero for every function.
            Assert.All(result.Descendants("MarkedFunction"), f => Assert.Equal("0", (string)f.Attribute("source-positions")));
        }

        [Theory]
        [InlineData("CCI", true)]
        [InlineData("CCI", false)]
        [InlineData("Reflection", true)]
        public void WithAttributeNames_FindsOnlyThoseAttributes(string strategy, bool withPdb)
        {
            var assembly = Fixture;
            if (!withPdb)
            {
                assembly = Path.Combine(Directory.CreateTempSubdirectory().FullName, "TraceMarkers.Fixture.dll");
                File.Copy(Fixture, assembly);
            }

            // Only Traces.FunctionAttribute is sought, so Editor alone remains, with Save as its
            // one function and no class marker, since Editor's own marker is a Concerns attribute.
            var result = XDocument.Parse(Run(assembly, strategy, "Traces.FunctionAttribute")).Root;

            var editor = Assert.Single(result.Elements("MarkedClass"));
            Assert.Equal("Editor", (string)editor.Attribute("Name"));
            Assert.Empty(Ids(editor));
            Assert.Equal(new[] { "Save" }, FunctionNames(editor));
        }

        [Fact]
        public void NoArgument_PrintsTheMessage()
        {
            // With no arguments the program prints only a message and no XML.
            Assert.Equal("Invalid arguments. Path must be passed.", Run().Trim());
        }

        [Fact]
        public void Analyze_FileThatIsNoAssemblyOrMissing_GivesNull()
        {
            var notAnAssembly = Path.GetTempFileName();
            File.WriteAllText(notAnAssembly, "not an assembly");

            // Both strategies return null for a file that is not an assembly, and CCI also returns
            // null for a missing path.
            Assert.Null(new AnalyzerViaCciStrategy().Analyze(notAnAssembly));
            Assert.Null(new AnalyzerViaCciStrategy().Analyze(notAnAssembly + ".missing"));
            Assert.Null(new AnalyzerViaReflectionStrategy().Analyze(notAnAssembly));
        }

        [Fact]
        public void Cci_MethodThatBuildsALambda_GetsItsOpeningBrace()
        {
            // Show builds a closure, yet its CCI position must still be the method's opening
            // brace, just as for Open.
            var result = new AnalyzerViaCciStrategy().Analyze(Fixture);

            var show = result.Classes.Single(c => c.Name == "Toolbar").Functions.Single();
            var position = Assert.Single(show.SourcePositions);
            var lines = File.ReadAllLines(position.File);
            Assert.Equal(Array.FindIndex(lines, l => l.Contains("public void Show()")) + 2, position.StartLine);
            Assert.Equal("{", File.ReadAllText(position.File).Substring(position.Start, position.End - position.Start));
        }

        [Fact]
        public void IsolatedAnalysis_AssemblyInAFolderWithABlank_ReadsBackWhatTheAnalyzerFinds()
        {
            // The blank in the folder name checks that IsolatedAnalysis passes a path containing a
            // space intact.
            var folder = Path.Combine(Directory.CreateTempSubdirectory().FullName, "my build");
            var assembly = Path.Combine(folder, "TraceMarkers.Fixture.dll");
            Directory.CreateDirectory(folder);
            File.Copy(Fixture, assembly);
            File.Copy(Path.ChangeExtension(Fixture, ".pdb"), Path.ChangeExtension(assembly, ".pdb"));
            var expected = new AnalyzerViaCciStrategy().Analyze(assembly);

            var actual = IsolatedAnalysis.Run(Runner, assembly, AnalysisStrategy.CCI, null);

            // describe flattens a result to one string per class and per function, with marker IDs
            // and an "@line/offset" entry per position, so one comparison covers everything.
            Func<TraceResult, string[]> describe = r => r.Classes.SelectMany(c =>
                new[] { c.Namespace + "." + c.Name + ":" + String.Join(",", c.Markers.Select(m => m.ID)) }
                .Concat(c.Functions.Select(f => f.Name + ":" + String.Join(",", f.Markers.Select(m => m.ID))
                    + String.Concat(f.SourcePositions.Select(p => "@" + p.StartLine + "/" + p.Start))))).ToArray();
            Assert.Equal(describe(expected), describe(actual));
            // The top-level marker IDs are compared after sorting, so only their content must
            // agree.
            Assert.Equal(expected.Markers.Select(m => m.ID).OrderBy(i => i), actual.Markers.Select(m => m.ID).OrderBy(i => i));
            Assert.Contains(actual.Classes, c => c.Name == "Editor" && c.Markers.Single().ID == "open-file");
        }
    }
}
