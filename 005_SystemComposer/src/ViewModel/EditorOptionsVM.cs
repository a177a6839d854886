/*
 * Exposes the editor's option flags to the view with change notification. Most properties read and
 * write straight through to a shared EditorOptions object, and each setter raises PropertyChanged
 * for its own name. Replacing the whole Options object raises one notification with a null name,
 * which tells bindings to reread every property. Explorer visibility is the exception: it is kept
 * in this view model rather than in EditorOptions, and it drives a derived column width.
 */
using System;
using System.ComponentModel;

using SystemComposer.Model;

namespace SystemComposer.ViewModel
{
    public class EditorOptionsVM : INotifyPropertyChanged
    {
        // Options

        private EditorOptions options;
        public EditorOptions Options
        {
            get { return options; }
            // A null property name means all properties changed, so every pass-through property
            // below is reread from the new object.
            set { options = value; OnPropertyChanged(null); }
        }

        public EditorOptionsVM()
        {
            // Starts from a fresh EditorOptions so the pass-through getters have an object to read
            // before Options is assigned.
            options = new EditorOptions();
        }

        // Visibility

        private bool explorerVisible;
        public bool ExplorerVisible
        {
            get { return explorerVisible; }
            set
            {
                explorerVisible = value;

                OnPropertyChanged("ExplorerVisible");
                // ExplorerColWidth has no setter of its own, so its change must be raised here or
                // a bound column keeps its old width.
                OnPropertyChanged("ExplorerColWidth");
            }
        }

        public int ExplorerColWidth
        {
            // Fixed pixel width: 200 while the explorer is shown, 0 collapses the column.
            get { return (ExplorerVisible) ? 200 : 0; }
        }

        public bool LifecycleFunctionsVisible
        {
            get { return options.LifecycleFunctionsVisible; }
            set
            {
                options.LifecycleFunctionsVisible = value;

                OnPropertyChanged("LifecycleFunctionsVisible");
            }
        }

        public bool TracingFunctionsVisible
        {
            get { return options.TracingFunctionsVisible; }
            set
            {
                options.TracingFunctionsVisible = value;

                OnPropertyChanged("TracingFunctionsVisible");
            }
        }

        // Plugins

        public bool GalleryEnabled
        {
            get { return options.GalleryEnabled; }
            set
            {
                options.GalleryEnabled = value;

                OnPropertyChanged("GalleryEnabled");
            }
        }

        public bool FileLinksEnabled
        {
            get { return options.FileLinksEnabled; }
            set
            {
                options.FileLinksEnabled = value;

                OnPropertyChanged("FileLinksEnabled");
            }
        }

        public bool ExcelIntegrationEnabled
        {
            get { return options.ExcelIntegrationEnabled; }
            set
            {
                options.ExcelIntegrationEnabled = value;

                OnPropertyChanged("ExcelIntegrationEnabled");
            }
        }

        public bool FreemindIntegrationEnabled
        {
            get { return options.FreemindIntegrationEnabled; }
            set
            {
                options.FreemindIntegrationEnabled = value;

                OnPropertyChanged("FreemindIntegrationEnabled");
            }
        }


        /// <summary>
        /// The empty delegate lets OnPropertyChanged invoke the event without a null check when
        /// nothing is subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        private void OnPropertyChanged(String propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
