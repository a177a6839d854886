/*
 * Wraps a model feature for the UI: Title writes through to the model, MoveUp and MoveDown reorder
 * the feature within the document's Features list, and selection is reported to the owning
 * document. Notifications through the one-argument OnPropertyChanged mark the document dirty;
 * selection and hover notifications do not.
 */
using System;

namespace SystemComposer.ViewModel.Document
{
    public class FeatureVM:PurpleBox.Common.ViewModels.ViewModelBase<Model.Feature>, ISelectableContent, ISortableContent
    {
        private Model.Feature feature;
        private SpecificationDocumentVM spec;
        private bool isSelected;
        private bool isHovered;

        public FeatureVM(Model.Feature feature, SpecificationDocumentVM spec) : base(feature)
        {
            if (feature == null) throw new ArgumentNullException("feature");
            if (spec == null) throw new ArgumentNullException("spec");

            this.feature = feature;
            this.spec = spec;
        }

        public SpecificationDocumentVM Document
        {
            get { return spec; }
        }

        public string Title
        {
            get { return feature.Title; }
            set { feature.Title = value; OnPropertyChanged("Title"); }
        }

        public void MoveUp()
        {
            SortableContentHelper.MoveItemUp(spec.Features, this);
        }

        public void MoveDown()
        {
            SortableContentHelper.MoveItemDown(spec.Features, this);
        }
        #region ISelectableContent Members

        public string SelectedText { get; set; }

        public bool IsSelected
        {
            get { return isSelected; }
            // Here IsSelected is raised before the document's selection set is updated, so
            // handlers of that notification still see the previous set.
            set { isSelected = value; OnPropertyChanged("IsSelected", false); spec.NotifyContentSelectionChanged(this); }
        }

        public bool IsHovered
        {
            get { return isHovered; }
            set { isHovered = value; OnPropertyChanged("IsHovered", false); }
        }
        #endregion

        /// <summary>
        /// Sends base-class and Title notifications down the dirtying path. After the first change,
        /// MarkDirty does nothing more, so repeated edits raise no further dirty events.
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
