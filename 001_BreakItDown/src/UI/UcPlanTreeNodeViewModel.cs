using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using BreakItDown.Model;
using PurpleBox.Common.ViewModels;
using static BreakItDown.Concerns;
using System.Collections.Specialized;

namespace BreakItDown.UI
{
	[Function(Functions.Editor)]
	public class UcPlanTreeNodeViewModel : ViewModelBase<PlanNode>, IViewModel
	{
		#region Private fields

		private bool isSelected;
        private bool isExpanded;

		#endregion

		#region Interface implementations

		object IViewModel.Model
		{
			get { return Node; }
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Gets the plan node this viewmodel visualizes.
		/// </summary>
		public PlanNode Node
		{
			get { return this.Entity; }
		}

		/// <summary>
		/// Gets the parent viewmodel (can be null)
		/// </summary>
		public UcPlanTreeNodeViewModel Parent { get; internal set; }

		/// <summary>
		/// Gets the tree (viewmodel of our parent control).
		/// </summary>
		public UcPlanTreeViewModel Tree { get; private set; }

		#endregion

		#region Constructor

		public UcPlanTreeNodeViewModel(UcPlanTreeViewModel tree, PlanNode node, UcPlanTreeNodeViewModel parent)
			: base(node)
		{
			Tree = tree;
			Parent = parent;
			// Registration comes before the children are built, so the tree can map this node to
			// its viewmodel from then on.
			tree.RegisterViewModel(this);

			// wire up events
			this.Node.PropertyChanged += Node_PropertyChanged;

			// create viewmodels for children and wire up their events
			Children = new ObservableCollection<UcPlanTreeNodeViewModel>();
			foreach (var c in node.Children)
			{
				Children.Add(new UcPlanTreeNodeViewModel(tree, c, this));
			}
			// Subscribed only after the existing children are copied, so they are not added twice.
			this.Node.Children.CollectionChanged += Children_CollectionChanged;
		}

		#endregion

		#region Node UI state

		/// <summary>
		/// Gets or sets whether this node is selected in the tree.
		/// </summary>
		public bool IsSelected
		{
			get { return this.isSelected; }
			set
			{
				// Raises IsSelected only on a real change, which avoids loops when the tree binds
				// the value both ways.
				if (this.isSelected != value)
				{
					this.isSelected = value;
					OnPropertyChanged("IsSelected");
				}
			}
		}

		/// <summary>
		/// Selects the node and expands it and its parent, since the tree can only select a node
		/// that its parent shows.
		/// </summary>
		public void SelectNode()
		{
            // select node
            IsSelected = true;
            if (Parent != null)
                Parent.IsExpanded = true;

			// expand node
			IsExpanded = true;
        }

        /// <summary>
        /// Gets or sets whether this node's children are currently visible in the tree.
        /// </summary>
        public bool IsExpanded
        {
            get { return this.isExpanded; }
            set
            {
                if (this.isExpanded != value)
                {
                    this.isExpanded = value;
                    OnPropertyChanged("IsExpanded");
                }
            }
        }
        #endregion

        #region Children tracking

        private void Children_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add and Remove are mirrored; any other action leaves Children out of step with
            // Node.Children.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    int newIndex = e.NewStartingIndex;
                    foreach (PlanNode node in e.NewItems)
                    {
                        // Reuses a viewmodel already registered for this node, so a node moved
                        // from another parent keeps its state; only an unknown node gets a new
                        // viewmodel, which builds its own subtree.
                        var vm = Tree.GetViewModelByNode(node) ?? new UcPlanTreeNodeViewModel(this.Tree, node, this);
                        vm.Parent = this;
                        // NewStartingIndex keeps Children in the same order as Node.Children; the
                        // index advances for each item of a multi-item add.
                        Children.Insert(newIndex++, vm);
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (PlanNode removedItem in e.OldItems)
                    {
                        // ToList takes a copy so that Children can be changed inside the loop; a
                        // node with no matching viewmodel is skipped.
                        foreach (var removedViewModel in Children.Where(c => c.Node == removedItem).ToList())
                        {
                            Children.Remove(removedViewModel);
                            // The removed viewmodel stays registered with the tree and keeps its
                            // own event handlers; only the parent link is cleared.
                            removedViewModel.Parent = null;
                        }
                    }
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Gets the child nodes viewmodels.
        /// </summary>
        public ObservableCollection<UcPlanTreeNodeViewModel> Children { get; private set; }

		#region Node properties

		/// <summary>
		/// Gets whether this node has been completed.
		/// </summary>
		public bool IsDone
		{
			get { return Node.IsDone; }
		}

		/// <summary>
		/// Gets the node type.
		/// </summary>
		public PlanNodeType NodeType
		{
			get { return Node.NodeType; }
		}

		/// <summary>
		/// Gets the title of this node.
		/// </summary>
		public string Title
		{
			get { return Node.Title; }
		}

		/// <summary>
		/// Gets the relative estimation of this node (comparing it to siblings)
		/// </summary>
		/// <seealso cref="PlanNode.RelativeEstimation"/>
		public TShirtSizeEstimation? RelativeEstimation
		{
			get { return Node.RelativeEstimation; }
		}

		#endregion

		private void Node_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The model's property names are forwarded unchanged, so wrapper properties such as
			// Title or IsDone must keep the same names as on PlanNode to refresh.
			OnPropertyChanged(e.PropertyName);
		}

		[Function(Functions.Editor_EditNodes)]
		public UcPlanTreeNodeViewModel AddIteration()
		{
			// The new node belongs to the same plan as this node.
			var newNode = new PlanNode(Node.Plan);
			newNode.NodeType = PlanNodeType.Iteration;
			newNode.Title = Content.Iteration;

			Node.Children.Add(newNode);

			// Single relies on Children_CollectionChanged having already added the viewmodel
			// during the Add call above; it throws if there is no match or more than one.
			return this.Children.Single(c => c.Node == newNode);
		}

		[Function(Functions.Editor_EditNodes)]
		public UcPlanTreeNodeViewModel AddDevTask()
		{
			var newNode = new PlanNode(Node.Plan);
			newNode.NodeType = PlanNodeType.DevTask;
			newNode.Title = Content.DevTask;

			Node.Children.Add(newNode);

			return this.Children.Single(c => c.Node == newNode);
		}

		[Function(Functions.Editor_EditNodes)]
		public UcPlanTreeNodeViewModel AddMinorTask()
		{
			var newNode = new PlanNode(Node.Plan);
			newNode.NodeType = PlanNodeType.MinorTask;
			newNode.Title = Content.MinorTask;

			Node.Children.Add(newNode);

			return this.Children.Single(c => c.Node == newNode);
		}

		[Function(Functions.Editor_DeleteNodes)]
		public UcPlanTreeNodeViewModel DeleteNode()
		{
            // try to find sibbling, parent or first root node as new selection
            PlanNode newSelection = Node.GetNextSibbling() ?? Node.Parent ?? Node.Plan.RootNodes.FirstOrDefault(n => n != Node);

			// remove this node from tree
			if (Node.Parent != null)
				Node.Parent.Children.Remove(Node);
			else
				Node.Plan.RootNodes.Remove(Node);
			// do not manually remove (this.Children.Remove(node)) - this will be done automatically because the Children_CollectionChanged event is registered on the Parent.Children collection!

			// remove viewmodel and those of all descendants, which leave the plan with it
			var removedViewModels = new Stack<UcPlanTreeNodeViewModel>();
			removedViewModels.Push(this);
			while (removedViewModels.Count > 0)
			{
				var removedViewModel = removedViewModels.Pop();
				Tree.UnRegisterViewModel(removedViewModel);
				foreach (var c in removedViewModel.Children)
					removedViewModels.Push(c);
			}

			// select other node
			return newSelection != null ? Tree.GetViewModelByNode(newSelection) : null;
		}
	}
}
