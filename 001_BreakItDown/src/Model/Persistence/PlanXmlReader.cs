/*
 * Turns a plan XML document into a Plan object holding a tree of PlanNode objects. Read() finds
 * the Plan element, takes its title and, if RootNodes is present, hands its count to the recursive
 * Read overload. That overload reads that many PlanNode elements and descends into each node's
 * Children. Both methods move one shared forward-only reader, so each call starts where the last
 * one stopped. Dirty tracking is off while the plan loads, so filling the plan does not leave it
 * marked for saving.
 */
namespace BreakItDown.Model.Persistence
{
   using System;
   using System.Collections.ObjectModel;
   using System.Globalization;
   using System.Xml;

   /// <summary>
   /// Reads a Plan file.
   /// </summary>
   internal class PlanXmlReader : IDisposable
   {
      /// <summary>
      /// Shared cursor for both Read methods, and closed by Dispose.
      /// </summary>
      private XmlReader reader;
      /// <summary>
      /// Fixed culture so numbers with decimals parse with '.' whatever the machine culture is,
      /// matching how PlanXmlWriter formats them.
      /// </summary>
      private static IFormatProvider enUs = CultureInfo.GetCultureInfo("en-us");

      /// <summary>
      /// Initializes a new instance of the <see cref="PlanXmlReader"/> class.
      /// </summary>
      /// <param name="file">The file.</param>
      public PlanXmlReader(string file)
      {
         // DTDs are rejected and there is no resolver, so the file cannot pull in external
         // entities.
         this.reader = new XmlTextReader(file) { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
      }

      public PlanXmlReader(XmlReader reader)
      {
         if (reader == null) throw new ArgumentNullException("reader");

         this.reader = reader;
      }

      /// <summary>
      /// Reads this plan.
      /// </summary>
      /// <returns></returns>
      public Plan Read()
      {
         this.reader.ReadToFollowing("Plan");
         var plan = new Plan();
         plan.DisableDirtyTracking = true;
         plan.Title = this.reader.GetAttribute("title");
         // PlanXmlWriter omits RootNodes when the plan has no nodes, so if it is absent the plan
         // stays empty.
         if (this.reader.ReadToDescendant("RootNodes"))
         {
            // A missing count attribute makes int.Parse throw.
            this.Read(plan, plan.RootNodes, int.Parse(this.reader.GetAttribute("count")));
         }

         plan.DisableDirtyTracking = false;
         return plan;
      }

      /// <summary>
      /// Reads the specified nodes.
      /// </summary>
      /// <param name="plan"></param>
      /// <param name="nodes">The nodes.</param>
      /// <param name="count">The count.</param>
      public void Read(Plan plan, ObservableCollection<PlanNode> nodes, int count)
      {
         for (int i = 0; i < count; i++)
         {
            // ReadToFollowing finds the next PlanNode in document order at any depth, so the
            // recursion must read all children before the next sibling. For example, with A
            // holding child A1 and then B, the calls read A, then A1, then B.
            this.reader.ReadToFollowing("PlanNode");
            var node = new PlanNode(plan);
            node.Title = this.reader.GetAttribute("title");
            // bool.Parse accepts the "True"/"False" text that bool.ToString writes, and Enum.Parse
            // expects a member name.
            node.IsDone = bool.Parse(this.reader.GetAttribute("is-done"));
            node.NodeType = (PlanNodeType)Enum.Parse(typeof(PlanNodeType), this.reader.GetAttribute("node-type"));
            node.SourceFunctionID = this.reader.GetAttribute("source-function-id");

            // An absent attribute means no relative estimation.
            if (this.reader.GetAttribute("relative-estimation") == null)
            {
               node.RelativeEstimation = null;
            }
            else
            {
               node.RelativeEstimation = (TShirtSizeEstimation)Enum.Parse(typeof(TShirtSizeEstimation), this.reader.GetAttribute("relative-estimation"));
            }

            // The writer omits estimates that are zero, so an absent attribute is read back as 0.
            node.AbsoluteEstimation = new ThreePointEstimation<double>();
            if (this.reader.GetAttribute("absolute-estimation-optimistic") == null)
            {
               node.AbsoluteEstimation.Optimistic = 0;
            }
            else
            {
               node.AbsoluteEstimation.Optimistic = double.Parse(this.reader.GetAttribute("absolute-estimation-optimistic"), enUs);
            }
            if (this.reader.GetAttribute("absolute-estimation-realistic") == null)
            {
               node.AbsoluteEstimation.Realistic = 0;
            }
            else
            {
               node.AbsoluteEstimation.Realistic = double.Parse(this.reader.GetAttribute("absolute-estimation-realistic"), enUs);
            }
            if (this.reader.GetAttribute("absolute-estimation-pessimistic") == null)
            {
               node.AbsoluteEstimation.Pessimistic = 0;
            }
            else
            {
               node.AbsoluteEstimation.Pessimistic = double.Parse(this.reader.GetAttribute("absolute-estimation-pessimistic"), enUs);
            }

            // Looks only inside the current PlanNode, and the element exists only when the node
            // has children.
            if (this.reader.ReadToDescendant("Children"))
            {
               this.Read(plan, node.Children, int.Parse(this.reader.GetAttribute("count")));
            }

            // Adding the node sets its Parent through the collection handler.
            nodes.Add(node);
         }
      }

      /// <summary>
      /// Perform application-defined tasks associated with
      /// freeing, releasing, or resetting unmanaged resources.
      /// </summary>
      public void Dispose()
      {
         // Also closes a reader that was passed to the constructor.
         this.reader.Close();
      }
   }
}
