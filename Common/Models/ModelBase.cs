using System.ComponentModel;

namespace PurpleBox.Common.Models
{
    /// <summary>
    /// Base of the models: raises PropertyChanged for the properties that a model changes.
    /// </summary>
    public class ModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public ModelBase()
        {
        }

        protected void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
