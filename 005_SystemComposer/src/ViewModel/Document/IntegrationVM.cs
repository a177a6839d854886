/*
 * Wraps a model integration for the UI: Title is forwarded to the model, MoveUp and MoveDown
 * reorder the integration within the document's Integrations list, and selection changes are
 * reported to the owning document. Title edits and any base-class notification mark the document
 * dirty. IsSelected and IsHovered use the non-dirtying overload, so selecting or hovering never
 * changes IsDirty.
 */
using System;

namespace SystemComposer.ViewModel.Document
{
    public class IntegrationVM : PurpleBox.Common.ViewModels.ViewModelBase<Model.Integration>, ISelectableContent, ISortableContent
    {
        private Model.Integration integration;
        private SpecificationDocumentVM spec;
        private bool isSelected;
        private bool isHovered;

        public IntegrationVM(Model.Integration integration, SpecificationDocumentVM spec) : base(integration)
        {
            if (integration == null) throw new ArgumentNullException("integration");
            if (spec == null) throw new ArgumentNullException("spec");

            this.integration = integration;
            this.spec = spec;
        }

        public SpecificationDocumentVM Document
        {
            get { return spec; }
        }

        public string Title
        {
            get { return integration.Title; }
            set { integration.Title = value; OnPropertyChanged("Title"); }
        }

        public void MoveUp()
        {
            SortableContentHelper.MoveItemUp(spec.Integrations, this);
        }

        public void MoveDown()
        {
            SortableContentHelper.MoveItemDown(spec.Integrations, this);
        }
        #region ISelectableContent Members

        public string SelectedText { get; set; }

        public bool IsSelected
        {
            get { return isSelected; }
            // The document's selection set is updated first, so handlers of the IsSelected
            // notification already find this item in it.
            set { isSelected = value; spec.NotifyContentSelectionChanged(this); OnPropertyChanged("IsSelected", false); }
        }

        public bool IsHovered
        {
            get { return isHovered; }
            set { isHovered = value; OnPropertyChanged("IsHovered", false); }
        }
        #endregion

        protected override void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName, true);
        }

        /// <summary>
        /// Single place where notification and dirtying meet. Passing false for markSpecDirty lets
        /// view-only properties notify bindings without changing IsDirty.
        /// </summary>
        private void OnPropertyChanged(string propertyName, bool markSpecDirty)
        {
            base.OnPropertyChanged(propertyName);
            if (markSpecDirty) spec.MarkDirty();
        }
    }
}
