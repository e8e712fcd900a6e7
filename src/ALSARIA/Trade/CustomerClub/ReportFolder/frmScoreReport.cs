/*
 * Shows a grid of score report rows loaded through ScoreReportBll and lets the user send an SMS to
 * the account behind one row or to every checked row. The constructor builds the toolbar and the
 * grid layout, then the Load handler runs CheckMahdoodiat and the first RefreshDG. The refresh
 * button and the F2 and F5 keys reload through that same path. ListView keeps the last loaded
 * rows, while the grid holds its own list whose Selected flags drive the group SMS.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Sms;
using ALSARIA.Static;
using ALSARIA.ViewEntity;

namespace ALSARIA.Trade.CustomerClub.ReportFolder
{
    public partial class frmScoreReport : frmBaseView
    {
        #region Fields

        /// <summary>
        /// Last list returned by GetAllView; it stays unchanged when a refresh throws, and is
        /// replaced by an empty list while it is still null.
        /// </summary>
        private List<ScoreReportView> ListView;

        #endregion

        #region Constructor
        public frmScoreReport()
        {
            InitializeComponent();
            List<ToolbarButton> th=new List<ToolbarButton>();
            // Buttons are passed to tlb.Init in this order, and the key handler later finds the
            // Refresh and Cancel buttons by their type, so those types must stay registered.
            th.Add(new ToolbarButton{ Type=ALSARIA.UserControls.ButtonType.Refresh, Shortcut=Shortcuts.shotrefresh, Click=new Action<object, EventArgs>(button1_Click)});
            th.Add(new ToolbarButton{ Type=ALSARIA.UserControls.ButtonType.SendSMSThroughIndividual, Shortcut="", Click=new Action<object, EventArgs>(SendSMSIndividualbtn)});
            th.Add(new ToolbarButton{ Type=ALSARIA.UserControls.ButtonType.SendSMSAllRemittance, Shortcut="", Click=new Action<object, EventArgs>(SendSMSGroupbtn)});
            th.Add(new ToolbarButton{ Type=ALSARIA.UserControls.ButtonType.Cancel, Shortcut=Shortcuts.shotCancel, Click=new Action<object, EventArgs>(btnCancel_Click)});
            tlb.Init(th);
            this.gridJanusProperty1.DG.DoubleClick += grdVoInfo_DoubleClick;
            // The column layout comes from the BLL's InitGrid before any data is bound.
            gridJanusProperty1.Initialize(new ScoreReportBll(base.CurrentUser).InitGrid());
            // Overrides the designer's false so the select-all checkbox shows; its changes arrive
            // through CheckAllChanged.
            gridJanusProperty1.ShowLblSelectAll = true;
            gridJanusProperty1.CheckAllChanged += gridJanusProperty1_CheckAllChanged;
        }

        /// <summary>
        /// Copies the select-all checkbox state into the Selected flag of every bound row; for
        /// example, unchecking it clears all rows, so the group SMS then finds none.
        /// </summary>
        void gridJanusProperty1_CheckAllChanged()
        {
            // Nothing is bound before the first refresh, so there are no rows to mark.
            if (gridJanusProperty1.DataSource == null)
                return;
            var list = gridJanusProperty1.GetDataRows<ScoreReportView>();

            foreach (var item in list)
            {
                item.Selected = gridJanusProperty1.btnSelectAll.Checked;
            }
            // UpdateData and Refresh make the grid show flags that were changed directly on the
            // row objects.
            gridJanusProperty1.DG.UpdateData();
            gridJanusProperty1.DG.Refresh();
        }

        void grdVoInfo_DoubleClick(object sender, EventArgs e)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Reloads all rows using a new BLL and a data context that is disposed as soon as the list
        /// has been read.
        /// </summary>
        public override void RefreshDG()
        {
            ScoreReportBll bll = new ScoreReportBll(base.CurrentUser);
            try
            {
                using (HesabdariDBDataContext db = base.GetDb())
                {
                    ListView = bll.GetAllView(db);
                }
            }
            catch (Exception ex)
            {
                // The error is shown and the method carries on, so the grid is rebound with the
                // previous ListView, or with an empty list if no load has succeeded yet.
                OkErrorMessage.ShowMessage(ex);
            }

            if (ListView == null)
                ListView = new List<ScoreReportView>();
            // ToList gives the grid a separate list object that holds the same row objects.
            this.gridJanusProperty1.DataSource = ListView.ToList();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Ends with a Cancel result, so a caller using ShowDialog gets Cancel.
            base.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {

            // Gives the same result as the cancel button.
            base.DialogResult = DialogResult.Cancel;
            Close();
        }


        #endregion

        #region Events

        private void button1_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void frmTafsilSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F2 and F5 both press the toolbar Refresh button, so the key runs button1_Click
                // exactly like a mouse click.
                case Keys.F2:
                    tlb.Button(UserControls.ButtonType.Refresh).PerformClick();
                    break;
                case Keys.F3:
                    break;
                case Keys.Delete:
                    break;
                case Keys.F5:
                    tlb.Button(UserControls.ButtonType.Refresh).PerformClick();
                    break;
                // Escape goes through the Cancel button and closes the form with a Cancel result.
                case Keys.Escape:
                    tlb.Button(UserControls.ButtonType.Cancel).PerformClick();
                    break;
                case Keys.Enter:
                    if (gridJanusProperty1.Focused)
                    {

                        if (ForSearch)
                        {
                        }
                    }
                    break;
            }
        }

        private void frmTafsilSearch_Load(object sender, EventArgs e)
        {
            // CheckMahdoodiat runs before the first data load.
            CheckMahdoodiat();
            RefreshDG();
        }

        #endregion

        private void SendSMSIndividualbtn(object sender, EventArgs e)
        {
            // Without a current row there is no account to look up.
            if (gridJanusProperty1.CurrentRow() == null) return;

            // The focused row's Taf_ID, converted with Types.ToInt, is both the lookup key and the
            // TafCode value sent to the SMS form.
            int TafCode = Types.ToInt(gridJanusProperty1.GetCurrentCode("Taf_ID"));
            var peopleBll = new Common_BLL.PeopleBll(base.CurrentUser);
            var dic = new List<KeyValue>();
            dic.Add(new KeyValue { Key = "TafCode", Value = TafCode });

            string Mobile = "";
            using (HesabdariDBDataContext Db = base.GetDb())
            {
                // The mobile number is read in its own short-lived data context and passed to the
                // SMS form as the recipient.
                Mobile = peopleBll.GetByTaf_ID(TafCode, Db).Mobile;
            }
            
            // Tagged with the SodoorDastooreTakhfifVafadari reference type and opened modally in
            // New state, so this handler waits until the SMS form closes.
            var frmView = new frmSendCustomSms(ALSARIA.Enums.SmsReferenceType.SodoorDastooreTakhfifVafadari, Mobile, dic);
            frmView.SetDialogStatteForm(ALSARIA.Enums.FormDialogState.New);
            frmView.ShowDialog();
        }

        private void SendSMSGroupbtn(object sender, EventArgs e)
        {
            // Only rows whose Selected flag is set, whether by the select-all box or row by row,
            // are included.
            var List = gridJanusProperty1.GetDataRows<ScoreReportView>().Where(D => D.Selected).ToList();
            if (!List.Any())
            { OkErrorMessage.ShowMessage("هیچ ردیفی انتخاب نشده است"); return; }

            var dic = new List<KeyValue>();
            // Taf_IDs are joined with a pipe in grid row order; for example, rows 12, 7 and 30
            // give "12|7|30". The group SMS form receives only this string.
            dic.Add(new KeyValue { Key = "ListTafCode", Value = String.Join("|", List.Select(D => D.Taf_ID.ToString()).ToArray()) });

            var frmView = new frmSendCustomGroupSms(ALSARIA.Enums.SmsReferenceType.SodoorDastooreTakhfifVafadari, dic);
            frmView.SetDialogStatteForm(ALSARIA.Enums.FormDialogState.New);
            frmView.ShowDialog();
        }
    }
}
