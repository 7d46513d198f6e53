// Stand-in for the host application: persistence of the source model (property serializers and
// the namespace schemas that version saved files). The real host is not here; these write and
// read symbol values as plain text.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml;
using NationalInstruments.SourceModel;

namespace NationalInstruments.SourceModel.Persistence
{
    /// <summary>Serializers of single values.</summary>
    public static class PropertySerializers
    {
        public static readonly PropertySerializer<bool> BooleanSerializer =
            new PropertySerializer<bool>(XmlConvert.ToString, XmlConvert.ToBoolean);

        public static readonly PropertySerializer<double> DoubleSerializer =
            new PropertySerializer<double>(XmlConvert.ToString, XmlConvert.ToDouble);

        public static readonly PropertySerializer<int> IntegerSerializer =
            new PropertySerializer<int>(XmlConvert.ToString, XmlConvert.ToInt32);

        public static readonly PropertySerializer<string> StringSerializer =
            new PropertySerializer<string>(value => value, text => text);

        /// <summary>Writes an enum value by member name.</summary>
        public static PropertySerializer<T> CreateEnumSerializer<T>() where T : struct, Enum
        {
            return new PropertySerializer<T>(value => value.ToString(), text => Enum.Parse<T>(text));
        }
    }

    /// <summary>Serializers of read-only lists (written as JSON arrays; enum members by name).</summary>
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
            return new PropertySerializer<IReadOnlyList<T>>(
                list => JsonSerializer.Serialize(list?.ToArray(), _options),
                text => JsonSerializer.Deserialize<T[]>(text, _options));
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

        /// <summary>True when a file saved at <paramref name="fileVersion"/> can be read.</summary>
        public virtual bool CanRead(Version fileVersion)
        {
            return fileVersion != null
                && (OldestCompatibleVersion == null || fileVersion >= OldestCompatibleVersion)
                && (Version == null || fileVersion <= Version);
        }
    }

    /// <summary>Exports a <see cref="NamespaceSchema"/> for the namespace it parses.</summary>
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
