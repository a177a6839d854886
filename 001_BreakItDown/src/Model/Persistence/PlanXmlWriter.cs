/*
 * Writes a Plan as the XML layout that PlanXmlReader parses. Write(Plan) emits the Plan element
 * and its title, plus a RootNodes element with a count when there are root nodes. The private
 * Write then walks the node tree depth first and nests a Children element with a count under each
 * node that has children. The count attributes tell the reader how many PlanNode elements to read
 * at each level. The output is flushed after the closing Plan tag.
 */
namespace BreakItDown.Model.Persistence
{
   using System;
   using System.Collections.Generic;
   using System.Globalization;
   using System.Text;
   using System.Xml;

   /// <summary>
   /// Writes a Plan file.
   /// </summary>
   public class PlanXmlWriter : IDisposable
   {
      private XmlWriter writer;
      private static IFormatProvider enUs = CultureInfo.GetCultureInfo("en-us");

      /// <summary>
      /// Initializes a new instance of the <see cref="PlanXmlWriter"/> class.
      /// </summary>
      /// <param name="file">The file.</param>
      public PlanXmlWriter(string file)
      {
         // The file is written as UTF-16 with indentation.
         this.writer = new XmlTextWriter(file, Encoding.Unicode) { Formatting = Formatting.Indented };
      }

      public PlanXmlWriter(XmlWriter writer)
      {
         if (writer == null) throw new ArgumentNullException("writer");

         this.writer = writer;
      }

      /// <summary>
      /// Writes the specified plan.
      /// </summary>
      /// <param name="plan">The plan.</param>
      public void Write(Plan plan)
      {
         this.writer.WriteStartElement("Plan");
         this.writer.WriteAttributeString("title", plan.Title);

         // An empty plan writes no RootNodes, and the reader then leaves RootNodes empty.
         if (plan.RootNodes.Count > 0)
         {
            this.writer.WriteStartElement("RootNodes");
            // This count must equal the number of PlanNode elements written below it, because the
            // reader loops exactly that many times.
            this.writer.WriteAttributeString("count", plan.RootNodes.Count.ToString());
            this.Write(plan.RootNodes);
            this.writer.WriteEndElement();
         }
         this.writer.WriteEndElement();
         this.writer.Flush();
      }

      /// <summary>
      /// Writes the specified nodes.
      /// </summary>
      /// <param name="nodes">The nodes.</param>
      private void Write(IEnumerable<PlanNode> nodes)
      {
         foreach (var node in nodes)
         {
            this.writer.WriteStartElement("PlanNode");
            this.writer.WriteAttributeString("title", node.Title);
            // Written as "True"/"False", which bool.Parse reads back.
            this.writer.WriteAttributeString("is-done", node.IsDone.ToString());
            // The enum name is written, which Enum.Parse turns back into the value.
            this.writer.WriteAttributeString("node-type", node.NodeType.ToString());

            // A null ID is omitted, and GetAttribute returns null for it on read.
            if (node.SourceFunctionID != null)
            {
               this.writer.WriteAttributeString("source-function-id", node.SourceFunctionID);
            }

            #region estimation

            // Zero estimates are left out, and the reader fills 0 back in, so the values survive a
            // save and reload.
            if (node.AbsoluteEstimation.Optimistic != 0)
            {
               this.writer.WriteAttributeString("absolute-estimation-optimistic", node.AbsoluteEstimation.Optimistic.ToString(enUs));
            }
            if (node.AbsoluteEstimation.Realistic != 0)
            {
               this.writer.WriteAttributeString("absolute-estimation-realistic", node.AbsoluteEstimation.Realistic.ToString(enUs));
            }
            if (node.AbsoluteEstimation.Pessimistic != 0)
            {
               this.writer.WriteAttributeString("absolute-estimation-pessimistic", node.AbsoluteEstimation.Pessimistic.ToString(enUs));
            }
            // The member name is written only when a value is set, and absence is read back as
            // null.
            if (node.RelativeEstimation != null)
            {
               this.writer.WriteAttributeString("relative-estimation", node.RelativeEstimation.Value.ToString());
            }

            #endregion estimation

            if (node.Children.Count > 0)
            {
               this.writer.WriteStartElement("Children");
               this.writer.WriteAttributeString("count", node.Children.Count.ToString());
               this.Write(node.Children);
               this.writer.WriteEndElement();
            }
            this.writer.WriteEndElement();
         }
      }

      /// <summary>
      /// Perform application-defined tasks associated with
      /// freeing, releasing, or resetting unmanaged resources.
      /// </summary>
      public void Dispose()
      {
         // Closes the writer, including one that was passed to the constructor.
         this.writer.Close();
      }
   }
}
