// Stand-in for AvalonEdit's HighlightingLoader: reads an .xshd syntax definition (its name, named Colors and the main RuleSet's Rules).
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace ICSharpCode.AvalonEdit.Highlighting.Xshd
{
    public static class HighlightingLoader
    {
        public static IHighlightingDefinition Load(XmlReader reader, IHighlightingDefinitionReferenceResolver resolver)
        {
            // Only the name attribute of each Color and the Rule elements of one rule set are
            // read; AvalonEdit also reads Keywords, Span and Import elements and uses the
            // resolver, which this stub never uses.
            XElement root = XElement.Load(reader);
            XNamespace ns = root.Name.Namespace;
            var def = new HighlightingDefinition { Name = (string)root.Attribute("name") };
            foreach (XElement c in root.Elements(ns + "Color"))
                def.Colors.Add(new HighlightingColor { Name = (string)c.Attribute("name") });
            XElement ruleSet = root.Elements(ns + "RuleSet").FirstOrDefault(r => r.Attribute("name") == null)
                               ?? root.Elements(ns + "RuleSet").FirstOrDefault();
            if (ruleSet != null)
            {
                foreach (XElement r in ruleSet.Elements(ns + "Rule"))
                {
                    string colorName = (string)r.Attribute("color");
                    def.MainRuleSet.Rules.Add(new HighlightingRule
                    {
                        Color = def.Colors.FirstOrDefault(c => c.Name == colorName),
                        Regex = new Regex(r.Value.Trim())
                    });
                }
            }
            return def;
        }
    }
}
