// A replacement written for this project: the Microsoft.Cci PDB reader that TraceMarkers calls,
// reading portable and Windows PDBs through Mono.Cecil's symbol readers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Mono.Cecil;
using Mono.Cecil.Cil;
using Mono.Cecil.Pdb;
using Microsoft.Cci.PeReader;

namespace Microsoft.Cci
{
    public interface IDocument
    {
        /// <summary>The path of the source file.</summary>
        String Location { get; }
    }

    public interface IPrimarySourceLocation
    {
        IDocument Document { get; }
        int StartLine { get; }
        int EndLine { get; }
        /// <summary>Character offsets into the source file; 0 when the file isn't there.</summary>
        int StartIndex { get; }
        int EndIndex { get; }
    }

    public class PdbReader
    {
        private readonly byte[] pdb;
        private readonly HashSet<ModuleDefinition> modulesRead = new HashSet<ModuleDefinition>();
        private readonly Dictionary<String, String> sourceTexts = new Dictionary<String, String>();

        public PdbReader(Stream pdbStream, DefaultHost host)
        {
            using (var copy = new MemoryStream())
            {
                pdbStream.CopyTo(copy);
                pdb = copy.ToArray();
            }
        }

        /// <summary>
        /// For a method, its first visible sequence point in IL order, which is past the hidden
        /// ones of a method that builds a closure; for anything else, none.
        /// </summary>
        public IEnumerable<IPrimarySourceLocation> GetPrimarySourceLocationsFor(ILocation location)
        {
            var definition = location as DefinitionLocation;
            var method = definition == null ? null : definition.Definition as Mono.Cecil.MethodDefinition;
            if (method == null)
            {
                return new IPrimarySourceLocation[0];
            }
            if (modulesRead.Add(method.Module))
            {
                var symbols = new PdbReaderProvider().GetSymbolReader(method.Module, new MemoryStream(pdb));
                method.Module.ReadSymbols(symbols, false);
            }
            if (!method.Module.HasSymbols)
            {
                return new IPrimarySourceLocation[0];
            }
            return method.DebugInformation.SequencePoints
                .Where(p => !p.IsHidden)
                .Take(1)
                .Select(p => (IPrimarySourceLocation)new PrimarySourceLocation(p, SourceText(p.Document.Url)))
                .ToList();
        }

        private String SourceText(String file)
        {
            if (!sourceTexts.ContainsKey(file))
            {
                sourceTexts[file] = File.Exists(file) ? File.ReadAllText(file) : null;
            }
            return sourceTexts[file];
        }
    }

    internal class Document : IDocument
    {
        public String Location { get; private set; }

        public Document(String location)
        {
            Location = location;
        }
    }

    internal class PrimarySourceLocation : IPrimarySourceLocation
    {
        public IDocument Document { get; private set; }
        public int StartLine { get; private set; }
        public int EndLine { get; private set; }
        public int StartIndex { get; private set; }
        public int EndIndex { get; private set; }

        public PrimarySourceLocation(SequencePoint point, String text)
        {
            Document = new Document(point.Document.Url);
            StartLine = point.StartLine;
            EndLine = point.EndLine;
            if (text != null)
            {
                StartIndex = IndexOf(text, point.StartLine, point.StartColumn);
                EndIndex = IndexOf(text, point.EndLine, point.EndColumn);
            }
        }

        /// <summary>The offset of a 1-based line and column in the text.</summary>
        private static int IndexOf(String text, int line, int column)
        {
            var index = 0;
            for (var l = 1; l < line && index < text.Length; l++)
            {
                var next = text.IndexOf('\n', index);
                index = next < 0 ? text.Length : next + 1;
            }
            return Math.Min(text.Length, index + column - 1);
        }
    }
}
