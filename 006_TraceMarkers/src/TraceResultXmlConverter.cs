/*
 * Writes a TraceResult as XML and rebuilds one from that XML, so a result can pass between
 * processes as text. Write nests each class's Marker and MarkedFunction elements under the class
 * and puts child counts in attributes. Read moves forward with ReadToFollowing and uses those
 * counts to decide how many elements of each kind to consume, so both methods must keep the same
 * element order. Only per-class and per-function data are written: TraceResult.Markers is rebuilt
 * from the Marker elements, while class source positions and Marker.Tag are not carried.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace TraceMarkers
{
    public class TraceResultXmlConverter
    {
        /// <summary>
        /// Needs r.Classes to be non-null; it writes no XML declaration, only the TraceResult
        /// element and its content.
        /// </summary>
        public void Write(TraceResult r, XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("TraceResult");
            // Read consumes exactly this many MarkedClass elements, so this count must match the
            // number written below.
            xmlWriter.WriteAttributeString("classes-count", r.Classes.Count.ToString());

            foreach (var cls in r.Classes)
            {
                xmlWriter.WriteStartElement("MarkedClass");

                xmlWriter.WriteAttributeString("Name", cls.Name);
                xmlWriter.WriteAttributeString("Namespace", cls.Namespace);
                // Each count comes from the list written right after it, which keeps Read's loops
                // in step with the elements.
                xmlWriter.WriteAttributeString("markers-count", cls.Markers.Count.ToString());
                xmlWriter.WriteAttributeString("functions-count", cls.Functions.Count.ToString());

                // Class markers come before the class's functions, so Read's next
                // ReadToFollowing("Marker") reaches these and not a function's markers.
                foreach (var marker in cls.Markers)
                {
                    xmlWriter.WriteStartElement("Marker");

                    xmlWriter.WriteAttributeString("ID", marker.ID);

                    xmlWriter.WriteEndElement();
                }

                foreach (var function in cls.Functions)
                {
                    xmlWriter.WriteStartElement("MarkedFunction");

                    xmlWriter.WriteAttributeString("Name", function.Name);
                    xmlWriter.WriteAttributeString("source-positions", function.SourcePositions.Count.ToString());
                    xmlWriter.WriteAttributeString("markers-count", function.Markers.Count.ToString());

                    // A function's positions are written before its markers, in the order Read
                    // consumes them.
                    foreach (var source in function.SourcePositions)
                    {
                        xmlWriter.WriteStartElement("SourcePosition");

                        xmlWriter.WriteAttributeString("start", source.Start.ToString());
                        xmlWriter.WriteAttributeString("end", source.End.ToString());
                        xmlWriter.WriteAttributeString("start-line", source.StartLine.ToString());
                        xmlWriter.WriteAttributeString("end-line", source.EndLine.ToString());
                        xmlWriter.WriteAttributeString("file", source.File);

                        xmlWriter.WriteEndElement();
                    }

                    foreach (var marker in function.Markers)
                    {
                        xmlWriter.WriteStartElement("Marker");

                        xmlWriter.WriteAttributeString("ID", marker.ID);

                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Expects input produced by Write. If an element or count is missing, GetAttribute returns
        /// null and int.Parse throws ArgumentNullException; empty input, for example, fails at
        /// classes-count.
        /// </summary>
        public TraceResult Read(StreamReader streamReader)
        {
            // Holds one Marker per ID, shared across all classes and functions, so the rebuilt
            // graph links one Marker to everything carrying its ID, as the analyzers do.
            var deserializedMarkers = new Dictionary<String, Marker>();

            var traceResult = new TraceResult
                                  {
                                      Classes = new List<MarkedClass>(), 
                                      Markers = new List<Marker>()
                                  };
            using (var xmlReader = new XmlTextReader(streamReader))
            {
                // With no resolver, no external DTDs or entities are fetched while reading.
                xmlReader.XmlResolver = null;

                xmlReader.ReadToFollowing("TraceResult");

                var clsCount = int.Parse(xmlReader.GetAttribute("classes-count"));

                // ReadToFollowing jumps to the next element with that name anywhere after the
                // cursor, so the counts decide what is read, not the nesting. For example, a class
                // with markers-count 1 and functions-count 1, whose function has source-positions
                // 2 and markers-count 1, consumes Marker, MarkedFunction, SourcePosition,
                // SourcePosition, Marker. A count that is too high makes the extra read run on
                // into the next class's elements.
                for (int clsIdx = 0; clsIdx < clsCount; clsIdx++)
                {
                    xmlReader.ReadToFollowing("MarkedClass");

                    var markedClass = new MarkedClass
                                          {
                                              Name = xmlReader.GetAttribute("Name"), 
                                              Namespace = xmlReader.GetAttribute("Namespace")
                                          };
                    traceResult.Classes.Add(markedClass);

                    var classMarkerCount = int.Parse(xmlReader.GetAttribute("markers-count"));
                    var functionCount = int.Parse(xmlReader.GetAttribute("functions-count"));

                    // read in all of the marker elements
                    for (var classMarkerIdx = 0; classMarkerIdx < classMarkerCount; classMarkerIdx++)
                    {
                        xmlReader.ReadToFollowing("Marker");

                        var markerId = xmlReader.GetAttribute("ID");

                        Marker markerToUse;
                        // The first sighting of an ID adds it to traceResult.Markers, so that list
                        // follows the order in which IDs first appear in the XML.
                        if (!deserializedMarkers.ContainsKey(markerId))
                        {
                            markerToUse = new Marker
                            {
                                ID = markerId
                            };
                            deserializedMarkers.Add(markerId, markerToUse);
                            traceResult.Markers.Add(markerToUse);
                        } else
                        {
                            markerToUse = deserializedMarkers[markerId];
                        }
                        
                        markerToUse.MarkedClasses.Add(markedClass);
                        markedClass.Markers.Add(markerToUse);
                    }

                    for (var fcnIdx = 0; fcnIdx < functionCount; fcnIdx++)
                    {
                        xmlReader.ReadToFollowing("MarkedFunction");

                        // The function's Class is set here, and it joins its class's Functions
                        // list in file order.
                        var function = new MarkedFunction { Name = xmlReader.GetAttribute("Name"), Class = markedClass };
                        markedClass.Functions.Add(function);

                        var sourcePositionCount = int.Parse(xmlReader.GetAttribute("source-positions"));
                        var functionMarkerCount = int.Parse(xmlReader.GetAttribute("markers-count"));

                        // read in the source positions
                        for (int srcCount = 0; srcCount < sourcePositionCount; srcCount++)
                        {
                            xmlReader.ReadToFollowing("SourcePosition");

                            // All four numbers must be present and must be integers, or int.Parse
                            // throws.
                            var position = new PrimarySourcePosition
                                               {
                                                   Start = int.Parse(xmlReader.GetAttribute("start")),
                                                   End = int.Parse(xmlReader.GetAttribute("end")),
                                                   StartLine = int.Parse(xmlReader.GetAttribute("start-line")),
                                                   EndLine = int.Parse(xmlReader.GetAttribute("end-line")),
                                                   File = xmlReader.GetAttribute("file")
                                               };

                            function.SourcePositions.Add(position);
                        }

                        // read in all of the marker elements for each function
                        for (var functionMarkerIdx = 0; functionMarkerIdx < functionMarkerCount; functionMarkerIdx++)
                        {
                            xmlReader.ReadToFollowing("Marker");

                            var markerId = xmlReader.GetAttribute("ID");

                            Marker markerToUse;
                            if (!deserializedMarkers.ContainsKey(markerId))
                            {
                                markerToUse = new Marker
                                {
                                    ID = markerId
                                };
                                deserializedMarkers.Add(markerId, markerToUse);
                                traceResult.Markers.Add(markerToUse);
                            }
                            else
                            {
                                markerToUse = deserializedMarkers[markerId];
                            }

                            markerToUse.MarkedFunctions.Add(function);
                            function.Markers.Add(markerToUse);
                        }
                    }
                }
            }

            return traceResult;
        }
    }
}
