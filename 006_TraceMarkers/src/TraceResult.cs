/*
 * Holds an analysis result as an object graph. Each Marker is linked both ways to the MarkedClass
 * and MarkedFunction objects that carry it, and each function points back to its class. The list
 * properties of MarkedClass, MarkedFunction and Marker are created in their constructors and have
 * private setters, so they are never null and are filled only through Add.
 */
using System;
using System.Collections.Generic;

namespace TraceMarkers
{
    public class TraceResult
    {
        public List<MarkedClass> Classes { get; set; }
        public List<Marker>      Markers { get; set;}
    }

    public class MarkedClass
    {
        public String Namespace { get; set; }
        public String Name { get; set; }

        public List<MarkedFunction> Functions { get; private set; }
        public List<Marker> Markers { get; private set; }
        public List<PrimarySourcePosition> SourcePositions { get; private set; }

        public MarkedClass()
        {
            Functions = new List<MarkedFunction>();
            Markers = new List<Marker>();
            SourcePositions = new List<PrimarySourcePosition>();
        }
    }

    public class MarkedFunction
    {
        public String Name { get; set; }
        public MarkedClass Class { get; set; }

        public List<Marker> Markers { get; private set; }
        public List<PrimarySourcePosition> SourcePositions { get; private set;  }

        public MarkedFunction()
        {
            Markers = new List<Marker>();
            SourcePositions = new List<PrimarySourcePosition>();
        }
    }

    public class Marker
    {
        public String ID { get; set; }

        /// <summary>
        /// Neither analyzer nor the XML converter sets this property.
        /// </summary>
        public Object Tag { get; set; }

        public List<MarkedClass> MarkedClasses { get; private set; }
        public List<MarkedFunction> MarkedFunctions { get; private set; }

        public Marker()
        {
            MarkedClasses = new List<MarkedClass>();
            MarkedFunctions = new List<MarkedFunction>();
        }
    }

    /// <summary>
    /// Start and End come from CCI's StartIndex and EndIndex. StartLine and EndLine stay 0 on class
    /// positions.
    /// </summary>
    public class PrimarySourcePosition
    {
        public String File { get; set; }
        public int Start { get; set; }
        public int End { get; set; }
        public int StartLine { get; set; }
        public int EndLine { get; set; }
    }
}
