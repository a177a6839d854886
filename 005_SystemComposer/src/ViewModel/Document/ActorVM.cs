/*
 * Wraps a model actor for the UI: Title is forwarded to the model, MoveUp and MoveDown reorder the
 * actor within the document's Actors list, and selection is reported to the owning document. Any
 * notification raised through the one-argument OnPropertyChanged marks the document dirty, while
 * selection and hover changes notify without dirtying it.
 */
using System;

namespace SystemComposer.ViewModel.Document
{
    public class ActorVM:PurpleBox.Common.ViewModels.ViewModelBase<Model.Actor>, ISelectableContent, ISortableContent
    {
        private Model.Actor actor;
        private SpecificationDocumentVM spec;
        private bool isSelected;
        private bool isHovered;

        public ActorVM(Model.Actor actor, SpecificationDocumentVM spec) : base(actor)
        {
            if (actor == null) throw new ArgumentNullException("actor");
            if (spec == null) throw new ArgumentNullException("spec");

            this.actor = actor;
            this.spec = spec;
        }

        public SpecificationDocumentVM Document
        {
            get { return spec; }
        }

        public string Title
        {
            get { return actor.Title; }
            set { actor.Title = value; OnPropertyChanged("Title"); }
        }

        public void MoveUp()
        {
            SortableContentHelper.MoveItemUp(spec.Actors, this);
        }

        public void MoveDown()
        {
            SortableContentHelper.MoveItemDown(spec.Actors, this);
        }

        #region ISelectableContent Members

        public string SelectedText { get; set; }

        public bool IsSelected
        {
            get { return isSelected; }
            // The document's selection set is updated before IsSelected is raised, so handlers of
            // that notification already see this item in GetCurrentlySelectedContent.
            set { isSelected = value; spec.NotifyContentSelectionChanged(this); OnPropertyChanged("IsSelected", false); }
        }

        public bool IsHovered
        {
            get { return isHovered; }
            set { isHovered = value; OnPropertyChanged("IsHovered", false); }
        }
        #endregion

        /// <summary>
        /// Routes notifications raised by the base class or by Title through the dirtying path.
        /// After the first change, MarkDirty does nothing more.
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
