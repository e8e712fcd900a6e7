// Stand-in for ICSharpCode.AvalonEdit.TextEditor: a WPF text editor over the framework's TextBox, with the
// selection members, line-number switch and highlighting definition its callers use (the definition's
// default colour becomes the text colour; no per-token colouring).
using System.Windows.Controls;
using System.Windows.Media;
using ICSharpCode.AvalonEdit.Highlighting;

namespace ICSharpCode.AvalonEdit
{
    public class TextEditor : TextBox
    {
        private IHighlightingDefinition syntaxHighlighting;

        public TextEditor()
        {
            AcceptsReturn = true;
            AcceptsTab = true;
            TextWrapping = System.Windows.TextWrapping.NoWrap;
            HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            FontFamily = new FontFamily("Consolas, Courier New, monospace");
        }

        public bool ShowLineNumbers { get; set; }

        public IHighlightingDefinition SyntaxHighlighting
        {
            get { return syntaxHighlighting; }
            set
            {
                syntaxHighlighting = value;
                var color = value?.MainRuleSetForeground;
                Foreground = color.HasValue ? new SolidColorBrush(color.Value) : System.Windows.SystemColors.WindowTextBrush;
            }
        }
    }
}
