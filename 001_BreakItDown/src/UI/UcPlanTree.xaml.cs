/*
 * Code-behind for a WPF control that shows a plan as a tree of nodes and lets the user add,
 * delete, reorder and drag nodes between parents. Handlers take their target from the DataContext
 * of the sender or event source, call add or delete methods on the view models, select the
 * resulting node, and report to the host through NodeAdded, SelectedNodeChanged and PressedF2. The
 * drag-and-drop handlers share isMouseDown and mouseDownPos, so a drag can only start after a
 * mouse-down on a task element. Moves and reorders edit the model collections directly: a node is
 * taken out of its parent's Children, or the plan's RootNodes when it has no parent, and then put
 * into its new place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BreakItDown.Model;
using static BreakItDown.Concerns;

namespace BreakItDown.UI
{
    [Function(Functions.Editor)]
    public partial class UcPlanTree : UserControl
    {

        #region Private Properties

        /// <summary>
        /// Plan of the bound view model, needed whenever a node has no Parent and so lives in
        /// RootNodes; the as-cast gives null for any other DataContext, and reading Plan then
        /// throws.
        /// </summary>
        private Plan currentPlan
        {
            get { return (DataContext as UcPlanTreeViewModel).Plan;  }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Null when the DataContext is not a UcPlanTreeViewModel.
        /// </summary>
        public UcPlanTreeViewModel ViewModel
        {
            get { return DataContext as UcPlanTreeViewModel; }
        }

        /// <summary>
        /// Null when nothing is selected or the selected item is not a node view model.
        /// </summary>
        public UcPlanTreeNodeViewModel SelectedNode
        {
            get
            {
                return tvNodes.SelectedItem as UcPlanTreeNodeViewModel;
            }
        }
        #endregion

        #region Constructors

        public UcPlanTree()
		{
			this.InitializeComponent();
		}

        #endregion

        #region Private Methods

        private void spTask_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        #endregion

        /// <summary>
        /// Raised with the model node after any add path has created and selected a new node.
        /// </summary>
        public event Action<PlanNode> NodeAdded;

        /// <summary>
        /// Type rule: no parent adds a root Iteration, an Iteration gets a DevTask, and a DevTask
        /// or MinorTask gets a MinorTask; any other NodeType leaves newNode null, so nothing is
        /// selected or raised. The Return key passes the focused node's Parent, so pressing Return
        /// on a DevTask under an Iteration adds another DevTask to that Iteration.
        /// </summary>
        public void CreateNodeInferingTypeFromParent(UcPlanTreeNodeViewModel parentNode)
        {

            //Determine new node type.
            UcPlanTreeNodeViewModel newNode = null;

            if (parentNode == null)
            {
                newNode = ViewModel.AddIteration();
            }
            else
            {
                switch (parentNode.NodeType)
                {
                    case (PlanNodeType.Iteration):
                        newNode = parentNode.AddDevTask(); 
                        break;
                    case (PlanNodeType.DevTask):
                    case (PlanNodeType.MinorTask):
                        newNode = parentNode.AddMinorTask(); 
                        break;
                }
            }
            if (newNode != null)
            {
                newNode.SelectNode();
                OnNodeAdded(newNode);
            }
        }


        #region Drag and Drop

        [Function(Functions.Editor_DragAndDrop)]
        private void spTask_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Start point in tree coordinates, compared in the move handler to tell a click from a
            // drag.
            isMouseDown = true;
            mouseDownPos = Mouse.GetPosition(tvNodes);
        }

        [Function(Functions.Editor_DragAndDrop)]
        private void spTask_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                Point mousePos = Mouse.GetPosition(tvNodes);
                // More than 5 units on either axis starts a drag; from a press at (100,50), a move
                // to (103,56) starts one because the Y distance is 6, while (104,54) does not.
                if (Math.Abs(mousePos.X - mouseDownPos.X) > 5 || Math.Abs(mousePos.Y - mouseDownPos.Y) > 5)
                {
                    // The payload is the dragged element's DataContext, which the drop handler
                    // reads back as a UcPlanTreeNodeViewModel.
                    DragDrop.DoDragDrop(sender as DependencyObject, (sender as FrameworkElement).DataContext, DragDropEffects.Move);
                    // DoDragDrop returns once the drag is dropped or cancelled, and the drag takes the
                    // mouse-up, so the drag state is cleared here.
                    isMouseDown = false;
                }

            }

        }
        /// <summary>
        /// Set on mouse-down and only read while isMouseDown is true.
        /// </summary>
        private Point mouseDownPos;

        [Function(Functions.Editor_DragAndDrop)]
        private void spTask_MouseUp(object sender, MouseButtonEventArgs e)
        {
            isMouseDown = false;
        }

        /// <summary>
        /// True from a mouse-down on a task until mouse-up, a started drag, or a finished drop.
        /// </summary>
        private bool isMouseDown = false;

        [Function(Functions.Editor_DragAndDrop)]
        private void tv_PreviewDragEnter(object sender, DragEventArgs e)
        {
            // Only drags that carry a node view model show the Move cursor; anything else, such as
            // data from another program, shows None.
            object data = e.Data.GetData(typeof(UcPlanTreeNodeViewModel));
            if (data != null)
            {
                e.Effects = DragDropEffects.Move;
            }
            else
            {
                e.Effects = DragDropEffects.None;

            }
            return;
        }

        [Function(Functions.Editor_DragAndDrop)]
        private void tv_PreviewDrop(object sender, DragEventArgs e)
        {
            // A drop already handled further along the route is not moved a second time.
            if (e.Handled) { return; }

            var sourceViewModel = e.Data.GetData(typeof(UcPlanTreeNodeViewModel)) as UcPlanTreeNodeViewModel;
            if (sourceViewModel == null) { return; }

            var sourceNode = sourceViewModel.Node;
            if (sourceNode != null)
            {
                // The destination is the DataContext of the element under the pointer; a PlanNode
                // model makes the dragged node its child, a Plan model makes it a root node, and
                // any other model moves nothing.
                var destViewModel = (e.OriginalSource as FrameworkElement).DataContext as IViewModel;
                if (destViewModel != null)
                {
                    var model = destViewModel.Model;
                    if (model is PlanNode)
                    {
                        var destNode = model as PlanNode;
                        // Dropping a node onto itself leaves the tree unchanged.
                        if (sourceNode == destNode) { isMouseDown = false;  return; }

                        //Check we can move here.
                        if (!destNode.CanAddAsChild(sourceNode)) {isMouseDown = false;  return; }

                        // Reached only after CanAddAsChild accepts the move, so rejected drops
                        // record no feature use.
                        MainWindow.tk.Feature("Editor.DragDrop.Success");

                        //Remove from parent
                        if (sourceNode.Parent != null)
                        {
                            // The node is removed from its old collection before it is added to
                            // the new one, so it is never listed under two parents.
                            sourceNode.Parent.Children.Remove(sourceNode);
                        }
                        else
                        {
                            currentPlan.RootNodes.Remove(sourceNode);
                        }
                        //Add to New Parent
                        destNode.Children.Add(sourceNode);
                        // Marks the drop consumed so the check at the top of this handler skips
                        // any repeat.
                        e.Handled = true;
                    }
                    else if (model is Plan)
                    {
                        //Can move to root if has a Parent
                        var destPlan = model as Plan;
                        // A node that is already at the root has nowhere to move to.
                        if (sourceNode.Parent == null) { return; }

                        MainWindow.tk.Feature("Editor.DragDrop.Success");

                        if (sourceNode.Parent != null)
                        {
                            sourceNode.Parent.Children.Remove(sourceNode);
                        }
                        else
                        {
                            currentPlan.RootNodes.Remove(sourceNode);
                        }
                        //Add to New Parent
                        destPlan.RootNodes.Add(sourceNode);
                        e.Handled = true;
                    }
                    // Clears the drag state for any destination model, including ones that moved
                    // nothing.
                    isMouseDown = false;
                }
            }
        }
        #endregion

        public event Action<PlanNode> SelectedNodeChanged;

        /// <summary>
        /// Passes the model node, or null when the selection is cleared or is not a node view
        /// model.
        /// </summary>
        private void tv_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var newNode = tvNodes.SelectedItem as UcPlanTreeNodeViewModel;
            var node = (newNode == null) ? null : newNode.Node;
            if (SelectedNodeChanged != null)
            {
                SelectedNodeChanged(node);
            }
            
        }

        public event Action PressedF2;

        /// <summary>
        /// Keys act only when the event comes from a TreeViewItem bound to a node view model:
        /// Delete removes it, Return adds a node chosen by the parent rule, and F2 is handed to the
        /// host.
        /// </summary>
        private void tv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.OriginalSource is TreeViewItem)
            {
                var dc = (e.OriginalSource as TreeViewItem).DataContext;
                if (dc is UcPlanTreeNodeViewModel)
                {
                    var node = dc as UcPlanTreeNodeViewModel;
                    if (e.Key == Key.Delete)
                    {
                        deleteNode(node);
                    }
                    else if (e.Key == Key.Return)
                    {
                        CreateNodeInferingTypeFromParent(node.Parent);
                    }
                    else if (e.Key == Key.F2)
                    {
                        if (PressedF2 != null) { PressedF2(); }
                    }

                }
            }
        }

        /// <summary>
        /// DeleteNode returns the node to select next; when it returns null the selection is left
        /// as it is.
        /// </summary>
        private void deleteNode(UcPlanTreeNodeViewModel node)
        {
            var nextNode = node.DeleteNode();
            if (nextNode != null)
            {
                nextNode.SelectNode();
            }
        }


        #region Move Selected

        [Function(Functions.Editor_Sort)]
        public void MoveSelectedNodeUp()
        {

            var selected = tvNodes.SelectedItem as UcPlanTreeNodeViewModel;
            if (selected == null) { return; }

            var node = selected.Node;
            // The siblings are the parent's Children, or the plan's RootNodes for a top-level
            // node.
            var parentNodes = (node.Parent != null) ? node.Parent.Children : currentPlan.RootNodes;
            var indexOf = parentNodes.IndexOf(node);
            // The first sibling stays put; with [A,B,C] and B at index 1, removing it gives [A,C]
            // and inserting at 0 gives [B,A,C].
            if (indexOf > 0)
            {
                parentNodes.Remove(node);
                parentNodes.Insert(indexOf - 1, node);
            }

            // Reselects the node whether or not it moved.
            selected.SelectNode();
        }

        [Function(Functions.Editor_Sort)]
        public void MoveSelectedNodeDown()
        {
            var selected = tvNodes.SelectedItem as UcPlanTreeNodeViewModel;
            if (selected == null) { return; }

            var node = selected.Node;
            var parentNodes = (node.Parent != null) ? node.Parent.Children : currentPlan.RootNodes;
            var indexOf = parentNodes.IndexOf(node);
            // The last sibling stays put; with [A,B,C] and A at index 0, removing it gives [B,C]
            // and inserting at 1 gives [B,A,C].
            if (indexOf < parentNodes.Count - 1)
            {
                parentNodes.Remove(node);
                parentNodes.Insert(indexOf + 1, node);
            }
            selected.SelectNode();
        }
        #endregion


        #region Context Menu

        /// <summary>
        /// Shared end step of every add path; passes the model node, not the view model.
        /// </summary>
        [Function(Functions.Editor_CreateNode)]
        private void OnNodeAdded(UcPlanTreeNodeViewModel newNode)
        {
            if (NodeAdded != null)
            {
                NodeAdded(newNode.Node);
            }
        }

        /// <summary>
        /// The menu's DataContext picks the target: the tree view model adds at the root, a node
        /// view model adds under that node, and any other context adds nothing.
        /// </summary>
        [Function(Functions.Editor_CreateNode)]
        private void miAddIteration_Click(object sender, RoutedEventArgs e)
        {
            MainWindow.tk.Feature("Editor.AddNode.Iteration");

            var dc = (sender as FrameworkElement).DataContext;
            UcPlanTreeNodeViewModel newNode = null;
            if (dc is UcPlanTreeViewModel)
            {
                newNode = (dc as UcPlanTreeViewModel).AddIteration();
            }
            else if (dc is UcPlanTreeNodeViewModel) 
            {
                newNode = (dc as UcPlanTreeNodeViewModel).AddIteration();
            }

            if (newNode != null)
            {
                newNode.SelectNode();
                OnNodeAdded(newNode);
            }
        }
        /// <summary>
        /// Same target rule as the iteration menu item, adding a DevTask.
        /// </summary>
        [Function(Functions.Editor_CreateNode)]
        private void miAddDevTask_Click(object sender, RoutedEventArgs e)
        {
            MainWindow.tk.Feature("Editor.AddNode.DevTask");

            var dc = (sender as FrameworkElement).DataContext;
            UcPlanTreeNodeViewModel newNode = null;
            if (dc is UcPlanTreeViewModel)
            {
                newNode = (dc as UcPlanTreeViewModel).AddDevTask();
            }
            else if (dc is UcPlanTreeNodeViewModel) 
            {
                newNode = (dc as UcPlanTreeNodeViewModel).AddDevTask();
            }

            if (newNode != null)
            {
                newNode.SelectNode();
                OnNodeAdded(newNode);
            }
        }
        /// <summary>
        /// Same target rule as the iteration menu item, adding a MinorTask.
        /// </summary>
        [Function(Functions.Editor_CreateNode)]
        private void miAddMinorTask_Click(object sender, RoutedEventArgs e)
        {
            MainWindow.tk.Feature("Editor.AddNode.MinorTask");

            var dc = (sender as FrameworkElement).DataContext;
            UcPlanTreeNodeViewModel newNode = null;
            if (dc is UcPlanTreeViewModel) 
            {
                newNode = (dc as UcPlanTreeViewModel).AddMinorTask(); 
            }
            else if (dc is UcPlanTreeNodeViewModel) 
            {
                newNode = (dc as UcPlanTreeNodeViewModel).AddMinorTask(); 
            }

            if (newNode != null)
            {
                newNode.SelectNode();
                OnNodeAdded(newNode);
            }
        }

        /// <summary>
        /// Deletes the node bound to the clicked menu and selects the node DeleteNode returns.
        /// </summary>
        [Function(Functions.Editor_DeleteNodes)]
        private void miDeleteNode_Click(object sender, RoutedEventArgs e)
        {
            MainWindow.tk.Feature("Editor.DeleteNode");

            var node = (sender as FrameworkElement).DataContext as UcPlanTreeNodeViewModel;
            deleteNode(node);
        }
        #endregion


    }
}
