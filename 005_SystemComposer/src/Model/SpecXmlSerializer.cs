/*
 * Saves a SpecificationDocument as indented XML and loads one back. Serialize writes a
 * SpecificationDocument root with title and link attributes, then Actors, Features, Functions and
 * Integrations sections, recursing so each function's children nest under SubFunctions.
 * Deserialize parses into an XmlDocument, finds each section by element name and rebuilds the
 * objects, with readFunctionNode recursing for sub-functions. A development state is stored by its
 * ID and matched on load against the new document's state list, so written IDs must exist among
 * the standard ones to come back.
 */
using System.IO;
using System.Linq;
using System.Xml;

namespace SystemComposer.Model
{
	public class SpecXmlSerializer
	{
		public void Serialize(SpecificationDocument spec, string targetFile)
		{
			// FileMode.Create replaces any existing file, truncating it before the stream overload
			// writes.
			using (var fs = new FileStream(targetFile, FileMode.Create))
				Serialize(spec, fs);
		}

		public void Serialize(SpecificationDocument spec, Stream output)
		{
			// Disposing the writer in the finally block flushes buffered output; with default
			// settings it leaves the passed stream open, so the caller owns that stream.
			XmlWriter writer = XmlWriter.Create(output, new XmlWriterSettings { Indent = true });

			try
			{
				writer.WriteStartDocument();

				writer.WriteStartElement("SpecificationDocument");
				writer.WriteAttributeString("title", spec.Title);
				// Links are skipped only when null, so an empty string still produces an empty
				// attribute, unlike the function attributes, which also check for empty.
				if (spec.FileLink != null)
					writer.WriteAttributeString("file-link", spec.FileLink);
				if (spec.SourceTracingLink != null)
					writer.WriteAttributeString("source-tracing-link", spec.SourceTracingLink);

				// Write actor list
				writer.WriteStartElement("Actors");

				// Each section element is written even when its collection is empty.
				foreach (Actor actor in spec.Actors)
					WriteActorNode(writer, actor);

				writer.WriteEndElement();

				// Write features list
				writer.WriteStartElement("Features");

				foreach (Feature feature in spec.Features)
					writeFeatureNode(writer, feature);

				writer.WriteEndElement();

				// Write functions
				writer.WriteStartElement("Functions");

				foreach (Function function in spec.Functions)
					writeFunctionNode(writer, function);

				writer.WriteEndElement();

				// Write integrations list
				writer.WriteStartElement("Integrations");

				foreach (Integration integration in spec.Integrations)
					writeIntegrationNode(writer, integration);

				writer.WriteEndElement();

				writer.WriteEndElement();

				writer.WriteEndDocument();
			}
			finally
			{
				if (writer != null)
					writer.Dispose();
			}
		}

		private static void WriteActorNode(XmlWriter writer, Actor actor)
		{
			writer.WriteStartElement("Actor");
			writer.WriteAttributeString("title", actor.Title);
			// Without an internal-id attribute, loading keeps the fresh GUID that the Actor
			// constructor made, so identity survives a round trip only when it is written here.
			if (!string.IsNullOrEmpty(actor.InternalID))
				writer.WriteAttributeString("internal-id", actor.InternalID);
			writer.WriteEndElement();
		}

		private static void writeFeatureNode(XmlWriter writer, Feature feature)
		{
			writer.WriteStartElement("Feature");
			writer.WriteAttributeString("title", feature.Title);
			if (!string.IsNullOrEmpty(feature.InternalID))
				writer.WriteAttributeString("internal-id", feature.InternalID);
			writer.WriteEndElement();
		}

		/// <summary>
		/// Parent, SubSpecification and SubSpecificationFile are not written; only the attributes
		/// and child elements below are.
		/// </summary>
		private static void writeFunctionNode(XmlWriter writer, Function function)
		{
			writer.WriteStartElement("Function");

			if (!string.IsNullOrEmpty(function.ID))
				writer.WriteAttributeString("id", function.ID);

			writer.WriteAttributeString("title", function.Title);

			// Only the state's ID reaches the file; loading resolves it back to an object from the
			// document's DevelopmentStates.
			if (function.State != null)
				writer.WriteAttributeString("state", function.State.ID);

			if (!string.IsNullOrEmpty(function.FileLink))
				writer.WriteAttributeString("file-link", function.FileLink);

			if (!string.IsNullOrEmpty(function.InternalID))
				writer.WriteAttributeString("internal-id", function.InternalID);

			if (!string.IsNullOrEmpty(function.ImageComment))
				writer.WriteAttributeString("image-comment", function.ImageComment);

			// The description is written as escaped element text rather than as an attribute, and
			// it is left out when empty, so it then loads as null.
			if (!string.IsNullOrEmpty(function.Description))
			{
				writer.WriteStartElement("Description");
				writer.WriteValue(function.Description);
				writer.WriteEndElement();
			}

			// The recursion is depth first, so the XML nesting mirrors the SubFunctions tree in
			// order.
			if (function.SubFunctions.Count > 0)
			{
				writer.WriteStartElement("SubFunctions");
				foreach (Function subFunction in function.SubFunctions)
					writeFunctionNode(writer, subFunction);
				writer.WriteEndElement();
			}

			writer.WriteEndElement();
		}

		private static void writeIntegrationNode(XmlWriter writer, Integration integration)
		{
			writer.WriteStartElement("Integration");
			writer.WriteAttributeString("title", integration.Title);
			if (!string.IsNullOrEmpty(integration.InternalID))
				writer.WriteAttributeString("internal-id", integration.InternalID);
			writer.WriteEndElement();
		}

		public SpecificationDocument Deserialize(string fileName)
		{
			var xml = new XmlDocument();
			// A null XmlResolver keeps the loader from fetching external DTDs or entities.
			xml.XmlResolver = null;
			xml.Load(fileName);
			return Deserialize(xml);
		}

		public SpecificationDocument Deserialize(TextReader textReader)
		{
			var xml = new XmlDocument();
			xml.XmlResolver = null;
			xml.Load(textReader);
			return Deserialize(xml);
		}

		public SpecificationDocument Deserialize(XmlDocument xmlDoc)
		{
			var spec = new SpecificationDocument();

			// The root's name is not checked, and a missing title attribute throws a
			// NullReferenceException here, whereas the optional link attributes are null-checked.
			spec.Title = xmlDoc.DocumentElement.Attributes["title"].Value;
			if (xmlDoc.DocumentElement.Attributes["file-link"] != null)
				spec.FileLink = xmlDoc.DocumentElement.Attributes["file-link"].Value;
			if (xmlDoc.DocumentElement.Attributes["source-tracing-link"] != null)
				spec.SourceTracingLink = xmlDoc.DocumentElement.Attributes["source-tracing-link"].Value;

			// The indexer returns the first child element named Actors, or null, so a missing
			// section leaves the list empty and any later sections with the same name are ignored.
			var actorListEl = xmlDoc.DocumentElement["Actors"];
			if (actorListEl != null)
			{
				// Non-element nodes such as comments, and elements with other names, are skipped.
				foreach (var actorNode in actorListEl.ChildNodes.OfType<XmlElement>().Where(el => el.Name == "Actor"))
				{
					var actor = new Actor();
					actor.Title = actorNode.Attributes["title"].Value;
					if (actorNode.Attributes["internal-id"] != null)
						actor.InternalID = actorNode.Attributes["internal-id"].Value;
					spec.Actors.Add(actor);
				}
			}

			var featuresListEl = xmlDoc.DocumentElement["Features"];
			if (featuresListEl != null)
			{
				foreach (var featureNode in featuresListEl.ChildNodes.OfType<XmlElement>().Where(el => el.Name == "Feature"))
				{
					var feature = new Feature();
					feature.Title = featureNode.Attributes["title"].Value;
					if (featureNode.Attributes["internal-id"] != null)
						feature.InternalID = featureNode.Attributes["internal-id"].Value;
					spec.Features.Add(feature);
				}
			}

			var functionsEl = xmlDoc.DocumentElement["Functions"];
			if (functionsEl != null)
			{
				foreach (var node in functionsEl.ChildNodes.OfType<XmlElement>().Where(el => el.Name == "Function"))
				{
					// readFunctionNode leaves Parent null at every level of the tree.
					Function function = readFunctionNode(spec, node);
					spec.Functions.Add(function);
				}
			}

			var integrationsEl = xmlDoc.DocumentElement["Integrations"];
			if (integrationsEl != null)
			{
				foreach (var integrationNode in integrationsEl.ChildNodes.OfType<XmlElement>().Where(el => el.Name == "Integration"))
				{
					var integration = new Integration();
					integration.Title = integrationNode.Attributes["title"].Value;
					if (integrationNode.Attributes["internal-id"] != null)
						integration.InternalID = integrationNode.Attributes["internal-id"].Value;
					spec.Integrations.Add(integration);
				}
			}

			return spec;
		}

		private static Function readFunctionNode(SpecificationDocument spec, XmlElement functionNode)
		{
			var function = new Function();
			if (functionNode.Attributes["id"] != null)
				function.ID = functionNode.Attributes["id"].Value;
			function.Title = functionNode.Attributes["title"].Value;
			if (functionNode.Attributes["state"] != null)
				function.State = spec.DevelopmentStates.SingleOrDefault(s => s.ID == functionNode.Attributes["state"].Value);
			if (functionNode.Attributes["file-link"] != null)
				function.FileLink = functionNode.Attributes["file-link"].Value;
			// This replaces the constructor's new GUID, so lookups by InternalID, such as
			// GetAllFunctionsByID, match across a save and load.
			if (functionNode.Attributes["internal-id"] != null)
				function.InternalID	= functionNode.Attributes["internal-id"].Value;
			if (functionNode.Attributes["image-comment"] != null)
				function.ImageComment = functionNode.Attributes["image-comment"].Value;

			// Other child elements are ignored. A repeated Description overwrites the earlier one,
			// and repeated SubFunctions elements append their children.
			foreach (XmlElement child in functionNode.ChildNodes.OfType<XmlElement>())
			{
				switch (child.Name)
				{
					case "Description":
						// A description of blanks only has no text node left, and loads empty.
						function.Description = child.InnerText;
						break;
					case "SubFunctions":
						// Every element child here is read as a function whatever its name, unlike
						// the top level, which filters on Function.
						foreach (XmlElement node in child.ChildNodes.OfType<XmlElement>())
							function.SubFunctions.Add(readFunctionNode(spec, node));
						break;
				}
			}

			return function;
		}
	}
}
