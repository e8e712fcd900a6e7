// The parts the WPF markup compiler generates from ucStartup.xaml and ucStartup2.xaml (named fields,
// InitializeComponent), which the .NET SDK does not generate for net48 here: the markup is embedded as
// it stands and loaded with XamlReader; its event attributes are wired below, as the markup names them.
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace ALSARIA.Startup.Control
{
    internal static class XamlPart
    {
        /// <summary>Loads the embedded markup of a control (without x:Class and event attributes) and moves its content into the control.</summary>
        public static FrameworkElement Load(UserControl owner, string name)
        {
            string xaml;
            // The resource name is the namespace plus the file name. A missing resource gives a
            // null stream, and the StreamReader constructor then throws.
            using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("ALSARIA.Startup.Control." + name + ".xaml"))
            using (var r = new StreamReader(s))
                xaml = r.ReadToEnd();
            // XamlReader.Parse cannot resolve x:Class or handler names without code-behind, so
            // those attributes are cut; for example, ` Click="btnSpeech_Click"` is removed.
            xaml = Regex.Replace(xaml, @"\s(x:Class|KeyDown|KeyUp|PreviewKeyDown|LostFocus|TextChanged|Click|MouseLeftButtonUp|DragEnter|DragDrop\.Drop)=""[^""]*""", "");
            var loaded = (UserControl)XamlReader.Parse(xaml);
            var content = loaded.Content;
            // An element can have only one logical parent, so the content must leave the parsed
            // control before it joins owner.
            loaded.Content = null;
            owner.Content = content;
            // Markup names stay registered in the parsed root's name scope, so callers look them
            // up on this returned root.
            return loaded;
        }
    }

    /// <summary>The control's font: the start form's Persian font.</summary>
    internal static class Assets
    {
        /// <summary>
        /// Returns a fixed font family name.
        /// </summary>
        public static string GetFarsiFont() { return "Tahoma"; }
    }

    public partial class ucStartup
    {
        internal Grid LayoutRoot, Overlay, gridMain, gridHeader;
        internal WrapPanel searchPanel, MyPanel;
        internal Menu menu;
        internal Image imgUser, imgIcon, imgSearch, imgRobot;
        internal Label lblUserName, lblLink, lblVersion, lblOwner, lblOrgniationName;
        internal StackPanel pnlWatch, spFooter;
        internal TextBox txtSearch;
        internal Button btnSupportRequest, btnSpeech;
        internal TabControl tabMain;
        internal TabItem panelMizKar;
        /// <summary>
        /// Guards InitializeComponent so that a second call neither reloads the markup nor attaches
        /// the handlers twice.
        /// </summary>
        private bool _contentLoaded;

        /// <summary>
        /// Binds each named field through FindName, then attaches the handlers in code. A name
        /// missing from the markup leaves a null field, which makes the later += throw; a name on
        /// the wrong element type throws InvalidCastException.
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;
            var root = XamlPart.Load(this, "ucStartup");
            T F<T>(string n) where T : class => (T)root.FindName(n);
            LayoutRoot = F<Grid>("LayoutRoot"); Overlay = F<Grid>("Overlay"); gridMain = F<Grid>("gridMain"); gridHeader = F<Grid>("gridHeader");
            searchPanel = F<WrapPanel>("searchPanel"); MyPanel = F<WrapPanel>("MyPanel"); menu = F<Menu>("menu");
            imgUser = F<Image>("imgUser"); imgIcon = F<Image>("imgIcon"); imgSearch = F<Image>("imgSearch"); imgRobot = F<Image>("imgRobot");
            lblUserName = F<Label>("lblUserName"); lblLink = F<Label>("lblLink"); lblVersion = F<Label>("lblVersion");
            lblOwner = F<Label>("lblOwner"); lblOrgniationName = F<Label>("lblOrgniationName");
            pnlWatch = F<StackPanel>("pnlWatch"); spFooter = F<StackPanel>("spFooter"); txtSearch = F<TextBox>("txtSearch");
            btnSupportRequest = F<Button>("btnSupportRequest"); btnSpeech = F<Button>("btnSpeech");
            tabMain = F<TabControl>("tabMain"); panelMizKar = F<TabItem>("panelMizKar");
            KeyDown += txtSearch_KeyDown;
            lblLink.MouseLeftButtonUp += navigate_to_hyperlink;
            txtSearch.KeyDown += txtSearch_KeyDown_Pulan;
            txtSearch.LostFocus += txtSearch_LostFocus;
            txtSearch.PreviewKeyDown += txtSearch_PreviewKeyDown;
            txtSearch.TextChanged += txtSearch_TextChanged;
            btnSupportRequest.Click += btnSupportRequest_Click;
            btnSpeech.Click += btnSpeech_Click;
        }
    }

    public partial class ucStartup2
    {
        internal Grid LayoutRoot, Overlay, gridMain;
        internal WrapPanel searchPanel, MyPanel;
        private bool _contentLoaded;

        /// <summary>
        /// Follows the same pattern with fewer names; the DragDrop.Drop attribute becomes the
        /// MyPanel.Drop handler.
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;
            var root = XamlPart.Load(this, "ucStartup2");
            LayoutRoot = (Grid)root.FindName("LayoutRoot"); Overlay = (Grid)root.FindName("Overlay"); gridMain = (Grid)root.FindName("gridMain");
            searchPanel = (WrapPanel)root.FindName("searchPanel"); MyPanel = (WrapPanel)root.FindName("MyPanel");
            KeyDown += UserControl_KeyDown;
            MyPanel.DragEnter += MyPanel_DragEnter;
            MyPanel.Drop += MyPanel_Drop;
        }
    }
}
