/*
 * Exercises the System Composer document view model against its model and XML format. Each test
 * builds a fresh specification with CreateSpec and wraps it in SpecificationDocumentVM. It then
 * edits through the view models and checks the dirty flag, the page title and what
 * SpecXmlSerializer writes and reads back. The reorder, add and delete tests inspect the
 * underlying SpecificationDocument lists directly, proving the view models change the model and
 * not just their own collections. The last test feeds the serialized XML text to a BreakItDown
 * Plan as a paste would.
 */
using System.IO;
using System.Linq;
using System.Xml;
using BreakItDown.Model;
using SystemComposer.Model;
using SystemComposer.ViewModel.Document;
using Xunit;

namespace EnterpriseApplications.Tests.SystemComposer
{
    public class DocumentEditingTests
    {
        /// <summary>
        /// Builds the shared fixture: actors in the order Buyer, Seller, Admin, one feature, one
        /// integration, and functions Order (with sub-functions Pay, Ship) and Return;
        /// ExplorerTests reuses it, so changing order or titles breaks assertions there too.
        /// </summary>
        internal static SpecificationDocument CreateSpec()
        {
            var spec = new SpecificationDocument { Title = "Shop" };
            spec.Actors.Add(new Actor { Title = "Buyer" });
            spec.Actors.Add(new Actor { Title = "Seller" });
            spec.Actors.Add(new Actor { Title = "Admin" });
            spec.Features.Add(new Feature { Title = "Checkout" });
            spec.Integrations.Add(new Integration { Title = "Payment" });
            // The state is looked up in the spec's own DevelopmentStates, so a new
            // SpecificationDocument must already hold exactly one state with ID "Dev" and one with
            // "Test", or Single throws.
            var order = new Function { ID = "F1", Title = "Order", State = spec.DevelopmentStates.Single(s => s.ID == "Dev") };
            order.SubFunctions.Add(new Function { ID = "F1.1", Title = "Pay" });
            // Ship is the only function in state "Test", which the explorer filter test relies on
            // to keep just Order(Ship()).
            order.SubFunctions.Add(new Function { ID = "F1.2", Title = "Ship", State = spec.DevelopmentStates.Single(s => s.ID == "Test") });
            spec.Functions.Add(order);
            spec.Functions.Add(new Function { ID = "F2", Title = "Return" });
            return spec;
        }

        [Fact]
        public void EditingMarksDirtyAndSavingMarksClean()
        {
            // A freshly wrapped spec starts clean, and its title carries no trailing " *".
            var doc = new SpecificationDocumentVM(CreateSpec());
            Assert.False(doc.IsDirty);
            Assert.Equal("Shop - System Composer", doc.PageTitle);

            var ship = doc.Functions[0].SubFunctions[1];
            // The line break in the description checks that the XML round trip keeps "\n" intact.
            ship.Description = "Send\nthe parcel";
            // The state is set to a view model taken from doc.DevelopmentStates, and after
            // reopening it is compared by its entity ID, not by reference.
            ship.State = doc.DevelopmentStates.Single(s => s.Entity.ID == "Released");
            ship.ImageComment = "Label";
            Assert.True(doc.IsDirty);
            Assert.Equal("Shop - System Composer *", doc.PageTitle);

            // What the editor's save does: write the entity, then mark the document clean.
            var file = Path.GetTempFileName();
            // Saving here is two steps: the serializer writes doc.Entity, then MarkClean drops the
            // " *" from the title.
            new SpecXmlSerializer().Serialize(doc.Entity, file);
            doc.MarkClean();
            Assert.Equal("Shop - System Composer", doc.PageTitle);

            // A document built from a deserialized spec starts clean, just like one built in
            // memory.
            var reopened = new SpecificationDocumentVM(new SpecXmlSerializer().Deserialize(file));
            File.Delete(file);
            var read = reopened.Functions[0].SubFunctions[1];
            Assert.Equal("Send\nthe parcel", read.Description);
            Assert.Equal("Released", read.State.Entity.ID);
            Assert.Equal("Label", read.ImageComment);
            Assert.False(reopened.IsDirty);
        }

        [Fact]
        public void SelectionAndSearchLeaveTheDocumentClean()
        {
            var doc = new SpecificationDocumentVM(CreateSpec());
            // Setting IsSelected to true twice must still list the actor only once in the
            // selection.
            doc.Actors[0].IsSelected = true;
            doc.Actors[0].IsSelected = true;
            // Selection, the state filter and search are view state; none of them may set IsDirty.
            doc.SelectedDevelopmentState = doc.DevelopmentStates[0];
            doc.SearchActive = true;
            doc.SearchTerm = "pay";

            Assert.Equal(new ISelectableContent[] { doc.Actors[0] }, doc.GetCurrentlySelectedContent());
            Assert.False(doc.IsDirty);
        }

        [Fact]
        public void MoveUpAndDownReorderTheModelAndMarkDirty()
        {
            var spec = CreateSpec();
            var doc = new SpecificationDocumentVM(spec);

            // MoveUp acts on the model list: moving index 1 up swaps Buyer and Seller in
            // spec.Actors.
            doc.Actors[1].MoveUp();
            Assert.Equal(new[] { "Seller", "Buyer", "Admin" }, spec.Actors.Select(a => a.Title));
            Assert.True(doc.IsDirty);
            // Moving the first item up changes nothing; then Buyer, now at index 1, moves down
            // past Admin, giving Seller, Admin, Buyer.
            doc.Actors[0].MoveUp();
            doc.Actors[1].MoveDown();
            Assert.Equal(new[] { "Seller", "Admin", "Buyer" }, spec.Actors.Select(a => a.Title));
            // Moving the last item down changes nothing, and the view-model list keeps the same
            // order as the model.
            doc.Actors[2].MoveDown();
            Assert.Equal(new[] { "Seller", "Admin", "Buyer" }, doc.Actors.Select(a => a.Title));

            // Sub-functions reorder within their parent's SubFunctions list, and top-level
            // functions within spec.Functions.
            doc.Functions[0].SubFunctions[0].MoveDown();
            Assert.Equal(new[] { "Ship", "Pay" }, spec.Functions[0].SubFunctions.Select(f => f.Title));
            doc.Functions[1].MoveUp();
            Assert.Equal(new[] { "Return", "Order" }, spec.Functions.Select(f => f.Title));
        }

        [Fact]
        public void AddedAndDeletedContentReachesTheSavedFileAndMarksDirty()
        {
            var doc = new SpecificationDocumentVM(CreateSpec());
            // What the editor's Add buttons do.
            doc.Actors.Add(new ActorVM(new Actor { Title = "New actor" }, doc));
            // Adding to a view-model collection marks the document dirty at once; the saved file
            // below shows the add also reached the model.
            Assert.True(doc.IsDirty);
            doc.Features.Add(new FeatureVM(new Feature { Title = "New feature" }, doc));
            doc.Functions.Add(new FunctionVM(new Function { Title = "New function" }, doc));
            doc.Integrations.Add(new IntegrationVM(new Integration { Title = "New integration" }, doc));
            var order = doc.Functions[0];
            // A sub-function's view model takes its parent FunctionVM as its first argument, while
            // top-level ones take only the entity and the document.
            order.SubFunctions.Add(new FunctionVM(order, new Function { Title = "New function" }, doc));
            // Cleaning here makes the dirty check after Delete test the delete alone.
            doc.MarkClean();

            // What Delete does with the checked content.
            doc.Actors[0].IsSelected = true;
            // Checked for deletion are Buyer, Checkout, Return, Pay and the new integration,
            // spanning every list and both nesting levels.
            doc.Features[0].IsSelected = true;
            doc.Functions[1].IsSelected = true;
            order.SubFunctions[0].IsSelected = true;
            doc.Integrations[1].IsSelected = true;
            // DeleteSelectedContent removes every checked item from the model and leaves nothing
            // selected.
            doc.DeleteSelectedContent();
            Assert.True(doc.IsDirty);
            Assert.Empty(doc.GetCurrentlySelectedContent());

            var file = Path.GetTempFileName();
            new SpecXmlSerializer().Serialize(doc.Entity, file);
            var read = new SpecXmlSerializer().Deserialize(file);
            File.Delete(file);
            // The survivors keep their order, with the added items at the end of each list.
            Assert.Equal(new[] { "Seller", "Admin", "New actor" }, read.Actors.Select(a => a.Title));
            Assert.Equal(new[] { "New feature" }, read.Features.Select(f => f.Title));
            Assert.Equal(new[] { "Order", "New function" }, read.Functions.Select(f => f.Title));
            Assert.Equal(new[] { "Ship", "New function" }, read.Functions[0].SubFunctions.Select(f => f.Title));
            Assert.Equal(new[] { "Payment" }, read.Integrations.Select(i => i.Title));
        }

        [Fact]
        public void AddingASubFunctionMarksDirty()
        {
            var doc = new SpecificationDocumentVM(CreateSpec());
            var pay = doc.Functions[0].SubFunctions[0];
            // Adding below a sub-function, two levels deep, also marks the document dirty.
            pay.SubFunctions.Add(new FunctionVM(pay, new Function { Title = "New function" }, doc));
            Assert.True(doc.IsDirty);
        }

        [Fact]
        public void ABlanksOnlyDescriptionSavesAndOpens()
        {
            var spec = CreateSpec();
            // A description made only of blanks is written and read back as an empty string.
            spec.Functions[1].Description = "   ";
            var file = Path.GetTempFileName();
            new SpecXmlSerializer().Serialize(spec, file);
            var read = new SpecXmlSerializer().Deserialize(file);
            File.Delete(file);
            Assert.Equal("", read.Functions[1].Description);
        }

        [Fact]
        public void CopiedXmlPastesIntoABreakItDownPlan()
        {
            var spec = CreateSpec();
            // What Copy as XML puts on the clipboard.
            var xml = new MemoryStream();
            new SpecXmlSerializer().Serialize(spec, xml);
            // The stream is rewound so the reader starts from the first byte written.
            xml.Position = 0;
            string text = new StreamReader(xml).ReadToEnd();

            // What BreakItDown's paste does with it, twice: the second paste adds nothing.
            var plan = new Plan();
            // GetNodesBySourceFunctionID is called afresh on each pass, so the second pass sees
            // the nodes the first pass created.
            for (int i = 0; i < 2; i++)
            {
                var xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(text);
                var pasted = new SpecXmlSerializer().Deserialize(xmlDoc);
                plan.PasteSystemComposerFunctions(pasted.Functions, plan.RootNodes, plan.GetNodesBySourceFunctionID());
            }
            Assert.Equal(new[] { "Order", "Return" }, plan.RootNodes.Select(n => n.Title));
            Assert.Equal(new[] { "Pay", "Ship" }, plan.RootNodes[0].Children.Select(n => n.Title));
            // Each node keeps the InternalID of the function it came from, which is what lets the
            // second paste recognise it.
            Assert.Equal(spec.Functions[0].InternalID, plan.RootNodes[0].SourceFunctionID);
        }
    }
}
