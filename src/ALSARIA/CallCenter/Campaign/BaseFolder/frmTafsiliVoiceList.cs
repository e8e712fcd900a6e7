/*
 * Lists TafsiliVoiceView records in a grid and lets the user add, edit, delete and reload them
 * through a toolbar, shortcut keys, Enter or a double-click. The constructor wires the toolbar
 * buttons and sets up the grid. Loading the form runs CheckMahdoodiat and then RefreshDG, which
 * fetches rows through TafsiliVoiceBll into TafsiliVoiceViewList and binds a copy to the grid. Add
 * and edit open frmTafsiliVoiceAdd modally and reload afterwards, while delete runs inside a
 * database transaction. When ForSearch is true, double-click and Enter do not open the edit
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.ViewEntity;
using ALSARIA.Enums;
using ALSARIA.CallCenter.Campaign_BLL.Models;
#pragma warning disable CS0168 // Variable is declared but never used
#pragma warning disable CS0219 // Variable is assigned but its value is never used

namespace ALSARIA.CallCenter.Campaign.BaseFolder
{
    public partial class frmTafsiliVoiceList : ALSARIA.Controls.frmBaseView
    {
       /// <summary>
       /// Holds the rows from the last load; RefreshDG replaces it on success and leaves the
       /// previous list in place if loading throws.
       /// </summary>
       private List<ALSARIA.CallCenter.Campaign_BLL.Models.TafsiliVoiceView> TafsiliVoiceViewList;
       public frmTafsiliVoiceList(bool forSearch)
        {
            InitializeComponent();
            ForSearch = forSearch;
            // Each button's Shortcut string matches a key handled in
            // frmCatCommunicationList_KeyDown, which clicks that same button.
            var bc = new List<ALSARIA.UserControls.ToolbarButton>();
            bc.Add(new ALSARIA.UserControls.ToolbarButton {Type =  ALSARIA.UserControls.ButtonType.Add,Shortcut = "F2", Click =new Action<object, EventArgs>(this.add) });
            bc.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Edit, Shortcut = "F3", Click = new Action<object, EventArgs>(this.edit) });
            bc.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Delete, Shortcut = "Delete", Click = new Action<object, EventArgs>(this.delete) });
            bc.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Refresh, Shortcut = "F5", Click = new Action<object, EventArgs>(this.refresh) });
            this.tlb.Init(bc,true, "");
            this.dgCatCommunication.DG.DoubleClick+= new System.EventHandler(this.dg_DoubleClick);
            // The grid is set up from TafsiliVoiceBll.InitGrid here, and rows are bound later by
            // RefreshDG when the form loads.
            dgCatCommunication.Initialize(new ALSARIA.CallCenter.Campaign_BLL.TafsiliVoiceBll(CurrentUser).InitGrid());
        }

        private void dg_DoubleClick(object sender, EventArgs e)
        {
            // Does nothing when no row is current, such as on an empty grid, or in search mode;
            // otherwise it reuses the Edit button's handler.
            if (dgCatCommunication.CurrentRow() == null)
                return;
            if (ForSearch)
                return;
            tlb.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
        }

        public override void RefreshDG()
        {
            // An OrganId of 0 is always passed to GetAllView.
            long OrganId = 0;
            var bll = new ALSARIA.CallCenter.Campaign_BLL.TafsiliVoiceBll(CurrentUser);

            try
            {
                // The database context from GetDb lives only for this one query.
                using (var db = GetDb())
                    this.TafsiliVoiceViewList = bll.GetAllView(OrganId,db);
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }
            // If the first load fails, the field is still null, so an empty list is bound instead;
            // a failed later load keeps showing the earlier rows.
            if(this.TafsiliVoiceViewList == null)
                this.TafsiliVoiceViewList = new List<TafsiliVoiceView>();
            // ToList hands the grid a new list, so the grid's source is separate from the field.
            dgCatCommunication.DataSource = this.TafsiliVoiceViewList.ToList();

            return;
        }

        void exit(object sender, EventArgs e)
        {
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }


        void add(object sender, EventArgs e)
        {
            var frm = new frmTafsiliVoiceAdd(false);
            // Reloads when the dialog returns OK, and also when it closes any other way but
            // reports Changed.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK || frm.Changed)
                RefreshDG();
        }

        void edit(object sender, EventArgs e)
        {
            if (dgCatCommunication.CurrentRow() == null)
                return;
            // Converts the current row's VoiceTafsiliId cell with Utility.Types.ToInt and passes
            // it, together with true, so the dialog opens on that record.
            var frm = new frmTafsiliVoiceAdd(true, Utility.Types.ToInt(dgCatCommunication.GetCurrentCode("VoiceTafsiliId")));

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK || frm.Changed)
                RefreshDG();
        }

        void delete(object sender, EventArgs e)
        {
            if (dgCatCommunication.CurrentRow() == null)
                return;
            // Any answer other than Yes cancels the delete before the database is touched.
            if (YesNoMessage.ShowMessage("آیا مطمئن به حذف هستید؟", "آیا مطمئن هستید؟") != DialogResult.Yes)
                return;

            var bll = new ALSARIA.CallCenter.Campaign_BLL.TafsiliVoiceBll(CurrentUser);
            int Id = Utility.Types.ToInt(dgCatCommunication.GetCurrentCode("VoiceTafsiliId"));

            using (var db = GetDb())
            using (var transaction = db.Database.BeginTransaction())
                try
                {
                    // The transaction is committed only when Delete returns true. A false result
                    // rolls back and shows bll.LastOperationResult, and an exception rolls back
                    // and shows the exception.
                    if (bll.Delete(Id, db) == true)
                    {
                        transaction.Commit();

                        // The grid is reloaded only after a committed delete.
                        RefreshDG();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }

                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
        }

        void refresh(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void frmCatCommunicationList_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    tlb.Button(ALSARIA.UserControls.ButtonType.Add).PerformClick();
                    break;
                case Keys.F3:
                    tlb.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
                    break;
                case Keys.Delete:
                    tlb.Button(ALSARIA.UserControls.ButtonType.Delete).PerformClick();
                    break;
                case Keys.F5:
                    tlb.Button(ALSARIA.UserControls.ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
                // Enter opens the edit dialog only while the grid has focus and the form is not in
                // search mode.
                case Keys.Enter:

                    if (dgCatCommunication.Focused)
                    {
                        if (ForSearch)
                            return;
                        tlb.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
                    }
                    break;
            }
        }

        private void frmCatCommunicationList_Load(object sender, EventArgs e)
        {
            // CheckMahdoodiat runs before the first data load.
            this.CheckMahdoodiat();
            this.RefreshDG();
        }

    }
}
