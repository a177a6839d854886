namespace BreakItDown.Model
{
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using System.Collections.Specialized;
   using PurpleBox.Common.Models;

   /// <summary>
   /// Represents a Plan.
   /// </summary>
   /// <remarks>
   /// A plan consists of a hierarchy of nodes.
   /// </remarks>
   public class Plan : ModelBase
   {
      private string title;
      private bool isDirty;

      /// <summary>
      /// Initializes a new instance of the <see cref="Plan"/> class.
      /// </summary>
      public Plan()
      {
         this.RootNodes = new ObservableCollection<PlanNode>();
         // Adding a node here sets its Parent to null, which keeps the rule that a root node has
         // no parent.
         this.RootNodes.CollectionChanged += new NotifyCollectionChangedEventHandler(RootNodes_CollectionChanged);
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
            // Setting the same title does not mark the plan dirty or raise a notification.
            if (this.title != value)
            {
               this.title = value;
               this.MarkDirty();
               this.OnPropertyChanged("Title");
            }

         }
      }

      /// <summary>
      /// Gets the root nodes.
      /// </summary>
      public ObservableCollection<PlanNode> RootNodes
      {
         get;
         private set;
      }

      /// <summary>
      /// Handles the CollectionChanged event of the RootNodes control.
      /// </summary>
      /// <param name="sender">The source of the event.</param>
      /// <param name="e">The <see cref="System.Collections.Specialized.NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
      private void RootNodes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
      {
         // NewItems is null for Remove and Reset, and removed nodes keep their old Parent.
         if (e.NewItems != null)
         {
            foreach (PlanNode node in e.NewItems)
            {
               node.Parent = null;
            }
         }

         this.MarkDirty();
      }

      /// <summary>
      /// Gets the nodes by source function ID.
      /// </summary>
      /// <returns></returns>
      public Dictionary<string, PlanNode> GetNodesBySourceFunctionID()
      {
         Dictionary<string, PlanNode> nodesBySourceFunctionID = new Dictionary<string, PlanNode>();

         this.getNodesBySourceFunctionID(this.RootNodes, nodesBySourceFunctionID);

         return nodesBySourceFunctionID;
      }

      /// <summary>
      /// The walk is depth-first, visiting a parent before its children. When IDs repeat, the first
      /// node found is kept and later ones are skipped instead of throwing. Nodes with a null ID
      /// are left out.
      /// </summary>
      private void getNodesBySourceFunctionID(IEnumerable<PlanNode> nodes, Dictionary<string, PlanNode> nodesBySourceFunctionID)
      {
         foreach (var node in nodes)
         {
            if (node.SourceFunctionID != null && !nodesBySourceFunctionID.ContainsKey(node.SourceFunctionID))
            {
               nodesBySourceFunctionID.Add(node.SourceFunctionID, node);
            }

            this.getNodesBySourceFunctionID(node.Children, nodesBySourceFunctionID);
         }
      }

      /// <summary>
      /// Mirrors the function tree into plan nodes. A function whose InternalID is already in the
      /// map is reused and not duplicated, and its sub-functions are still merged beneath it.
      /// Pasting the same spec twice therefore adds only the new functions.
      /// </summary>
      [BreakItDown.Concerns.Function(BreakItDown.Concerns.Functions.ImportFrom_DonkeySpec)]
      public void PasteSystemComposerFunctions(
         IEnumerable<SystemComposer.Model.Function> sourceFunctions, ObservableCollection<PlanNode> targetNodes,
         Dictionary<string, PlanNode> nodesBySourceFunctionID)
      {
         foreach (var sourceFunction in sourceFunctions)
         {
            PlanNode planNode;
            if (!nodesBySourceFunctionID.ContainsKey(sourceFunction.InternalID))
            {
               // New nodes are not added to nodesBySourceFunctionID. An ID that appears twice
               // in one paste creates two nodes.
               planNode = new PlanNode(this)
                  {
                     Title = sourceFunction.Title,
                     SourceFunctionID = sourceFunction.InternalID,
                     NodeType = PlanNodeType.Function
                  };
               targetNodes.Add(planNode);
            }
            else
            {
               planNode = nodesBySourceFunctionID[sourceFunction.InternalID];
            }
            this.PasteSystemComposerFunctions(sourceFunction.SubFunctions, planNode.Children, nodesBySourceFunctionID);
         }
      }

      /// <summary>
      /// Gets a value indicating whether this instance is dirty.
      /// </summary>
      /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
      public bool IsDirty
      {
         get
         {
            return this.isDirty;
         }
      }

      /// <summary>
      /// Disables dirty tracking.
      /// </summary>
      /// <remarks>
      /// Used while a plan is being loaded from a file, so that loading
      /// does not mark the plan as dirty.
      /// </remarks>
      public bool DisableDirtyTracking { get; set; }

      /// <summary>
      /// Marks the plan as dirty (requiring saving).
      /// </summary>
      public void MarkDirty()
      {
         // While tracking is disabled, changes are dropped, not deferred. Turning tracking back on
         // does not mark the plan dirty, and MarkClean still works.
         if (this.DisableDirtyTracking)
         {
            return;
         }

         this.isDirty = true;
         // IsDirty has no setter, so the notification is raised here, even when the plan was
         // already dirty.
         this.OnPropertyChanged("IsDirty");
      }

      /// <summary>
      /// Marks the plan as clean (does not require saving).
      /// </summary>
      public void MarkClean()
      {
         this.isDirty = false;
         this.OnPropertyChanged("IsDirty");
      }
   }
}
