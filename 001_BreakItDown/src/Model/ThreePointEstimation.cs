/*
 * Holds pessimistic, realistic and optimistic values of any comparable type and raises
 * PropertyChanged from each setter only when the value actually changes, so bound editors refresh.
 * Valid checks that the three values are ordered.
 */
using System;
using System.ComponentModel;

namespace BreakItDown.Model
{
    public class ThreePointEstimation<T> : INotifyPropertyChanged
    where T: IComparable<T>
    {
        private T pessimistic;
        private T realistic;
        private T optimistic;

        public T Pessimistic
        {
            get { return pessimistic; }
            set
            {
                // object.Equals compares the values themselves, so assigning the same number again
                // raises no event.
                if (!object.Equals(pessimistic, value))
                {
                    pessimistic = value;
                    OnPropertyChanged("Pessimistic");
                }
            }
        }

        public T Realistic
        {
            get { return realistic; }
            set
            {
                if (!object.Equals(realistic, value))
                {
                    realistic = value;
                    OnPropertyChanged("Realistic");
                }
            }
        }

        public T Optimistic
        {
            get { return optimistic; }
            set
            {
                if (!object.Equals(optimistic, value))
                {
                    optimistic = value;
                    OnPropertyChanged("Optimistic");
                }
            }
        }

        /// <summary>
        /// Requires Pessimistic &gt;= Realistic &gt;= Optimistic, and equal values pass. Example:
        /// 8, 5, 3 is valid, while 8, 9, 3 fails the first check because 8 is below 9.
        /// </summary>
        public bool Valid()
        {
            if (Pessimistic.CompareTo(Realistic) < 0) return false;
            if (Realistic.CompareTo(Optimistic) < 0) return false;
            return true;
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion INotifyPropertyChanged Members

        #region Related Methods

        protected void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, so raising it is skipped.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
