// Written for ALSARIA from its caller (ucControlData): the goods groups (Grooh Kala) as a checked drop-down.
// Init loads the groups through GroohKalaBll; the ticked IDs read and write as a comma-separated string.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Static;

namespace ALSARIA.UserControls
{
    /// <summary>
    /// Pairs a fixed label with a checked drop-down of goods groups. Callers must call Init before
    /// the drop-down has any items, and then read or write the ticked IDs through
    /// CheckedItemsString.
    /// </summary>
    public class ucGroohKalaCheckedProperty : ucBase
    {
        public TableLayoutPanel tbl;
        public Label LabelName;
        public ChekedComboBox drp;

        public ucGroohKalaCheckedProperty()
        {
            // The label gets a fixed 117-pixel column and the drop-down a percent column that
            // takes the rest, so widening the control widens only the drop-down.
            tbl = new TableLayoutPanel { Dock = DockStyle.Fill, Margin = new Padding(0), ColumnCount = 2, RowCount = 1, Name = "tbl" };
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 117F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            LabelName = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "LabelName", Text = "گروه کالا", TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            drp = new ChekedComboBox { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "drp", DropDownStyle = ComboBoxStyle.DropDownList };
            tbl.Controls.Add(LabelName, 0, 0);
            tbl.Controls.Add(drp, 1, 0);
            Controls.Add(tbl);
            Name = "ucGroohKalaCheckedProperty";
            Size = new System.Drawing.Size(266, 32);
        }

        /// <summary>Loads the goods groups into the drop-down, none ticked.</summary>
        public void Init()
        {
            // Returns early in the designer, so no database call runs while the form is being
            // designed.
            if (DesignMode)
                return;
            List<OtherProperty> lst;
            using (var db = GetDb())
                lst = new GroohKalaBll(UserStatic.CurrentUser).GetAllView(db) ?? new List<OtherProperty>();
            // Each group becomes a SearchView row, with its Name shown as Title and Selected
            // false, so every call to Init starts with nothing ticked.
            var rows = lst.Select(a => new SearchView { ID = a.ID, Code = a.Code, Title = a.Name, Selected = false }).ToList();
            var cols = new List<IntializeGrid> {
                new IntializeGrid { Width = 50, NameEnglishCol = "Code", NameFarsiCol = "کد" },
                new IntializeGrid { Width = 250, NameEnglishCol = "Title", NameFarsiCol = "نام" }
            };
            // Passes the two grid columns and the rows, and names the SearchView properties ID,
            // Title and Code for the drop-down to use.
            drp.Init<SearchView>(cols, rows, "ID", "Title", "Code");
        }

        /// <summary>The ticked group IDs, comma-separated.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CheckedItemsString
        {
            // Only the getter checks DesignMode and returns an empty string there; the setter
            // always passes the value to the drop-down.
            get { return DesignMode ? string.Empty : drp.CheckedItemsString; }
            set { drp.CheckedItemsString = value; }
        }

        private int[] _lstColumnsSize;
        /// <summary>Only the first entry is used: the width of the label column.</summary>
        [DefaultValue(typeof(int[]), "117")]
        public int[] lstColumnsSize
        {
            get { return _lstColumnsSize; }
            set
            {
                _lstColumnsSize = value;
                // A null or empty array is stored but leaves the label width unchanged. For
                // example, with {150, 80} only 150 is applied, as the label column width.
                if (value != null && value.Length >= 1)
                    tbl.ColumnStyles[0].Width = value[0];
            }
        }
    }
}
