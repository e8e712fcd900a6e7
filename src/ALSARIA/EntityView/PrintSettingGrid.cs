/*
 * Holds print and grid-column settings as four classes of auto-properties with no logic.
 * PrintSettingGrid gathers boolean print switches, one text value, a NoePreviewReport choice, a
 * width and height, and a list of column names. IntializeGrid describes one desktop grid column's
 * names, type, editing, alignment, colors and font. IntializeColumnSetGrid describes a column set,
 * and IntializeGridWeb describes a web grid column with lowercase property names.
 */
using System.Collections.Generic;
using ALSARIA.Enums;

namespace ALSARIA.EntityView
{
    public class PrintSettingGrid
    {
        public bool IsDefault { get; set; }
        public bool ChapNameSherkat { get; set; }
        public bool ChapAlrifenGozaresh { get; set; }
        public string AlrifenGozaresh { get; set; }
        public bool ChapPageNumber { get; set; }
        public bool ChapTel { get; set; }
        public bool ChapAddress { get; set; }
        public bool ChapTarikh { get; set; }
        public bool ChapSaat { get; set; }
        public bool ChapNameKarbar { get; set; }
        public NoePreviewReport NoePreviewChap { get; set; }
        public bool IsColumnDarsadi { get; set; }
        public double WidthReport { get; set; }
        public double HeightReport { get; set; }
        /// <summary>
        /// Stays null until a caller assigns a list, so code that reads it must check for null
        /// before iterating.
        /// </summary>
        public List<string> lstNameSumColumns { get; set; }
    }

    public class IntializeGrid
    {
        /// <summary>
        /// A plain string; nothing in this class checks it against any IntializeColumnSetGrid.Name.
        /// </summary>
        public string ColumnSetName { get; set; }
        public string NameEnglishCol { get; set; }
        public string NameFarsiCol { get; set; }
        public bool SumCol { get; set; }
        public int Width { get; set; }
        public JanusColumnType ColumnType { get; set; }
        public bool CanEdit { get; set; }
        public bool IsLtr { get; set; }
        public string ColumnFormat { get; set; }
        /// <summary>
        /// Backing store for AlignCol, so setting either property changes what both return.
        /// </summary>
        public AlignType TextAlign { get; set; }
        /// <summary>The same alignment under the name 053 FrmSupportResponseView sets.</summary>
        public AlignType AlignCol { get => TextAlign; set => TextAlign = value; }
        /// <summary>
        /// Unset colors stay default(Color), which equals Color.Empty.
        /// </summary>
        public System.Drawing.Color ForeColor { get; set; }
        public System.Drawing.Color BackColor { get; set; }
        public bool FontUnderline { get; set; }
        public float FontSize { get; set; }
        public bool FontBold { get; set; }
        public bool FontItalic { get; set; }
        public string FontName { get; set; }
        public bool IsPercentWidth { get; set; }
    }

    public class IntializeColumnSetGrid
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public int Priority { get; set; }
        /// <summary>
        /// Stored exactly as given; nothing here parses or checks the hex text.
        /// </summary>
        public string ColorHex { get; set; }
    }

    public class IntializeGridWeb
    {
        public string title { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Nullable, so an unset width reads as null, unlike IntializeGrid.Width, which defaults to
        /// 0.
        /// </summary>
        public int? width { get; set; }
        public bool isHtml { get; set; }
        public bool totalRow { get; set; }
        public string cellFormat { get; set; }
        public string dataType { get; set; }
        public string format { get; set; }
        public string alignment { get; set; }
        public string cssClass { get; set; }
        public bool hidingPriority { get; set; }
        public bool isAllowedGrouping { get; set; }
        public bool isAllowedSorting { get; set; }
        public bool isAllowedResizing { get; set; }
        public bool isAllowedFixing { get; set; }
        public bool isPercentWidth { get; set; }
        public string columnSetName { get; set; }
    }
}
