/*
 * Checks how ExplorerVM builds its tree from a SpecificationDocumentVM. The state filter and
 * search prune the tree but keep the ancestors of each match. A function whose FileLink names an
 * existing .rspec file shows that file's functions beneath it. Linked files that lead back to one
 * already on the path stop the recursion. The tree is read when ExplorerVM is constructed, and
 * filter or search changes show only after Refresh.
 */
using System.IO;
using System.Linq;
using SystemComposer.Model;
using SystemComposer.ViewModel.Document;
using SystemComposer.ViewModel.Explorer;
using Xunit;

namespace EnterpriseApplications.Tests.SystemComposer
{
    public class ExplorerTests
    {
        /// <summary>
        /// Flattens a tree into strings such as "Order(Pay(),Ship())" by recursing into SubNodes,
        /// so one assertion checks both titles and nesting.
        /// </summary>
        private static string[] titles(System.Collections.Generic.IEnumerable<ExplorerNodeVM> nodes)
        {
            return nodes.Select(n => n.Title + "(" + string.Join(",", titles(n.SubNodes)) + ")").ToArray();
        }

        [Fact]
        public void FilterAndSearchKeepThePathsDownToTheirMatches()
        {
            var doc = new SpecificationDocumentVM(DocumentEditingTests.CreateSpec());
            var explorer = new ExplorerVM(doc);
            Assert.Equal(new[] { "Order(Pay(),Ship())", "Return()" }, titles(explorer.RootNodes));

            doc.SelectedDevelopmentState = doc.DevelopmentStates.Single(s => s.Entity.ID == "Test");
            explorer.Refresh();
            // Only Ship is in "Test", yet Order stays as the path down to it.
            Assert.Equal(new[] { "Order(Ship())" }, titles(explorer.RootNodes));

            doc.SelectedDevelopmentState = null;
            doc.SearchActive = true;
            // The search ignores case: "RET" finds Return, and SearchHit marks a node that matched
            // itself.
            doc.SearchTerm = "RET";
            explorer.Refresh();
            Assert.Equal(new[] { "Return()" }, titles(explorer.RootNodes));
            Assert.True(explorer.RootNodes[0].SearchHit);

            doc.SearchTerm = "a";
            explorer.Refresh();
            // Only Pay contains "a"; Order stays as its parent but is not a hit itself.
            Assert.Equal(new[] { "Order(Pay())" }, titles(explorer.RootNodes));
            Assert.False(explorer.RootNodes[0].SearchHit);
        }

        [Fact]
        public void FunctionLinkingAnRspecShowsTheSubSpecificationsFunctions()
        {
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(folder, "parts"));
            var part = new SpecificationDocument { Title = "Payment" };
            part.Functions.Add(new Function { Title = "Card" });
            new SpecXmlSerializer().Serialize(part, Path.Combine(folder, "parts", "payment.rspec"));
            var spec = DocumentEditingTests.CreateSpec();
            // The link is relative and is resolved against the folder of doc.File.
            spec.Functions[0].SubFunctions[0].FileLink = "parts/payment.rspec";
            var doc = new SpecificationDocumentVM(spec) { File = Path.Combine(folder, "shop.rspec") };

            var pay = new ExplorerVM(doc).RootNodes[0].SubNodes.First();
            Assert.True(pay.HasSubSpecification);
            Assert.Equal("Payment", pay.SubSpecification.Title);
            Assert.Equal(new[] { "Card" }, pay.SubNodes.Select(n => n.Title));

            // Editing a function in the linked specification adds " *" to the title of the node
            // that links it.
            pay.SubSpecification.Functions[0].Title = "Card payment";
            Assert.Equal("Pay *", pay.Title);

            // A link changed to a file that is not there lists nothing of the earlier file.
            spec.Functions[0].SubFunctions[0].FileLink = "parts/refund.rspec";
            // A new ExplorerVM reads the changed link again, so no children of payment.rspec carry
            // over.
            pay = new ExplorerVM(doc).RootNodes[0].SubNodes.First();
            Assert.False(pay.HasSubSpecification);
            Assert.Empty(pay.SubNodes);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SpecificationsThatLinkEachOtherOrThemselvesEndTheTreeWhereAFileRepeats()
        {
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            var payment = new SpecificationDocument { Title = "Payment" };
            payment.Functions.Add(new Function { Title = "Card" });
            // Payment links back to shop.rspec and Shop links to itself, so both loops end where a
            // file repeats, and those nodes get no children.
            payment.Functions.Add(new Function { Title = "Back to shop", FileLink = "shop.rspec" });
            new SpecXmlSerializer().Serialize(payment, Path.Combine(folder, "payment.rspec"));
            var spec = new SpecificationDocument { Title = "Shop" };
            spec.Functions.Add(new Function { Title = "Pay", FileLink = "payment.rspec" });
            spec.Functions.Add(new Function { Title = "Shop again", FileLink = "shop.rspec" });
            var doc = new SpecificationDocumentVM(spec) { File = Path.Combine(folder, "shop.rspec") };
            new SpecXmlSerializer().Serialize(spec, doc.File);

            var explorer = new ExplorerVM(doc);
            // The folder is deleted right after construction, so the assertions prove the whole
            // tree was read when ExplorerVM was made.
            Directory.Delete(folder, true);
            Assert.Equal(new[] { "Pay(Card(),Back to shop())", "Shop again()" }, titles(explorer.RootNodes));
            Assert.True(explorer.RootNodes[0].HasSubSpecification);
        }
    }
}
