/*
 * Shows popularity votes in a grid, limited to the reference kind and id given to the constructor
 * and, when the range check box is on, to a from/to date range. The constructor builds the toolbar
 * and grid, Load sets the range to today and calls RefreshDG, and every later change (insert,
 * edit, delete, refresh) reloads through RefreshDG. Insert and edit open frmPopularityVoteAdd,
 * delete runs inside a database transaction, and the two SMS buttons send to the current row or to
 * the rows ticked through the select-all box or row check boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.Entity;

namespace ALSARIA.Trade.CustomerClub.OperationFolder
{
    public partial class frmPopularityVoteView : frmBaseView
    {
        /// <summary>
        /// Both filters are passed unchanged to GetAllView on every refresh; the one-argument
        /// constructor leaves them at 0 and null.
        /// </summary>
        private int _refereceId = 0;
        private PopularityVoteReferencesType? _domIdMarja = null;
        /// <summary>
        /// Holds the last loaded rows; if GetAllView throws, this is not reassigned, so the grid is
        /// filled again with the previous rows, or an empty list on the first load.
        /// </summary>
        private List<ALSARIA.Trade.CustomerClub_BLL.Models.PopularityVoteView> _lstPopularity;

        #region Constructor

        /// <summary>From the menu: the votes of every reference.</summary>
        public frmPopularityVoteView(bool forSearch) : this(forSearch, null, 0)
        {
        }

        /// <summary>
        /// The filters are only stored here and first used by RefreshDG from the Load handler, so
        /// the grid is empty until the form is shown.
        /// </summary>
        public frmPopularityVoteView(bool forSearch, PopularityVoteReferencesType? domIdMarja, int refereceId)
        {
            InitializeComponent();
            ForSearch = forSearch;

            // Insert, Edit, Delete and Refresh get shortcut labels; the two SMS buttons have none
            // and are reached only by clicking.
            List<ToolbarButton> toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Insert,
                Shortcut = ALSARIA.Resource.Messages.F2,
                Click = Insert_Click
            });
            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Edit,
                Shortcut = ALSARIA.Resource.Messages.F3,
                Click = Edit_Click
            });
            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Delete,
                Shortcut = ALSARIA.Resource.Messages.Del,
                Click = Delete_Click
            });
            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Refresh,
                Shortcut = ALSARIA.Resource.Messages.F5,
                Click = Refresh_Click
            });
            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.SMS,
                Click = SMS_Click
            });
            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.SMSToGroup,
                Click = SMSGroup_Click
            });
            tlb.Init(toolbarButtons, true, "");
            // Double-clicking a row goes through the Edit toolbar button, so it follows the same
            // path as Edit_Click.
            ucGrid.DG.DoubleClick += new EventHandler(DG_DoubleClick);

            //DG
            ucGrid.Initialize(new PopularityVoteBll(CurrentUser).InitGrid());
            ucGrid.ShowLblSelectAll = true;
            // The select-all box drives the Selected flag on each row, which SMSGroup_Click later
            // reads.
            ucGrid.CheckAllChanged += new UserControls.ucGridJanusProperty.delCheckAllChanged(ucGrid_CheckAllChanged);

            _refereceId = refereceId;
            _domIdMarja = domIdMarja;

        }       

        private void ucGrid_CheckAllChanged()
        {
            // Before the first load there are no rows to mark.
            if (ucGrid.DataSource == null)
                return;
            List<ALSARIA.Trade.CustomerClub_BLL.Models.PopularityVoteView> lst = this.ucGrid.GetDataRows<ALSARIA.Trade.CustomerClub_BLL.Models.PopularityVoteView>();
            foreach (ALSARIA.Trade.CustomerClub_BLL.Models.PopularityVoteView item in lst)
            {
                item.Selected = ucGrid.btnSelectAll.Checked;
            }
            // UpdateData and Refresh make the grid redraw the changed Selected values.
            ucGrid.DG.UpdateData();
            ucGrid.DG.Refresh();
        }

        #endregion


        #region Events

        private void DG_DoubleClick(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null)
                return;
            // In search mode a double-click on a row opens no editor.
            if (ForSearch)
                return;
            tlb.Button(ButtonType.Edit).PerformClick();
        }

        #endregion

        #region Method
        public override void RefreshDG()
        {
            // When the range check box is off both dates stay 0 and are passed as such to
            // GetAllView.
            int tarikhAz = 0, tarikhEla = 0;
            if (ucTarikhAzEla.chkMahdoodiat.Checked == true)
            {
                tarikhAz = ucTarikhAzEla.dtTarikhAz.GetIntegerDate();
                tarikhEla = ucTarikhAzEla.dtTarikhEla.GetIntegerDate();
            }
            var Bll = new ALSARIA.Trade.CustomerClub_BLL.PopularityVoteBll(CurrentUser);
            try
            {
                // The context is disposed right after the query, so it is used only for this one
                // load.
                using (HesabdariDBDataContext db = GetDb())
                {
                    _lstPopularity = Bll.GetAllView(_domIdMarja, _refereceId, tarikhAz, tarikhEla, db);
                }
            }
            catch (Exception ex)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
            }
            if (_lstPopularity == null)
            {
                _lstPopularity = new List<ALSARIA.Trade.CustomerClub_BLL.Models.PopularityVoteView>();
            }
            // The grid gets a new list instance, so changes to the grid's list do not add or
            // remove items in _lstPopularity.
            ucGrid.DataSource = _lstPopularity.ToList();
        }

        #endregion

        #region Tool bar

        private void sbtnExit_Click(object senter, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Insert_Click(object sender, EventArgs e)
        {
            var frm = new frmPopularityVoteAdd(false, 0);
            // The grid is reloaded when the dialog returns OK or reports Changed, so work saved
            // before cancelling still shows.
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                RefreshDG();
            }


        }

        private void Edit_Click(object sender, EventArgs e)
        {
            // With no current row there is no ID to edit, so nothing happens.
            if (ucGrid.CurrentRow() == null)
                return;

            // The current row's ID is the key that both edit and delete pass on.
            var frm = new frmPopularityVoteAdd(true, ALSARIA.Utility.Types.ToInt(ucGrid.GetCurrentCode("ID")));
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                RefreshDG();
            }



        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null)
                return;
            // Nothing is deleted unless the user answers Yes.
            var dialogResult = ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage(ALSARIA.Resource.Messages.AreYouSureForDelete, "Delete");
            if (dialogResult != DialogResult.Yes)
                return;

            var Bll = new ALSARIA.Trade.CustomerClub_BLL.PopularityVoteBll(CurrentUser);
            var ID = ALSARIA.Utility.Types.ToInt(ucGrid.GetCurrentCode("ID"));
            using (HesabdariDBDataContext db = GetDb())
            {
                // The delete is committed only when Bll.Delete returns true; on false the
                // transaction is rolled back and the BLL's LastOperationResult is shown, and on an
                // exception it is rolled back and the exception is shown.
                var contextTransaction = db.Database.BeginTransaction();
                try
                {
                    if (Bll.Delete(ID, db))
                    {
                        contextTransaction.Commit();
                        // RefreshDG opens its own context, so the reload reads the committed
                        // state.
                        RefreshDG();
                    }
                    else
                    {
                        contextTransaction.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(Bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    contextTransaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        private void frmGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // F3, Delete and F5 go through the toolbar buttons and Escape closes the form; the F2
            // case does nothing here.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    break;

                case Keys.F3:
                    tlb.Button(ButtonType.Edit).PerformClick();
                    break;

                case Keys.Delete:
                    tlb.Button(ButtonType.Delete).PerformClick();
                    break;

                case Keys.F5:
                    tlb.Button(ButtonType.Refresh).PerformClick();
                    break;

                case Keys.Escape:
                    Close();
                    break;

                case Keys.Enter:
                    // Enter opens the editor only while the grid has focus and the form is not in
                    // search mode.
                    if (ucGrid.Focused)
                    {
                        if (ForSearch)
                        { }
                        else
                            tlb.Button(ButtonType.Edit).PerformClick();
                    }
                    break;
            }
        }
        #endregion 

        private void frmGrid_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            // Turning the range on and setting both ends to today means the first load shows only
            // today's votes.
            ucTarikhAzEla.ChkChecked = true;
            ucTarikhAzEla.dtTarikhAz.SetIntegerDate(ALSARIA.Utility.PersianNowDate.NowInt());
            ucTarikhAzEla.dtTarikhEla.SetIntegerDate(ALSARIA.Utility.PersianNowDate.NowInt());
            RefreshDG();
        }

        /// <summary>
        /// Sends one SMS to the current row's person: the mobile number is looked up by
        /// TafsiliIDDisplay, while CustomerID fills the [CustomerID] placeholder.
        /// </summary>
        private void SMS_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null)
                return;

            var customerID = ALSARIA.Utility.Types.ToInt(ucGrid.GetCurrentCode("CustomerID"));
            var tafID = ALSARIA.Utility.Types.ToInt(ucGrid.GetCurrentCode("TafsiliIDDisplay"));

            var peopleBll = new ALSARIA.Common_BLL.PeopleBll(CurrentUser);

            List<ALSARIA.EntityView.KeyValue> sampleValues = new List<ALSARIA.EntityView.KeyValue>
            {
                new EntityView.KeyValue{Key = "[CustomerID]", Value=customerID },
            };
            string mobile = "";
            using (HesabdariDBDataContext db = GetDb())
            {
                mobile = peopleBll.GetByTaf_ID(tafID, db).Mobile;
            }

            ALSARIA.Sms.frmSendCustomSms frm = new ALSARIA.Sms.frmSendCustomSms(SmsReferenceType.اعضای_باشگاه_مشتریان, mobile, sampleValues);
            frm.SetDialogStatteForm(FormDialogState.فرم_باز);
            frm.ShowDialog();
        }

        private void SMSGroup_Click(object sender, EventArgs e)
        {
            // Only rows whose Selected flag is true are sent to; with none, an error message is
            // shown and no dialog opens.
            var conn = ucGrid.GetDataRows<ALSARIA.Trade.CustomerClub_BLL.Models.PopularityVoteView>().Where(r => r.Selected == true).ToList();
            if (!conn.Any())
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ALSARIA.Resource.Messages.GridErrorSendToSms);
                return;
            }
            // The [CustomerID] value is the comma-joined ID column of the selected rows, for
            // example rows with ID 4 and 7 give "4,7".
            List<ALSARIA.EntityView.KeyValue> sampleValues = new List<ALSARIA.EntityView.KeyValue>
            {
                new EntityView.KeyValue{Key = "[CustomerID]", Value= string.Join(",",conn.Select(o=>o.ID.ToString()).ToArray())},
            };

            ALSARIA.Sms.frmSendCustomGroupSms frm = new ALSARIA.Sms.frmSendCustomGroupSms(SmsReferenceType.اعضای_باشگاه_مشتریان, sampleValues);
            frm.SetDialogStatteForm(FormDialogState.فرم_باز);
            frm.ShowDialog();
        }
    }
}
