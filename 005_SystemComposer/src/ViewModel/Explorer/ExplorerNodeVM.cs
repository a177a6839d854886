/*
 * Builds the explorer's tree by walking functions recursively, giving each a node whose parent
 * link is set before its children are built. While building, each node that matches the selected
 * development state or the search term is recorded, with all its ancestors, in dictionaries on the
 * ExplorerVM. A function that links an .rspec file has that file loaded as a sub-specification.
 * The file's top-level functions then become further children, and their relative links resolve
 * against the linked file's folder. A node's title gains a dirty marker, which is refreshed
 * through the sub-specification's DirtyChanged event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.IO;

using SystemComposer.ViewModel.Document;
using SystemComposer.Model;

using static SystemComposer.Concerns;

namespace SystemComposer.ViewModel.Explorer
{
    /// <summary>
    /// One node per function; it is built only through CreateSubTree, since the constructor is
    /// private.
    /// </summary>
    [Function(Functions.Explorer)] // Explorer's abstraction into a tree
    public class ExplorerNodeVM : INotifyPropertyChanged
    {
        public ExplorerVM Explorer { get; private set; }

        /// <summary>
        /// Null on a root node; the filter and search walks and the cycle check climb the tree
        /// through it.
        /// </summary>
        internal ExplorerNodeVM parent;

        public FunctionVM Function { get; private set; }

        public SpecificationDocumentVM SubSpecification { get; private set; }

        // Structure

        internal List<ExplorerNodeVM> subNodes = new List<ExplorerNodeVM>();
        /// <summary>
        /// A read-only view, so callers can't change the children that CreateSubTree fills.
        /// </summary>
        public IEnumerable<ExplorerNodeVM> SubNodes
        {
            get { return subNodes.AsReadOnly(); }
        }

        public bool HasSubSpecification
        {
            get { return SubSpecification != null; }
        }

        // Qualification

        public string Title
        {
            get
            {
                string title = Function.Title;

                // While the linked sub-specification has unsaved changes, a " *" is appended, e.g.
                // "Engine" shows as "Engine *".
                if (SubSpecification != null && SubSpecification.IsDirty)
                {
                    title += " *";
                }

                return title;
            }
        }

        /// <summary>
        /// True only when this node's own title matches; ancestors added to nodesMatchingSearch
        /// because of a hit below keep false here.
        /// </summary>
        public bool SearchHit
        {
            get; private set;
        }

        // Initialization

        private ExplorerNodeVM(ExplorerVM explorer, FunctionVM function)
        {
            Explorer = explorer;
            this.Function = function;
        }

        /// <summary>
        /// folderPath is the folder that relative .rspec links resolve against, and it switches to
        /// the linked file's folder when descending into a sub-specification. Setting parent before
        /// any recursion lets the walks below reach the full path to the root.
        /// </summary>
        public static ExplorerNodeVM CreateSubTree(ExplorerVM explorer, ExplorerNodeVM parent, FunctionVM function, String folderPath)
        {
            ExplorerNodeVM node = new ExplorerNodeVM(explorer, function);
            node.parent = parent;

            // Filter
            if (  explorer.RootSpecification.SelectedDevelopmentState != null
                && node.Function.State != null
                && node.Function.State.Entity.ID == explorer.RootSpecification.SelectedDevelopmentState.Entity.ID
                )
            {
                // Track in ViewModel
                ExplorerNodeVM at = node;
                // Marks the node and every ancestor, so the explorer knows the whole path to a
                // match; the ContainsKey check avoids the exception Dictionary.Add throws for an
                // ancestor a sibling already marked.
                while (at != null)
                {
                    if (!explorer.nodesMatchingFilter.ContainsKey(at))
                    {
                        explorer.nodesMatchingFilter.Add(at, true);
                    }

                    at = at.parent;
                }
            }

            // Search
            String searchTerm = explorer.RootSpecification.SearchTerm ?? "";
            if (explorer.RootSpecification.SearchActive)
            {
                // The match is a case-insensitive substring test done by lowercasing both sides. A
                // null title counts as empty, and an empty term matches every node.
                if ((node.Function.Title ?? "").ToLower().Contains(searchTerm.ToLower()))
                {
                    node.SearchHit = true;

                    // Track in ViewModel
                    ExplorerNodeVM at = node;
                    while (at != null)
                    {
                        if (!explorer.nodesMatchingSearch.ContainsKey(at))
                        {
                            explorer.nodesMatchingSearch.Add(at, true);
                        }

                        at = at.parent;
                    }
                }
            }

            SpecXmlSerializer serializer = new SpecXmlSerializer();

            // Inner functions

            foreach (FunctionVM innerNode in function.SubFunctions)
            {
                // Inner functions are built depth-first before any sub-specification functions, so
                // they come first in subNodes.
                ExplorerNodeVM subNode = CreateSubTree(explorer, node, innerNode, folderPath);
                node.subNodes.Add(subNode);
            }

            // Subspec
            if (function.FileLink != null && function.FileLink.ToLower().EndsWith(".rspec"))
            {
                // A relative link is resolved against folderPath; Path.Combine returns the link
                // unchanged when it is already rooted.
                String filePath = Path.Combine(folderPath, function.FileLink);

                // A specification already open on the path up to this node is not opened again,
                // so specifications that link each other, or one that links itself, end there.
                for (ExplorerNodeVM at = node; at != null; at = at.parent)
                    if (at.Function.Document.File != null
                        && string.Equals(Path.GetFullPath(at.Function.Document.File), Path.GetFullPath(filePath), StringComparison.OrdinalIgnoreCase))
                        return node;

                try
                {
                    // this may fail, ignore
                    node.Function.Entity.SubSpecification = serializer.Deserialize(filePath);
                    // The file path is recorded only after deserialization succeeded.
                    node.Function.Entity.SubSpecificationFile = filePath;
                }
                catch
                {
                    // A file that can't be read leaves nothing of an earlier link's file.
                    node.Function.Entity.SubSpecification = null;
                }

                if (node.Function.Entity.SubSpecification != null)
                {
                    node.SubSpecification = new SpecificationDocumentVM(node.Function.Entity.SubSpecification);
                    // Setting File lets the cycle check on deeper nodes, whose functions use this
                    // sub-specification as their document, compare against this path.
                    node.SubSpecification.File = filePath;

                    // Subscribed so the dirty marker in Title follows the sub-specification's
                    // saved state.
                    node.SubSpecification.DirtyChanged += node.SubSpecification_DirtyChanged;

                    foreach (Function innerNode in node.Function.Entity.SubSpecification.Functions)
                    {
                        // The linked file's top-level functions get a null parent FunctionVM and
                        // the sub-specification as their document, and their own links resolve
                        // against the linked file's folder.
                        node.subNodes.Add(CreateSubTree(explorer, node, new FunctionVM(null, innerNode, node.SubSpecification), Path.GetDirectoryName(filePath)));
                    }
                }
            }

            return node;
        }

        // Event Handling

        void SubSpecification_DirtyChanged(object sender, EventArgs e)
        {
            // Title has no backing field, so the view is told to reread it whenever the
            // sub-specification's dirty state changes.
            PropertyChanged(this, new PropertyChangedEventArgs("Title"));
        }

        // Property Changes
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
    }
}
