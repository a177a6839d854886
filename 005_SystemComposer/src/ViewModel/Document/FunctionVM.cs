/*
 * Wraps a model function for the UI as a node in a tree. Each instance keeps its parent view model
 * and a collection of child view models built from the model's sub-functions, and keeps the
 * model's Parent link in step. It also derives display values from the description and the file
 * link, caches whether it or any descendant links an image, and loads an image preview lazily.
 * Content edits mark the document dirty; selection and hover do not.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace SystemComposer.ViewModel.Document
{
    public class FunctionVM : PurpleBox.Common.ViewModels.ViewModelBase<Model.Function>, ISelectableContent, ISortableContent
    {
        private Model.Function function;
        private SpecificationDocumentVM spec;
        private PurpleBox.Common.ViewModels.ViewModelCollection<FunctionVM, Model.Function> subFunctions;
        private FunctionVM parentVm;

        /// <summary>
        /// Cached answer for ContainsImages. Null means it has not been computed yet, or a FileLink
        /// change in this function or a descendant has invalidated it.
        /// </summary>
        private bool? containsImages;

        /// <summary>
        /// Lazily loaded preview. fileLinkPreviewLoaded records that loading was tried, so a null
        /// result is kept too instead of being retried on every read.
        /// </summary>
        private System.Windows.Media.Imaging.BitmapImage fileLinkPreview;
        private bool fileLinkPreviewLoaded;
        private bool isSelected;
        private bool isHovered;

        public FunctionVM(Model.Function function, SpecificationDocumentVM spec)
            : this(null, function, spec)
        {
        }

        public FunctionVM(FunctionVM parentVm, Model.Function function, SpecificationDocumentVM spec) : base(function)
        {
            if (function == null) throw new ArgumentNullException("function");
            if (spec == null) throw new ArgumentNullException("spec");

            this.function = function;
            this.spec = spec;
            // DescriptionLines is set only here and in the Description setter, so it matches the
            // text whenever the description changes through this view model.
            this.DescriptionLines = countLines(function.Description);

            if (parentVm != null)
            {
                this.parentVm = parentVm;
                // Points the model's Parent at the parent's entity so the model tree and the
                // view-model tree agree. With no parent, the model's Parent is left as it was.
                this.function.Parent = parentVm.Entity;
            }

            // Each child view model is built with this instance as its parent, and the child's
            // constructor then sets the child's model Parent.
            subFunctions = new PurpleBox.Common.ViewModels.ViewModelCollection<FunctionVM,Model.Function>(
                function.SubFunctions, (f) => new FunctionVM(this, f, this.spec));

            subFunctions.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(subFunctions_CollectionChanged);
        }

        public SpecificationDocumentVM Document
        {
            get { return spec; }
        }

        public SpecificationDocumentVM SpecificationDocument
        {
            get { return spec; }
        }

        /// <summary>
        /// Setting Parent also rewrites the model's Parent, either to null or to the new parent's
        /// entity. It does not move the item between collections.
        /// </summary>
        public FunctionVM Parent
        {
            get { return parentVm; }
            set
            {
                parentVm = value;
                if (value == null) Entity.Parent = null;
                else Entity.Parent = value.Entity;
            }
        }

        public ObservableCollection<FunctionVM> SubFunctions
        {
            get { return subFunctions; }
        }

        public bool HasSubFunctions { get { return SubFunctions.Any(); } }

        void subFunctions_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Adding, removing or reordering children refreshes HasSubFunctions and marks the
            // document dirty.
            OnPropertyChanged("HasSubFunctions");
        }

        public string ID
        {
            get { return function.ID; }
            set { function.ID = value; OnPropertyChanged("ID"); OnPropertyChanged("IdVisible"); OnPropertyChanged("IdVisibility"); }
        }

        public string Title
        {
            get { return function.Title; }
            set { function.Title = value; OnPropertyChanged("Title"); }
        }

        public string Description
        {
            get { return function.Description; }
            set
            {
                function.Description = value;
                OnPropertyChanged("Description");
                // DescriptionLines is recomputed before its notification, so bindings that read
                // it, and DescriptionHeight derived from it, get the new count.
                this.DescriptionLines = countLines(value);
                OnPropertyChanged("DescriptionLines");
                OnPropertyChanged("DescriptionHeight");
            }
        }

        public string ImageComment
        {
            get { return function.ImageComment; }
            set { function.ImageComment = value; OnPropertyChanged("ImageComment"); }
        }

        /// <summary>
        /// Computed on first read and then cached. It is true when this function's FileLink has an
        /// image extension; otherwise it is true if any child's ContainsImages is true, recursing
        /// down the tree, and each level caches its own answer.
        /// </summary>
        public bool ContainsImages
        {
            get
            {
                if (!containsImages.HasValue)
                {
                    if (FileLink != null && isImageExtension(System.IO.Path.GetExtension(FileLink))) containsImages = true;
                    else containsImages = childContainsImage();
                }
                return containsImages.Value;
            }
        }

        private bool childContainsImage()
        {
            if (FileLink != null && isImageExtension(System.IO.Path.GetExtension(FileLink))) return true;

            foreach (var sfn in this.SubFunctions)
            {
                if (sfn.ContainsImages) return true;
            }

            return false;
        }

        /// <summary>
        /// Counts the newline characters and adds one; null or empty text gives 0. Example: a text
        /// with two line breaks gives 3, and a text ending in a newline also counts the empty last
        /// line.
        /// </summary>
        private int countLines(string value)
        {
            if (string.IsNullOrEmpty(value)) return 0;

            int result = 1;

            foreach (char c in value)
            {
                if (c == '\n') result++;
            }

            return result;
        }

        public int DescriptionLines { get; private set; }

        /// <summary>
        /// Allows 20 units per line, capped at 150. Example: 3 lines give 60, 8 lines would give
        /// 160 and are capped to 150, and an empty description gives 0.
        /// </summary>
        public int DescriptionHeight
        {
            get
            {
                return Math.Min(DescriptionLines * 20, 150);
            }
        }

        public DevelopmentStateVM State
        {
            get
            {
                // Finds the wrapper whose entity is this function's state. It returns null when
                // none matches, and SingleOrDefault throws if more than one matches.
                return SpecificationDocument.DevelopmentStates.SingleOrDefault(s => s.Entity == function.State);
            }
            set
            {
                if (value == null) function.State = null;
                else function.State = value.Entity;
                OnPropertyChanged("State");
            }
        }

        /// <summary>
        /// Top-level functions move within the document's Functions list; sub-functions move within
        /// their parent's SubFunctions.
        /// </summary>
        public void MoveUp()
        {
            if (Parent == null) SortableContentHelper.MoveItemUp(spec.Functions, this);
            else SortableContentHelper.MoveItemUp(Parent.SubFunctions, this);
        }

        public void MoveDown()
        {
            if (Parent == null) SortableContentHelper.MoveItemDown(spec.Functions, this);
            else SortableContentHelper.MoveItemDown(Parent.SubFunctions, this);
        }

        public string FileLink
        {
            get { return function.FileLink; }
            set
            {
                function.FileLink = value;
                fileLinkPreview = null;
                fileLinkPreviewLoaded = false;

                // Clears the cached ContainsImages on this function and on each ancestor, because
                // each of their answers may depend on this link. These notifications do not dirty
                // the document; the FileLink notification below does.
                var fn = this;
                while (fn != null)
                {
                    fn.containsImages = null;
                    fn.OnPropertyChanged("ContainsImages", false);
                    fn = fn.Parent;
                }
                // Recomputes the document-wide flag only after the caches are cleared, so it reads
                // fresh values.
                spec.ReloadAnyFunctionContainsImage();
                OnPropertyChanged("FileLink");
                OnPropertyChanged("HasFileLink");
                OnPropertyChanged("FileLinkName");
                OnPropertyChanged("FileLinkNameShort");
                OnPropertyChanged("FileLinkVisibility");
                OnPropertyChanged("FileLinkPreview");
                OnPropertyChanged("ImageType");
            }
        }

        public bool HasFileLink { get { return FileLink != null; } }

        public string FileLinkName { get { return System.IO.Path.GetFileName(FileLink); } }

        /// <summary>
        /// Names longer than 30 characters are cut to the first 27 characters plus three dots, 30
        /// in total. Example: a 35-character name keeps characters 0 to 26 and then the dots.
        /// </summary>
        public string FileLinkNameShort 
        {
            get 
            { 
                string value = FileLinkName; 
                if (value == null) return null;

                if (value.Length > 30) return value.Substring(0, 27) + "...";

                return value;
            }
        }

        /// <summary>
        /// Returns the names of WPF Visibility values as strings. Here an empty link counts as
        /// absent, whereas HasFileLink and ImageType treat only null as absent.
        /// </summary>
        public string FileLinkVisibility
        {
            get
            {
                if (string.IsNullOrEmpty(function.FileLink)) return "Collapsed";
                return "Visible";
            }
        }
        
        public System.Windows.Media.ImageSource FileLinkPreview 
        {
            get
            {
                if (!fileLinkPreviewLoaded)
                {
                    this.fileLinkPreview = loadFileLinkPreview();
                    this.fileLinkPreviewLoaded = true;
                }
                
                return fileLinkPreview;
            }
        }

        private bool isImageExtension(string ext)
        {
            switch (ext.ToLower())
            {
                case ".jpg":
                case ".png":
                case ".gif":
                case ".bmp": return true;
            }

            return false;
        }

        /// <summary>
        /// Classifies the link for display: Empty when there is none, Image for the four image
        /// extensions, and File otherwise.
        /// </summary>
        public string ImageType 
        {
            get
            {
                if( this.FileLink == null) return "Empty";

                string ext = System.IO.Path.GetExtension(FileLink);
                if (isImageExtension(ext)) return "Image";
                else return "File";
            }
        }

        /// <summary>
        /// Resolves the link against the document's File path with FileLinkHelper.FullPath. It
        /// returns null unless the link has one of the four image extensions, the file exists, and
        /// the image decodes; a failing EndInit is caught and yields null.
        /// </summary>
        private System.Windows.Media.Imaging.BitmapImage loadFileLinkPreview()
        {
            string fileLink = PurpleBox.Common.FileLinkHelper.FullPath(spec.File, FileLink);
            if (fileLink == null) return null;

            string ext = System.IO.Path.GetExtension(FileLink);
            if (ext == null) return null;

            switch (ext.ToLower())
            {
                case ".jpg":
                case ".png":
                case ".gif":
                case ".bmp":

                    if (!System.IO.File.Exists(fileLink)) return null;
                    var result = new System.Windows.Media.Imaging.BitmapImage();
                    result.BeginInit();
                    result.UriSource = new Uri(fileLink);
                    try
                    {
                        result.EndInit();
                    }
                    catch { return null; }
                    return result;

            }

            return null;
        }

        #region ISelectableContent Members

        public string SelectedText { get; set; }

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; spec.NotifyContentSelectionChanged(this); OnPropertyChanged("IsSelected", false); }
        }

        public bool IsHovered
        {
            get { return isHovered; }
            set { isHovered = value; OnPropertyChanged("IsHovered", false); }
        }
        #endregion

        /// <summary>
        /// Base-class notifications and content edits take the dirtying path. The ContainsImages
        /// cache walk and the selection and hover setters use the two-argument form with false.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName, true);
        }

        private void OnPropertyChanged(string propertyName, bool markSpecDirty)
        {
            base.OnPropertyChanged(propertyName);
            if (markSpecDirty) spec.MarkDirty();
        }
    }
}
