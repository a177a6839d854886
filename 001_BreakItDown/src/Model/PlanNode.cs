namespace BreakItDown.Model
{
   using System;
   using System.Collections.ObjectModel;
   using System.Collections.Specialized;
   using PurpleBox.Common.Models;

   /// <summary>
   /// Represents a PlanNode within a plan.
   /// </summary>
   /// <remarks>
   /// A plan node has either a Parent or belongs to the RootNodes of its Plan.
   /// </remarks>
   public class PlanNode : ModelBase
   {
      private string title;
      private string sourceFunctionID;
      private PlanNodeType nodeType;
      private TShirtSizeEstimation? relativeEstimation;
      private ThreePointEstimation<double> absoluteEstimation;
      private bool isDone;

      /// <summary>
      /// Gets the plan.
      /// </summary>
      /// <value>The plan.</value>
      public Plan Plan { get; private set; }

      /// <summary>
      /// Initializes a new instance of the <see cref="PlanNode"/> class.
      /// </summary>
      /// <param name="plan">The plan.</param>
      public PlanNode(Plan plan)
      {
         // A plan is required because every setter and the Children handler call Plan.MarkDirty.
         if (plan == null) throw new ArgumentNullException("plan");

         this.Plan = plan;

         this.Children = new ObservableCollection<PlanNode>();
         this.Children.CollectionChanged += new NotifyCollectionChangedEventHandler(Children_CollectionChanged);
         // Assigning through the property subscribes to the estimate's changes. It also calls
         // MarkDirty, so creating a node marks its plan dirty unless tracking is disabled.
         this.AbsoluteEstimation = new ThreePointEstimation<double>();
      }

      /// <summary>
      /// Gets or sets the title.
      /// </summary>
      public string Title
      {
         get
         {
            return this.title;
         }

         set
         {
            if (this.title != value)
            {
               this.title = value;
               this.Plan.MarkDirty();
               this.OnPropertyChanged("Title");
            }
         }
      }

      /// <summary>
      /// Gets the Parent PlanNode.
      /// </summary>
      /// <remarks>If the Node is a top-level node, Parent
      /// will be null.</remarks>
      public PlanNode Parent
      {
         get;
         // Only the collection handlers set this: adding to Children sets it to that node, and
         // adding to RootNodes sets it to null.
         internal set;
      }

      /// <summary>
      /// Gets the children.
      /// </summary>
      public ObservableCollection<PlanNode> Children
      {
         get;
         private set;
      }

      /// <summary>
      /// Handles the CollectionChanged event of the Children control.
      /// </summary>
      /// <param name="sender">The source of the event.</param>
      /// <param name="e">The <see cref="System.Collections.Specialized.NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
      private void Children_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
      {
         // Removing a node does not clear its Parent. A moved node gets the right Parent only once
         // it is added to its new collection.
         if (e.NewItems != null)
         {
            foreach (PlanNode node in e.NewItems)
            {
               node.Parent = this;
            }
         }

         // Every change to Children marks the plan dirty, including removals and moves.
         this.Plan.MarkDirty();
      }

      /// <summary>
      /// Gets the next sibbling node.
      /// </summary>
      /// <returns></returns>
      public PlanNode GetNextSibbling()
      {
         // The siblings are the plan's RootNodes for a top-level node, otherwise the parent's
         // Children.
         var siblings = this.Parent == null ? this.Plan.RootNodes : this.Parent.Children;

         int i = siblings.IndexOf(this);

         // For the last sibling this returns null, e.g. with 3 siblings and i = 2, 3 > 3 is false.
         if (siblings.Count > (i + 1))
         {
            return siblings[i + 1];
         }
         return null;
      }

      /// <summary>
      /// Returns <b>true</b> if adding the specified node would not result in circular parent-child references.
      /// </summary>
      /// <param name="node">The node.</param>
      /// <returns></returns>
      public bool CanAddAsChild(PlanNode node)
      {
         // This walks from this node up through its ancestors. The node must not be this node or
         // any ancestor, or it would become its own ancestor. With A > B > C, C.CanAddAsChild(A)
         // is false, while A.CanAddAsChild(C) is true.
         PlanNode parent = this;
         while (parent != null)
         {
            if (parent == node)
            {
               return false;
            }

            parent = parent.Parent;
         }

         return true;
      }

      /// <summary>
      /// Gets or sets the source function ID.
      /// </summary>
      /// <remarks>
      /// Iteration and DevTask Nodes have specs generated for them. The Source Function ID refers to
      /// the ID of the Function element in the file the Spec was generated from.
      /// </remarks>
      public string SourceFunctionID
      {
         get
         {
            return this.sourceFunctionID;
         }

         set
         {
            if (this.sourceFunctionID != value)
            {
               this.sourceFunctionID = value;
               this.Plan.MarkDirty();
               this.OnPropertyChanged("SourceFunctionID");
            }
         }
      }

      /// <summary>
      /// Gets or sets the type of the node.
      /// </summary>
      /// <value>The type of the node.</value>
      public PlanNodeType NodeType
      {
         get
         {
            return this.nodeType;
         }

         set
         {
            if (this.nodeType != value)
            {
               this.nodeType = value;
               this.Plan.MarkDirty();
               this.OnPropertyChanged("NodeType");
            }
         }
      }

      /// <summary>
      /// Gets or sets the relative estimation.
      /// </summary>
      /// <value>The relative estimation.</value>
      public TShirtSizeEstimation? RelativeEstimation
      {
         get
         {
            return this.relativeEstimation;
         }

         set
         {
            // Nullable comparison, so changing between null and a size counts as a change.
            if (this.relativeEstimation != value)
            {
               this.relativeEstimation = value;
               this.Plan.MarkDirty();
               this.OnPropertyChanged("RelativeEstimation");
            }
         }
      }

      /// <summary>
      /// Gets or sets the estimation of man hours, if known.
      /// </summary>
      /// <value>The estimation of man hours, if known.</value>
      public ThreePointEstimation<double> AbsoluteEstimation
      {
         get
         {
            return this.absoluteEstimation;
         }

         set
         {
            // The comparison is by reference. The handler is removed from the old estimate before
            // the field is replaced, so only the current estimate's edits mark the plan dirty.
            if (this.absoluteEstimation != value)
            {
               if (this.absoluteEstimation != null)
               {
                  this.absoluteEstimation.PropertyChanged -= this.absoluteEstimation_PropertyChanged;
               }

               this.absoluteEstimation = value;
               this.Plan.MarkDirty();
               this.OnPropertyChanged("AbsoluteEstimation");

               if (this.absoluteEstimation != null)
               {
                  this.absoluteEstimation.PropertyChanged += this.absoluteEstimation_PropertyChanged;
               }
            }
         }
      }

      /// <summary>
      /// Edits inside the estimate, such as its optimistic value, mark the plan dirty without
      /// raising a change for AbsoluteEstimation.
      /// </summary>
      void absoluteEstimation_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
         this.Plan.MarkDirty();
      }

      /// <summary>
      /// Gets or sets a value indicating whether this instance is done.
      /// </summary>
      /// <value><c>true</c> if this instance is done; otherwise, <c>false</c>.</value>
      public bool IsDone
      {
         get
         {
            return this.isDone;
         }

         set
         {
            if (this.isDone != value)
            {
               this.isDone = value;
               this.Plan.MarkDirty();
               this.OnPropertyChanged("IsDone");
            }
         }
      }
   }

   /// <summary>
   /// Represents the type of a Plan Node.
   /// </summary>
   public enum PlanNodeType
   {
      /// <summary>
      /// An iteration - a grouping of tasks that can be reasonably spec'ed.
      /// </summary>
      Iteration,
      /// <summary>
      /// A "real" task that would be an independent JIRA item.
      /// </summary>
      DevTask,
      /// <summary>
      /// A task that was assigned to an existing Spec.
      /// </summary>
      MinorTask,
      /// <summary>
      /// A Function (to be mapped to a Spec) that should be used as
      /// a basis for estimation.
      /// </summary>
      Function
   }

   /// <summary>
   /// T-Shirt Size estimation values.
   /// </summary>
   public enum TShirtSizeEstimation
   {
      /// <summary>
      /// Declaration order gives the slider positions 0 to 5, so reordering moves the slider
      /// mapping. Saved files store the names, so renaming a member breaks loading those files.
      /// </summary>
      XS,
      S,
      M,
      L,
      XL,
      XXL
   }
}
