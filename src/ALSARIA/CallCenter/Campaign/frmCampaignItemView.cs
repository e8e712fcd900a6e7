/*
 * Shows the items of one campaign in a grid, filtered by call result, colours each row by its call
 * result and lists a count and percentage per result in the status strip. The constructor builds
 * the toolbar, binds the grid and fills both combo boxes. The first load runs through the Refresh
 * toolbar button in Load. Combo changes reload the grid only after Shown has set FormShown. The
 * add, edit, phone and description dialogs all refresh the grid afterwards. RefreshDG replaces the
 * shared list `lst`, RefreshWithIds patches rows inside it, and ShowTotal uses its count as the
 * percentage base.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using ALSARIA.Resource;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.CallCenter.Campaign_BLL;
using ALSARIA.CallCenter.Campaign_BLL.Models;
using ALSARIA.Common_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Sms;
using ALSARIA.UserControls;

namespace ALSARIA.CallCenter.Campaign
{
    public partial class frmCampaignItemView : frmBaseView
    {
        /// <summary>
        /// Holds the last full result of RefreshDG and is the list the grid is bound to.
        /// RefreshWithIds edits it in place, and ShowTotal reads its Count, so it has to be loaded
        /// before either of them runs; Load does this through the Refresh button.
        /// </summary>
        private List<CampaignItemView> lst = null;

       
        /// <summary>
        /// Row formatting and the status strip labels share these fields. Received, Sending and
        /// UnknownResult rows use the same field as their totals label, so changing one of those
        /// fields recolours both.
        /// </summary>
        private Color baseColor = Color.LightGreen;
        private Color waitingDialColor = Color.LightGray;
        private Color sendedColor = Color.Red;
        private Color sendingColor = Color.Red;
        private Color abandonColor = Color.White;
        private Color abandonCustomerColor = Color.White;
        private Color internalBusyColor = Color.LightGray;
        private Color internalCancelColor = Color.LightGray;

        public frmCampaignItemView()
            : this(0) { }

        /// <summary>
        /// A campId above zero preselects that campaign, and the parameterless constructor passes
        /// 0, which leaves the combo's default. Setting SelectedValue here raises
        /// SelectedValueChanged, but the handler does nothing until Shown, so no query runs during
        /// construction.
        /// </summary>
        public frmCampaignItemView(int campId)
        {
            InitializeComponent();

            CreateToolbar();

            var _campaignItemBll = new CampaignItemBll(CurrentUser);
            // The grid's column layout comes from the business layer, and the row handlers are
            // attached only after it has been initialised.
            grdMain.Initialize(_campaignItemBll.InitGrid());
            grdMain.DG.RowDoubleClick += DGRowDblClick;
            grdMain.FormattingRow += DG_FormattingRow;            

            // One context serves both lookups and is disposed before the form is shown.
            using (var db = GetDb())
            {
                cmbCampaign.DataSource = new CampaignBll(CurrentUser).GetAllView(db);

                var result = new DomainBll(CurrentUser).GetByDom_ID((int)DomainCode.AsteriskCallResultType, db);
                // A sentinel entry with ID -1 goes first. Choosing it sends -1 as the result
                // filter, the same value RefreshWithIds passes.
                result.Insert(0, new Domain() { ID = -1, Title   = "همه" });
                cmbResultType.DataSource = result.ToList();
            }


            // The result filter starts at Received, so the first load shows only that result until
            // the user changes it.
            cmbResultType.SelectedValue = (int)AsteriskCallResultType.Received;

            if (campId > 0)
            {
                cmbCampaign.SelectedValue = campId;
            }
        }

        /// <summary>
        /// Double-clicking a row reuses the Edit button, so the same current-row check and dialog
        /// apply.
        /// </summary>
        void DGRowDblClick(object sender, RowActionEventArgs e)
        {
            toolbar.Button(ButtonType.Edit).PerformClick();
        }
        /// <summary>
        /// Picks a row's background from its call result and sets a fresh style object on each row.
        /// </summary>
        void DG_FormattingRow(object sender, RowLoadEventArgs e)
        {
            // Rows with no bound item are left without a style, which also guards the cast below.
            if (e.Row.DataRow == null)
                return;

            var backColor = Color.White;

            var item = (CampaignItemView)e.Row.DataRow;

            var exp = new GridEXFormatStyle();            

            var now = PersianNowDate.NowInt();

            
                
			// Only Received, Sending and UnknownResult change the colour; every other value,
			// listed or not, keeps White. For example, a Sending row gets sendingColor, which is
			// Red.
			switch (item.Dom_ID_CallResult)
			{
                case (int)AsteriskCallResultType.Received :
                        backColor = baseColor;
                        break;
                case (int)AsteriskCallResultType.WaitingCall:
                        break;
                case (int)AsteriskCallResultType.WaitingDial:
                        break;				
                case (int)AsteriskCallResultType.Sending:
                        backColor = sendingColor;
                        break;
                case (int)AsteriskCallResultType.Dialing:
                        break;
                case (int)AsteriskCallResultType.InternalBusy:
                        break;
                case (int)AsteriskCallResultType.InternalCancel:
                        break;
                case (int)AsteriskCallResultType.UnknownResult:
                        backColor = internalCancelColor;
                        break;
			}
            exp.BackColor = backColor;
            e.Row.RowStyle = exp;
        }
        /// <summary>
        /// Registers the toolbar buttons with their shortcuts and handlers. The KeyDown handler
        /// below triggers the same buttons, so both paths run identical code.
        /// </summary>
        private void CreateToolbar()
        {
            var btnList = new List<ToolbarButton>();
            btnList.Add(new ToolbarButton
            {
                Type = ButtonType.Add,
                Shortcut = Keys.F2,
                Click = ADD
            });
            btnList.Add(new ToolbarButton
            {
                Type = ButtonType.Edit,
                Shortcut = Keys.F3,
                Click = EDIT
            });
            btnList.Add(new ToolbarButton
            {
                Type = ButtonType.Delete,
                Shortcut = Keys.Control | Keys.Delete,
                Click = DELETE,
            });
            btnList.Add(new ToolbarButton
            {
                Type = ButtonType.Refresh,
                Shortcut = Keys.F5,
                Click = Refresh,
            });
            btnList.Add(new ToolbarButton
            {
                Type = ButtonType.Custom,
                Name = "btnAddPhones",
                Title = "ثبت شماره موبایل",
                Click = AddPhoneNumbers,
                Image = Images.Png(ImageType.Phone)
            });
            btnList.Add(new ToolbarButton
            {
                Type = ButtonType.Custom,
                Name = "btnUpdateDescription",
                Title = "ویرایش توضیحات",
                Click = UpdateDescription,
                Image = Images.Png(ImageType.Phone)
            });
            btnList.Add(new ToolbarButton
            {
                Type = ButtonType.SendSmsHu,
                Click = SendSms,
            });

            toolbar.Init(btnList);
        }
        /// <summary>
        /// Adding needs a campaign: a selected value that converts to zero or less shows an error
        /// and stops.
        /// </summary>
        void ADD(object sender, EventArgs e)
        {
            if (Types.ToInt(cmbCampaign.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("کمپین را انتخاب کنید");
                return;
            }

            using (var frm = new frmCampaignItemAdd(false, Types.ToInt(cmbCampaign.SelectedValue), 0))
            {
                // The grid reloads when the dialog returns OK or reports Changed, so saves made
                // before cancelling still show.
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                {
                    RefreshDG();
                }
            }
        }

        void EDIT(object sender, EventArgs e)
        {
            // Edit needs a current bound row; the campaign is passed as it stands in the combo.
            if (grdMain.DG.CurrentRow == null || grdMain.DG.CurrentRow.DataRow == null)
                return;

            var id = Types.ToInt(grdMain.GetCurrentCode("ID"));

            using (var frm = new frmCampaignItemAdd(true, Types.ToInt(cmbCampaign.SelectedValue), id))
            {
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                {
                    RefreshDG();
                }
            }
        }

        void DELETE(object sender, EventArgs e)
        {
            if (grdMain.DG.CurrentRow == null || grdMain.DG.CurrentRow.DataRow == null)
                return;

            var id = Types.ToInt(grdMain.GetCurrentCode("ID"));

            // The user confirms only after the ID has been read, so the prompt refers to the
            // current row.
            if (YesNoMessage.ShowMessage("ایا آیتم مورد نظر حذف گردد") != DialogResult.Yes)
                return;

            var _campaignItemBll = new CampaignItemBll(CurrentUser);

            using (var db = GetDb())
            {
                // The delete runs in a transaction. On an exception it is rolled back, the error
                // is shown and the method returns, so the grid keeps its old rows.
                var trn = db.Database.BeginTransaction();

                try
                {
                    _campaignItemBll.Delete(id, db);
                    trn.Commit();
                }
                catch (Exception ex)
                {
                    trn.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }


            RefreshDG();

        }

        void AddPhoneNumbers(object sender, EventArgs e)
        {
            if (Types.ToInt(cmbCampaign.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("کمپین را انتخاب کنید");
                return;
            }

            using (var frm = new frmAddPhoneNumbers(Types.ToInt(cmbCampaign.SelectedValue)))
            {
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                {
                    RefreshDG();
                }
            }
        }


        void UpdateDescription(object sender, EventArgs e)
        {
            // An ID of zero or less stands for "no usable row selected" here; no current-row check
            // is made first.
            var id = Types.ToInt(grdMain.GetCurrentCode("ID"));          

            if (id <= 0)
            {
                OkErrorMessage.ShowMessage("ابتدا ردیف ارسالی کافی حسابرا انتخاب نمایید");
                return;
            }

            using (var frm = new frmUpdateDescription(id))
            {
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                {
                    // Only the edited row is reloaded, which keeps the rest of the list and the
                    // grid position.
                    RefreshWithIds(new List<int> {id});
                }
            }
        }

       


        void Refresh(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Reloads the whole list for the chosen campaign and result filter, then puts the cursor
        /// back on the row index it had before. An index of 0 means the grid is not moved.
        /// </summary>
        public override void RefreshDG()
        {
            var rowIndex = 0;
            if (grdMain.DataSource != null)
            {
                rowIndex = grdMain.GetRowIndex();
            }

            var _campaignItemBll = new CampaignItemBll(CurrentUser);

            using (var db = GetDb())
            {
                try
                {
                    // If this call throws, the error is shown and `lst` keeps its previous
                    // contents, which are then rebound.
                    lst = _campaignItemBll.GetAllView(Types.ToInt(cmbCampaign.SelectedValue), null, Types.ToInt(cmbResultType.SelectedValue), db);
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                }
            }

            if (lst == null)
                lst = new List<CampaignItemView>();

            // The grid is bound straight to `lst`, so later in-place edits in RefreshWithIds act
            // on this same list.
            grdMain.DataSource = lst;

            if (rowIndex > 0)
                grdMain.MoveToRowIndex(rowIndex);


            ShowTotal();
        }

        /// <summary>
        /// Fetches only the given IDs, with result filter -1, and swaps each fetched item into
        /// `lst` at the position of the item with the same ID. For example, with `lst` IDs [5, 7,
        /// 9] and a fetched 7, the old 7 at index 1 is removed and the new one is inserted at index
        /// 1.
        /// </summary>
        public override void RefreshWithIds(List<int> lstIds)
        {
            var rowIndex = 0;
            if (grdMain.DataSource != null)
            {
                rowIndex = grdMain.GetRowIndex();
            }

            List<CampaignItemView> _lst = null;

            var _campaignItemBll = new CampaignItemBll(CurrentUser);

            using (var db = GetDb())
            {
                try
                {
                    _lst = _campaignItemBll.GetAllView(Types.ToInt(cmbCampaign.SelectedValue), lstIds, -1 , db);
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                }
            }

            if (_lst == null)
                _lst = new List<CampaignItemView>();

            // When nothing comes back, the grid keeps its current data source.
            if (_lst.Count > 0)
            {
                foreach (var campaignItemView in _lst)
                {
                    var index = lst.FindIndex(a => a.ID == campaignItemView.ID);
                    lst.Remove(lst.FirstOrDefault(a => a.ID == campaignItemView.ID));
                    lst.Insert(index, campaignItemView);
                }

                // Binding a new list copy hands the grid a different reference, so it rebinds.
                grdMain.DataSource = lst.ToList();
            }


            if (rowIndex > 0)
                grdMain.MoveToRowIndex(rowIndex);


            ShowTotal();
        }

        /// <summary>
        /// Clears the status strip, including the designer's placeholder labels, then adds one
        /// label for each call result that has at least one row. Counts come from the grid's data
        /// rows, while the percentage base is `lst.Count`. Integer division truncates: 3 of 7 rows
        /// gives 300 / 7 = 42%.
        /// </summary>
        private void ShowTotal()
        {
            ssMain.Items.Clear();            

            var items = grdMain.GetDataRows<CampaignItemView>();
            ALSARIA.Common_BLL.DomainBll domainBll = new ALSARIA.Common_BLL.DomainBll(this.CurrentUser);
            int allCount = lst.Count;
            int count = 0;
            string str = "";
            // Each label's title is read from the domain table with this context, one lookup per
            // label that is shown.
            using (var db = base.GetDb())
            {
                // Each block below follows the same pattern, and their order sets the
                // left-to-right order of the labels.
                count = items.Where(a => a.Dom_ID_CallResult == (int)AsteriskCallResultType.Received).Count();
                if (count > 0)
                {
                    str = domainBll.GetByID((int)AsteriskCallResultType.Received, db).Title + " : " + count.ToString() + ((allCount > 0) ? "   " + (count * 100 / allCount).ToString() + "%" : "");
                    this.ssMain.Items.Add(new ToolStripStatusLabel
                    {
                        Text = str,
                        BackColor = this.baseColor
                    });
                }
                count = items.Where(a => a.Dom_ID_CallResult == (int)AsteriskCallResultType.WaitingCall).Count();
                if (count > 0)
                {
                    str = domainBll.GetByID((int)AsteriskCallResultType.WaitingCall, db).Title + " : " + count.ToString() + ((allCount > 0) ? "   " + (count * 100 / allCount).ToString() + "%" : "");
                    this.ssMain.Items.Add(new ToolStripStatusLabel
                    {
                        Text = str,
                        BackColor = this.waitingDialColor
                    });
                }
                count = items.Where(a => a.Dom_ID_CallResult == (int)AsteriskCallResultType.Sending).Count();
                if (count > 0)
                {
                    str = domainBll.GetByID((int)AsteriskCallResultType.Sending, db).Title + " : " + count.ToString() + ((allCount > 0) ? "   " + (count * 100 / allCount).ToString() + "%" : "");
                    this.ssMain.Items.Add(new ToolStripStatusLabel
                    {
                        Text = str,
                        BackColor = this.sendingColor
                    });
                }
                count = items.Where(a => a.Dom_ID_CallResult == (int)AsteriskCallResultType.WaitingDial).Count();
                if (count > 0)
                {
                    str = domainBll.GetByID((int)AsteriskCallResultType.WaitingDial, db).Title + " : " + count.ToString() + ((allCount > 0) ? "   " + (count * 100 / allCount).ToString() + "%" : "");
                    this.ssMain.Items.Add(new ToolStripStatusLabel
                    {
                        Text = str,
                        BackColor = this.sendedColor
                    });
                }
                count = items.Where(a => a.Dom_ID_CallResult == (int)AsteriskCallResultType.UnknownResult).Count();
                if (count > 0)
                {
                    str = domainBll.GetByID((int)AsteriskCallResultType.UnknownResult, db).Title + " : " + count.ToString() + ((allCount > 0) ? "   " + (count * 100 / allCount).ToString() + "%" : "");
                    this.ssMain.Items.Add(new ToolStripStatusLabel
                    {
                        Text = str,
                        BackColor = this.internalCancelColor
                    });
                }
                count = items.Where(a => a.Dom_ID_CallResult == (int)AsteriskCallResultType.InternalBusy).Count();
                if (count > 0)
                {
                    // This label uses the domain title looked up, as for the
                    // other results.
                    str = domainBll.GetByID((int)AsteriskCallResultType.InternalBusy, db).Title + " : " + count.ToString() + ((allCount > 0) ? "   " + (count * 100 / allCount).ToString() + "%" : "");
                    this.ssMain.Items.Add(new ToolStripStatusLabel
                    {
                        Text = str,
                        BackColor = this.abandonCustomerColor
                    });
                }
                count = items.Where(a => a.Dom_ID_CallResult == (int)AsteriskCallResultType.Dialing).Count();
                if (count > 0)
                {
                    str = domainBll.GetByID((int)AsteriskCallResultType.Dialing, db).Title + " : " + count.ToString() + ((allCount > 0) ? "   " + (count * 100 / allCount).ToString() + "%" : "");
                    this.ssMain.Items.Add(new ToolStripStatusLabel
                    {
                        Text = str,
                        BackColor = this.abandonColor
                    });
                }
                count = items.Where(a => a.Dom_ID_CallResult == (int)AsteriskCallResultType.InternalCancel).Count();
                if (count > 0)
                {
                    str = domainBll.GetByID((int)AsteriskCallResultType.InternalCancel, db).Title + " : " + count.ToString() + ((allCount > 0) ? "   " + (count * 100 / allCount).ToString() + "%" : "");
                    this.ssMain.Items.Add(new ToolStripStatusLabel
                    {
                        Text = str,
                        BackColor = this.internalBusyColor
                    });
                }
            }
        }


		/// <summary>
		/// F2, F3 and F5 fire the matching toolbar buttons, and plain Delete fires the Delete
		/// button. Escape closes the form with a DialogResult of OK.
		/// </summary>
		private void frmCampaignItemList_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2)
			{
				toolbar.Button(ButtonType.Add).PerformClick();
			}
			else if (e.KeyCode == Keys.F3)
			{
				toolbar.Button(ButtonType.Edit).PerformClick();
			}
			else if (e.KeyCode == Keys.F5)
			{
				toolbar.Button(ButtonType.Refresh).PerformClick();
			}
			else if (e.KeyCode == Keys.Delete)
			{
				toolbar.Button(ButtonType.Delete).PerformClick();
			}
			else if (e.KeyCode == Keys.Escape)
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}
        /// <summary>
        /// The first load goes through the Refresh button, so it takes the same path as F5.
        /// </summary>
        private void frmCampaignItemList_Load(object sender, EventArgs e)
        {
            toolbar.Button(ButtonType.Refresh).PerformClick();
        }

        private void frmCampaignItemList_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Both combo boxes share this handler. The FormShown guard stops the data source and
        /// SelectedValue assignments in the constructor from reloading the grid.
        /// </summary>
        private void cmbAccountInCampaign_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.FormShown)
                RefreshDG();
        }

        /// <summary>
        /// Setting FormShown here enables reloads on combo changes from this point on.
        /// </summary>
        private void frmCampaignItemList_Shown(object sender, EventArgs e)
        {
            this.FormShown = true;
        }


        /// <summary>
        /// Sends an SMS to the grid rows whose Selected flag is set. Their IDs are joined with
        /// commas, for example "12,15,20", under the key CampaignItemIds. The dialog is shown
        /// modally and disposed afterwards, whatever it returns.
        /// </summary>
        void SendSms(object sender, EventArgs e)
        {
            var selectedCampaignAccounts = grdMain.GetDataRows<CampaignItemView>()
                     .Where(a => a.Selected)
                     .ToList();


            if (!selectedCampaignAccounts.Any())
            {
                OkErrorMessage.ShowMessage("ابتدا ردیف درراخواستی راانتخاب نمایید");
                return;
            }

            var items = new List<KeyValue>();

            items.Add(new KeyValue()
            {
                Key = "CampaignItemIds",
                Value = string.Join(",", selectedCampaignAccounts.Select(a => a.ID.ToString()).ToArray())
            });

            var frm = new frmSendCustomGroupSms(SmsReferenceType.CampaignItems, items);

            frm.SetDialogStatteForm(FormDialogState.RowForeignID);

            frm.ShowDialog();
            frm.Dispose();

        }
    }




}
