using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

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

            // While the filter or the search is on, only the nodes on a path down to a match stay
            // shown.
            if (RootSpecification.SelectedDevelopmentState != null) keepOnly(nodesMatchingFilter);
            if (RootSpecification.SearchActive) keepOnly(nodesMatchingSearch);
        }

        private void keepOnly(Dictionary<ExplorerNodeVM, bool> shown)
        {
            foreach (ExplorerNodeVM node in RootNodes.Where(n => !shown.ContainsKey(n)).ToList())
            {
                RootNodes.Remove(node);
            }
            keepOnly(RootNodes, shown);
        }

        private static void keepOnly(IEnumerable<ExplorerNodeVM> nodes, Dictionary<ExplorerNodeVM, bool> shown)
        {
            foreach (ExplorerNodeVM node in nodes)
            {
                node.subNodes.RemoveAll(n => !shown.ContainsKey(n));
                keepOnly(node.subNodes, shown);
            }
        }
    }
}
