/*
 * Checks source tracing from a specification. A SourceTracingLink naming an assembly beside the
 * spec file resolves to a full path. That assembly is analyzed in the separate TraceMarkers
 * process, and the result is loaded into SourceTraceViewModel together with the spec. The view
 * model then lists marked classes, markers and marked functions. A missing assembly yields no
 * link, and hiding a class whose functions are all hidden announces a change of its implicit
 * visibility.
 */
using System;
using System.IO;
using System.Linq;
using SystemComposer.Model;
using SystemComposer.ViewModel.Document;
using SystemComposer.ViewModel.SourceTrace;
using TraceMarkers;
using Xunit;

namespace EnterpriseApplications.Tests.SystemComposer
{
    public class SourceTraceTests
    {
        [Fact]
        public void TraceOfTheLinkedAssemblyShowsItsClassesAndMarkers()
        {
            // SystemComposer.dll, its PDB and the TraceMarkers program are built beside the tests.
            var spec = new SpecificationDocument { Title = "Composer", SourceTracingLink = "SystemComposer.dll" };
            // The InternalID is one of the SystemComposer.Concerns.Functions constants, the same
            // kind of value the markers' Tag is compared with below.
            spec.Functions.Add(new Function { Title = "Explorer", InternalID = global::SystemComposer.Concerns.Functions.Explorer });
            var doc = new SpecificationDocumentVM(spec) { File = Path.Combine(AppContext.BaseDirectory, "composer.rspec") };
            string assembly = doc.GetValidSourceTracingLink();
            // The relative link is joined to the folder of doc.File; the next test shows null is
            // returned when that file is absent.
            Assert.Equal(Path.Combine(AppContext.BaseDirectory, "SystemComposer.dll"), assembly);
            string runner = Path.Combine(AppContext.BaseDirectory, OperatingSystem.IsWindows() ? "TraceMarkers.exe" : "TraceMarkers");

            var trace = new SourceTraceViewModel();
            trace.Load(IsolatedAnalysis.Run(runner, assembly, AnalysisStrategy.CCI, null), doc.Entity);

            var explorerNode = trace.AllMarkedClasses.Single(c => c.Name == "ExplorerNodeVM");
            Assert.Equal("SystemComposer.ViewModel.Explorer", explorerNode.Namespace);
            Assert.Contains("MarkerViewModel", trace.AllMarkedClasses.Select(c => c.Name));
            Assert.Equal("Explorer", Assert.Single(explorerNode.Markers).Tag);
            var sourceTracing = trace.AllMarkers.Single(m => (string)m.Tag == global::SystemComposer.Concerns.Functions.SourceTracing);
            Assert.Contains(sourceTracing.MarkedClasses, c => c.Name == "SourceTraceViewModel");
            // Every marked function must carry source positions, which the TraceMarkers tests show
            // only happens with the PDB beside the assembly.
            Assert.All(trace.AllMarkedFunctions, f => Assert.True(f.HasSourcePositions));
        }

        [Fact]
        public void MissingLinkedAssemblyGivesNoSourceTracingLink()
        {
            var doc = new SpecificationDocumentVM(new SpecificationDocument { SourceTracingLink = "missing.dll" }) { File = Path.Combine(AppContext.BaseDirectory, "composer.rspec") };
            Assert.Null(doc.GetValidSourceTracingLink());
        }

        [Fact]
        public void HidingAClassWhoseFunctionsAreHiddenTellsItsImplicitVisibility()
        {
            var editor = new MarkedClass { Namespace = "Shop", Name = "Editor" };
            editor.Functions.Add(new MarkedFunction { Name = "Save", Class = editor });
            var view = new SourceTraceViewModel().GetViewModel(editor);
            // With its only function hidden first, hiding the class leaves nothing of it visible,
            // so IsImplicitelyVisible turns false and must be raised through PropertyChanged.
            view.Functions.Single().IsVisible = false;
            var changed = new System.Collections.Generic.List<string>();
            view.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            view.IsVisible = false;
            Assert.False(view.IsImplicitelyVisible);
            Assert.Contains("IsImplicitelyVisible", changed);
        }
    }
}
