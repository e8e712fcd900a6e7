// frmPersonsAdd names its toolbar title by a string-table id (hidden text, decoded nowhere): the title stays empty.
namespace ALSARIA.Common.Persons
{
    using System.Collections.Generic;
    using ALSARIA.UserControls;

    internal static class ToolbarTitleIdExtension
    {
        public static void Init(this ucToolbarProperty toolbar, List<ToolbarButton> listButton, bool hasLeft, int titleId)
        {
            toolbar.Init(listButton, hasLeft, "");
        }
    }
}
