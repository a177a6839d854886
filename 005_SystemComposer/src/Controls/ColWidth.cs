/*
 * Holds a column's default width and an enabled flag as WPF dependency properties, and also raises
 * PropertyChanged from their CLR setters. The event fires only through those setters, not when the
 * values are set directly through the dependency property system.
 */
using System.Windows;
using System.ComponentModel;


namespace SystemComposer.Controls
{
    public class ColWidth : DependencyObject, System.ComponentModel.INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        /// <summary>
        /// Width is stored as an int and starts at 0 until set.
        /// </summary>
        public static readonly DependencyProperty DefaultWidthProperty = DependencyProperty.Register("DefaultWidth", typeof(int), typeof(ColWidth),
            new UIPropertyMetadata(0));

        public int DefaultWidth
        {
            get { return (int)GetValue(DefaultWidthProperty); }
            set { SetValue(DefaultWidthProperty, value); OnPropertyChanged("DefaultWidth"); }
        }

        /// <summary>
        /// A column starts enabled, because the registered default is true.
        /// </summary>
        public static readonly DependencyProperty EnabledProperty = DependencyProperty.Register("Enabled", typeof(bool), typeof(ColWidth),
            new UIPropertyMetadata(true));

        public bool Enabled
        {
            get { return (bool)GetValue(EnabledProperty); }
            set { SetValue(EnabledProperty, value); OnPropertyChanged("Enabled"); }
        }
    }
}
