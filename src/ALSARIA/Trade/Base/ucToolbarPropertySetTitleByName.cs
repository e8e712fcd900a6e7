// The invoice controls of this folder (ucDaryaft, ucPardakht) retitle their custom toolbar buttons by the Name
// given in their ToolbarButton; an extension in the namespace of the calling code.
using ALSARIA.UserControls;

namespace ALSARIA.Trade.Base
{
    public static class ucToolbarPropertySetTitleByName
    {
        /// <summary>Sets the text of the toolbar item with this name (nothing when there is none).</summary>
        public static void SetTitle(this ucToolbarProperty toolbar, string name, string title)
        {
            var item = toolbar.Button(name);
            if (item != null) item.Text = title;
        }
    }
}
