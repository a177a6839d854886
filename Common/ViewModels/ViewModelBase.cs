using System.ComponentModel;

namespace PurpleBox.Common.ViewModels
{
    /// <summary>
    /// Base of the view models: raises PropertyChanged; derived classes may hook the change.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// A view model that wraps one model entity.
    /// </summary>
    public class ViewModelBase<T> : ViewModelBase
    {
        public ViewModelBase(T entity)
        {
            Entity = entity;
        }

        public T Entity { get; private set; }
    }
}
