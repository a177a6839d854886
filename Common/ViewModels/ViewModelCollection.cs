/*
 * This collection keeps view models in step with the model ObservableCollection it wraps, in both
 * directions. Changes on the model side reach Models_CollectionChanged, which makes or drops view
 * models through Factory. Changes on this collection go through OnCollectionChanged, which repeats
 * the same step on the models using each view model's Entity. The shared passing flag stops each
 * side from answering the echo of its own change. Factory must be set before Models, because the
 * Models setter calls it for every item.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace PurpleBox.Common.ViewModels
{
    /// <summary>
    /// The view models of a model collection, made by Factory; adds, removes and moves made on it
    /// pass through to the model collection, and those made on the model collection are followed.
    /// </summary>
    public class ViewModelCollection<TVM, TModel> : ObservableCollection<TVM>
        where TVM : ViewModelBase<TModel>
    {
        private ObservableCollection<TModel> models;
        /// <summary>
        /// This is true while one side is mirroring a change onto the other; both handlers skip
        /// their own mirroring while it is set.
        /// </summary>
        private bool passing;

        /// <summary>
        /// An empty collection; a derived class sets Factory, then Models.
        /// </summary>
        public ViewModelCollection()
        {
        }

        public ViewModelCollection(ObservableCollection<TModel> models, Func<TModel, TVM> factory)
        {
            Factory = factory;
            Models = models;
        }

        public Func<TModel, TVM> Factory { get; set; }

        /// <summary>
        /// The wrapped model collection; setting it wraps each of its items through Factory.
        /// </summary>
        public ObservableCollection<TModel> Models
        {
            get { return models; }
            set
            {
                // The old collection is detached first, so its later changes no longer reach this
                // one.
                if (models != null) models.CollectionChanged -= Models_CollectionChanged;
                // models stays null while the view models are rebuilt, so the Clear and Add calls
                // below skip mirroring in OnCollectionChanged and leave both the old and the new
                // model collection untouched.
                models = null;
                Clear();
                if (value != null)
                    foreach (var model in value)
                        Add(Factory(model));
                models = value;
                if (models != null) models.CollectionChanged += Models_CollectionChanged;
            }
        }

        /// <summary>
        /// A change made on the model collection itself gets view models made or dropped here.
        /// </summary>
        private void Models_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (passing) return;
            passing = true;
            try
            {
                switch (e.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        // ObservableCollection raises one item per Add, Remove or Replace event,
                        // so NewItems[0] is the whole change. Indexes match because both lists are
                        // kept aligned.
                        Insert(e.NewStartingIndex, Factory((TModel)e.NewItems[0]));
                        break;
                    case NotifyCollectionChangedAction.Remove:
                        RemoveAt(e.OldStartingIndex);
                        break;
                    case NotifyCollectionChangedAction.Replace:
                        this[e.NewStartingIndex] = Factory((TModel)e.NewItems[0]);
                        break;
                    case NotifyCollectionChangedAction.Move:
                        Move(e.OldStartingIndex, e.NewStartingIndex);
                        break;
                    case NotifyCollectionChangedAction.Reset:
                        // A Reset, for example after models.Clear(), rebuilds every view model
                        // from the models as they are now; an empty model collection leaves this
                        // one empty.
                        Clear();
                        foreach (var model in models)
                            Add(Factory(model));
                        break;
                }
            }
            finally
            {
                passing = false;
            }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // A change that does not come from Models_CollectionChanged is applied to the models.
            // With no model collection set, the change only notifies.
            if (models != null && !passing)
            {
                passing = true;
                try
                {
                    switch (e.Action)
                    {
                        case NotifyCollectionChangedAction.Add:
                            // The view model's Entity goes in at the same index: Insert(2, vm)
                            // puts vm.Entity at index 2 of the models. The models then raise their
                            // own event, which returns early because passing is set.
                            models.Insert(e.NewStartingIndex, ((TVM)e.NewItems[0]).Entity);
                            break;
                        case NotifyCollectionChangedAction.Remove:
                            models.RemoveAt(e.OldStartingIndex);
                            break;
                        case NotifyCollectionChangedAction.Replace:
                            models[e.NewStartingIndex] = ((TVM)e.NewItems[0]).Entity;
                            break;
                        case NotifyCollectionChangedAction.Move:
                            models.Move(e.OldStartingIndex, e.NewStartingIndex);
                            break;
                        case NotifyCollectionChangedAction.Reset:
                            // Calling Clear on this collection raises Reset, so it empties the
                            // models as well.
                            models.Clear();
                            break;
                    }
                }
                finally
                {
                    passing = false;
                }
            }
            // The event is raised last, so observers of this collection see the change only after
            // the models already hold it.
            base.OnCollectionChanged(e);
        }
    }
}
