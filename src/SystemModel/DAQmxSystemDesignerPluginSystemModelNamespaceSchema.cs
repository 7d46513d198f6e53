/*
 * Registers the persistence namespace schema for this plugin's system-model properties, giving the
 * namespace name its symbols use, its feature-set name and its version.
 */
using System;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using Foundation;
using System.ComponentModel.Composition;
using static NationalInstruments.DynamicProperties.VersionExtensions;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [Preserve(AllMembers = true)]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ParsableNamespaceSchema(ParsableNamespaceName, CurrentVersion)]
    public sealed class DAQmxSystemDesignerPluginSystemModelNamespaceSchema : NamespaceSchema
    {
        /// <summary>
        /// DAQmxSymbols also uses this to build its XML namespace, so both stay in step.
        /// </summary>
        public const string ParsableNamespaceName = "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel";

        private const string CurrentVersion = "19.0.0d2";

        public DAQmxSystemDesignerPluginSystemModelNamespaceSchema() : base(typeof(DAQmxSystemDesignerPluginSystemModelNamespaceSchema).Assembly)
        {
            // Both versions are parsed from the same constant, so the oldest compatible version
            // equals the current one.
            Version = CurrentVersion.Parse();
            OldestCompatibleVersion = CurrentVersion.Parse();
        }

        public override string FeatureSetName => LocalizedStrings.DAQmxSystemDesignerPluginSystemModelFeatureName;
        public override string NamespaceName => ParsableNamespaceName;
    }
}
