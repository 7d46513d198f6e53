// Stand-in for the host application: persistence of the source model (property serializers and
// the namespace schemas that version saved files). The real host is not here; these read symbol
// values from plain text.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml;

namespace NationalInstruments.SourceModel.Persistence
{
    /// <summary>Serializers of single values.</summary>
    public static class PropertySerializers
    {
        public static readonly PropertySerializer<bool> BooleanSerializer =
            new PropertySerializer<bool>(XmlConvert.ToBoolean);

        public static readonly PropertySerializer<double> DoubleSerializer =
            new PropertySerializer<double>(XmlConvert.ToDouble);

        public static readonly PropertySerializer<int> IntegerSerializer =
            new PropertySerializer<int>(XmlConvert.ToInt32);

        public static readonly PropertySerializer<string> StringSerializer =
            new PropertySerializer<string>(text => text);

        /// <summary>Reads an enum value by member name.</summary>
        public static PropertySerializer<T> CreateEnumSerializer<T>() where T : struct, Enum
        {
            return new PropertySerializer<T>(text => Enum.Parse<T>(text));
        }
    }

    /// <summary>Serializers of read-only lists (read from JSON arrays; enum members by name).</summary>
    public static class SystemDiagramPropertySerializers
    {
        private static readonly JsonSerializerOptions _options = new JsonSerializerOptions
        {
            Converters = { new JsonStringEnumConverter() },
        };

        public static readonly PropertySerializer<IReadOnlyList<string>> StringReadOnlyListSerializer = CreateListSerializer<string>();

        public static readonly PropertySerializer<IReadOnlyList<double>> DoubleReadOnlyListSerializer = CreateListSerializer<double>();

        public static readonly PropertySerializer<IReadOnlyList<int>> IntegerReadOnlyListSerializer = CreateListSerializer<int>();

        public static readonly PropertySerializer<IReadOnlyList<bool>> BooleanReadOnlyListSerializer = CreateListSerializer<bool>();

        public static PropertySerializer<IReadOnlyList<T>> CreateEnumReadOnlyListSerializer<T>() where T : struct, Enum
        {
            return CreateListSerializer<T>();
        }

        private static PropertySerializer<IReadOnlyList<T>> CreateListSerializer<T>()
        {
            return new PropertySerializer<IReadOnlyList<T>>(text => JsonSerializer.Deserialize<T[]>(text, _options));
        }
    }

    /// <summary>
    /// The schema of one XML namespace of saved files: its name, its feature set and the versions it reads.
    /// </summary>
    public abstract class NamespaceSchema
    {
        protected NamespaceSchema(Assembly assembly)
        {
            Assembly = assembly;
        }

        /// <summary>The assembly that defines the namespace's content.</summary>
        public Assembly Assembly { get; }

        /// <summary>The version written to new files.</summary>
        public Version Version { get; protected set; }

        /// <summary>The oldest version of saved files this schema still reads.</summary>
        public Version OldestCompatibleVersion { get; protected set; }

        public abstract string FeatureSetName { get; }

        public abstract string NamespaceName { get; }
    }

    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ParsableNamespaceSchemaAttribute : ExportAttribute
    {
        public ParsableNamespaceSchemaAttribute(string namespaceName, string version)
            : base(typeof(NamespaceSchema))
        {
            NamespaceName = namespaceName;
            Version = version;
        }

        public string NamespaceName { get; }

        public string Version { get; }
    }
}
