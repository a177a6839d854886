/*
 * Turns a trace result into linked view models for markers, marked classes and marked functions.
 * SourceTraceViewModel acts as an identity cache: its GetViewModel overloads hand out one view
 * model per model object and create it on first request. The wrappers resolve their related view
 * models lazily through that shared cache. As a result, the marker listed under a class is the
 * same instance as the one in AllMarkers, and flags such as IsVisible and IsHovered are shared
 * across every place an object appears. Load must run first to register markers and classes and
 * tag markers with function titles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using static SystemComposer.Concerns;

using TraceMarkers;
using System.Diagnostics;

namespace SystemComposer.ViewModel.SourceTrace
{
    /// <summary>
    /// Wraps one MarkedClass; reached through SourceTraceViewModel.GetViewModel, so every marker
    /// that lists this class sees the same instance and visibility flag.
    /// </summary>
    [Function(Concerns.Functions.SourceTracing)] // Source Trace Explorer UI
    internal class MarkedClassViewModel : INotifyPropertyChanged
    {
        private MarkedClass markedClass;
        private SourceTraceViewModel viewModel;

        public SourceTraceViewModel ViewModel
        {
            get { return viewModel; }
        }

        private IEnumerable<MarkedFunctionViewModel> functions = null;
        private IEnumerable<MarkerViewModel> markers = null;

        /// <summary>
        /// Starts true, so every class is shown until something hides it.
        /// </summary>
        bool isVisible = true;

        public MarkedClassViewModel(SourceTraceViewModel viewModel, MarkedClass markedClass)
        {
            this.viewModel = viewModel;
            this.markedClass = markedClass;
        }

        public string Name
        {
            get
            {
                return this.markedClass.Name;
            }
        }

        public string Namespace
        {
            get
            {
                return this.markedClass.Namespace;
            }
        }

        public bool IsVisible
        {
            get
            {
                return this.isVisible;
            }
            set
            {
                this.isVisible = value;
                OnPropertyChanged("IsVisible");
                // IsImplicitelyVisible is derived from IsVisible, so it is raised alongside it.
                OnPropertyChanged("IsImplicitelyVisible");
            }
        }

        /// <summary>
        /// MarkedFunctionViewModel.IsVisible raises nothing on its class, so after a function's
        /// visibility changes this has to be called for IsImplicitelyVisible to be reread.
        /// </summary>
        public void UpdateVisible()
        {
            OnPropertyChanged("IsImplicitelyVisible");
        }
        

        public bool IsImplicitelyVisible
        {
            get
            {
                // A class stays shown while any of its functions is visible, e.g. a hidden class
                // with one visible function still yields true. Reading this builds the Functions
                // list on first use.
                return IsVisible || Functions.Any(f => f.IsVisible);
            }
        }

        public IEnumerable<MarkedFunctionViewModel> Functions
        {
            get 
            {
                if (functions == null)
                {
                    // Built once on first read and kept; ToList takes a snapshot, so later changes
                    // to the model's function list do not appear here.
                    functions = this.markedClass.Functions.Select(f => viewModel.GetViewModel(f)).ToList(); 
                }
                return functions;
            }
        }

        public IEnumerable<MarkerViewModel> Markers
        {
            get
            {
                if (markers == null)
                {
                    // Same one-time resolution through the shared cache as Functions.
                    markers = this.markedClass.Markers.Select(m => viewModel.GetViewModel(m)).ToList();
                }
                return markers;
            }
        }



        // Property Changes
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        private void OnPropertyChanged(String propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }


    /// <summary>
    /// Wraps one MarkedFunction with its own visibility flag and lazily resolved markers.
    /// </summary>
    [Function(Concerns.Functions.SourceTracing)] // Source Trace Explorer UI
    internal class MarkedFunctionViewModel : INotifyPropertyChanged
    {
        private MarkedFunction markedFunction;
        private SourceTraceViewModel viewModel;

        public MarkedFunction MarkedFunction
        {
            get { return markedFunction; }
        }

        public SourceTraceViewModel ViewModel
        {
            get { return viewModel; }
        }


        private IEnumerable<MarkerViewModel> markers = null;

        bool isVisible = true;

        public MarkedFunctionViewModel(SourceTraceViewModel viewModel, MarkedFunction markedFunction)
        {
            this.viewModel = viewModel;
            this.markedFunction = markedFunction;
        }

        public string Name
        {
            get
            {
                return this.markedFunction.Name;
            }
        }

        public IEnumerable<PrimarySourcePosition> SourcePositions
        {
            get
            {
                return this.markedFunction.SourcePositions;
            }
        }

        public bool HasSourcePositions
        {
            get
            {
                // Enumerates the model's positions on each read; false for an empty sequence.
                return this.markedFunction.SourcePositions.Any();
            }
        }

        public IEnumerable<MarkerViewModel> Markers
        {
            get
            {
                if (markers == null)
                {
                    // Resolved once through the shared cache, so a marker reached here is the same
                    // object reached from its class or from AllMarkers.
                    markers = this.markedFunction.Markers.Select(m => viewModel.GetViewModel(m)).ToList();
                }
                return markers;
            }
        }
        public bool IsVisible
        {
            get
            {
                return this.isVisible;
            }
            set
            {
                this.isVisible = value;
                // Only IsVisible is raised; the owning class's IsImplicitelyVisible is refreshed
                // only by UpdateVisible.
                OnPropertyChanged("IsVisible");
            }
        }

        // Property Change

        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        private void OnPropertyChanged(String propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Wraps one Marker, lists lazily the classes and functions it marks, and carries a hover flag.
    /// </summary>
    [Function(Concerns.Functions.SourceTracing)] // Source Trace Explorer UI
    internal class MarkerViewModel : INotifyPropertyChanged
    {
        private Marker marker;
        private SourceTraceViewModel viewModel;

        public SourceTraceViewModel ViewModel
        {
            get { return viewModel; }
        }

        public MarkerViewModel(SourceTraceViewModel viewModel, Marker marker)
        {
            this.viewModel = viewModel;
            this.marker = marker;
        }

        public object Tag
        {
            get
            {
                // Filled by SourceTraceViewModel.Load with a function title or the marker's ID.
                return marker.Tag;
            }
        }

        private IEnumerable<MarkedClassViewModel> markedClasses = null;
        public IEnumerable<MarkedClassViewModel> MarkedClasses
        {
            get
            {
                if (markedClasses == null)
                {
                    // Each class comes from the shared cache, so its IsVisible flag is the one
                    // every other view of that class uses.
                    markedClasses = this.marker.MarkedClasses.Select(c => viewModel.GetViewModel(c)).ToList();
                }
                return markedClasses;
            }
        }

        private IEnumerable<MarkedFunctionViewModel> markedFunctions = null;
        public IEnumerable<MarkedFunctionViewModel> MarkedFunctions
        {
            get
            {
                if (markedFunctions == null)
                {
                    markedFunctions = this.marker.MarkedFunctions.Select(m => viewModel.GetViewModel(m)).ToList();
                }
                return markedFunctions;
            }
        }

        private bool isHovered;

        /// <summary>
        /// Because each marker has a single view model, setting this from one view shows the hover
        /// in every binding to that marker.
        /// </summary>
        public bool IsHovered
        {
            get { return isHovered; }
            set { isHovered = value; OnPropertyChanged("IsHovered"); }
        }


        // Property Change

        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        private void OnPropertyChanged(String propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Owns the three identity caches and the current marker filter; the other view models reach
    /// one another only through its GetViewModel overloads.
    /// </summary>
    [Function(Concerns.Functions.SourceTracing)] // Source Trace Explorer UI
    internal class SourceTraceViewModel : INotifyPropertyChanged
    {
        public IEnumerable<MarkerViewModel> AllMarkers
        {
            // Lists whatever the cache holds at the time of reading, including view models created
            // later by lazy lookups.
            get { return this.markersViewModels.Values; }
        }

        public IEnumerable<MarkedClassViewModel> AllMarkedClasses
        {
            get { return this.markedClassViewModels.Values; }
        }

        public IEnumerable<MarkedFunctionViewModel> AllMarkedFunctions
        {
            get { return this.markedFunctionViewModels.Values; }
        }

        /// <summary>
        /// Returns the cached view model or creates and stores one. Marker's equality decides what
        /// counts as the same marker, since it is the dictionary key.
        /// </summary>
        public MarkerViewModel GetViewModel(Marker marker)
        {
            if (this.markersViewModels.ContainsKey(marker))
            {
                return this.markersViewModels[marker];
            }
            else
            {
                var viewModel = new MarkerViewModel(this, marker);
                this.markersViewModels.Add(marker, viewModel);
                return viewModel;
            }
        }
        public MarkedClassViewModel GetViewModel(MarkedClass markedClass)
        {
            if (this.markedClassViewModels.ContainsKey(markedClass))
            {
                return this.markedClassViewModels[markedClass];
            }
            else
            {
                var viewModel = new MarkedClassViewModel(this, markedClass);
                this.markedClassViewModels.Add(markedClass, viewModel);
                return viewModel;
            }
        }

        public MarkedFunctionViewModel GetViewModel(MarkedFunction markedFunction)
        {
            if (this.markedFunctionViewModels.ContainsKey(markedFunction))
            {
                return this.markedFunctionViewModels[markedFunction];
            }
            else
            {
                var viewModel = new MarkedFunctionViewModel(this, markedFunction);
                this.markedFunctionViewModels.Add(markedFunction, viewModel);
                return viewModel;
            }
        }

        /// <summary>
        /// One view model per model object; entries are added by GetViewModel and never removed in
        /// this class.
        /// </summary>
        Dictionary<Marker, MarkerViewModel> markersViewModels = new Dictionary<Marker, MarkerViewModel>();
        Dictionary<MarkedClass, MarkedClassViewModel> markedClassViewModels = new Dictionary<MarkedClass, MarkedClassViewModel>();
        Dictionary<MarkedFunction, MarkedFunctionViewModel> markedFunctionViewModels = new Dictionary<MarkedFunction, MarkedFunctionViewModel>();





        public bool FilteredMarkerIsSet
        {
            get
            {
                return this.FilteredMarker != null;
            }
        }

        private MarkerViewModel filteredMarker = null;
        public MarkerViewModel FilteredMarker
        {
            get
            {
                return filteredMarker;
            }
            set
            {
                // Setting null clears the filter; FilteredMarkerIsSet is raised too because it is
                // derived from this value.
                this.filteredMarker = value;
                OnPropertyChanged("FilteredMarker");
                OnPropertyChanged("FilteredMarkerIsSet");
            }
        }


        public SourceTraceViewModel()
        {

        }

        // Creates the view models of a trace result's markers and classes, which AllMarkers and
        // AllMarkedClasses then list. A marker's Tag is the title of the document's function whose
        // internal ID the marker carries, or the marker's ID when the document has no such function.
        public void Load(TraceResult result, Model.SpecificationDocument spec)
        {
            // Function lookup by ID, consulted once for each marker below.
            var functions = spec.GetAllFunctionsByID();
            foreach (Marker marker in result.Markers)
            {
                // The tag is written onto the model Marker itself, before its view model is
                // created.
                marker.Tag = functions.ContainsKey(marker.ID) ? functions[marker.ID].Title : marker.ID;
                GetViewModel(marker);
            }
            foreach (MarkedClass markedClass in result.Classes)
            {
                // Only classes are registered here; their functions and markers get view models
                // when Functions or Markers are first read.
                GetViewModel(markedClass);
            }
        }

        // PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        private void OnPropertyChanged(String propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
