/*
 * Keeps an observable list of root view models in step with a plan's root nodes and tracks a view
 * model for each plan node. The constructor wraps the existing roots and then listens for changes
 * to the plan's root collection. Node view models register and unregister themselves through the
 * internal methods, which lets a node that becomes a root reuse its existing view model. The three
 * Add methods add a typed, titled node to the plan and return the view model that the change
 * handler created or reused.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using BreakItDown.Model;
using PurpleBox.Common;
using static BreakItDown.Concerns;

namespace BreakItDown.UI
{
	public class UcPlanTreeViewModel : IViewModel, INotifyPropertyChanged
	{
		private Plan plan;
		/// <summary>
		/// Lookup filled only through RegisterViewModel; GetViewModelByNode reads it.
		/// </summary>
		private Dictionary<PlanNode, UcPlanTreeNodeViewModel> viewModelsByNode = new Dictionary<PlanNode, UcPlanTreeNodeViewModel>();

		public Plan Plan
		{
			get { return this.plan; }
		}

		object IViewModel.Model
		{
			get { return this.Plan; }
		}

		public UcPlanTreeViewModel(Plan plan)
		{
			this.plan = plan;
			this.RootNodes = new ObservableCollection<UcPlanTreeNodeViewModel>();
			foreach (var node in plan.RootNodes)
			{
				this.RootNodes.Add(new UcPlanTreeNodeViewModel(this, node, null));
			}

			// Subscribing after the loop keeps the initial roots from being wrapped a second time
			// by the handler.
			this.plan.RootNodes.CollectionChanged += new NotifyCollectionChangedEventHandler(RootNodes_CollectionChanged);
		}

		internal void RegisterViewModel(UcPlanTreeNodeViewModel nodeViewModel)
		{
			// Dictionary.Add throws if the same node is registered twice without being
			// unregistered in between.
			this.viewModelsByNode.Add(nodeViewModel.Node, nodeViewModel);
		}

		public UcPlanTreeNodeViewModel GetViewModelByNode(PlanNode node)
		{
			// Returns null for an unknown node, which lets callers fall back to creating a new
			// view model.
			if (!this.viewModelsByNode.ContainsKey(node)) { return null; }
			return this.viewModelsByNode[node];
		}

		internal void UnRegisterViewModel(UcPlanTreeNodeViewModel nodeViewModel)
		{
			this.viewModelsByNode.Remove(nodeViewModel.Node);
		}

		public bool IsEmpty
		{
			get { return this.plan.RootNodes.Count == 0; }
		}

		public bool IsNotEmpty
		{
			get { return this.plan.RootNodes.Count > 0; }
		}

		private void RootNodes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					// Items are inserted from the event's start index on, so two nodes added at
					// index 2 land at 2 and 3.
					int index = e.NewStartingIndex;
					foreach (PlanNode newItem in e.NewItems)
					{
						// A node that already has a view model keeps it, and clearing Parent marks
						// it as a root.
						UcPlanTreeNodeViewModel existingViewModel = this.GetViewModelByNode(newItem) ?? new UcPlanTreeNodeViewModel(this, newItem, null);
						existingViewModel.Parent = null;
						this.RootNodes.Insert(index++, existingViewModel);
					}
					break;
				case NotifyCollectionChangedAction.Remove:
					foreach (PlanNode removedItem in e.OldItems)
					{
						// ToList copies the matches first, so RootNodes can be changed while
						// looping over them.
						foreach (UcPlanTreeNodeViewModel oldViewModel in this.RootNodes.Where(c => c.Node == removedItem).ToList())
						{
							this.RootNodes.Remove(oldViewModel);
						}
					}
					break;
			}

			// Only Add and Remove change RootNodes, but both emptiness flags are raised after
			// every action.
			this.OnPropertyChanged("IsEmpty");
			this.OnPropertyChanged("IsNotEmpty");
		}

		public ObservableCollection<UcPlanTreeNodeViewModel> RootNodes { get; private set; }

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		private void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		[Function(Functions.Editor_CreateNode)]
		public UcPlanTreeNodeViewModel AddIteration()
		{
			// Add as a root node
			var newNode = new PlanNode(this.Plan);
			newNode.NodeType = PlanNodeType.Iteration;
			newNode.Title = Content.Iteration;
			this.Plan.RootNodes.Add(newNode);
			// Single expects the handler to have inserted exactly one matching view model during
			// the Add call and throws if there are none or several.
			return this.RootNodes.Single(c => c.Node == newNode);
		}

		[Function(Functions.Editor_CreateNode)]
		public UcPlanTreeNodeViewModel AddDevTask()
		{
			// Add as a root node
			var newNode = new PlanNode(this.Plan);
			newNode.NodeType = PlanNodeType.DevTask;
			newNode.Title = Content.DevTask;
			this.Plan.RootNodes.Add(newNode);
			return this.RootNodes.Single(c => c.Node == newNode);
		}

		[Function(Functions.Editor_CreateNode)]
		public UcPlanTreeNodeViewModel AddMinorTask()
		{
			// Add as a root node
			var newNode = new PlanNode(this.Plan);
			newNode.NodeType = PlanNodeType.MinorTask;
			newNode.Title = Content.MinorTask;
			this.Plan.RootNodes.Add(newNode);
			return this.RootNodes.Single(c => c.Node == newNode);
		}
	}
}
