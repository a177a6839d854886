/*
 * View models for editing a test protocol: ProtocolEditorVM wraps a TestProtocol and exposes its
 * entries as EntryVM objects, and each EntryVM wraps a TestProtocolEntry and its image
 * attachments. ItemList returns either the full Entries collection or a list built by ApplyFilter.
 * While filter mode is on, adding, moving and deleting entries through the editor throw, so those
 * edits happen only against the unfiltered collection. Selection flows upward: an entry's
 * IsSelected setter calls the parent's NotifySelectionChanged so that SelectedItem is re-read.
 * Usage events are recorded through UsageTracker for filter and entry operations.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using QualitySpy.Helpers;
using QualitySpy.Models;
using PurpleBox.Common.ViewModels;

namespace QualitySpy.UI.Pages.TestRuns.Protocol
{
    [Concerns.Function(Concerns.Functions.TestRuns_TestRun_LightweightBugtracking)]
    public class ProtocolEditorVM : PurpleBox.Common.ViewModels.ViewModelBase<TestProtocol>
    {
        /// <summary>
        /// Built in the constructor as an EntriesCollection over the entity's Entries list;
        /// ItemList, selection, moving and deleting all work on this one collection.
        /// </summary>
        internal PurpleBox.Common.ViewModels.ViewModelCollection<EntryVM, TestProtocolEntry> Entries;
        /// <summary>
        /// List captured when ApplyFilter runs with a non-empty filter; it is set to null when an
        /// empty filter is applied.
        /// </summary>
        List<EntryVM> filteredEntries;
        bool showFilter;
        /// <summary>
        /// True only while ItemList should return filteredEntries instead of Entries.
        /// </summary>
        bool useFilter;

        /// <summary>
        /// Entry collection that, after each change, raises IsLastItem on every entry whose
        /// last-item status may have changed.
        /// </summary>
        private class EntriesCollection : ViewModelCollection<EntryVM, TestProtocolEntry>
        {
            ProtocolEditorVM owner;

            public EntriesCollection(ProtocolEditorVM owner)
            {
                this.owner = owner;
                // Each model entry is wrapped in an EntryVM whose parent is the owning editor.
                Factory = e => new EntryVM(owner, e);
                Models = owner.Entity.Entries;
            }

            protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                base.OnCollectionChanged(e);

                if (e.OldItems != null)
                    foreach (EntryVM item in e.OldItems) item.NotifyLastItemChanged();

                if (e.NewItems != null)
                    foreach (EntryVM item in e.NewItems) item.NotifyLastItemChanged();

                // Covers an append: with 3 entries, adding a fourth gives Count 4, so Items[2],
                // the old last entry, is told it is no longer last.
                if (this.Items.Count > 1)
                    this.Items[this.Items.Count - 2].NotifyLastItemChanged();

                // Covers a removal: after the last entry is removed, the new final entry is told
                // it is now last.
                if (this.Items.Count > 0)
                    this.Items[this.Items.Count - 1].NotifyLastItemChanged();
            }
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="ProtocolEditorVM"/> Klasse.
        /// </summary>
        /// <param name="protocol">
        /// The protocol.
        /// </param>
        public ProtocolEditorVM(TestProtocol protocol)
            : base(protocol)
        {
            // Created after the base constructor has run, so Entity is already set when
            // EntriesCollection reads Entity.Entries.
            Entries = new EntriesCollection(this);
        }

        public bool TrackingComplete
        {
            get { return this.Entity.TrackingComplete; }
            set { this.Entity.TrackingComplete = value; }
        }

        public IEnumerable<EntryVM> ItemList
        {
            // UseFilter becomes true only at the end of ApplyFilter, right after filteredEntries
            // is assigned, so the filtered branch does not return the null set by an empty filter.
            get { return this.UseFilter ? filteredEntries : (IEnumerable<EntryVM>)this.Entries; }
        }

        public bool ShowFilter
        {
            get
            {
                return this.showFilter;
            }
            set
            {
                if (this.showFilter != value)
                {
                    this.showFilter = value;
                    this.OnPropertyChanged("ShowFilter");

                    // Hiding the filter also switches ItemList back to the full list.
                    if (!value)
                        this.ResetFilter();
                }
            }
        }

        public bool UseFilter
        {
            get
            {
                return this.useFilter;
            }
            private set
            {
                if (this.useFilter != value)
                {
                    this.useFilter = value;
                    this.OnPropertyChanged("UseFilter");
                    // ItemList changes its source whenever UseFilter flips.
                    this.OnPropertyChanged("ItemList");
                }
            }
        }

        public void ApplyFilter(Filter filter)
        {
            UsageTracker.Instance.Feature("Editor.Page.TestRuns.Protocol.Filter.Apply");

            // An empty filter leaves filter mode and drops the captured list.
            if (filter.Empty())
            {
                UsageTracker.Instance.Feature("Editor.Page.TestRuns.Protocol.Filter.Empty");
                this.UseFilter = false;
                filteredEntries = null;
                return;
            }

            UsageTracker.Instance.Feature("Editor.Page.TestRuns.Protocol.Filter.Filled");
            // Each criterion that is set adds another Where, so the criteria combine with AND; for
            // example, Accepted = true with Fixed unset keeps every accepted entry, whatever its
            // Fixed value.
            var tmpEntries = this.Entries.AsQueryable();

            if (filter.Accepted.HasValue)
                tmpEntries = tmpEntries.Where(e => e.Accepted == filter.Accepted.Value);

            if (filter.Fixed.HasValue)
                tmpEntries = tmpEntries.Where(e => e.Fixed == filter.Fixed.Value);

            if (filter.ReChecked != null)
                tmpEntries = tmpEntries.Where(e => e.ReChecked == filter.ReChecked.Value);

            if (filter.Classification != null)
                tmpEntries = tmpEntries.Where(e => e.Classification == filter.Classification.Value);

            this.filteredEntries = tmpEntries.ToList();

            this.UseFilter = true;
            // Raised again because, when filter mode was already on, the UseFilter setter raises
            // nothing, yet filteredEntries now holds a new list.
            this.OnPropertyChanged("ItemList");
        }

        public void ResetFilter()
        {
            UsageTracker.Instance.Feature("Editor.Page.TestRuns.Protocol.Filter.Reset");
            // Unlike an empty filter, this keeps filteredEntries; it is only ignored until
            // ApplyFilter runs again.
            this.UseFilter = false;
        }

        public EntryVM AddEntry()
        {
            return AddEntry(IssueClassification.Unclassified);
        }

        public EntryVM AddEntry(IssueClassification classification)
        {
            if (UseFilter)
                throw new System.InvalidOperationException("Cannot addEntry while in filter mode.");

            UsageTracker.Instance.Feature("Editor.Page.TestRuns.Protocol.Entries.Add." + classification);
            // The new entry gets the default name and the given classification and is marked new
            // and selected; entries that were already selected stay selected.
            var item = new EntryVM(this, new TestProtocolEntry(this.Entity) { Value = TrContent.TestProtocol_IssueDefaultName, Classification = classification })
            {
                IsNew = true,
                IsSelected = true
            };
            this.Entries.Add(item);
            return item;
        }

        public EntryVM MoveSelectedUp()
        {
            if (UseFilter)
                throw new System.InvalidOperationException("Cannot move item while in filter mode.");

            UsageTracker.Instance.Feature("Editor.Page.TestRuns.Protocol.Entries.MoveUp");
            // Only the first selected entry in collection order is moved; when none is selected,
            // nothing moves and null is returned.
            EntryVM item = this.Entries.FirstOrDefault(e => e.IsSelected);
            if (item != null)
                item.MoveUp();

            return item;
        }

        public EntryVM MoveSelectedDown()
        {
            if (UseFilter)
                throw new System.InvalidOperationException("Cannot move item while in filter mode.");

            UsageTracker.Instance.Feature("Editor.Page.TestRuns.Protocol.Entries.MoveDown");
            EntryVM item = this.Entries.FirstOrDefault(e => e.IsSelected);
            if (item != null)
                item.MoveDown();

            return item;
        }

        public EntryVM SelectedItem
        {
            get
            {
                // When several entries are selected, only the first in collection order is
                // returned.
                return this.Entries.Where(e => e.IsSelected).FirstOrDefault();
            }
        }

        public void DeleteSelected()
        {
            if (UseFilter)
                throw new System.InvalidOperationException("Cannot delete item while in filter mode.");

            UsageTracker.Instance.Feature("Editor.Page.TestRuns.Protocol.Entries.Delete");
            // The selected entries are copied first because each Remove changes Entries during the
            // loop.
            foreach (var item in this.Entries.Where(e => e.IsSelected).ToList())
                item.Remove();
        }

        /// <summary>
        /// Called from EntryVM.IsSelected so that bindings re-read SelectedItem.
        /// </summary>
        internal void NotifySelectionChanged()
        {
            OnPropertyChanged("SelectedItem");
        }
    }

    [Concerns.Function(Concerns.Functions.TestRuns_TestRun_LightweightBugtracking)]
    public class EntryVM : PurpleBox.Common.ViewModels.ViewModelBase<TestProtocolEntry>
    {
        bool isExpanded;
        bool isSelected;

        /// <summary>
        /// Each attachment model is wrapped in an ImageAttachementVM owned by this entry.
        /// </summary>
        public EntryVM(ProtocolEditorVM parent, TestProtocolEntry entry)
            : base(entry)
        {
            Parent = parent;
            this.ImageAttachements = new ViewModelCollection<ImageAttachementVM, TestProtocolEntryImageAttachement>(this.Entity.ImageAttachements, i => new ImageAttachementVM(this, i));
        }

        public bool IsNew { get; set; }

        public bool IsExpanded
        {
            get
            {
                return this.isExpanded;
            }
            set
            {
                if (this.isExpanded != value)
                {
                    this.isExpanded = value;
                    OnPropertyChanged("IsExpanded");
                }
            }
        }

        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }
            set
            {
                if (this.isSelected != value)
                {
                    this.isSelected = value;
                    // The parent is notified before this entry raises its own IsSelected change.
                    Parent.NotifySelectionChanged();
                    OnPropertyChanged("IsSelected");
                }
            }
        }
        
        /// <summary>
        /// Computed on each read; bindings refresh it when NotifySelectedAttachementChanged runs.
        /// </summary>
        public bool ImageSelected
        {
            get { return ImageAttachements.Any(i => i.IsSelected); }
        }

        /// <summary>
        /// Compared with the last element of the parent's Entries; EntriesCollection raises the
        /// change notice after inserts and removals.
        /// </summary>
        public bool IsLastItem { get { return Parent.Entries.Last() == this; } }

        /// <summary>
        /// Called by EntriesCollection after changes to the entry list.
        /// </summary>
        internal void NotifyLastItemChanged()
        {
            OnPropertyChanged("IsLastItem");
        }

        internal void NotifySelectedAttachementChanged()
        {
            OnPropertyChanged("ImageSelected");
        }

        public ViewModelCollection<ImageAttachementVM, TestProtocolEntryImageAttachement> ImageAttachements { get; private set; }

        public ProtocolEditorVM Parent { get; private set; }

        /// <summary>
        /// Returns the same object as Parent.
        /// </summary>
        public ProtocolEditorVM Protocol
        {
            get { return Parent; }
        }

        /// <summary>
        /// This and the following pass-through setters write straight to the entity and raise no
        /// PropertyChanged.
        /// </summary>
        public string Value
        {
            get { return this.Entity.Value; }
            set { this.Entity.Value = value; }
        }
        public bool Accepted
        {
            get { return this.Entity.Accepted; }
            set { this.Entity.Accepted = value; }
        }

        public bool Fixed
        {
            get { return this.Entity.Fixed; }
            set { this.Entity.Fixed = value; }
        }

        public bool ReChecked
        {
            get { return this.Entity.ReChecked; }
            set { this.Entity.ReChecked = value; }
        }

        public IssueClassification Classification
        {
            get { return this.Entity.Classification; }
            set { this.Entity.Classification = value; }
        }

        [ExposeAsCommand]
        public void MoveUp()
        {
            // Moves this entry within the parent's full Entries collection, not within the
            // filtered list.
            SortHelper.MoveItemUp(Parent.Entries, this);
        }

        [ExposeAsCommand]
        public void MoveDown()
        {
            SortHelper.MoveItemDown(Parent.Entries, this);
        }

        public EntryVM InsertIssueNext()
        {
            // The new entry copies this entry's classification and is inserted directly after it;
            // if this entry is at index 2, the new one lands at index 3.
            var item = new EntryVM(this.Parent, new TestProtocolEntry(this.Parent.Entity) { Value = TrContent.TestProtocol_IssueDefaultName, Classification = Classification })
            {
                IsSelected = true,
                IsNew = true
            };

            Parent.Entries.Insert(Parent.Entries.IndexOf(this)+1, item);
            return item;
        }

        public void AddImage(System.Windows.Media.Imaging.BitmapSource img)
        { 
            // The bitmap is encoded as a single PNG frame into memory, and the resulting bytes are
            // stored on the attachment with its encoding set to Png.
            var encoder = new System.Windows.Media.Imaging.PngBitmapEncoder();
            System.Windows.Media.Imaging.BitmapFrame outputFrame = System.Windows.Media.Imaging.BitmapFrame.Create(img);
            encoder.Frames.Add(outputFrame);
     
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            encoder.Save(stream);

            ImageAttachements.Add(new ImageAttachementVM(
                this,
                new TestProtocolEntryImageAttachement() { ImageData = stream.ToArray(), Encoding = AttachementImageEncoding.Png }));
        }

        public void AddImage(System.Drawing.Image image)
        {
            using (var stream = new System.IO.MemoryStream())
            {
                // The bytes are copied with ToArray inside the using block, before the stream is
                // disposed.
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                ImageAttachements.Add(new ImageAttachementVM(
                    this,
                    new TestProtocolEntryImageAttachement() { ImageData = stream.ToArray(), Encoding = AttachementImageEncoding.Png }));
            }
        }

        public void AddImage(string file)
        {
            var item = TestProtocolEntryImageAttachement.FromFile(file);

            // When FromFile returns null, no attachment is added.
            if (item != null)
                ImageAttachements.Add(new ImageAttachementVM(this, item));
        }

        [ExposeAsCommand]
        public void Remove()
        {
            Parent.Entries.Remove(this);
        }

        [ExposeAsCommand]
        public void DeleteSelectedAttachement()
        {
            // The selected attachments are copied first because removing them changes
            // ImageAttachements during the loop.
            foreach (var item in this.ImageAttachements.Where(a => a.IsSelected).ToList())
                this.ImageAttachements.Remove(item);
        }

        [ExposeAsCommand]
        public void MoveSelectedAttachementUp()
        {
            // Only the first selected attachment is moved; when none is selected, nothing happens.
            var item = this.ImageAttachements.FirstOrDefault(e => e.IsSelected);
            if (item != null)
                item.MoveUp();
        }

        [ExposeAsCommand]
        public void MoveSelectedAttachementDown()
        {
            var item = this.ImageAttachements.FirstOrDefault(e => e.IsSelected);
            if (item != null)
                item.MoveDown();
        }
    }
}
