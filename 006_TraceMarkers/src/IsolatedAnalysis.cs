using System;
using System.Linq;
using Microsoft.Cci;
using Microsoft.Cci.PeReader;
using System.Diagnostics;

namespace TraceMarkers
{
    public static class IsolatedAnalysis
    {
        public static TraceResult Run(string runnerExecutable, string assemblyFile, AnalysisStrategy strategy,
                                      string[] attributeNames)
        {
            // The assembly path is quoted, so a path containing spaces stays args[0] on the runner side.
            var arguments = "\"" + assemblyFile + "\" " + strategy.ToString();
            if (attributeNames != null)
            {
                arguments += " \"" + String.Join(",", attributeNames) + "\"";
            }
            var startInfo = new ProcessStartInfo(runnerExecutable, arguments);
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            startInfo.CreateNoWindow = true;
            using (var process = Process.Start(startInfo))
            {
                var converter = new TraceResultXmlConverter();
                // Reads the child's stdout to the end of the XML, then releases the process; the
                // runner must write the format TraceResultXmlConverter.Read expects.
                return converter.Read(process.StandardOutput);
            }
        }
    }
}
