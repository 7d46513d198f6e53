// The plug-in's own namespaces that src/ imports but takes no type from. An empty namespace
// declaration is enough for a using directive inside this assembly.

namespace NationalInstruments.DAQmx.SystemDesign.SctWindow { }
namespace NationalInstruments.DAQmx.SystemDesign.SctWindow.Plugin { }
namespace NationalInstruments.DAQmx.SystemDesign.SctWindow.Plugin.DefaultInstantiation { }
namespace NationalInstruments.DAQmx.SystemDesign.Plugin { }
namespace NationalInstruments.DAQmx.SystemDesign.Controls { }
namespace NationalInstruments.DAQmx.SystemDesign.Controls.Plugin { }
namespace NationalInstruments.DAQmx.SystemDesign.Controls.Plugin.NetworkDevices { }
namespace NationalInstruments.DAQmx.SystemDesign.Design { }
namespace NationalInstruments.DAQmx.Design.Shared.Resources { }
namespace NationalInstruments.DAQmx.SystemDesigner.Plugin { }
namespace NationalInstruments.DAQmx.SystemDesigner.Plugin.Hardware { }
namespace NationalInstruments.DAQmx.SystemDesigner.Plugin.Controls.SctDeviceControls { }
namespace NationalInstruments.DAQmx.SystemDesigner.Controls.Interfaces { }
namespace NationalInstruments.DAQmx.SystemDesigner.SystemModel { }

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Properties
{
    /// <summary>
    /// The project's Properties resources, named by the <c>SR</c> alias in the display-info files.
    /// No resource is read through it.
    /// </summary>
    internal static class Resources
    {
    }
}
