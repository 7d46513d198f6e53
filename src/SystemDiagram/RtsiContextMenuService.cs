using NationalInstruments.Core;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.Shell;
using NationalInstruments.SystemDiagram.Design;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
  {
  /// <summary>
  /// Provides a context menu for objects of type <see cref="RtsiKind"/>.
  /// </summary>
  internal class RtsiContextMenuService : SystemHardwareContextMenuService
    {
    /// <summary>
    /// Overrides <see cref="SystemHardwareContextMenuService.OnCreateContextMenu"/>.
    /// </summary>
    public override void OnCreateContextMenu(ISystemModelContent content, CreateContextMenuRoutedEventArgs args,
      DocumentEditSite site)
      {
      // The menu for a cable holds only the remove command.
      args.Add(RtsiCommandContentService.RemoveRtsiCableCommand);
      }
    }
  }
