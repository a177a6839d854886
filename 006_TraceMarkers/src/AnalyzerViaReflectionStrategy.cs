/*
 * Collects marker IDs from the attributes of an assembly's types and methods through .NET
 * reflection, so no PDB is needed and the result carries names and links but no source positions.
 * Analyze loads the file and uses ExtractMarkers to group types and methods by marker ID. It then
 * builds the same Marker, MarkedClass and MarkedFunction graph as the CCI analyzer, with each
 * object made once and linked both ways.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;

namespace TraceMarkers
{
    public class AnalyzerViaReflectionStrategy : ISourceMarkerAnalyzer
    {
        /// <summary>
        /// Read on every ExtractMarkers call, so names assigned after construction take effect; the
        /// CCI analyzer relies on this before delegating.
        /// </summary>
        public String[] AttributeNames { get; set; }

        public AnalyzerViaReflectionStrategy()
        {
            AttributeNames = new String[] { "FunctionAttribute" };
        }

        public AnalyzerViaReflectionStrategy(String[] attributeNames)
        {
            AttributeNames = attributeNames;
        }

        /// <summary>
        /// Returns null only when loading fails; otherwise it returns a result, with empty lists
        /// when nothing is marked.
        /// </summary>
        public TraceResult Analyze(String assemblyFile)
        {
            Assembly assembly;
            try
            {
                // Any load failure, whatever the exception, gives null instead of a result.
                // LoadFile takes only a full path, so a relative one is made full first.
                assembly = Assembly.LoadFile(Path.GetFullPath(assemblyFile));
            }
            catch
            {
                return null;
            }

            var methodsPerMarker = new Dictionary<String, List<MethodInfo>>();
            var classesPerMarker = new Dictionary<String, List<Type>>();

            foreach (var type in assembly.GetTypes())
            {
                // Passing false leaves out inherited attributes; the attribute objects are created
                // so that ExtractMarkers can read their properties.
                var typeMarkers = ExtractMarkers(type.GetCustomAttributes(false));
                
                foreach (var typeMarker in typeMarkers)
                {
                    if (!classesPerMarker.ContainsKey(typeMarker))
                    {
                        classesPerMarker.Add(typeMarker, new List<Type>());
                    }
                    classesPerMarker[typeMarker].Add(type);
                }

                // DeclaredOnly leaves out inherited methods, so each method's DeclaringType is
                // this type. GetMethods returns no constructors, so constructors are never
                // examined, while property accessors are.
                var methods = type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
                foreach (var method in methods)
                {
                    var methodMarkers = ExtractMarkers(method.GetCustomAttributes(false));

                    foreach (var methodMarker in methodMarkers)
                    {
                        if (!methodsPerMarker.ContainsKey(methodMarker))
                        {
                            methodsPerMarker.Add(methodMarker, new List<MethodInfo>());
                        }
                        methodsPerMarker[methodMarker].Add(method);
                    }
                }
            }

            // The second pass matches the CCI analyzer's, keyed by Type and MethodInfo instead of
            // CCI definitions.
            var globalViewClassesPerType = new Dictionary<Type, MarkedClass>();
            var globalViewFunctionsPerMethod = new Dictionary<MethodInfo, MarkedFunction>();
            var globalMarkers = new Dictionary<String, Marker>();

            foreach (var pair in classesPerMarker)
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
                    // Namespace is null for a type declared outside any namespace, and a nested
                    // type keeps only its own simple Name.
                    if (!globalViewClassesPerType.ContainsKey(type))
                    {
                        globalMarkedClass = new MarkedClass { 
                            Name = type.Name,
                            Namespace = type.Namespace
                        };
                        globalViewClassesPerType.Add(type, globalMarkedClass);
                    }
                    else
                    {
                        globalMarkedClass = globalViewClassesPerType[type];
                    }

                    globalMarker.MarkedClasses.Add(globalMarkedClass);
                    globalMarkedClass.Markers.Add(globalMarker);   
                }
            }

            foreach (var pair in methodsPerMarker)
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
                    MarkedFunction globalMarkedFunction;
                    // Taken before the Add, so visits under later IDs skip adding the function to
                    // its class a second time.
                    var isNewFunction = !globalViewFunctionsPerMethod.ContainsKey(method);
                    if (isNewFunction)
                    {
                        globalMarkedFunction = new MarkedFunction { 
                            Name = method.Name
                        };
                        globalViewFunctionsPerMethod.Add(method, globalMarkedFunction);
                    }
                    else
                    {
                        globalMarkedFunction = globalViewFunctionsPerMethod[method];
                    }

                    MarkedClass globalMarkedClass;
                    // A class reached only through a marked method is created here without Markers
                    // of its own, yet it is still returned in Classes.
                    if (!globalViewClassesPerType.ContainsKey(method.DeclaringType))
                    {
                        globalMarkedClass = new MarkedClass { 
                            Name = method.DeclaringType.Name,
                            Namespace = method.DeclaringType.Namespace 
                        };
                        globalViewClassesPerType.Add(method.DeclaringType, globalMarkedClass);
                    }
                    else
                    {
                        globalMarkedClass = globalViewClassesPerType[method.DeclaringType];
                    }

                    globalMarkedFunction.Class = globalMarkedClass;
                    // A method listed under several markers joins its class's Functions once.
                    if (isNewFunction)
                    {
                        globalMarkedClass.Functions.Add(globalMarkedFunction);
                    }

                    // Runs on every visit, so a function under two IDs is linked to both markers.
                    globalMarker.MarkedFunctions.Add(globalMarkedFunction);
                    globalMarkedFunction.Markers.Add(globalMarker);
                }
            }

            return new TraceResult { Markers = globalMarkers.Values.ToList(), Classes = globalViewClassesPerType.Values.ToList() };
        }

        /// <summary>
        /// As on the CCI path, an attribute counts when its full type name, with nested types
        /// joined by ".", ends with one of AttributeNames. The ID and IDs properties are read
        /// through reflection because the attribute's type comes from the loaded assembly.
        /// </summary>
        private List<String> ExtractMarkers(object[] customAttributes)
        {
            var foundMarkers = new List<String>();

            foreach (var attr in customAttributes)
            {
                // Any stops at the first matching name, so one attribute is counted once, unlike
                // on the CCI path. For example, an attribute of type Ns.Outer+FunctionAttribute
                // becomes Ns.Outer.FunctionAttribute and matches FunctionAttribute.
                if (AttributeNames.Any(attrName => attr.GetType().FullName.Replace('+', '.').EndsWith(attrName)))
                {
                    // Both properties are read, so an attribute that sets IDs and ID contributes
                    // all of them, IDs first; a matching attribute without these properties adds
                    // nothing.
                    var idsProp = attr.GetType().GetProperty("IDs");
                    // An attribute may set only one of IDs and ID; the one it leaves null adds
                    // nothing.
                    if (idsProp != null && idsProp.GetValue(attr, null) != null)
                    {
                        foundMarkers.AddRange((String[])idsProp.GetValue(attr, null));
                    }

                    var idProp = attr.GetType().GetProperty("ID");
                    if (idProp != null && idProp.GetValue(attr, null) != null)
                    {
                        foundMarkers.Add((String)idProp.GetValue(attr, null));
                    }

                }
            }

            return foundMarkers;
        }
    }
}
