using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

using SystemComposer.ViewModel.Document;

namespace SystemComposer.ViewModel.Explorer
{
    /// <summary>
    /// The explorer over a specification: a tree of ExplorerNodeVM, one root node per root
    /// function, with the nodes that match the development state filter and the search.
    /// </summary>
    public class ExplorerVM
    {
        internal Dictionary<ExplorerNodeVM, bool> nodesMatchingFilter = new Dictionary<ExplorerNodeVM, bool>();
        internal Dictionary<ExplorerNodeVM, bool> nodesMatchingSearch = new Dictionary<ExplorerNodeVM, bool>();

        public ExplorerVM(SpecificationDocumentVM rootSpecification)
        {
            RootSpecification = rootSpecification;
            RootNodes = new ObservableCollection<ExplorerNodeVM>();
            Refresh();
        }

        public SpecificationDocumentVM RootSpecification { get; private set; }

        public ObservableCollection<ExplorerNodeVM> RootNodes { get; private set; }

        /// <summary>
        /// Builds the tree anew from the root specification's functions.
        /// </summary>
        public void Refresh()
        {
            nodesMatchingFilter.Clear();
            nodesMatchingSearch.Clear();
            RootNodes.Clear();

            String folderPath = RootSpecification.File == null ? Environment.CurrentDirectory : Path.GetDirectoryName(Path.GetFullPath(RootSpecification.File));
            foreach (FunctionVM function in RootSpecification.Functions)
            {
                RootNodes.Add(ExplorerNodeVM.CreateSubTree(this, null, function, folderPath));
            }
        }
    }
}
