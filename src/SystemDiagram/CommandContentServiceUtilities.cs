/*
 * Static helpers used by the command content services. They show a configuration window modally
 * over the application's main window, find the process a command acts on, and handle dictionary
 * and list plumbing. The index set from GetContrastingIndices has the same SortedSet<int> type
 * that ShowCoercedPowerValues takes, so differing rows can be highlighted in that window.
 */
using NationalInstruments.Composition;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.DAQmx.SystemDesigner.SctWindow;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.Design.Activity;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.Shell;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    internal static class CommandContentServiceUtilities
    {
        public static void DisplayConfigurationWindow(BaseWindow configurationWindow)
        {
            // The main window is read on each call, so the owner is whichever window is main at
            // that moment.
            Window owner = Application.Current.MainWindow;
            configurationWindow.Owner = owner;    // needed to support hide timing menus from ActiveView in analog power up command
            configurationWindow.ShowModal(owner);
        }

        /// <summary>
        /// Every argument is ignored, so a command given this predicate is never disabled by it.
        /// </summary>
        public static bool CanExecuteAlwaysTrue(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            return true;
        }

        public static IProcess FindSingleSelectedContent(object commandParameter, IEnumerable<IViewModel> selection)
        {
            // An IProcess passed as the command parameter takes precedence. Otherwise the first
            // IProcess among the selected contents is used, and null is returned when neither
            // exists.
            return commandParameter as IProcess ?? selection.GetSelectedSystemModelContents().OfType<IProcess>().FirstOrDefault();
        }

        /// <summary>
        /// Reverses keys and values
        /// </summary>
        public static IReadOnlyDictionary<TValue, TKey> Reverse<TKey, TValue>(this IReadOnlyDictionary<TKey, TValue> original)
        {
            var reversed = new Dictionary<TValue, TKey>();
            foreach (var current in original)
            {
                // Dictionary.Add throws on a repeated key, so the input's values must be distinct
                // and non-null; for example, {1:"a", 2:"b"} becomes {"a":1, "b":2}, while {1:"a",
                // 2:"a"} throws.
                reversed.Add(current.Value,current.Key);
            }
            return reversed;
        }

        public static SortedSet<int> GetContrastingIndices(double[] valuesA, double[] valuesB, DoubleEqualityComparer comparer)
        {
            // Positions are compared over valuesA's length only, so valuesB must be at least that
            // long or indexing throws, and any extra entries in valuesB are ignored; for example,
            // A={1,2,3} and B={1,5,3} give {1}.
            return new SortedSet<int>(Enumerable.Range(0, valuesA.Length).Where(i => !comparer.Equals(valuesA[i], valuesB[i])));
        }

        public static Task DeployListValuesAsync<T>(this ISystemModelContent content, DynamicPropertySymbol symbol, List<T> values)
        {
            // The cast throws InvalidCastException unless the symbol's value type is
            // IReadOnlyList<T>.
            var dynamicSymbol = (DynamicPropertySymbol<IReadOnlyList<T>>)symbol;
            // AsReadOnly wraps the list rather than copying it, so later changes to values show
            // through the deployed wrapper.
            return content.SetValueOnContentAsync(dynamicSymbol, (IReadOnlyList<T>)values.AsReadOnly());
        }

        /// <summary>
        /// Shows the coercion specific elements of a ConfigurationWindow
        /// </summary>
        /// <param name="window">the window to change the view state of</param>
        /// <param name="coercedValuesIndices">a snapshot of the indices of the values that we detected as having been coerced by our pre validation logic</param>
        public static void ShowCoercedPowerValues(this ConfigurationWindow window, SortedSet<int> coercedValuesIndices)
        {
            // The highlight, the coerced-values message and the hidden cancel button are all set
            // on the same window, and nothing here restores them.
            window.SetHighlightedItems(coercedValuesIndices);
            window.MessageText = LocalizedStrings.PowerValuesCoerced;
            window.ShowCancelButton = false;
        }
    }
}
