using NationalInstruments.DAQmx.SysAPI.Internal;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemManagement;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    /// <summary>
    /// Copies indexed list values and single values between device property bags and the design
    /// model. A list is stored as a count tag plus consecutive value tags starting at valueTag0.
    /// </summary>
    internal static class ResourceChangeServiceUtilities
    {
        // Reads values from a bag and sets into the change context
        public static void UpdateListSymbolFromBag<T>(IDiscoveryModificationContext context, IReadOnlyPropertyBag bag,
            AttributeTag valueTag0, AttributeTag countTag, DynamicPropertySymbol<IReadOnlyList<T>> symbol,
            ISystemModelContent content,
            Func<SysProperty, T> converter)
        {
            // A missing count tag reads as 0, which yields an empty list.
            int itemCount = (int)bag.GetPropertyOrDefault(countTag, 0);

            List<T> items = new List<T>(itemCount);
            for (int i = 0; i < itemCount; i++)
            {
                // Keeps position even when an element tag is missing: that slot gets default(T),
                // so later items stay at their index.
                T item = bag.ContainsProperty(valueTag0 + i) ? converter(bag[valueTag0 + i]) : default;
                items.Add(item);
            }

            // An empty or zero-count bag leaves the symbol untouched, so this path can never clear
            // an existing list.
            if (items.Count > 0)
            {
                context.SetValue<IReadOnlyList<T>>(content, symbol, items.AsReadOnly());
            }
        }

        public static void UpdateBagFromChangeDescriptorList<T>(PropertyBag bag, AttributeTag countTag, AttributeTag valueTag0,
            DynamicPropertySymbol<IReadOnlyList<T>> symbol, ResourceChangeDescriptor changeDescriptor,
            Func<T, SysProperty> converter, 
            bool markAsChangedIfExport = true, bool markAsChangedIfCreate = true, bool markAsChangedIfModify = false)
        {
            // Determine the mode of the change and types that need to be marked.
            bool exportMode = changeDescriptor.Mode == ResourceChangeMode.Export;
            // Only one of the three mode flags can be true for a given descriptor.
            bool createMode = changeDescriptor.Mode == ResourceChangeMode.Create;
            bool modifyMode = changeDescriptor.Mode == ResourceChangeMode.Modify;

            // Read value from the change
            IReadOnlyList<T> items = changeDescriptor.SymbolChanges.FirstOrDefault(x => x.Symbol == symbol)?.TargetValue
                as IReadOnlyList<T>;

            // If the change did not contain a symbol change and we are in export mode then attempt to read it from the content
            // If in any non export mode the change does not exist then there is no reason to write and the function can return early
            if (items == null)
            {
                var content = changeDescriptor.Content;
                // The stored content is only consulted in export mode. Create and modify without
                // an explicit symbol change write nothing.
                if (!(exportMode && content.TryGetValue(symbol, out items)))
                {
                    return;
                }
            }

            if (exportMode || createMode)
            {
                // The count is written only on export or create. In modify mode the stored count
                // stays as it was, even if the list length changed.
                bag.SetProperty(countTag, (uint)items.Count, false);
            }

            for (int i = 0; i < items.Count; i++)
            {
                var newValue = converter(items[i]);

                // A missing slot is compared against the converted default value. A new value
                // equal to that default is then not counted as a change.
                SysProperty existingValue = bag.ContainsProperty(valueTag0 + i) ? bag[valueTag0 + i] : converter(default);

                // Compute whether the property should be set as changed, this is decided by the change mode and if it has been modified
                bool markAsChanged = (markAsChangedIfExport && exportMode) || (markAsChangedIfCreate && createMode) || (markAsChangedIfModify && modifyMode) || (!existingValue.Equals(newValue));

                // Element tags are valueTag0 + i, so they must not collide with other tags in the
                // bag.
                bag.SetProperty(valueTag0 + i, newValue, markAsChanged);
            }
        }

        public static void UpdateBagFromChangeDescriptor<T>(PropertyBag bag, AttributeTag tag, DynamicPropertySymbol<T> symbol,
            ResourceChangeDescriptor changeDescriptor, Func<T, SysProperty> converter, bool markAsChanged)
        {
            // Only the first change for this symbol is used.
            var value = changeDescriptor.SymbolChanges.FirstOrDefault(x => x.Symbol == symbol);

            // A null target value is skipped, so this method can never clear the bag property. A
            // target value of the wrong type throws at the cast.
            if (value?.TargetValue != null)
            {
                bag.SetProperty(tag, converter((T)value.TargetValue), markAsChanged);
            }
        }
    }
}
