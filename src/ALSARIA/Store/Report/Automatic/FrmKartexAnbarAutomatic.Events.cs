/*
 * Handles the stock cardex report form: gathering filters, switching between two layouts, keyboard
 * shortcuts, and printing. RefreshDG turns the form's checkboxes and pickers into a
 * StoreCardexFilterView and passes it to RefreshDGKholase or RefreshDGTafsili, depending on
 * U9PmyYAXWh. Print first makes sure a result exists by clicking Search, then ShowReport takes the
 * rows from one of two grids and opens report selection and preview. The list qoZmO5REFU of goods
 * IDs and the LKSG6VQMjW list box are kept aligned by index; AddKala adds to both and the Delete
 * key removes from both. jRqm86lFBk decides which of the two rows of ox4mHaTn3Z gets the full
 * height.
 */
using ALSARIA.Base.SettingManagement;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Store.Report_BLL.Models;
using ALSARIA.Store.Report_BLL.Models.Automatic;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Store.Report.Automatic
{
    public partial class FrmKartexAnbarAutomatic : frmBaseView
    {
        #region Method

        /// <summary>
        /// Builds the filter and loads the grid for the current mode. It returns early, without
        /// building a filter, when no finance year is selected, because Fc_ID is read from that
        /// year's drop-down.
        /// </summary>
        public override void RefreshDG()
        {
            if (IFUGmfhQy4.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage(ALSARIA.Store.Report.Automatic.Resources.SelectFinanceCycle);
                return;
            }
            // Each range is sent only when its checkbox is checked. Otherwise both ends are 0, or
            // an empty string for goods codes. For example, with the date checkbox cleared,
            // Tarikh_From and Tarikh_To are both 0 whatever the pickers show.
            var filter =
                new StoreCardexFilterView
                {
                    Tarikh_From = mrtmGXqktS.Checked ? uZYmql0YbE.GetIntegerDate() : 0,
                    Tarikh_To = mrtmGXqktS.Checked ? oximsL50pO.GetIntegerDate() : 0,

                    GroupKal_ID_From = gRCmc4WVwe.Checked ? BJrmPIMCyf.MyGroohKala.ID : 0,
                    GroupKal_ID_To = gRCmc4WVwe.Checked ? bvGme8D1K3.MyGroohKala.ID : 0,
                    Kal_Code_From = (UWNmdJHeWl.Checked && (MlgmNNLtH3.MyKala != null)) ? MlgmNNLtH3.MyKala.Code : "",
                    Kal_Code_To = (UWNmdJHeWl.Checked && (XQ8mtxhPPf.MyKala != null)) ? XQ8mtxhPPf.MyKala.Code : "",

                    GroupPeo_ID_From = UscmLdN5IT.Checked ? RwRmWhEvFm.MyGroohAshkhas.ID : 0,
                    GroupPeo_ID_To = UscmLdN5IT.Checked ? CtdmMhpBXc.MyGroohAshkhas.ID : 0,
                    Taf_Code_From = Ln4maEyTOg.Checked ? GjSmb3Zkaa.MyTafsili.Code : 0,
                    Taf_Code_To = Ln4maEyTOg.Checked ? xAxmv3ZPHH.MyTafsili.Code : 0,
                    Anb_ID_From = ofbmYSEHIN.Checked ? YFPm9lDA1U.MyAnbar.ID : 0,
                    Anb_ID_To = ofbmYSEHIN.Checked ? RkcmCUM3dy.MyAnbar.ID : 0,
                    WithPishFactor = awgmlgxjXp.Checked,
                    WithDeletedFactor = false,

                    Time_From = s7hmk0u6WJ.Checked ? GFVG01uw69.GetIntTime() : 0,
                    Time_To = s7hmk0u6WJ.Checked ? wBDGOGhXMt.GetIntTime() : 0,

                    Fc_ID = Types.ToInt(IFUGmfhQy4.drp.SelectedValue.ToString()),
                    Org_ID = Types.ToInt(lwQGGsLSqr.drp.SelectedValue.ToString()),
                    LstType = new List<ALSARIA.Enums.NoeBargehKartex>(),
                    LstKala = qoZmO5REFU,

                    CodeFactor_From = e92GY2tIFG.Checked ? XM5GdjwmM2.IntegerValue : 0,
                    CodeFactor_To = e92GY2tIFG.Checked ? JYhGc2eEVx.IntegerValue : 0,
                    Pro_ID_Color = Types.ToInt(l6BGB7ylMO.SelectedValue),
                    Pro_ID_Size = Types.ToInt(Ug2Ghbir12.SelectedValue),
                };
            // Each checked item of G8RGr8cvbh is an integer cast to NoeBargehKartex. If nothing is
            // checked, LstType stays empty.
            foreach (var item in G8RGr8cvbh.CheckedItemsInt)
            {
                filter.LstType.Add((ALSARIA.Enums.NoeBargehKartex)item);
            }
            // U9PmyYAXWh picks the summary loader; otherwise the detailed loader runs.
            if (U9PmyYAXWh.Checked)
            {
                RefreshDGKholase(filter);
            }
            else
            {
                RefreshDGTafsili(filter);
            }
        }

        

        /// <summary>
        /// Sets which columns of gnKmQZmmlu are visible. It does nothing when the grid has no data
        /// source or when jRqm86lFBk is cleared.
        /// </summary>
        void GridLayout()
        {
            if (gnKmQZmmlu.DataSource == null) return;
            if (jRqm86lFBk.Checked)
            {
                // SOXmAPHXbW shows all nine columns: the three warehouse and type columns plus the
                // six document and amount columns.
                if (SOXmAPHXbW.Checked)
                {
                    gnKmQZmmlu.Columns["AnbarEnter"].Visible = gnKmQZmmlu.Columns["AnbarExit"].Visible
                       = gnKmQZmmlu.Columns["Type"].Visible = true;
                    gnKmQZmmlu.Columns["FactorPage_ID"].Visible = gnKmQZmmlu.Columns["FactorPage_Title"].Visible
                        = gnKmQZmmlu.Columns["Mablagh"].Visible
                        = gnKmQZmmlu.Columns["Meghdar_Afzayesh"].Visible
                        = gnKmQZmmlu.Columns["Daryaft_Afzayesh"].Visible
                        = gnKmQZmmlu.Columns["Meghdar_Kahesh"].Visible = true;
                }
                else if (dEQmf6vjKm.Checked)
                {
                    gnKmQZmmlu.Columns["AnbarEnter"].Visible = gnKmQZmmlu.Columns["AnbarExit"].Visible
                       = gnKmQZmmlu.Columns["Type"].Visible = false;
                    gnKmQZmmlu.Columns["FactorPage_ID"].Visible = gnKmQZmmlu.Columns["FactorPage_Title"].Visible
                        = gnKmQZmmlu.Columns["Mablagh"].Visible
                        = gnKmQZmmlu.Columns["Meghdar_Afzayesh"].Visible
                        = gnKmQZmmlu.Columns["Daryaft_Afzayesh"].Visible
                        = gnKmQZmmlu.Columns["Meghdar_Kahesh"].Visible = true;
                }
                else if (VKOmuVjfFT.Checked)
                {
                    gnKmQZmmlu.Columns["FactorPage_ID"].Visible = gnKmQZmmlu.Columns["FactorPage_Title"].Visible
                        = gnKmQZmmlu.Columns["Mablagh"].Visible
                        = gnKmQZmmlu.Columns["Meghdar_Afzayesh"].Visible
                        = gnKmQZmmlu.Columns["Daryaft_Afzayesh"].Visible
                        = gnKmQZmmlu.Columns["Meghdar_Kahesh"].Visible = false;
                    gnKmQZmmlu.Columns["AnbarEnter"].Visible = gnKmQZmmlu.Columns["AnbarExit"].Visible
                       = gnKmQZmmlu.Columns["Type"].Visible = true;
                }
            }
        }

        #endregion

        #region Event

        /// <summary>
        /// Switches to tab cKAm4ZTQSP before loading, so the results page is the one in view.
        /// </summary>
        void btnSearch_Action_Click(object sender, EventArgs e)
        {
            ((TabControl)(this.oyrmTvdgp3)).SelectedTab = this.cKAm4ZTQSP;
            RefreshDG();
        }       

        /// <summary>
        /// Maps keys onto the toolbar buttons of WYIGaFw4HL through PerformClick, so shortcuts run
        /// the same handlers as mouse clicks.
        /// </summary>
        void FrmStoreReport_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    WYIGaFw4HL.Button(ButtonType.Back).PerformClick();
                    break;
                case Keys.F2:
                    WYIGaFw4HL.Button(ButtonType.Search).PerformClick();
                    break;
                // P alone does nothing; only Ctrl+P prints.
                case Keys.P:
                    if (e.Control)
                    {
                        WYIGaFw4HL.Button(ButtonType.Print).PerformClick();
                    }
                    break;
                // Deletes only when the list box has focus and an item is selected. The same index
                // is removed from qoZmO5REFU to keep the IDs aligned with the shown items. For
                // example, items A, B, C with IDs 5, 9, 12 become A, C with IDs 5, 12 after
                // deleting index 1.
                case Keys.Delete:
                    if (LKSG6VQMjW.Focused && LKSG6VQMjW.SelectedIndex > -1)
                    {
                        int index = LKSG6VQMjW.SelectedIndex;
                        LKSG6VQMjW.Items.RemoveAt(index);
                        qoZmO5REFU.RemoveAt(index);
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Enables the goods range box only while its checkbox is checked, and moves focus to the
        /// first goods picker so the user can type at once.
        /// </summary>
        private void chkKala_CheckedChanged(object Sndr, EventArgs Evn)
        {
            GBKmjnrMbb.Enabled = UWNmdJHeWl.Checked;
            if (UWNmdJHeWl.Checked)
            {
                MlgmNNLtH3.Focus();
            }
        }

        /// <summary>
        /// Runs CheckMahdoodiat and then redoes the row layout for the current mode.
        /// </summary>
        private void OnFilterChanged(object Sndr, EventArgs Evn)
        {
            CheckMahdoodiat();
            // Gives one row of ox4mHaTn3Z the whole panel height and sets the other to zero, so
            // only one of the two grid areas shows.
            if (jRqm86lFBk.Checked == true)
            {
                ox4mHaTn3Z.RowStyles[1].Height = 0;
                ox4mHaTn3Z.RowStyles[0].Height = this.ox4mHaTn3Z.Size.Height;
            }
            else
            {
                ox4mHaTn3Z.RowStyles[0].Height = 0;
                ox4mHaTn3Z.RowStyles[1].Height = this.ox4mHaTn3Z.Size.Height;
            }
            // Searches automatically once the goods range is enabled and both ends have a goods
            // item chosen.
            if (UWNmdJHeWl.Checked && MlgmNNLtH3.MyKala != null && XQ8mtxhPPf.MyKala != null)
            {
                WYIGaFw4HL.Button(ButtonType.Search).PerformClick();
            }
        }

        /// <summary>
        /// Prints only when data has been loaded for the current mode, checking XZwmr3MCsD in
        /// summary mode and AsTm0rDk69 otherwise. If that value is null, it clicks Search once and
        /// checks again, and stops if it is still null.
        /// </summary>
        private void btnPrint_Click(object Sndr, EventArgs Evn)
        {
            if (U9PmyYAXWh.Checked == true)
            {
                if (XZwmr3MCsD == null)
                {
                    WYIGaFw4HL.Button(ButtonType.Search).PerformClick();
                    if (XZwmr3MCsD == null)
                        return;
                }
            }
            else
            {
                if (AsTm0rDk69 == null)
                {
                    WYIGaFw4HL.Button(ButtonType.Search).PerformClick();
                    if (AsTm0rDk69 == null)
                        return;
                }
            }
            ShowReport(false);
        }

        /// <summary>
        /// Builds the report model and shows the report chooser, then the preview.
        /// </summary>
        void ShowReport(bool IsHtml)
        {
            Dictionary<string, object> _lstParamsValue = new Dictionary<string, object>();
            // Organisation parameters are added only for a positive selected value. A new, empty
            // OtherProperty stands in when the lookup returns null, so the three Org_ keys are
            // still added.
            if (Types.ToInt(lwQGGsLSqr.SelectedValue) > 0)
            {
                using (HesabdariDBDataContext _db = GetDb())
                {
                    OtherProperty MyOrg = new ALSARIA.Common_BLL.VahedMaliBll(CurrentUser).GetByID(Types.ToInt(lwQGGsLSqr.SelectedValue), _db);
                    if (MyOrg == null)
                    {
                        MyOrg = new OtherProperty();
                    }
                    _lstParamsValue.Add("Org_Title", MyOrg.Title);
                    _lstParamsValue.Add("Org_Name", MyOrg.Name);
                    _lstParamsValue.Add("Org_Addres", MyOrg.Value);
                }
            }
            // The model has exactly one detail row, filled below from one of the two grids.
            ReportSettingModelView _Rpt = new ReportSettingModelView() { Details = new List<ReportSettingDetailModelView>() };

            ReportSettingDetailModelView DetailRow = new ReportSettingDetailModelView();
            _Rpt.LstParam = _lstParamsValue;
            // jRqm86lFBk picks the report type, the row type, the data source name and the grid to
            // read. gnKmQZmmlu supplies KartexAnbar rows; t58m1uTmr1 supplies
            // KartexAnbarKholaseMeghdari_Rialy rows.
            if (jRqm86lFBk.Checked)
            {
                _Rpt.ReportType = ALSARIA.Enums.ReportType.KartexAnbar;
                DetailRow.StructType = typeof(KartexAnbar);
                DetailRow.DataSourceName = "sp_Store_KardexAnbar_Get";
                DetailRow.LstData = this.gnKmQZmmlu.GetDataRows<KartexAnbar>();
            }
            else
            {
                _Rpt.ReportType = ALSARIA.Enums.ReportType.KartexAnbarKholaseMeghdari_Rialy;
                DetailRow.StructType = typeof(KartexAnbarKholaseMeghdari_Rialy);
                DetailRow.DataSourceName = "sp_Store_KardexAnbarKholaseMeghdariRialy_Get";
                DetailRow.LstData = t58m1uTmr1.GetDataRows<KartexAnbarKholaseMeghdari_Rialy>();
            }
          
            _Rpt.Details.Add(DetailRow);

            FrmSelectReport _f = new FrmSelectReport(_Rpt.ReportType, _Rpt);
            // Stops when the chooser is not confirmed with OK. Otherwise its SelectedId goes to
            // the preview together with the same model.
            if (_f.ShowDialog()!= DialogResult.OK)
                return;
            int _TransactionId = _f.SelectedId;
           
            FrmReportPreview _prw = new FrmReportPreview(_TransactionId, _Rpt);
            _prw.ShowDialog();
        }

        /// <summary>
        /// Enables the goods group range only while checked and focuses its first picker.
        /// </summary>
        private void chkGroupKala_CheckedChanged(object Sndr, EventArgs Evn)
        {
            BY5m3w6XNP.Enabled = gRCmc4WVwe.Checked;
            if (gRCmc4WVwe.Checked)
            {
                BJrmPIMCyf.Focus();
            }
        }

        /// <summary>
        /// Enables the people group range only while checked and focuses its first picker.
        /// </summary>
        private void chkGroupAshkhas_CheckedChanged(object Sndr, EventArgs Evn)
        {
            cIumZYMTnW.Enabled = UscmLdN5IT.Checked;
            if (UscmLdN5IT.Checked)
            {
                RwRmWhEvFm.Focus();
            }
        }

        /// <summary>
        /// qdHm5ybfaV is shown only in summary mode. After that, the same row layout is applied as
        /// in OnFilterChanged, and WIo62yl5dx and J5a6yK4plw are called.
        /// </summary>
        private void rdoKholase_CheckedChanged(object Sndr, EventArgs Evn)
        {
            qdHm5ybfaV.Visible = U9PmyYAXWh.Checked;
            if (jRqm86lFBk.Checked == true)
            {
                ox4mHaTn3Z.RowStyles[1].Height = 0;
                ox4mHaTn3Z.RowStyles[0].Height = this.ox4mHaTn3Z.Size.Height;
            }
            else
            {
                ox4mHaTn3Z.RowStyles[0].Height = 0;
                ox4mHaTn3Z.RowStyles[1].Height = this.ox4mHaTn3Z.Size.Height;
            }
            WIo62yl5dx();
            J5a6yK4plw();
        }

        /// <summary>
        /// Same row layout and the same two calls as the summary radio handler, without changing
        /// qdHm5ybfaV.
        /// </summary>
        private void rdoTafsili_CheckedChanged(object Sndr, EventArgs Evn)
        {
            if (jRqm86lFBk.Checked == true)
            {
                ox4mHaTn3Z.RowStyles[1].Height = 0;
                ox4mHaTn3Z.RowStyles[0].Height = this.ox4mHaTn3Z.Size.Height;
            }
            else
            {
                ox4mHaTn3Z.RowStyles[0].Height = 0;
                ox4mHaTn3Z.RowStyles[1].Height = this.ox4mHaTn3Z.Size.Height;
            }
            WIo62yl5dx();
            J5a6yK4plw();
        }

        /// <summary>
        /// Each of the OptionN handlers only calls WIo62yl5dx, so every option change goes through
        /// that one routine.
        /// </summary>
        private void Option1_Changed(object Sndr, EventArgs Evn)
        {
            WIo62yl5dx();
        }

        private void Option2_Changed(object Sndr, EventArgs Evn)
        {
            WIo62yl5dx();
        }

        private void Option3_Changed(object Sndr, EventArgs Evn)
        {
            WIo62yl5dx();
        }

        private void Option4_Changed(object Sndr, EventArgs Evn)
        {
            WIo62yl5dx();
        }

        private void Option5_Changed(object Sndr, EventArgs Evn)
        {
            WIo62yl5dx();
        }

        private void Option6_Changed(object Sndr, EventArgs Evn)
        {
            WIo62yl5dx();
        }

        private void Option7_Changed(object Sndr, EventArgs Evn)
        {
            WIo62yl5dx();
        }

        private void Option8_Changed(object Sndr, EventArgs Evn)
        {
            WIo62yl5dx();
        }

        private void NoAction1_Changed(object Sndr, EventArgs Evn)
        {
        }

        private void NoAction2_Changed(object Sndr, EventArgs Evn)
        {
        }

        private void NoAction3_Changed(object Sndr, EventArgs Evn)
        {
        }

        /// <summary>
        /// Opens the settings form for the "StoreCardex" key. Only when it closes with OK does it
        /// ask the user whether to view the cardex again.
        /// </summary>
        private void btnSetting_Click(object Sndr, EventArgs Evn)
        {
            frmSettings _xFrm = new frmSettings("StoreCardex");
            if (_xFrm.ShowDialog() == DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage(ALSARIA.Store.Report.Automatic.Resources.DoYouWantToSeeCardexAgain, ALSARIA.Store.Report.Automatic.Resources.Attention) == DialogResult.Yes)
                {
                }
            }
        }

        private void Option9_Changed(object Sndr, EventArgs Evn)
        {
            WIo62yl5dx();
        }

        private void Option10_Changed(object Sndr, EventArgs Evn)
        {
            WIo62yl5dx();
        }

        /// <summary>
        /// Enables the time range only while checked and focuses the start time picker.
        /// </summary>
        private void chkTime_CheckedChanged(object Sndr, EventArgs Evn)
        {
            bltmRr5QCW.Enabled = s7hmk0u6WJ.Checked;
            if (s7hmk0u6WJ.Checked)
            {
                GFVG01uw69.Focus();
            }
        }

        /// <summary>
        /// Adds the goods item chosen in FqMGSew9en to the goods list. Nothing happens when no item
        /// is chosen or its ID is already present, so IDs never repeat. The list box shows Code,
        /// then the Dash resource, then Name.
        /// </summary>
        void AddKala()
        {
            if (FqMGSew9en.MyKala != null)
            {
                if (!qoZmO5REFU.Any(item => item == FqMGSew9en.MyKala.ID))
                {
                    qoZmO5REFU.Add(FqMGSew9en.MyKala.ID);
                    LKSG6VQMjW.Items.Add(FqMGSew9en.MyKala.Code + ALSARIA.Store.Report.Automatic.Resources.Dash + FqMGSew9en.MyKala.Name);
                }
            }
        }

        /// <summary>
        /// Enables the document code range only while checked and focuses its start value.
        /// </summary>
        private void chkCodeFactor_CheckedChanged(object Sndr, EventArgs Evn)
        {
            qARGq5B2t8.Enabled = e92GY2tIFG.Checked;
            if (e92GY2tIFG.Checked)
            {
                XM5GdjwmM2.Focus();
            }
        }
    }
}
