/*
 * Checks Plan's dirty tracking, how PlanXmlReader treats broken files, the lookup of nodes by
 * source function ID and the import of spec functions into a plan. SaveAndOpen sends a plan
 * through a temporary file, so a test starts from a plan that was freshly read and is clean. The
 * spec test passes what SpecXmlSerializer returns into PasteSystemComposerFunctions, as the .rspec
 * import does.
 */
using System;
using System.IO;
using System.Xml;
using BreakItDown.Model;
using BreakItDown.Model.Persistence;
using SystemComposer.Model;
using Xunit;

namespace EnterpriseApplications.Tests.BreakItDown
{
    public class PlanModelTests
    {
        /// <summary>
        /// The writer is disposed before the reader opens the file, so the whole document is on
        /// disk when it is read. The finally deletes the temp file even when Read throws.
        /// </summary>
        private static Plan SaveAndOpen(Plan plan)
        {
            var file = Path.GetTempFileName();
            try
            {
                using (var writer = new PlanXmlWriter(file))
                    writer.Write(plan);
                using (var reader = new PlanXmlReader(file))
                    return reader.Read();
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void OpenedPlanIsCleanUntilItsRootNodesChange()
        {
            var plan = SaveAndOpen(PlanPersistenceTests.CreatePlan());
            Assert.False(plan.IsDirty);

            // Removing the second root node of a plan that was just opened must set IsDirty.
            plan.RootNodes.RemoveAt(1);
            Assert.True(plan.IsDirty);

            plan.MarkClean();
            var node = plan.RootNodes[0];
            plan.RootNodes.Remove(node);
            // MarkClean runs between the Remove and the Insert, so IsDirty afterwards can come
            // only from the Insert.
            plan.MarkClean();
            plan.RootNodes.Insert(0, node);
            Assert.True(plan.IsDirty);
        }

        [Fact]
        public void MalformedPlanFileIsRefused()
        {
            var file = Path.GetTempFileName();
            try
            {
                // The text ends inside a start tag, so the XmlException is raised while the XML is
                // parsed.
                File.WriteAllText(file, "<Plan title=\"x\"><RootNodes count=\"1\"><PlanNode title=\"a\"");
                using (var reader = new PlanXmlReader(file))
                    Assert.Throws<XmlException>(() => reader.Read());

                // The XML is well formed, but this PlanNode carries only title and node-type, and
                // Read must refuse it with ArgumentNullException.
                File.WriteAllText(file, "<Plan title=\"x\"><RootNodes count=\"1\"><PlanNode title=\"a\" node-type=\"DevTask\" /></RootNodes></Plan>");
                using (var reader = new PlanXmlReader(file))
                    Assert.Throws<ArgumentNullException>(() => reader.Read());
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void NodesBySourceFunctionIDReachesNestedNodesAndKeepsTheFirstOfAnID()
        {
            // The tree has root f1 with two children, nested f2 and a node with no ID, then a
            // second root that is also f1. The map must hold two entries: f1 keeps the first root
            // added, and the child with no ID gets no key.
            var plan = new Plan();
            var root = new PlanNode(plan) { SourceFunctionID = "f1" };
            var nested = new PlanNode(plan) { SourceFunctionID = "f2" };
            var duplicate = new PlanNode(plan) { SourceFunctionID = "f1" };
            plan.RootNodes.Add(root);
            root.Children.Add(nested);
            root.Children.Add(new PlanNode(plan));
            plan.RootNodes.Add(duplicate);

            var nodes = plan.GetNodesBySourceFunctionID();

            Assert.Equal(2, nodes.Count);
            Assert.Same(root, nodes["f1"]);
            Assert.Same(nested, nodes["f2"]);
        }

        [Fact]
        public void SpecFileGivesFunctionsWhoseIDsMatchPastedNodes()
        {
            // The spec has one function, Order (f1), with one sub-function, Pay (f2). Their
            // internal-id values become the source function IDs that are looked up after pasting.
            var file = Path.GetTempFileName() + ".rspec";
            File.WriteAllText(file,
                "<?xml version=\"1.0\"?>" +
                "<SpecificationDocument title=\"Shop\"><Actors /><Features />" +
                "<Functions><Function title=\"Order\" internal-id=\"f1\" state=\"Dev\">" +
                "<Description>Orders goods</Description>" +
                "<SubFunctions><Function title=\"Pay\" internal-id=\"f2\" /></SubFunctions>" +
                "</Function></Functions><Integrations /></SpecificationDocument>");
            SpecificationDocument spec;
            try
            {
                spec = new SpecXmlSerializer().Deserialize(file);
            }
            finally
            {
                File.Delete(file);
            }

            var order = Assert.Single(spec.Functions);
            Assert.Equal("Order", order.Title);
            Assert.Equal("Orders goods", order.Description);
            Assert.Equal("Dev", order.State.ID);
            var pay = Assert.Single(order.SubFunctions);
            Assert.Equal("Pay", pay.Title);

            // What the .rspec import does with it.
            var plan = new Plan();
            // The plan is empty here, so the node map passed in is empty too. After pasting, f1
            // maps to the Order node and f2 to its first child.
            plan.PasteSystemComposerFunctions(spec.Functions, plan.RootNodes, plan.GetNodesBySourceFunctionID());
            var nodes = plan.GetNodesBySourceFunctionID();
            Assert.Equal("Order", nodes["f1"].Title);
            Assert.Same(nodes["f1"].Children[0], nodes["f2"]);
        }
    }
}
