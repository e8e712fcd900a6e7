/*
 * Written for ALSARIA from its caller (102 frmSearchPhone, "show person"): the list of persons
 * (PeopleBll.GetAll) with add, edit and delete through frmPersonsAdd and PeopleBll. Opened for search
 * (forSearch true), Select or a double click keeps the current person in CurrentID and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Common.Persons
{
    /// <summary>
    /// A list form for people. ForSearch, CurrentID, CurrentUser and GetDb are not declared here;
    /// this class only sets or reads them.
    /// </summary>
    public class frmPersonsView : frmBaseView
    {
        private ucGridJanusProperty grPersons;
        private ucToolbarProperty ucToolbar;

        /// <summary>
        /// forSearch decides two things: whether a Select button (F2) goes first on the toolbar,
        /// and whether a double click on the grid selects the person or edits them.
        /// </summary>
        public frmPersonsView(bool forSearch)
        {
            InitializeComponent();
            ForSearch = forSearch;

            var lstToolbar = new List<ToolbarButton>();
            if (forSearch)
                lstToolbar.Add(new ToolbarButton { Type = ButtonType.Select, Click = btnSelect_Click, Shortcut = "F2" });
            lstToolbar.Add(new ToolbarButton { Type = ButtonType.New, Click = btnAdd_Click });
            lstToolbar.Add(new ToolbarButton { Type = ButtonType.Edit, Click = btnEdit_Click });
            lstToolbar.Add(new ToolbarButton { Type = ButtonType.Delete, Click = btnDelete_Click });
            lstToolbar.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = (s, e) => RefreshDG() });
            lstToolbar.Add(new ToolbarButton { Type = ButtonType.Close, Click = btnClose_Click, Shortcut = "Esc" });
            ucToolbar.Init(lstToolbar, true, "");

            // Each English column name must match a property of the rows RefreshDG binds. "ID"
            // must stay among them because CurrentPersonID reads the selected person through that
            // column.
            grPersons.Initialize(new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = "ID", Width = 50 },
                new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "کد", Width = 80 },
                new IntializeGrid { NameEnglishCol = "Name", NameFarsiCol = "نام", Width = 200 },
                new IntializeGrid { NameEnglishCol = "Mobile", NameFarsiCol = "همراه", Width = 110 },
                new IntializeGrid { NameEnglishCol = "Tel1", NameFarsiCol = "تلفن 1", Width = 110 },
                new IntializeGrid { NameEnglishCol = "Tel2", NameFarsiCol = "تلفن 2", Width = 110 },
                new IntializeGrid { NameEnglishCol = "AddressHome", NameFarsiCol = "آدرس", Width = 250 }
            });
            // The first load runs on Shown, after the columns and toolbar are set up. Later loads
            // come from Refresh or follow a successful add, edit or delete.
            Shown += (s, e) => RefreshDG();
        }

        /// <summary>
        /// Reads every person in a new data context and binds a new list sorted by Code. ToList
        /// runs inside the using block, so the rows are in memory before the context is disposed.
        /// </summary>
        public override void RefreshDG()
        {
            using (var db = GetDb())
            {
                grPersons.DataSource = new PeopleBll(CurrentUser).GetAll(db).OrderBy(a => a.Code).ToList();
            }
        }

        /// <summary>
        /// 0 stands for "no row selected". Select, edit and delete each stop on it before doing
        /// anything.
        /// </summary>
        private int CurrentPersonID()
        {
            return grPersons.CurrentRow() == null ? 0 : Types.ToInt(grPersons.GetCurrentCode("ID"));
        }

        /// <summary>
        /// With no row selected, CurrentID stays 0 and the form stays open, so a caller that gets
        /// OK from this button finds a nonzero CurrentID.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            CurrentID = CurrentPersonID();
            if (CurrentID == 0)
                return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The add dialog saves by itself. This form only reloads when the dialog returns OK,
            // so Cancel leaves the grid unchanged.
            if (new frmPersonsAdd(false).ShowDialog() == DialogResult.OK)
                RefreshDG();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            int id = CurrentPersonID();
            if (id == 0)
                return;
            var frm = new frmPersonsAdd(true);
            // The person is loaded in a short-lived context that is disposed before the dialog
            // opens, so the edit dialog gets an object whose context is already closed.
            using (var db = GetDb())
            {
                frm.MyObject = new PeopleBll(CurrentUser).GetByID(id, db);
            }
            if (frm.ShowDialog() == DialogResult.OK)
                RefreshDG();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int id = CurrentPersonID();
            if (id == 0)
                return;
            // Confirmation comes before any database work; any answer other than Yes stops here.
            if (YesNoMessage.ShowMessage("آیا با حذف موافقت") != DialogResult.Yes)
                return;
            var bll = new PeopleBll(CurrentUser);
            using (var db = GetDb())
            {
                // When PeopleBll.Delete returns false, the grid is not reloaded and
                // LastOperationResult is shown instead.
                if (!bll.Delete(id, db))
                {
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return;
                }
            }
            RefreshDG();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel is set explicitly so a search caller can tell closing apart from selecting,
            // which sets OK.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The Fill-docked grid is added before the Bottom-docked toolbar, so the toolbar is laid
        /// out first and the grid takes the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            grPersons = new ucGridJanusProperty();
            ucToolbar = new ucToolbarProperty();
            SuspendLayout();
            grPersons.Dock = DockStyle.Fill;
            grPersons.Name = "grPersons";
            grPersons.DoubleClick += (s, e) => { if (ForSearch) btnSelect_Click(s, e); else btnEdit_Click(s, e); };
            ucToolbar.Dock = DockStyle.Bottom;
            ucToolbar.Name = "ucToolbar";
            ucToolbar.Size = new Size(800, 34);
            ClientSize = new Size(800, 500);
            Controls.Add(grPersons);
            Controls.Add(ucToolbar);
            Name = "frmPersonsView";
            Text = "اشخاص";
            ResumeLayout(false);
        }
    }
}
