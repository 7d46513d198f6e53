using NationalInstruments.DataManagement;
using NationalInstruments.DataTransfer;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.Restricted.SystemDiagram.SourceModel;
using NationalInstruments.Shell;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDesign.Resource.Commands;
using NationalInstruments.SystemDiagram.Design.Activity;
using NationalInstruments.SystemDiagram.Design.Publish;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.SystemModel.SourceModel;
using NationalInstruments.Tag.Core.SourceModel.ComTypes;
using NationalInstruments.Tag.Core.SystemDesign.Commands;
using NationalInstruments.Tag.Deployment.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// This is to resolve ambiguity between the Element.Definition and SignalModel.Definition
using SdDefinition = NationalInstruments.SourceModel.Definition;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Service to set aliased labels for elements
    /// </summary>
    internal class CompactDaqModuleLabelService : AliasLabelService
    {
        public const string LiveLabelName = "$labelName";

        protected override string GetDefaultLabelValueCore(ISystemModelContent content)
        {
            if (content.IsRooted() && ((Element)content).Definition.ModelDefinitionType != SystemDesignDefinition.ModelDefinitionTypeKeyword)
            {
                return "$productFamily";
            }
            if (!content.IsValueSet(Symbols.LabelName))
            {
                return "$aliasName";
            }
            return LiveLabelName;
        }

        protected override string GetLabelStringCore(string currentLabelValue, ISystemModelContent content)
        {
            string labelName;
            if (currentLabelValue.Equals(LiveLabelName) && content.TryGetValue(Symbols.LabelName, out labelName))
            {
                return labelName;
            }
            return base.GetLabelStringCore(currentLabelValue, content);
        }

        protected override Task SetLabelStringCoreAsync(ISystemModelContent content, string labelName, string newLabelValue, DocumentEditSite site)
        {
            if (labelName.Equals(LiveLabelName))
            {
                var facade = content.FindSystemModelFacade();
                facade.TransactionManager.TransactUser("Update label name", () =>
                {
                    ((IPropertyValueSetter)facade).SetValue(content, Symbols.LabelName, newLabelValue);
                });
                return Task.CompletedTask;
            }
            return base.SetLabelStringCoreAsync(content, labelName, newLabelValue, site);
        }

        protected override bool LabelMustBeUniqueCore
        {
            get { return false; }
        }

        protected override IEnumerable<DynamicPropertySymbol> SymbolsAffectingMainLabel
        {
            get { return EnumerableHelper.Append(base.SymbolsAffectingMainLabel, (DynamicPropertySymbol)Symbols.LabelName); }
        }
    }

    internal class CompactDaqModuleSearchableConfigurator : SystemModelSearchableConfigurator
    {
        protected override void ConfigureCore(ISearchable searchable, ISystemModelContent content)
        {
            string labelName;
            if (content.TryGetValue(Symbols.LabelName, out labelName))
            {
                searchable.SearchableProperties = new List<SearchableProperty>
                {
                    new SearchableProperty(labelName),
                    new SearchableProperty(content.AliasName)
                };
            }
        }
    }
}
