// A replacement written for this project: the Microsoft.Cci host that TraceMarkers calls,
// loading assemblies through Mono.Cecil.
using System;
using System.Collections.Generic;
using Mono.Cecil;

namespace Microsoft.Cci.PeReader
{
    public class DefaultHost : IDisposable
    {
        private readonly List<AssemblyDefinition> loaded = new List<AssemblyDefinition>();

        /// <summary>
        /// A file that is missing or is not an assembly gives a unit that is not an IAssembly.
        /// </summary>
        public IUnit LoadUnitFrom(String path)
        {
            AssemblyDefinition definition;
            try
            {
                definition = AssemblyDefinition.ReadAssembly(path);
            }
            catch (Exception)
            {
                return new UnloadableUnit();
            }
            loaded.Add(definition);
            return new Assembly(definition);
        }

        public void Dispose()
        {
            foreach (var definition in loaded)
            {
                definition.Dispose();
            }
            loaded.Clear();
        }
    }
}
