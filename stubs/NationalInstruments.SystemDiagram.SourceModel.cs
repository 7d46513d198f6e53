// Stand-in for the host application: the system diagram's palette and diagram display metadata
// (MEF metadata attributes a host reads from the exports of display-info classes and palette
// categories). The real host is not here; these keep the values they are given as properties.
using System;
using System.ComponentModel.Composition;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;

namespace NationalInstruments.SystemDiagram.SourceModel
{
    /// <summary>
    /// Palette metadata: the name of the entry, its icons, its parent category and its weight (the order within the category).
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class WithPaletteDisplayInfoMetadataAttribute : Attribute
    {
        public WithPaletteDisplayInfoMetadataAttribute(Type displayInfoType, string paletteName)
        {
            DisplayInfoType = displayInfoType;
            PaletteName = paletteName;
        }

        /// <summary>The class that carries the display info.</summary>
        public Type DisplayInfoType { get; }

        /// <summary>The palette entry's name (for catalog items, the item's local name).</summary>
        public string PaletteName { get; }

        public string SmallIconPath { get; set; }

        public string PaletteIconPath { get; set; }

        /// <summary>The palette category class the entry sits in (null: the top level).</summary>
        public Type ParentCategory { get; set; }

        /// <summary>Orders entries that share a parent category (lower first).</summary>
        public double Weight { get; set; }
    }

    /// <summary>Diagram metadata: the icons shown in search results, the parts view and the icon view.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class WithDiagramIconsMetadataAttribute : Attribute
    {
        public string SearchIconPath { get; set; }

        public string PartsViewIconPath { get; set; }

        public string IconViewIconPath { get; set; }
    }

    /// <summary>A palette category (a class with a static XName <c>Name</c>, exported with <see cref="ExportPaletteCategoryAttribute"/>).</summary>
    public interface IPaletteCategoryExport
    {
    }

    /// <summary>Exports a palette category; the palette metadata on the same class becomes the export's metadata.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ExportPaletteCategoryAttribute : ExportAttribute
    {
        public ExportPaletteCategoryAttribute(Type categoryType)
            : base(typeof(IPaletteCategoryExport))
        {
            CategoryType = categoryType;
        }

        /// <summary>The palette category class.</summary>
        public Type CategoryType { get; }
    }

    /// <summary>The system diagram document (the diagram that shows a system's hardware).</summary>
    public static class SystemDiagramDefinition
    {
        /// <summary>The model definition type of system diagram documents.</summary>
        public static readonly BindingKeyword ModelDefinitionTypeKeyword = (BindingKeyword)"NationalInstruments.SystemDesigner.SystemDiagram.SystemDiagramDefinition";
    }

    public static class SystemDocumentContentUtilities
    {
        /// <summary>The content's model name (the <see cref="SystemModel.Symbols.ModelName"/> value), or "" when none is set.</summary>
        public static string GetModelName(ISystemModelContent content)
        {
            return content != null && content.TryGetValue(SystemModel.Symbols.ModelName, out var modelName) && modelName != null ? modelName : string.Empty;
        }

        /// <summary>The envoy of the system diagram that holds <paramref name="content"/>, or null when the content is not on a system diagram.</summary>
        public static Envoy FindSystemDiagramEnvoy(this ISystemModelContent content)
        {
            var definition = (content as Element)?.Definition;
            return definition != null && definition.ModelDefinitionType == SystemDiagramDefinition.ModelDefinitionTypeKeyword
                ? definition.ReferencingEnvoy
                : null;
        }

        /// <summary>The text without any white space.</summary>
        public static string RemoveAllWhiteSpace(this string text)
        {
            if (text == null)
            {
                return null;
            }
            var builder = new System.Text.StringBuilder(text.Length);
            foreach (var c in text)
            {
                if (!char.IsWhiteSpace(c))
                {
                    builder.Append(c);
                }
            }
            return builder.ToString();
        }
    }

    /// <summary>The category of catalog items that are not shown in the palette.</summary>
    public class NotInPaletteCategory : IPaletteCategoryExport
    {
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get("NotInPalette", "http://host.example/SystemDiagram/Palette");
    }
}
