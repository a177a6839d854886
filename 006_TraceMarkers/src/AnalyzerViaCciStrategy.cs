/*
 * Collects marker IDs from attributes on an assembly's types and methods, reading the assembly
 * with CCI and the PDB beside it, and builds a TraceResult graph from them. Analyze works in two
 * passes. The first pass walks every type and method while the PDB stream is open and fills
 * dictionaries keyed by marker ID and by CCI definition. The second pass turns those dictionaries
 * into Marker, MarkedClass and MarkedFunction objects linked both ways, with each object made
 * once. Without a PDB, Analyze copies its AttributeNames onto the fallback analyzer and hands the
 * whole job to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Cci;
using Microsoft.Cci.PeReader;
using System.IO;

namespace TraceMarkers
{
    /// <summary>
    /// Analyze returns null when the file does not load as an assembly, the fallback's result when
    /// there is no PDB, and its own result otherwise.
    /// </summary>
    public class AnalyzerViaCciStrategy : ISourceMarkerAnalyzer
    {
        /// <summary>
        /// Set only by the constructors, after checks that keep it non-null and not an
        /// AnalyzerViaCciStrategy, so the no-PDB path never hands off to another CCI analyzer.
        /// </summary>
        public ISourceMarkerAnalyzer FallbackAnalyzer { get; private set; }
        public String[] AttributeNames { get; set; }

        public AnalyzerViaCciStrategy()
            : this(new String[] { "FunctionAttribute" })
        {
        }

        /// <summary>
        /// The fallback gets the same array instance, and it is handed this analyzer's
        /// AttributeNames again when it is used, so names assigned later reach it too.
        /// </summary>
        public AnalyzerViaCciStrategy(String[] attributeNames)
            : this (attributeNames, new AnalyzerViaReflectionStrategy(attributeNames))
        {
            
        }

        /// <summary>
        /// Null names or a null fallback throw ArgumentNullException, and a fallback that is itself
        /// a CCI analyzer, or derives from one, throws ArgumentException; nothing is stored before
        /// these checks pass.
        /// </summary>
        public AnalyzerViaCciStrategy(String[] attributeNames, ISourceMarkerAnalyzer fallbackAnalyzer)
        {
            if (attributeNames == null)
            {
                throw new ArgumentNullException("attributeNames");
            }
            if (fallbackAnalyzer == null)
            {
                throw new ArgumentNullException("fallbackAnalyzer");
            }
            if (fallbackAnalyzer is AnalyzerViaCciStrategy)
            {
                throw new ArgumentException("The fallback strategy cannot be CCI itself.", "fallbackAnalyzer");
            }
            AttributeNames = attributeNames;
            FallbackAnalyzer = fallbackAnalyzer;
        }

        public TraceResult Analyze(String assemblyFile)
        {
            // Maps a marker ID to each method carrying it. A method with two IDs sits in two
            // lists, and an attribute naming the same ID twice puts the method in one list twice.
            var globalMethodsPerMarker = new Dictionary<String, List<IMethodDefinition>>();
            var globalClassesPerMarker = new Dictionary<String, List<INamedTypeDefinition>>();
            // Filled only for types with at least one marker, which are exactly the types the
            // class pass below looks up here.
            var globalClassSourceLocations = new Dictionary<INamedTypeDefinition, List<IPrimarySourceLocation>>();
            var globalMethodSourceLocations = new Dictionary<IMethodDefinition, List<IPrimarySourceLocation>>();
            // Filled for every method of every type, marked or not, so the method pass can find
            // the class of any marked method, including one in an unmarked class.
            var globalMethodContainingClass = new Dictionary<IMethodDefinition, INamedTypeDefinition>();

            // Every output value is copied into a plain string or int inside this block, so
            // nothing in the result refers to CCI objects after the host is disposed.
            using (var host = new DefaultHost())
            {
                // The as-cast yields null for any unit that is not an IAssembly, and Analyze then
                // returns null, as the reflection analyzer does when a load fails.
                var assembly = host.LoadUnitFrom(assemblyFile) as IAssembly;

                if (assembly == null)
                {
                    return null;
                }

                PdbReader pdbReader = null;

                // Only the extension changes, so Lib.dll looks for Lib.pdb in the same folder
                // under the same base name.
                var pdbFile = Path.ChangeExtension(assemblyFile, "pdb");

                if (File.Exists(pdbFile) == false)
                {
                    // cci won't be able to give us any info, check whether reflection can...
                    FallbackAnalyzer.AttributeNames = AttributeNames;
                    return FallbackAnalyzer.Analyze(assemblyFile);
                }

                using (var pdbStream = File.OpenRead(pdbFile))
                {
                    pdbReader = new PdbReader(pdbStream, host);

                    foreach (var type in assembly.GetAllTypes())
                    {
                        var typeMarkers = ExtractMarkers(type.Attributes);

                        foreach (var typeMarker in typeMarkers)
                        {
                            if (!globalClassesPerMarker.ContainsKey(typeMarker))
                            {
                                globalClassesPerMarker.Add(typeMarker, new List<INamedTypeDefinition>());
                            }
                            globalClassesPerMarker[typeMarker].Add(type);
                        }

                        // Source locations are fetched only for marked types, and only once per
                        // type even when it carries several markers.
                        if (typeMarkers.Any())
                        {
                            if (!globalClassSourceLocations.ContainsKey(type))
                            {
                                var sourceLocations = new List<IPrimarySourceLocation>();
                                // A definition may have several locations, and each may map to
                                // several PDB source locations; all of them are concatenated.
                                foreach (var loc in type.Locations)
                                {
                                    sourceLocations.AddRange(
                                        pdbReader.GetPrimarySourceLocationsFor(loc));
                                }
                                globalClassSourceLocations.Add(type, sourceLocations);
                            }            
                        }

                        foreach (var method in type.Methods)
                        {
                            var methodMarkers = ExtractMarkers(method.Attributes);

                            foreach (var methodMarker in methodMarkers)
                            {
                                if (!globalMethodsPerMarker.ContainsKey(methodMarker))
                                {
                                    globalMethodsPerMarker.Add(methodMarker, new List<IMethodDefinition>());
                                }
                                globalMethodsPerMarker[methodMarker].Add(method);
                            }
                            globalMethodContainingClass.Add(method, type);

                            if (methodMarkers.Any())
                            {
                                if (!globalMethodSourceLocations.ContainsKey(method))
                                {
                                    var sourceLocations = new List<IPrimarySourceLocation>();
                                    foreach (var loc in method.Locations)
                                    {
                                        sourceLocations.AddRange(
                                            pdbReader.GetPrimarySourceLocationsFor(loc));
                                    }
                                    globalMethodSourceLocations.Add(method, sourceLocations);
                                }
                            }
                        }
                    }
                }

                // In the second pass each dictionary hands out one output object per CCI
                // definition or marker ID, so every link points at the same instance.
                var globalViewClassesPerType = new Dictionary<INamedTypeDefinition, MarkedClass>();
                var globalViewFunctionsPerMethod = new Dictionary<IMethodDefinition, MarkedFunction>();
                var globalMarkers = new Dictionary<String, Marker>();

                // Classes are processed before methods, so a marked class already has its
                // MarkedClass and source positions when one of its methods comes up.
                foreach (var pair in globalClassesPerMarker)
                {
                    Marker globalMarker;
                    if (!globalMarkers.ContainsKey(pair.Key))
                    {
                        globalMarker = new Marker { ID = pair.Key };
                        globalMarkers.Add(pair.Key, globalMarker);
                    }
                    else
                    {
                        globalMarker = globalMarkers[pair.Key];
                    }

                    foreach (var type in pair.Value)
                    {
                        MarkedClass globalMarkedClass;
                        // A class with several marker IDs arrives once per ID; only the first
                        // visit builds it and copies its positions, and later visits only add
                        // links.
                        if (!globalViewClassesPerType.ContainsKey(type))
                        {
                            // Namespace is the text of ToString() before the last "." + Name. For
                            // example, "TraceMarkers.Program" with Name "Program" finds ".Program"
                            // at index 12, which gives "TraceMarkers". If that text is not found,
                            // LastIndexOf returns -1, which is clamped to 0, so Namespace is
                            // empty.
                            globalMarkedClass = new MarkedClass
                                {
                                    Name = type.Name.Value,
                                    Namespace = type.ToString().Substring(0, Math.Max(0, type.ToString().LastIndexOf("." + type.Name.Value, StringComparison.Ordinal)))
                                };
                            globalViewClassesPerType.Add(type, globalMarkedClass);

                            // Class positions carry offsets and the document path but no line
                            // numbers, so their StartLine and EndLine stay 0.
                            foreach (var ssp in globalClassSourceLocations[type])
                            {
                                globalMarkedClass.SourcePositions.Add(new PrimarySourcePosition
                                    {
                                        Start = ssp.StartIndex,
                                        End = ssp.EndIndex,
                                        File = ssp.Document.Location
                                    });
                            }
                        }
                        else
                        {
                            globalMarkedClass = globalViewClassesPerType[type];
                        }

                        globalMarker.MarkedClasses.Add(globalMarkedClass);
                        globalMarkedClass.Markers.Add(globalMarker);
                    }
                }

                // Marker objects already made for class IDs are reused here, so an ID used on both
                // a class and a method yields one Marker.
                foreach (var pair in globalMethodsPerMarker)
                {
                    Marker globalMarker;
                    if (!globalMarkers.ContainsKey(pair.Key))
                    {
                        globalMarker = new Marker { ID = pair.Key };
                        globalMarkers.Add(pair.Key, globalMarker);
                    }
                    else
                    {
                        globalMarker = globalMarkers[pair.Key];
                    }

                    foreach (var method in pair.Value)
                    {
                        MarkedFunction globalMarkedFcn;
                        var isNewFcn = !globalViewFunctionsPerMethod.ContainsKey(method);
                        if (isNewFcn)
                        {
                            globalMarkedFcn = new MarkedFunction
                            {
                                Name = method.Name.Value
                            };
                            globalViewFunctionsPerMethod.Add(method, globalMarkedFcn);
                        }
                        else
                        {
                            globalMarkedFcn = globalViewFunctionsPerMethod[method];
                        }

                        MarkedClass globalMarkedClass = null;
                        var containingType = globalMethodContainingClass[method];
                        // A containing class that carries no marker is created here with no source
                        // positions or Markers, and it still appears in TraceResult.Classes.
                        if (!globalViewClassesPerType.ContainsKey(containingType))
                        {
                            globalMarkedClass = new MarkedClass
                                {
                                    Name = containingType.Name.Value,
                                    Namespace = containingType.ToString().Substring(0, Math.Max(0, containingType.ToString().LastIndexOf("." + containingType.Name.Value, StringComparison.Ordinal)))
                                };
                            globalViewClassesPerType.Add(containingType, globalMarkedClass);
                        }
                        else
                        {
                            globalMarkedClass = globalViewClassesPerType[containingType];
                        }

                        // A method listed under several markers gets its source positions and its
                        // place in its class's Functions only the first time.
                        if (isNewFcn)
                        {
                            foreach (var ssp in globalMethodSourceLocations[method])
                            {
                                globalMarkedFcn.SourcePositions.Add(new PrimarySourcePosition
                                    {
                                        Start = ssp.StartIndex,
                                        End = ssp.EndIndex,
                                        File = ssp.Document.Location,
                                        StartLine = ssp.StartLine,
                                        EndLine = ssp.EndLine
                                    });
                            }
                        }

                        // On later visits this assigns the same MarkedClass again, because a
                        // method's containing type does not change.
                        globalMarkedFcn.Class = globalMarkedClass;
                        if (isNewFcn)
                        {
                            globalMarkedClass.Functions.Add(globalMarkedFcn);
                        }

                        // Runs on every visit, so a function under two IDs appears in both
                        // markers' lists and lists both markers.
                        globalMarker.MarkedFunctions.Add(globalMarkedFcn);
                        globalMarkedFcn.Markers.Add(globalMarker);
                    }
                }

                return new TraceResult
                    {
                        Markers = globalMarkers.Values.ToList(),
                        Classes = globalViewClassesPerType.Values.ToList()
                    };
            }
        }

        /// <summary>
        /// An attribute counts when its CCI type name ends with a name in AttributeNames, so
        /// FunctionAttribute also matches MyFunctionAttribute. The loop does not stop at the first
        /// match, so an attribute that matches two names has its IDs added twice.
        /// </summary>
        private List<String> ExtractMarkers(IEnumerable<ICustomAttribute> customAttributes)
        {
            var foundMarkers = new List<String>();

            foreach (var attr in customAttributes)
            {
                foreach (var attrName in AttributeNames)
                {
                    if (attr.Type.ToString().EndsWith(attrName))
                    {
                        // Only the first constant argument is read. A string there adds one ID;
                        // any other value adds nothing, and the array branch is then not tried.
                        var matchingConst = attr.Arguments.OfType<IMetadataConstant>().FirstOrDefault();
                        if (matchingConst != null)
                        {
                            if (matchingConst.Value is String)
                            {
                                foundMarkers.Add((String)matchingConst.Value);
                            }
                        }
                        else
                        {
                            // When there is no constant argument, each string element of the first
                            // array argument becomes an ID; an attribute with neither kind of
                            // argument adds nothing.
                            var matchingArray = attr.Arguments.OfType<IMetadataCreateArray>().FirstOrDefault();
                            if (matchingArray != null)
                            {
                                foreach (var stringValue in matchingArray.Initializers.OfType<IMetadataConstant>())
                                {
                                    if (stringValue.Value is String)
                                    {
                                        foundMarkers.Add((String)stringValue.Value);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return foundMarkers;
        }
    }
}
