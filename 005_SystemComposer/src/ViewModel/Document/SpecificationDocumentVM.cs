/*
 * View model for a whole specification document. It wraps the model's actors, features, functions,
 * integrations and development states in ViewModelCollection lists, each built with a per-item
 * factory, tracks unsaved changes, and keeps the set of selected items. Child view models call
 * back into it: MarkDirty on content edits, NotifyContentSelectionChanged on selection, and
 * ReloadAnyFunctionContainsImage when a file link changes. The dirty state is announced only on
 * transitions, through GotDirty or GotClean, then DirtyChanged, then PageTitle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using PurpleBox.Common.ViewModels;

namespace SystemComposer.ViewModel.Document
{
    public class SpecificationDocumentVM:ViewModelBase<Model.SpecificationDocument>
    {
        private Model.SpecificationDocument doc;
        private ViewModelCollection<ActorVM, Model.Actor> actors;
        private ViewModelCollection<FeatureVM, Model.Feature> features;
        private ViewModelCollection<FunctionVM, Model.Function> functions;
        private ViewModelCollection<IntegrationVM, Model.Integration> integrations;
        private ViewModelCollection<DevelopmentStateVM, Model.DevelopmentState> developmentStates;
        private EventHandler gotDirty;
        private EventHandler gotClean;
        private EventHandler dirtyChanged;

        private bool isDirty;

        private DevelopmentStateVM selectedDevelopmentState;
        private bool anyFunctionContainsImage;

        /// <summary>
        /// Path of the document file. Function file links and a relative source tracing link are
        /// resolved against it.
        /// </summary>
        public string File { get; set; }

        private bool detailsVisible = true;
        /// <summary>
        /// Used as a set of selected items; the stored bool value is always true.
        /// </summary>
        private Dictionary<ISelectableContent, bool> currentlySelected = new Dictionary<ISelectableContent, bool>();
        private bool searchActive;
        private string searchTerm;

        public SpecificationDocumentVM(Model.SpecificationDocument doc)
            : base(doc)
        {
            if (doc == null) throw new ArgumentNullException("doc");

            this.doc = doc;
            actors = new ViewModelCollection<ActorVM,Model.Actor>(doc.Actors, (e) => new ActorVM(e, this));
            features = new ViewModelCollection<FeatureVM,Model.Feature>(doc.Features, (e) => new FeatureVM(e, this));
            // Top-level functions are created without a parent; each FunctionVM builds its own
            // sub-function wrappers.
            functions = new ViewModelCollection<FunctionVM,Model.Function>(doc.Functions, (e) => new FunctionVM(e, this));
            integrations = new ViewModelCollection<IntegrationVM,Model.Integration>(doc.Integrations, (e) => new IntegrationVM(e, this));
            developmentStates = new ViewModelCollection<DevelopmentStateVM, Model.DevelopmentState>(doc.DevelopmentStates, (e) => new DevelopmentStateVM(e, this));

            // Adding, removing or reordering items in these four lists marks the document dirty.
            // Changes to DevelopmentStates do not.
            actors.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(collectionChanged);
            features.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(collectionChanged);
            functions.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(collectionChanged);
            integrations.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(collectionChanged);
        }

        void collectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            MarkDirty();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName, true);
        }

        /// <summary>
        /// PageTitle is excluded because MarkClean raises it through this path; dirtying on it
        /// would make the document dirty again right after it was cleaned. DetailsVisible is
        /// excluded as a view setting.
        /// </summary>
        private void OnPropertyChanged(string propertyName, bool markDirty)
        {
            base.OnPropertyChanged(propertyName);
            if (markDirty)
            {
                if (propertyName != "PageTitle" && propertyName != "DetailsVisible") MarkDirty();
            }
        }

        public event EventHandler GotDirty
        {
            add { gotDirty += value; }
            remove { gotDirty -= value; }
        }

        public event EventHandler GotClean
        {
            add { gotClean += value; }
            remove { gotClean -= value; }
        }

        public event EventHandler DirtyChanged
        {
            add { dirtyChanged += value; }
            remove { dirtyChanged -= value; }
        }

        /// <summary>
        /// Acts only on the clean-to-dirty transition, so a series of edits raises GotDirty and
        /// DirtyChanged once. PageTitle is then raised again to show the marker.
        /// </summary>
        public void MarkDirty()
        {
            if (!isDirty)
            {
                isDirty = true;
                if (gotDirty != null) gotDirty(this, EventArgs.Empty);
                if (dirtyChanged != null) dirtyChanged(this, EventArgs.Empty);
                OnPropertyChanged("PageTitle");
            }
        }
        
        /// <summary>
        /// Counterpart of MarkDirty for the dirty-to-clean transition; nothing is raised when the
        /// document is already clean.
        /// </summary>
        public void MarkClean()
        {
            if (isDirty)
            {
                isDirty = false;
                if (gotClean != null) gotClean(this, EventArgs.Empty);
                if (dirtyChanged != null) dirtyChanged(this, EventArgs.Empty);
                OnPropertyChanged("PageTitle");
            }
        }

        public bool IsDirty
        {
            get { return isDirty; }
        }

        /// <summary>
        /// Example: the title Spec with unsaved changes gives "Spec - System Composer *", while an
        /// empty title on a clean document gives "System Composer".
        /// </summary>
        public string PageTitle
        {
            get 
            {
                string value = "";
                if (!string.IsNullOrEmpty(doc.Title)) value += doc.Title + " - ";

                value += "System Composer";
                if (isDirty) value += " *";
                return value;
            }
        }

        public string Title
        {
            get { return doc.Title; }
            // PageTitle is raised as well because it includes the title. Only the Title
            // notification dirties the document.
            set { doc.Title = value; OnPropertyChanged("Title"); OnPropertyChanged("PageTitle"); }
        }

        public DevelopmentStateVM SelectedDevelopmentState
        {
            get { return selectedDevelopmentState; }
            // Choosing a state is view state, so it uses the non-dirtying overload.
            set { selectedDevelopmentState = value;  OnPropertyChanged("SelectedDevelopmentState", false); }
        }

        public ObservableCollection<ActorVM> Actors
        {
            get { return actors; }
        }

        public ObservableCollection<FeatureVM> Features
        {
            get { return features; }
        }
        
        public ObservableCollection<FunctionVM> Functions
        {
            get { return functions; }
        }

        public ObservableCollection<IntegrationVM> Integrations
        {
            get { return integrations; }
        }

        public ObservableCollection<DevelopmentStateVM> DevelopmentStates
        {
            get { return developmentStates; }
        }

        public bool DetailsVisible
        {
            get { return detailsVisible; }
            set
            {
                detailsVisible = value;
                OnPropertyChanged("DetailsVisible");
            }
        }

        /// <summary>
        /// Called by item view models from their IsSelected setters. Keeping the set here lets the
        /// document clear or delete selections across all of its lists.
        /// </summary>
        internal void NotifyContentSelectionChanged(ISelectableContent content)
        {
            if (content.IsSelected) currentlySelected[content] = true;
            else currentlySelected.Remove(content);
        }

        /// <summary>
        /// Iterates over a copy because setting IsSelected to false calls back into
        /// NotifyContentSelectionChanged, which removes the key and would otherwise break the
        /// running enumeration. If the target was already selected, it is deselected and then
        /// selected again.
        /// </summary>
        public void SelectExclusively(ISelectableContent content)
        {
            foreach (ISelectableContent c in currentlySelected.Keys.ToList())
            {
                c.IsSelected = false;
            }

            content.IsSelected = true;
        }

        /// <summary>
        /// Returns the live key collection. Callers that change the selection while iterating must
        /// copy it first, as DeleteSelectedContent does.
        /// </summary>
        public IEnumerable<ISelectableContent> GetCurrentlySelectedContent()
        {
            return currentlySelected.Keys;
        }

        /// <summary>
        /// Removes the selected content from the list that holds it: a sub-function from its
        /// parent's, everything else from the document's. Each removal marks the document dirty.
        /// </summary>
        public void DeleteSelectedContent()
        {
            // Deselecting first removes each item from the selection set. Any item that is not one
            // of the three other types is cast to FunctionVM.
            foreach (ISelectableContent content in GetCurrentlySelectedContent().ToList())
            {
                content.IsSelected = false;
                if (content is ActorVM) actors.Remove((ActorVM)content);
                else if (content is FeatureVM) features.Remove((FeatureVM)content);
                else if (content is IntegrationVM) integrations.Remove((IntegrationVM)content);
                else if (((FunctionVM)content).Parent == null) functions.Remove((FunctionVM)content);
                else ((FunctionVM)content).Parent.SubFunctions.Remove((FunctionVM)content);
            }
        }

        public bool AnyFunctionContainsImage { get { return anyFunctionContainsImage; } }
        public bool NotAnyFunctionContainsImage { get { return !anyFunctionContainsImage; } }

        /// <summary>
        /// Checks top-level functions only, since each function's ContainsImages already covers its
        /// descendants. Base notifications are used so the refresh does not dirty the document. The
        /// flag stays false until this method first runs.
        /// </summary>
        public void ReloadAnyFunctionContainsImage()
        {
            this.anyFunctionContainsImage = functions.Any(fn => fn.ContainsImages);
            base.OnPropertyChanged("AnyFunctionContainsImage"); 
            base.OnPropertyChanged("NotAnyFunctionContainsImage");
        }

        public bool SearchActive
        {
            get { return searchActive; }
            set { searchActive = value; OnPropertyChanged("SearchActive", false); }
        }

        public string SearchTerm
        {
            get { return searchTerm; }
            set { searchTerm = value; OnPropertyChanged("SearchTerm", false); }
        }

        public string SourceTracingLink
        {
            get 
            {
                return Entity.SourceTracingLink;
            }
            set 
            {
                // Notifies, and so dirties the document, only when the value actually changes.
                if (Entity.SourceTracingLink != value)
                {
                    Entity.SourceTracingLink = value;
                    this.OnPropertyChanged("SourceTracingLink");
                }
            }
        }

        /// <summary>
        /// A rooted link is used as it is, and any other link is resolved against File. An
        /// exception while resolving, or a path that does not exist, gives null.
        /// </summary>
        public string GetValidSourceTracingLink()
        {
            string source;
            try
            {
                if (System.IO.Path.IsPathRooted(Entity.SourceTracingLink)) source = Entity.SourceTracingLink;
                else source = PurpleBox.Common.FileLinkHelper.FullPath(File, Entity.SourceTracingLink);
            }
            catch { return null; }

            if (System.IO.File.Exists(source)) return source; else return null;
        }
    }
}
