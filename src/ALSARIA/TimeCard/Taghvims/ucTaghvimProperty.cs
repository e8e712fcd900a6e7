/*
 * The calendar picker FrmTaghvimDetailAdd names and no file holds: a box showing the chosen calendar's title and a
 * search button that opens FrmTaghvimView (through HIAssembly) for picking (forSearch); MyTaghvim is the chosen calendar.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.TimeCard_BLL;

namespace ALSARIA.TimeCard.Taghvims
{
    public class ucTaghvimProperty : UserControl
    {
        private Calendar _myTaghvim;
        private readonly TextBox txt = new TextBox { Dock = DockStyle.Fill, ReadOnly = true };
        private readonly Label lbl = new Label { Dock = DockStyle.Right, AutoSize = true };
        public readonly Button btnSearch = new Button { Dock = DockStyle.Left, Width = 30, Text = "..." };

        public ucTaghvimProperty()
        {
            Controls.Add(txt);
            Controls.Add(lbl);
            Controls.Add(btnSearch);
            btnSearch.Click += btnSearch_Click;
        }

        public string btnText { get { return btnSearch.Text; } set { btnSearch.Text = string.IsNullOrEmpty(value) ? "..." : value; } }
        public string LabelText { get { return lbl.Text; } set { lbl.Text = value; } }
        public string lblText { get { return lbl.Text; } set { lbl.Text = value; } }
        public string txtText { get { return txt.Text; } set { txt.Text = value; } }
        public string txtWaterMarkText { get; set; }
        public int[] lstColumnsSize { get; set; }
        /// <summary>True once the user has picked another calendar.</summary>
        public bool ChangedTaghvim { get; set; }

        public Calendar MyTaghvim
        {
            get { return _myTaghvim; }
            set { _myTaghvim = value; txt.Text = value?.Title ?? ""; }
        }

        public void SetTaghvim(int id)
        {
            using (var db = Global.GetDB())
                MyTaghvim = new TaghvimBll(UserStatic.CurrentUser).GetByID(db, id);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Opened as the menu opens it (HIAssembly), in its picking mode.
            using (var frm = new ALSARIA.Controls.HIAssembly().LoadFormWithAssembly("ALSARIA.TimeCard.Taghvims", "ALSARIA.TimeCard.Taghvims.FrmTaghvimView", true) as ALSARIA.Controls.frmBase)
            {
                if (frm == null || frm.ShowDialog() != DialogResult.OK)
                    return;
                SetTaghvim(frm.CurrentID);
                ChangedTaghvim = true;
            }
        }
    }
}
