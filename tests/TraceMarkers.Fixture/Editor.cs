/*
 * Serves as the fixture assembly for the TraceMarkers tests. Two attribute types, both named
 * FunctionAttribute, live in Concerns and Traces and mark classes and methods with IDs. Together,
 * Editor, its nested Toolbar and the global Startup cover a class marker, a method with two IDs,
 * an unmarked method, a closure-building method and the global namespace.
 */
using System;

namespace TraceMarkers.Fixture
{
    public class Concerns
    {
        public class FunctionAttribute : Attribute
        {
            public string ID { get; private set; }
            public string[] IDs { get; private set; }

            /// <summary>
            /// The one-string constructor sets only ID and leaves IDs null; two or more strings go
            /// to the params constructor, which sets only IDs.
            /// </summary>
            public FunctionAttribute(string id)
            {
                ID = id;
            }

            public FunctionAttribute(params string[] ids)
            {
                IDs = ids;
            }
        }
    }

    public class Traces
    {
        public class FunctionAttribute : Attribute
        {
            public string[] IDs { get; private set; }

            public FunctionAttribute(params string[] ids)
            {
                IDs = ids;
            }
        }
    }

    [Concerns.Function("open-file")]
    public class Editor
    {
        [Concerns.Function("open-file")]
        public void Open()
        {
        }

        [Traces.Function("save-file", "export")]
        public void Save()
        {
        }

        /// <summary>
        /// Close has no marker, so the analyzer output never lists it.
        /// </summary>
        public void Close()
        {
        }

        public class Toolbar
        {
            // Its lambda captures a local, so its IL starts with a hidden sequence point.
            [Concerns.Function("toolbar")]
            public void Show()
            {
                var shown = false;
                // The lambda assigns the captured local, so the compiler must hold it in a
                // closure.
                Action show = () => shown = true;
                show();
            }
        }
    }
}

// A marked class in the global namespace; the marker of its method sets only IDs.
[TraceMarkers.Fixture.Concerns.Function("startup")]
public class Startup
{
    [TraceMarkers.Fixture.Concerns.Function("startup", "open-file")]
    public void Run()
    {
    }
}
