// A replacement written for this project: the Microsoft.Cci metadata members that TraceMarkers
// calls, handing the work on to Mono.Cecil. Only what AnalyzerViaCciStrategy uses is here.
using System;
using System.Collections.Generic;
using System.Linq;
using Mono.Cecil;

namespace Microsoft.Cci
{
    public interface IUnit
    {
    }

    public interface IAssembly : IUnit
    {
        /// <summary>Every type definition of the assembly, nested ones included.</summary>
        IEnumerable<INamedTypeDefinition> GetAllTypes();
    }

    /// <summary>
    /// Only Value is offered here; the library's IName also has UniqueKey and
    /// UniqueKeyIgnoringCase.
    /// </summary>
    public interface IName
    {
        String Value { get; }
    }

    /// <summary>A place in the metadata; PdbReader maps it to source positions.</summary>
    public interface ILocation
    {
    }

    public interface INamedTypeDefinition
    {
        IName Name { get; }
        IEnumerable<ICustomAttribute> Attributes { get; }
        IEnumerable<IMethodDefinition> Methods { get; }
        IEnumerable<ILocation> Locations { get; }
    }

    public interface IMethodDefinition
    {
        IName Name { get; }
        IEnumerable<ICustomAttribute> Attributes { get; }
        IEnumerable<ILocation> Locations { get; }
    }

    public interface ITypeReference
    {
    }

    /// <summary>
    /// Only Type and the positional Arguments are here; the library's ICustomAttribute also offers
    /// Constructor and NamedArguments, so named attribute arguments can't be read through this
    /// stub.
    /// </summary>
    public interface ICustomAttribute
    {
        /// <summary>The attribute's type; its ToString() is the full name.</summary>
        ITypeReference Type { get; }

        /// <summary>The positional constructor arguments.</summary>
        IEnumerable<IMetadataExpression> Arguments { get; }
    }

    public interface IMetadataExpression
    {
    }

    public interface IMetadataConstant : IMetadataExpression
    {
        Object Value { get; }
    }

    public interface IMetadataCreateArray : IMetadataExpression
    {
        IEnumerable<IMetadataExpression> Initializers { get; }
    }

    /// <summary>A file that is missing or does not load as an assembly.</summary>
    internal class UnloadableUnit : IUnit
    {
    }

    internal class Name : IName
    {
        public String Value { get; private set; }

        public Name(String value)
        {
            // Generic types carry their arity as a suffix, e.g. List`1.
            var tick = value.IndexOf('`');
            Value = tick < 0 ? value : value.Substring(0, tick);
        }

        public override String ToString()
        {
            return Value;
        }
    }

    internal class DefinitionLocation : ILocation
    {
        public IMemberDefinition Definition { get; private set; }

        public DefinitionLocation(IMemberDefinition definition)
        {
            Definition = definition;
        }
    }

    internal class Assembly : IAssembly
    {
        private readonly List<INamedTypeDefinition> types;

        public Assembly(AssemblyDefinition definition)
        {
            // Built once, so the same definition always comes back as the same object.
            types = definition.Modules.SelectMany(m => m.GetTypes())
                .Select(t => (INamedTypeDefinition)new NamedTypeDefinition(t)).ToList();
        }

        public IEnumerable<INamedTypeDefinition> GetAllTypes()
        {
            return types;
        }
    }

    internal class NamedTypeDefinition : INamedTypeDefinition
    {
        private readonly TypeDefinition definition;

        public IName Name { get; private set; }
        public IEnumerable<ICustomAttribute> Attributes { get; private set; }
        public IEnumerable<IMethodDefinition> Methods { get; private set; }
        public IEnumerable<ILocation> Locations { get; private set; }

        public NamedTypeDefinition(TypeDefinition definition)
        {
            this.definition = definition;
            Name = new Name(definition.Name);
            Attributes = CustomAttribute.From(definition);
            Methods = definition.Methods.Select(m => (IMethodDefinition)new MethodDefinition(m)).ToList();
            Locations = new ILocation[] { new DefinitionLocation(definition) };
        }

        public override String ToString()
        {
            return TypeReference.FullName(definition);
        }
    }

    internal class MethodDefinition : IMethodDefinition
    {
        public IName Name { get; private set; }
        public IEnumerable<ICustomAttribute> Attributes { get; private set; }
        public IEnumerable<ILocation> Locations { get; private set; }

        public MethodDefinition(Mono.Cecil.MethodDefinition definition)
        {
            Name = new Name(definition.Name);
            Attributes = CustomAttribute.From(definition);
            Locations = new ILocation[] { new DefinitionLocation(definition) };
        }
    }

    internal class TypeReference : ITypeReference
    {
        private readonly Mono.Cecil.TypeReference reference;

        public TypeReference(Mono.Cecil.TypeReference reference)
        {
            this.reference = reference;
        }

        /// <summary>Namespace, outer types and name, all joined by ".".</summary>
        public static String FullName(Mono.Cecil.TypeReference type)
        {
            var name = new Name(type.Name).Value;
            if (type.DeclaringType != null)
            {
                return FullName(type.DeclaringType) + "." + name;
            }
            return String.IsNullOrEmpty(type.Namespace) ? name : type.Namespace + "." + name;
        }

        public override String ToString()
        {
            return FullName(reference);
        }
    }

    internal class CustomAttribute : ICustomAttribute
    {
        private readonly Mono.Cecil.CustomAttribute attribute;

        public ITypeReference Type { get; private set; }

        public CustomAttribute(Mono.Cecil.CustomAttribute attribute)
        {
            this.attribute = attribute;
            Type = new TypeReference(attribute.AttributeType);
        }

        // Read on demand: decoding an argument may need other assemblies, and only the attributes
        // that the analyser matches are read.
        public IEnumerable<IMetadataExpression> Arguments
        {
            get { return attribute.ConstructorArguments.Select(ToExpression).ToList(); }
        }

        public static List<ICustomAttribute> From(ICustomAttributeProvider provider)
        {
            return provider.CustomAttributes.Select(a => (ICustomAttribute)new CustomAttribute(a)).ToList();
        }

        private static IMetadataExpression ToExpression(CustomAttributeArgument argument)
        {
            // An argument typed object holds the boxed argument.
            if (argument.Value is CustomAttributeArgument)
            {
                return ToExpression((CustomAttributeArgument)argument.Value);
            }
            var elements = argument.Value as CustomAttributeArgument[];
            if (elements != null)
            {
                return new MetadataCreateArray(elements.Select(ToExpression).ToList());
            }
            return new MetadataConstant(argument.Value);
        }
    }

    internal class MetadataConstant : IMetadataConstant
    {
        public Object Value { get; private set; }

        public MetadataConstant(Object value)
        {
            Value = value;
        }
    }

    internal class MetadataCreateArray : IMetadataCreateArray
    {
        public IEnumerable<IMetadataExpression> Initializers { get; private set; }

        public MetadataCreateArray(IEnumerable<IMetadataExpression> initializers)
        {
            Initializers = initializers;
        }
    }
}
