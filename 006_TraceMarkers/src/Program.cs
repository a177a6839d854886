using System;
using System.Xml;

namespace TraceMarkers
{
    public enum AnalysisStrategy
    {
        Reflection,
        CCI
    }

    class Program
    {
        public static void Main(String[] args)
        {
            // Usage: path [Reflection|CCI] ["Name1,Name2"]; this matches the command line
            // IsolatedAnalysis builds.
            if (args == null || args.Length == 0)
            {
                Console.WriteLine("Invalid arguments. Path must be passed.");
                return;
            }

            var path = args[0];
            var strategy = AnalysisStrategy.CCI;

            // if second param set, it indicate the strategy of dll analysis (csi/reflection)
            if (args.Length > 1)
            {
                // The name is matched in any case; an unknown one keeps the CCI default, which
                // TryParse would have reset to Reflection.
                if (!Enum.TryParse<AnalysisStrategy>(args[1], true, out strategy))
                {
                    strategy = AnalysisStrategy.CCI;
                }
             }

            ISourceMarkerAnalyzer analyzer = null;
            // if third params and next is set, it indicates attribute names to look for (defaults to FunctionAttribute).
            switch (strategy)
            {
                case AnalysisStrategy.CCI:
                    analyzer = new AnalyzerViaCciStrategy();
                    break;
                case AnalysisStrategy.Reflection:
                default:
                    analyzer = new AnalyzerViaReflectionStrategy();
                    break;
            }

            if (args.Length > 2)
            {
                var attribs = args[2].Trim("\"".ToCharArray());
                // With the CCI analyzer its reflection fallback is handed these names too.
                analyzer.AttributeNames = attribs.Split(",".ToCharArray());
            }

            // A null result means the file cannot be loaded.
            var traceResult = analyzer.Analyze(path);
            if (traceResult == null)
            {
                Console.Error.WriteLine("The assembly could not be loaded: " + path);
                Environment.ExitCode = 1;
                return;
            }
            using (
                XmlWriter xmlWriter = new XmlTextWriter(Console.Out)
                {
                    Formatting = Formatting.Indented
                })
            {
                var converter = new TraceResultXmlConverter();
                converter.Write(traceResult, xmlWriter);
                xmlWriter.Close();
            }
        }
    }
}
