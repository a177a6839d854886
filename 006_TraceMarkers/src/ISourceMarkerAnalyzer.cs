/*
 * Shared analyzer contract: set AttributeNames, then Analyze a file, which returns null when the
 * file cannot be loaded.
 */
using System;


namespace TraceMarkers
{
    public interface ISourceMarkerAnalyzer
    {
        String[] AttributeNames { get; set; }

        TraceResult Analyze(String assemblyFile);
    }
}
