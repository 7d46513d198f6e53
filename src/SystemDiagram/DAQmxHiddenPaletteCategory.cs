using System.Xml.Linq;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{

  /// <summary>
  /// Provides a hidden palette category
  /// </summary>
  [ExportPaletteCategory(typeof(DAQmxHiddenPaletteCategory))]
  [WithPaletteDisplayInfoMetadata(typeof(DAQmxHiddenPaletteCategory), "Hidden",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    Weight = .9)]
  public class DAQmxHiddenPaletteCategory : IPaletteCategoryExport
  {
    /// <summary>
    /// The xml name of the palette category.
    /// </summary>
    public static readonly XName Name = XName.Get("Hidden", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
  }

}
