// Stand-in for the host application: command content services (what a kind adds to the
// configuration pane), the category layout, the label service and the search configurator. The
// real host is not here.
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Controls;
using NationalInstruments.Core;
using NationalInstruments.Shell;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemModel;

namespace NationalInstruments.MetaDiagram.Design
{
    /// <summary>
    /// Adds the commands of content of a kind (registered per kind as a process service) to the configuration pane.
    /// A service may also be exported through MEF as an owned content service.
    /// </summary>
    public abstract class CommandContentService : NationalInstruments.Controls.Shell.IOwnedContentService
    {
        /// <summary>Adds the commands for <paramref name="content"/> (the host calls this for each service of the content's kind).</summary>
        public void CreateConfigurationPaneCommandContent(ICommandPresentationContext context, ISystemModelContent content)
        {
            CreateConfigurationPaneCommandContentCore(context, content);
        }

        /// <summary>Adds nothing; services of a kind override it.</summary>
        protected virtual void CreateConfigurationPaneCommandContentCore(ICommandPresentationContext context, ISystemModelContent content)
        {
        }
    }

    /// <summary>Lays out a group's commands as a labelled category.</summary>
    public class CategoryLayoutFactory : VisualFactory
    {
        public static CategoryLayoutFactory ForConfigurationPane { get; } = new CategoryLayoutFactory();

        protected override PlatformVisual CreateVisual() => new StackPanel();
    }

    /// <summary>Sets what content is searchable by; a process queries it as a service of its kind.</summary>
    public class SystemModelSearchableConfigurator
    {
        public void Configure(ISearchable searchable, ISystemModelContent content)
        {
            ConfigureCore(searchable, content);
        }

        /// <summary>By default content is searchable by its alias.</summary>
        protected virtual void ConfigureCore(ISearchable searchable, ISystemModelContent content)
        {
            searchable.SearchableProperties = new List<SearchableProperty> { new SearchableProperty(content.AliasName) };
        }
    }

    /// <summary>
    /// Gives the label of diagram content: its default label value, the text a label value shows, and
    /// what happens when the user edits the label. A process queries it as a service of its kind.
    /// </summary>
    public abstract class LabelService
    {
        /// <summary>The label value new content gets.</summary>
        public string GetDefaultLabelValue(ISystemModelContent content) => GetDefaultLabelValueCore(content);

        /// <summary>The text that <paramref name="currentLabelValue"/> shows for <paramref name="content"/>.</summary>
        public string GetLabelString(string currentLabelValue, ISystemModelContent content) => GetLabelStringCore(currentLabelValue, content);

        /// <summary>Applies the text the user typed into the label whose value is <paramref name="labelName"/>.</summary>
        public Task SetLabelStringAsync(ISystemModelContent content, string labelName, string newLabelValue, DocumentEditSite site) =>
            SetLabelStringCoreAsync(content, labelName, newLabelValue, site);

        protected abstract string GetDefaultLabelValueCore(ISystemModelContent content);

        protected abstract string GetLabelStringCore(string currentLabelValue, ISystemModelContent content);

        protected abstract Task SetLabelStringCoreAsync(ISystemModelContent content, string labelName, string newLabelValue, DocumentEditSite site);

        protected abstract bool LabelMustBeUniqueCore { get; }

        protected abstract IEnumerable<DynamicPropertySymbol> SymbolsAffectingMainLabel { get; }
    }
}
