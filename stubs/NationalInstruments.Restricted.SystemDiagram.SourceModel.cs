// Stand-in for the host application: diagram labels (the text shown under hardware on the system
// diagram). The real host is not here; a label value is either plain text or a "$name" template
// that the label service turns into text from the content's values.
using System.Collections.Generic;
using System.Threading.Tasks;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.Shell;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemModel;

namespace NationalInstruments.Restricted.SystemDiagram.SourceModel
{
    /// <summary>
    /// Labels made from the content's alias: "$aliasName" shows the alias (editing it renames the alias),
    /// "$productFamily" shows the product family (the description), other values show as they are.
    /// </summary>
    public class AliasLabelService : LabelService
    {
        public const string AliasNameLabel = "$aliasName";

        public const string ProductFamilyLabel = "$productFamily";

        protected override string GetDefaultLabelValueCore(ISystemModelContent content) => AliasNameLabel;

        protected override string GetLabelStringCore(string currentLabelValue, ISystemModelContent content)
        {
            switch (currentLabelValue)
            {
                case AliasNameLabel:
                    return content.AliasName;
                case ProductFamilyLabel:
                    return content.GetValue(Symbols.Description);
                default:
                    return currentLabelValue;
            }
        }

        protected override Task SetLabelStringCoreAsync(ISystemModelContent content, string labelName, string newLabelValue, DocumentEditSite site)
        {
            if (labelName == AliasNameLabel)
            {
                var facade = content.FindSystemModelFacade();
                if (facade != null)
                {
                    facade.TransactionManager.TransactUser("Rename", () => ((IPropertyValueSetter)facade).SetValue(content, Symbols.AliasName, newLabelValue));
                }
                else
                {
                    content.SetValue(Symbols.AliasName, newLabelValue);
                }
            }
            return Task.CompletedTask;
        }

        protected override bool LabelMustBeUniqueCore => true;

        protected override IEnumerable<DynamicPropertySymbol> SymbolsAffectingMainLabel => new DynamicPropertySymbol[] { Symbols.AliasName };
    }
}
