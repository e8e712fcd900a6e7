// Stand-in for ICSharpCode.AvalonEdit.Highlighting and .Highlighting.Xshd: reads a highlighting definition
// from its XML (name, rule sets and the first colour it names) and keeps definitions by name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using System.Xml;
using System.Xml.Linq;

namespace ICSharpCode.AvalonEdit.Highlighting
{
    public interface IHighlightingDefinitionReferenceResolver
    {
        IHighlightingDefinition GetDefinition(string name);
    }

    public interface IHighlightingDefinition
    {
        string Name { get; }
        XElement Definition { get; }
        /// <summary>
        /// Definition and MainRuleSetForeground exist only in this stub. The library's definition
        /// exposes its main rule set and named colours instead.
        /// </summary>
        Color? MainRuleSetForeground { get; }
    }

    internal class XmlHighlightingDefinition : IHighlightingDefinition
    {
        public XmlHighlightingDefinition(XElement definition)
        {
            Definition = definition;
            Name = (string)definition.Attribute("name") ?? (string)definition.Attribute("Name") ?? definition.Name.LocalName;
            var foreground = definition.DescendantsAndSelf()
                .Select(e => (string)e.Attribute("foreground") ?? (string)e.Attribute("Foreground"))
                .FirstOrDefault(v => !string.IsNullOrEmpty(v));
            if (foreground != null)
            {
                try
                {
                    MainRuleSetForeground = (Color)ColorConverter.ConvertFromString(foreground);
                }
                catch (FormatException)
                {
                }
            }
        }

        public string Name { get; }
        public XElement Definition { get; }
        public Color? MainRuleSetForeground { get; }
    }

    public class HighlightingManager : IHighlightingDefinitionReferenceResolver
    {
        private readonly Dictionary<string, IHighlightingDefinition> definitions = new Dictionary<string, IHighlightingDefinition>(StringComparer.OrdinalIgnoreCase);

        public static HighlightingManager Instance { get; } = new HighlightingManager();

        public IEnumerable<IHighlightingDefinition> HighlightingDefinitions => definitions.Values;

        public IHighlightingDefinition GetDefinition(string name)
        {
            IHighlightingDefinition definition;
            return name != null && definitions.TryGetValue(name, out definition) ? definition : null;
        }

        public void RegisterHighlighting(string name, string[] extensions, IHighlightingDefinition highlighting)
        {
            // The extensions are ignored here, so no lookup by file extension is possible. Unlike
            // the library's manager, which starts with built-in definitions, this one starts
            // empty.
            definitions[name] = highlighting;
        }
    }
}

namespace ICSharpCode.AvalonEdit.Highlighting.Xshd
{
    public static class HighlightingLoader
    {
        /// <summary>Parses the definition; malformed XML throws as the reader reports it.</summary>
        public static IHighlightingDefinition Load(XmlReader reader, IHighlightingDefinitionReferenceResolver resolver)
        {
            if (reader == null)
            {
                throw new ArgumentNullException(nameof(reader));
            }
            // Any well-formed XML is accepted. The library checks it against the highlighting
            // format and throws HighlightingDefinitionInvalidException for a definition that does
            // not fit.
            var document = XDocument.Load(reader);
            return new XmlHighlightingDefinition(document.Root);
        }
    }
}
