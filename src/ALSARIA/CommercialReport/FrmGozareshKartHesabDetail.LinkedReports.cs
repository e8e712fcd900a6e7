/*
 * Handlers for a card-detail report form, covering grid selection totals, user settings, cleanup
 * on close, date range from a financial cycle, and buttons that open linked reports. Selecting
 * rows in vfXqPQ83Vl adds up their balance, debit and credit into three labels. LoadSetting reads
 * system settings into fields that other code in the form uses, and it shows or hides OCsqoyF1Nj.
 * Each report button finds the current row and wsOq85QZoW.MyTafsili, loads a form from the
 * ReportGenerator_UI assembly, and fills or clears controls on it when it is shown. If that form
 * closes with OK or marks itself Changed, the handler clicks Show on bwWqaMaUqf so this report
 * reloads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Sms;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using Janus.Windows.GridEX;
using ALSARIA.Trade.Base_BLL;

namespace ALSARIA.CommercialReport
{
    public partial class FrmGozareshKartHesabDetail : frmBaseView
    {
        /// <summary>
        /// Runs when the grid asks for row data and recomputes the summary labels from every
        /// selected PersonCardDetail row. It returns early when the grid has no data source or no
        /// current row. When the selection is empty, the labels keep the text they already had.
        /// </summary>
        void dgv_NeedRowData(object sender, EventArgs e)
        {
            if (vfXqPQ83Vl.DataSource == null) return;
            if (vfXqPQ83Vl.CurrentRow() == null) return;
            List<PersonCardDetail> list = vfXqPQ83Vl.SelectedRows<PersonCardDetail>();
            if (list.Count > 0)
            {
                // Bestan adds up each row's Bedehkar and is shown on zLMqT4K2bw, and Beddeh adds
                // up Bestankar and is shown on QjLquIAAJH. Example: two rows with Mandeh 100 and
                // 40, Bedehkar 100 and 0, and Bestankar 0 and 60 give Mandeh 140, Bestan 100 and
                // Beddeh 60.
                decimal Beddeh = 0, Bestan = 0, Mandeh = 0;
                foreach (PersonCardDetail l in list)
                {
                    Mandeh += l.Mandeh;
                    Bestan += l.Bedehkar;
                    Beddeh += l.Bestankar;
                }

                A5jqQ1n0S6.Text = string.Format("مانده  : {0}", Types.ToString(Mandeh, true)); 
                zLMqT4K2bw.Text = string.Format("جمع بدهکار : {0}", Types.ToString(Bestan, true)); 
                QjLquIAAJH.Text = string.Format("جمع بستانکار : {0}", Types.ToString(Beddeh, true)); 
            }
        }
        /// <summary>
        /// CustomPrint is set before the call, so it is already true while PrintReport(true) runs.
        /// </summary>
        private void btnCustomPrint_Click(object sender, EventArgs e)
        {
            CustomPrint = true;
            PrintReport(true);
        }
        /// <summary>
        /// Opens the settings dialog for the "GozareshKartHesabDetail" key. Settings are reloaded
        /// only when the dialog returns OK and the user answers Yes to the confirmation. Any other
        /// answer leaves the fields in this form unchanged.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            frmSettings frm = new frmSettings("GozareshKartHesabDetail");

            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage(Messages.PrintConfirm, Messages.Attention) == DialogResult.Yes)
                {
                    LoadSetting();
                }
            }
        }
        /// <summary>
        /// Reads four system-level user settings through a single data context, which the using
        /// block disposes at the end. A missing setting makes each boolean flag false. For the two
        /// numeric fields, a missing setting leaves the value they already had.
        /// </summary>
        void LoadSetting()
        {
            SettingStatic s = new SettingStatic();
            using (HesabdariDBDataContext db = GetDb())
            {
                Setting set = s.GetUserSetting("ShowKartHesabEteRVaDataBesNegative", GlobalType.Base, UserSettingsType.System, db);
                // x2UVYwgrpP is true only when the setting exists and Types.IsTrue accepts its
                // value.
                x2UVYwgrpP = set != null
                    && Types.IsTrue(set.Value);

                set = s.GetUserSetting("BartarifeNakhAsterMandehPolboreAval", GlobalType.Base, UserSettingsType.System, db);
                // When the setting exists but converts to 0, QMqVI5guhj falls back to 30. For
                // example, a stored value of 0 gives 30, and a stored value of 45 stays 45.
                if (set != null)
                {
                    QMqVI5guhj = Types.ToDecimal(set.Value);
                    if (QMqVI5guhj == 0)
                        QMqVI5guhj = 30;
                }

                set = s.GetUserSetting("BartarifeNaghlVEntegalAvale", GlobalType.Base, UserSettingsType.System, db);
                // Same rule as above with a fallback of 50000. A value that converts to 0 becomes
                // 50000, and any nonzero value is kept as it is.
                if (set != null)
                {
                    q2SVzGI2qO = Types.ToDecimal(set.Value);
                    if (q2SVzGI2qO == 0)
                    {
                        q2SVzGI2qO = 50000;
                    }
                }
                // The visibility of OCsqoyF1Nj follows the x2UVYwgrpP flag read above, so this
                // step must come after that read.
                if (x2UVYwgrpP)
                {

                    OCsqoyF1Nj.Visible = true;

                }
                else
                {
                    OCsqoyF1Nj.Visible = false;
                }
                set = s.GetUserSetting("CheckBedokarBestankariSifr", GlobalType.Base, UserSettingsType.System, db);

                // gj9V5Db62d follows the same rule as x2UVYwgrpP: it is false when the setting is
                // missing or its value is not accepted as true.
                gj9V5Db62d = set != null
                    && Types.IsTrue(set.Value);
            }
        }
        private void FrmGozareshKartHesabDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Cleanup after the form has closed. It stops the background worker held in k5wqivuMYa if
        /// it is still alive, drops references to cached data, and unbinds the grid.
        /// </summary>
        private void FrmGozareshKartHesabDetail_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any exception from IsAlive or Interrupt is swallowed, so the rest of the cleanup
            // below still runs.
            try
            {
                if (k5wqivuMYa != null && k5wqivuMYa.IsAlive)
                    k5wqivuMYa.Interrupt();
            }
            catch { }
            // These fields are set to null so the objects they held can be collected once the form
            // is gone.
            eHvqqs3kvM = null;
            W4mqN4lr5h = null;
            lstSelectedID = null;
            JH5qjWoYWv = null;
            // Clearing DataSource detaches the grid from its row list, so the grid no longer holds
            // the rows.
            vfXqPQ83Vl.DataSource = null;
            // GetTotalMemory(true) waits for a garbage collection before it returns, and its
            // result is discarded. The second call gives a further collection pass after
            // finalizers from the first may have run.
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }
        /// <summary>
        /// Copies the start and end dates of the financial cycle selected in KxNq6jwXp0 into the
        /// two date controls. It does nothing when the combo has no data source or no selected
        /// item. The selected item must be a Finance_Cycle, because it is cast directly.
        /// </summary>
        void ShowDateCombo()
        {
            if (KxNq6jwXp0.drp.DataSource == null) return;
            Finance_Cycle cycle = (Finance_Cycle)KxNq6jwXp0.drp.SelectedItem;
            if (cycle == null) return;
            SQ2qJbNqE3.SetIntegerDate(cycle.TarikhAz);
            efMq76p2pV.SetIntegerDate(cycle.TarikhEla);
        }
        /// <summary>
        /// Opens the generator form frmGenerator from ReportGenerator_UI and prefills its
        /// "TarikhReport" date and "Tafsili" controls from the current row and
        /// wsOq85QZoW.MyTafsili. cd may be null when no row is current, and every use of it below
        /// is guarded.
        /// </summary>
        private void btnMojodiBeghir_Click(object sender, EventArgs e)
        {
            List<FormParameterTypeObject> lstParams;
            PersonCardDetail cd = (PersonCardDetail)vfXqPQ83Vl.CurrentRow();
            lstParams = new List<FormParameterTypeObject>();
            if (wsOq85QZoW.MyTafsili != null)
            {
                // A TafsiliType_1_ID entry is added only when the selected tafsili is of type
                // Hesab or Shobe. Any other type adds nothing.
                if (wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Hesab || wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Shobe)
                    lstParams.Add(new FormParameterTypeObject
                    {
                        Key = FormParameterType.TafsiliType_1_ID,
                        Value = wsOq85QZoW.MyTafsili.ID
                    });
            }
            if (cd != null)
                lstParams.Add(new FormParameterTypeObject
                {
                    Key = FormParameterType.TarikhText2,
                    Value = cd.Tarikh
                });
            // The organization entry is added only when the selected value of Pawqv0V0lY converts
            // to an integer greater than 0. A value of 0 or one that cannot be converted adds
            // nothing.
            if (Types.ToInt(Pawqv0V0lY.SelectedValue) > 0)
                lstParams.Add(new FormParameterTypeObject
                {
                    Key = FormParameterType.OrgID,
                    Value = Types.ToInt(Pawqv0V0lY.SelectedValue)
                });
            HIAssembly assembly = new HIAssembly();

            object[] args2 = { false, 0 };
            // The form is created by name from the ReportGenerator_UI assembly and cast to
            // frmBaseNew. When it comes back null, the Shown handler is not attached and no dialog
            // opens.
            frmBaseNew frmComReport = (frmBaseNew)assembly.LoadHIFormWithAssembly("ReportGenerator_UI", "frmGenerator", args2);
            // The controls are looked up in the Shown handler, after the loaded form has built and
            // displayed its controls. The lambda captures cd and reads wsOq85QZoW.MyTafsili when
            // the handler runs, not when it is attached.
            if (frmComReport != null) frmComReport.Shown += (frm, ev) =>
            {
                #region Find Control

                IEnumerable<ALSARIA.UserControls.ppControl> ppControls = frmComReport.Controls.Find(true);

                if (ppControls != null)
                {
                    // FirstOrDefault takes the first control named "TarikhReport". When none is
                    // found, the date prefill is skipped.
                    ALSARIA.UserControls.ppControl ppDate = ppControls.FirstOrDefault(con => con.ppControlName == "TarikhReport");

                    if (ppDate != null)
                    {
                        ALSARIA.UserControls.ucDate ucDate = (ALSARIA.UserControls.ucDate)ppDate.ppChildControl;
                        if (cd != null)
                        {
                            // Sets the report date to the date of the current row. The
                            // finance-cycle control found under the date control's ControlForm
                            // then receives a DateFilter built from that same date.
                            ucDate.SetIntegerDate(cd.Tarikh);
                            if (ucDate.ControlForm != null)
                            {
                                // The result of Find is cast directly to ucFinance_CycleProperty.
                                // The null check after it covers the case where no such control is
                                // found.
                                UserControls.ucFinance_CycleProperty drpFinanceCycle = (UserControls.ucFinance_CycleProperty)ucDate.ControlForm.Controls.Find("ppFinanceCycle");
                                if (drpFinanceCycle != null)
                                {
                                    drpFinanceCycle.DateFilter = new ALSARIA.Entity.HIDate(0, cd.Tarikh, 0, 0, true);
                                }

                            }

                        }
                    }
                    ALSARIA.UserControls.ppControl ppTafsili = ppControls.FirstOrDefault(con => con.ppControlName == "Tafsili");

                    if (ppTafsili != null)
                    {
                        // The child of the "Tafsili" property control is cast to ucPersonProperty.
                        // Both its text and its TextBoxValue are filled: the code goes in as the
                        // shown text and the ID as the value.
                        ALSARIA.UserControls.ucPersonProperty ucTafsili = (ALSARIA.UserControls.ucPersonProperty)ppTafsili.ppChildControl;
                        if (wsOq85QZoW.MyTafsili != null)
                        {
                            ucTafsili.Text = Types.ToString(wsOq85QZoW.MyTafsili.Code);
                            ucTafsili.TextBoxValue = Types.ToString(wsOq85QZoW.MyTafsili.ID);
                        }
                    }
                }
                #endregion

            };
            if (frmComReport != null)
            {
                // ShowDialog blocks until the generator closes. This report is reloaded when the
                // dialog returned OK or the loaded form set its own Changed flag, even if it was
                // cancelled.
                if (frmComReport.ShowDialog() == DialogResult.OK || ((frmBase)frmComReport).Changed)
                {
                    // Changed is set on this form too, so a change made in the child form is also
                    // reported to whatever opened this form.
                    Changed = true;
                    // Clicking Show on bwWqaMaUqf reruns this report, so edits made in the other
                    // form appear in this grid.
                    bwWqaMaUqf.Button(ButtonType.Show).PerformClick();
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                frmComReport.Dispose();
            }
        }
        /// <summary>
        /// Opens frmCustomReportViewForm1 and clears the board control named
        /// "GroupHesabbinBachkarReport" once the form is shown. It then refreshes this report under
        /// the same OK-or-Changed rule.
        /// </summary>
        private void btnHesabinBachkar_Click(object sender, EventArgs e)
        {
            List<FormParameterTypeObject> lstParams;
            PersonCardDetail cd = (PersonCardDetail)vfXqPQ83Vl.CurrentRow();
            lstParams = new List<FormParameterTypeObject>();
            if (wsOq85QZoW.MyTafsili != null)
            {
                // For Hesab or Shobe tafsili types, the ID goes under TafsiliType_1_ID. Other
                // types add no tafsili entry.
                if (wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Hesab || wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Shobe)
                    lstParams.Add(new FormParameterTypeObject
                    {
                        Key = FormParameterType.TafsiliType_1_ID,
                        Value = wsOq85QZoW.MyTafsili.ID
                    });
            }
            if (cd != null)
                lstParams.Add(new FormParameterTypeObject
                {
                    Key = FormParameterType.TarikhText2,
                    Value = cd.Tarikh
                });
            // An OrgID entry is added only for a positive selected organization value.
            if (Types.ToInt(Pawqv0V0lY.SelectedValue) > 0)
                lstParams.Add(new FormParameterTypeObject
                {
                    Key = FormParameterType.OrgID,
                    Value = Types.ToInt(Pawqv0V0lY.SelectedValue)
                });
            HIAssembly assembly = new HIAssembly();

            object[] args2 = { false, 0 };
            // The same custom report viewer is loaded by name in each of the board-report handlers
            // that follow. Only the board control name they clear differs, along with the tafsili
            // key rules used in some of them.
            frmBaseNew frmComReport = (frmBaseNew)assembly.LoadHIFormWithAssembly("ReportGenerator_UI", "frmCustomReportViewForm1", args2);
            if (frmComReport != null) frmComReport.Shown += (frm, ev) =>
            {
                #region Find Control

                // Find(false) returns the board report controls on the loaded form. The null check
                // guards the case where no enumerable is returned.
                IEnumerable<UserControls.uComReport_BoardReportControl> boardcontrol = frmComReport.Controls.Find(false);
                if (boardcontrol != null)
                {
                    UserControls.uComReport_BoardReportControl g = boardcontrol.FirstOrDefault(c => c.name == "GroupHesabbinBachkarReport");
                    if (g != null)
                    {
                        // ClearData is called only on the board whose name matches, so the other
                        // boards on the viewer keep their state.
                        g.ClearData();
                    }
                }
                #endregion

            };
            if (frmComReport != null)
            {
                // After the viewer closes, this report reloads when the viewer returned OK or set
                // Changed.
                if (frmComReport.ShowDialog() == DialogResult.OK || ((frmBase)frmComReport).Changed)
                {
                    Changed = true;
                    bwWqaMaUqf.Button(ButtonType.Show).PerformClick();
                }
                // The viewer is disposed here because closing a modal dialog does not dispose it.
                frmComReport.Dispose();
            }
        }

        /// <summary>
        /// Same flow as the handler above, but the board cleared on the viewer is
        /// "GroupMojodiHesabbin".
        /// </summary>
        private void btnMojodiHesabbin_Click(object sender, EventArgs e)
        {
            List<FormParameterTypeObject> lstParams;

            PersonCardDetail cd = (PersonCardDetail)vfXqPQ83Vl.CurrentRow();
            lstParams = new List<FormParameterTypeObject>();
            if (wsOq85QZoW.MyTafsili != null)
            {
                // Only the Hesab and Shobe tafsili types add a TafsiliType_1_ID entry.
                if (wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Hesab || wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Shobe)
                    lstParams.Add(new FormParameterTypeObject
                    {
                        Key = FormParameterType.TafsiliType_1_ID,
                        Value = wsOq85QZoW.MyTafsili.ID
                    });
            }
            if (cd != null)
                lstParams.Add(new FormParameterTypeObject
                {
                    Key = FormParameterType.TarikhText2,
                    Value = cd.Tarikh
                });
            // OrgID is added only for a positive selected organization value.
            if (Types.ToInt(Pawqv0V0lY.SelectedValue) > 0)
                lstParams.Add(new FormParameterTypeObject
                {
                    Key = FormParameterType.OrgID,
                    Value = Types.ToInt(Pawqv0V0lY.SelectedValue)
                });
            HIAssembly assembly = new HIAssembly();

            object[] args2 = { false, 0 };
            // When the viewer cannot be loaded and comes back null, both the Shown handler and the
            // dialog are skipped.
            frmBaseNew frmComReport = (frmBaseNew)assembly.LoadHIFormWithAssembly("ReportGenerator_UI", "frmCustomReportViewForm1", args2);
            if (frmComReport != null) frmComReport.Shown += (frm, ev) =>
            {
                #region Find Control

                IEnumerable<UserControls.uComReport_BoardReportControl> boardcontrol = frmComReport.Controls.Find(false);
                if (boardcontrol != null)
                {
                    // The first board named "GroupMojodiHesabbin" is cleared when the viewer is
                    // shown. If no board has that name, nothing happens.
                    UserControls.uComReport_BoardReportControl g = boardcontrol.FirstOrDefault(c => c.name == "GroupMojodiHesabbin");
                    if (g != null)
                    {
                        g.ClearData();
                    }
                }
                #endregion

            };
            if (frmComReport != null)
            {
                // After the viewer closes, this report reloads when the result is OK or the viewer
                // set Changed.
                if (frmComReport.ShowDialog() == DialogResult.OK || ((frmBase)frmComReport).Changed)
                {
                    Changed = true;
                    bwWqaMaUqf.Button(ButtonType.Show).PerformClick();
                }
                frmComReport.Dispose();
            }

        }

        /// <summary>
        /// Opens the custom report viewer and clears its "GharardadEtebari" board when it is shown.
        /// It refreshes this form under the same OK-or-Changed rule.
        /// </summary>
        private void btnGharardadEtebari_Click(object sender, EventArgs e)
        {
            List<FormParameterTypeObject> lstParams;

            PersonCardDetail cd = (PersonCardDetail)vfXqPQ83Vl.CurrentRow();
            lstParams = new List<FormParameterTypeObject>();
            if (wsOq85QZoW.MyTafsili != null)
            {
                // Hesab and Shobe map to TafsiliType_1_ID here, the same as in the three handlers
                // above.
                if (wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Hesab || wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Shobe)
                    lstParams.Add(new FormParameterTypeObject
                    {
                        Key = FormParameterType.TafsiliType_1_ID,
                        Value = wsOq85QZoW.MyTafsili.ID
                    });
            }
            if (cd != null)
                lstParams.Add(new FormParameterTypeObject
                {
                    Key = FormParameterType.TarikhText2,
                    Value = cd.Tarikh
                });
            if (Types.ToInt(Pawqv0V0lY.SelectedValue) > 0)
                lstParams.Add(new FormParameterTypeObject
                {
                    Key = FormParameterType.OrgID,
                    Value = Types.ToInt(Pawqv0V0lY.SelectedValue)
                });
            HIAssembly assembly = new HIAssembly();

            object[] args2 = { false, 0 };
            // The viewer is loaded with the same arguments as the other handlers in this group.
            frmBaseNew frmComReport = (frmBaseNew)assembly.LoadHIFormWithAssembly("ReportGenerator_UI", "frmCustomReportViewForm1", args2);
            if (frmComReport != null) frmComReport.Shown += (frm, ev) =>
            {
                #region Find Control

                IEnumerable<UserControls.uComReport_BoardReportControl> boardcontrol = frmComReport.Controls.Find(false);
                if (boardcontrol != null)
                {
                    // Only the board named "GharardadEtebari" is cleared. The other boards on the
                    // viewer keep their data.
                    UserControls.uComReport_BoardReportControl g = boardcontrol.FirstOrDefault(c => c.name == "GharardadEtebari");
                    if (g != null)
                    {
                        g.ClearData();
                    }
                }
                #endregion

            };
            if (frmComReport != null)
            {
                // The dialog result and the Changed flag of the viewer decide whether this report
                // is rerun.
                if (frmComReport.ShowDialog() == DialogResult.OK || ((frmBase)frmComReport).Changed)
                {
                    Changed = true;
                    bwWqaMaUqf.Button(ButtonType.Show).PerformClick();
                }
                frmComReport.Dispose();
            }
        }

        /// <summary>
        /// Opens the custom report viewer and clears its "GroupMojodiGharardadEtebari" board when
        /// it is shown, then refreshes this report under the same OK-or-Changed rule.
        /// </summary>
        private void btnMojodiGharardadEtebari_Click(object sender, EventArgs e)
        {
            List<FormParameterTypeObject> lstParams;
            PersonCardDetail cd = (PersonCardDetail)vfXqPQ83Vl.CurrentRow();
            lstParams = new List<FormParameterTypeObject>();
            if (wsOq85QZoW.MyTafsili != null)
            {
                // The tafsili type chooses the key. Amoozeshgah goes under TafsiliType_2_ID, Hesab
                // or Shobe under TafsiliType_3_ID, and any other type adds no entry. Because of
                // the else-if, at most one tafsili entry is added.
                if (wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Amoozeshgah)
                    lstParams.Add(new FormParameterTypeObject
                    {
                        Key = FormParameterType.TafsiliType_2_ID,
                        Value = wsOq85QZoW.MyTafsili.ID
                    });
                else if (wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Hesab || wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Shobe)
                    lstParams.Add(new FormParameterTypeObject
                    {
                        Key = FormParameterType.TafsiliType_3_ID,
                        Value = wsOq85QZoW.MyTafsili.ID
                    });
            }
            if (cd != null)
                lstParams.Add(new FormParameterTypeObject
                {
                    Key = FormParameterType.TarikhText2,
                    Value = cd.Tarikh
                });
            // OrgID is added only when the selected organization converts to a positive integer.
            if (Types.ToInt(Pawqv0V0lY.SelectedValue) > 0)
                lstParams.Add(new FormParameterTypeObject
                {
                    Key = FormParameterType.OrgID,
                    Value = Types.ToInt(Pawqv0V0lY.SelectedValue)
                });
            HIAssembly assembly = new HIAssembly();

            object[] args2 = { false, 0 };
            frmBaseNew frmComReport = (frmBaseNew)assembly.LoadHIFormWithAssembly("ReportGenerator_UI", "frmCustomReportViewForm1", args2);
            if (frmComReport != null) frmComReport.Shown += (frm, ev) =>
            {
                #region Find Control

                IEnumerable<UserControls.uComReport_BoardReportControl> boardcontrol = frmComReport.Controls.Find(false);
                if (boardcontrol != null)
                {
                    // The board named "GroupMojodiGharardadEtebari" is the one cleared when the
                    // viewer is shown.
                    UserControls.uComReport_BoardReportControl g = boardcontrol.FirstOrDefault(c => c.name == "GroupMojodiGharardadEtebari");
                    if (g != null)
                    {
                        g.ClearData();
                    }
                }
                #endregion

            };
            if (frmComReport != null)
            {
                // The same reload rule applies here: OK or a Changed viewer triggers Show on
                // bwWqaMaUqf.
                if (frmComReport.ShowDialog() == DialogResult.OK || ((frmBase)frmComReport).Changed)
                {
                    Changed = true;
                    bwWqaMaUqf.Button(ButtonType.Show).PerformClick();
                }
                frmComReport.Dispose();
            }
        }

        /// <summary>
        /// Opens the custom report viewer and clears its "TasviyehHesabRowbeRo3" board when it is
        /// shown, then refreshes this report under the same OK-or-Changed rule.
        /// </summary>
        private void btnTasviyehHesabRowbeRo_Click(object sender, EventArgs e)
        {
            List<FormParameterTypeObject> lstParams;

            PersonCardDetail cd = (PersonCardDetail)vfXqPQ83Vl.CurrentRow();
            lstParams = new List<FormParameterTypeObject>();
            if (wsOq85QZoW.MyTafsili != null)
            {
                // Here Shakhs, not Amoozeshgah, maps to TafsiliType_2_ID, while Hesab or Shobe
                // maps to TafsiliType_3_ID. Any other type adds no tafsili entry.
                if (wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Shakhs)
                    lstParams.Add(new FormParameterTypeObject
                    {
                        Key = FormParameterType.TafsiliType_2_ID,
                        Value = wsOq85QZoW.MyTafsili.ID
                    });
                else if (wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Hesab || wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Shobe)
                    lstParams.Add(new FormParameterTypeObject
                    {
                        Key = FormParameterType.TafsiliType_3_ID,
                        Value = wsOq85QZoW.MyTafsili.ID
                    });
            }
            if (cd != null)
                lstParams.Add(new FormParameterTypeObject
                {
                    Key = FormParameterType.TarikhText2,
                    Value = cd.Tarikh
                });
            // OrgID is included only for a positive selected organization.
            if (Types.ToInt(Pawqv0V0lY.SelectedValue) > 0)
                lstParams.Add(new FormParameterTypeObject
                {
                    Key = FormParameterType.OrgID,
                    Value = Types.ToInt(Pawqv0V0lY.SelectedValue)
                });
            HIAssembly assembly = new HIAssembly();

            object[] args2 = { false, 0 };
            frmBaseNew frmComReport = (frmBaseNew)assembly.LoadHIFormWithAssembly("ReportGenerator_UI", "frmCustomReportViewForm1", args2);
            if (frmComReport != null) frmComReport.Shown += (frm, ev) =>
            {
                #region Find Control

                IEnumerable<UserControls.uComReport_BoardReportControl> boardcontrol = frmComReport.Controls.Find(false);
                if (boardcontrol != null)
                {
                    // When the viewer is shown, only the board named "TasviyehHesabRowbeRo3" has
                    // its data cleared.
                    UserControls.uComReport_BoardReportControl g = boardcontrol.FirstOrDefault(c => c.name == "TasviyehHesabRowbeRo3");
                    if (g != null)
                    {
                        g.ClearData();
                    }
                }
                #endregion

            };
            if (frmComReport != null)
            {
                // This report reloads when the viewer closes with OK or has set its Changed flag.
                if (frmComReport.ShowDialog() == DialogResult.OK || ((frmBase)frmComReport).Changed)
                {
                    Changed = true;
                    bwWqaMaUqf.Button(ButtonType.Show).PerformClick();
                }
                frmComReport.Dispose();
            }
        }

        /// <summary>
        /// Opens the custom report viewer and clears its "TasviyehBardasht3" board when it is
        /// shown, then refreshes this report under the same OK-or-Changed rule.
        /// </summary>
        private void btnMojodiTasviyehHesabRowbeRo_Click(object sender, EventArgs e)
        {
            List<FormParameterTypeObject> lstParams;
            PersonCardDetail cd = (PersonCardDetail)vfXqPQ83Vl.CurrentRow();
            lstParams = new List<FormParameterTypeObject>();
            if (wsOq85QZoW.MyTafsili != null)
            {
                // Amoozeshgah maps to TafsiliType_2_ID and Hesab or Shobe to TafsiliType_3_ID, the
                // same mapping as in btnMojodiGharardadEtebari_Click.
                if (wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Amoozeshgah)
                    lstParams.Add(new FormParameterTypeObject
                    {
                        Key = FormParameterType.TafsiliType_2_ID,
                        Value = wsOq85QZoW.MyTafsili.ID
                    });
                else if (wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Hesab || wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Shobe)
                    lstParams.Add(new FormParameterTypeObject
                    {
                        Key = FormParameterType.TafsiliType_3_ID,
                        Value = wsOq85QZoW.MyTafsili.ID
                    });
            }
            if (cd != null)
                lstParams.Add(new FormParameterTypeObject
                {
                    Key = FormParameterType.TarikhText2,
                    Value = cd.Tarikh
                });
            // OrgID is added only when the selected organization converts to a value greater than
            // 0.
            if (Types.ToInt(Pawqv0V0lY.SelectedValue) > 0)
                lstParams.Add(new FormParameterTypeObject
                {
                    Key = FormParameterType.OrgID,
                    Value = Types.ToInt(Pawqv0V0lY.SelectedValue)
                });
            HIAssembly assembly = new HIAssembly();

            object[] args2 = { false, 0 };
            frmBaseNew frmComReport = (frmBaseNew)assembly.LoadHIFormWithAssembly("ReportGenerator_UI", "frmCustomReportViewForm1", args2);
            if (frmComReport != null) frmComReport.Shown += (frm, ev) =>
            {
                #region Find Control

                IEnumerable<UserControls.uComReport_BoardReportControl> boardcontrol = frmComReport.Controls.Find(false);
                if (boardcontrol != null)
                {
                    // The board cleared on show is "TasviyehBardasht3", which is the one thing
                    // that sets this handler apart from the handler above it.
                    UserControls.uComReport_BoardReportControl g = boardcontrol.FirstOrDefault(c => c.name == "TasviyehBardasht3");
                    if (g != null)
                    {
                        g.ClearData();
                    }
                }
                #endregion

            };
            if (frmComReport != null)
            {
                // This report is rerun when the viewer closes with OK or reports Changed.
                if (frmComReport.ShowDialog() == DialogResult.OK || ((frmBase)frmComReport).Changed)
                {
                    Changed = true;
                    bwWqaMaUqf.Button(ButtonType.Show).PerformClick();
                }
                frmComReport.Dispose();
            }
        }

        /// <summary>
        /// Opens the custom report viewer and clears its
        /// "CustomReportTemplateHesabinBachkarAghsatControl" board when it is shown, then refreshes
        /// this report under the same OK-or-Changed rule.
        /// </summary>
        private void btnHesabinBachkarAghsat_Click(object sender, EventArgs e)
        {
            List<FormParameterTypeObject> lstParams;

            PersonCardDetail cd = (PersonCardDetail)vfXqPQ83Vl.CurrentRow();
            lstParams = new List<FormParameterTypeObject>();
            if (wsOq85QZoW.MyTafsili != null)
            {
                // The keys are the reverse of the Mojodi handlers. Amoozeshgah goes under
                // TafsiliType_3_ID and Hesab or Shobe under TafsiliType_2_ID. For example, a Hesab
                // tafsili with ID 12 adds the entry TafsiliType_2_ID = 12.
                if (wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Amoozeshgah)
                    lstParams.Add(new FormParameterTypeObject
                    {
                        Key = FormParameterType.TafsiliType_3_ID,
                        Value = wsOq85QZoW.MyTafsili.ID
                    });
                else if (wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Hesab || wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Shobe)
                    lstParams.Add(new FormParameterTypeObject
                    {
                        Key = FormParameterType.TafsiliType_2_ID,
                        Value = wsOq85QZoW.MyTafsili.ID
                    });
            }
            if (cd != null)
                lstParams.Add(new FormParameterTypeObject
                {
                    Key = FormParameterType.TarikhText2,
                    Value = cd.Tarikh
                });
            // OrgID is included only for a positive selected organization.
            if (Types.ToInt(Pawqv0V0lY.SelectedValue) > 0)
                lstParams.Add(new FormParameterTypeObject
                {
                    Key = FormParameterType.OrgID,
                    Value = Types.ToInt(Pawqv0V0lY.SelectedValue)
                });
            HIAssembly assembly = new HIAssembly();

            object[] args2 = { false, 0 };
            frmBaseNew frmComReport = (frmBaseNew)assembly.LoadHIFormWithAssembly("ReportGenerator_UI", "frmCustomReportViewForm1", args2);
            if (frmComReport != null) frmComReport.Shown += (frm, ev) =>
            {
                #region Find Control

                IEnumerable<UserControls.uComReport_BoardReportControl> boardcontrol = frmComReport.Controls.Find(false);
                if (boardcontrol != null)
                {
                    // Only the board named "CustomReportTemplateHesabinBachkarAghsatControl" is
                    // cleared when the viewer is shown.
                    UserControls.uComReport_BoardReportControl g = boardcontrol.FirstOrDefault(c => c.name == "CustomReportTemplateHesabinBachkarAghsatControl");
                    if (g != null)
                    {
                        g.ClearData();
                    }
                }
                #endregion

            };
            if (frmComReport != null)
            {
                // This report reloads when the viewer returns OK or has set Changed.
                if (frmComReport.ShowDialog() == DialogResult.OK || ((frmBase)frmComReport).Changed)
                {
                    Changed = true;
                    bwWqaMaUqf.Button(ButtonType.Show).PerformClick();
                }
                frmComReport.Dispose();
            }
        }

        /// <summary>
        /// Opens the custom report viewer and clears its
        /// "CustomReportTemplateGharardadEtebariAghsatControl" board when it is shown, then
        /// refreshes this report under the same OK-or-Changed rule.
        /// </summary>
        private void btnGharardadEtebariAghsat_Click(object sender, EventArgs e)
        {
            List<FormParameterTypeObject> lstParams;

            PersonCardDetail cd = (PersonCardDetail)vfXqPQ83Vl.CurrentRow();
            lstParams = new List<FormParameterTypeObject>();
            if (wsOq85QZoW.MyTafsili != null)
            {
                // Shakhs maps to TafsiliType_3_ID and Hesab or Shobe to TafsiliType_2_ID, the
                // reverse of btnTasviyehHesabRowbeRo_Click. Any other type adds no tafsili entry.
                if (wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Shakhs)
                    lstParams.Add(new FormParameterTypeObject
                    {
                        Key = FormParameterType.TafsiliType_3_ID,
                        Value = wsOq85QZoW.MyTafsili.ID
                    });
                else if (wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Hesab || wsOq85QZoW.MyTafsili.Dom_ID_Noe == (int)TafsiliType.Shobe)
                    lstParams.Add(new FormParameterTypeObject
                    {
                        Key = FormParameterType.TafsiliType_2_ID,
                        Value = wsOq85QZoW.MyTafsili.ID
                    });
            }
            if (cd != null)
                lstParams.Add(new FormParameterTypeObject
                {
                    Key = FormParameterType.TarikhText2,
                    Value = cd.Tarikh
                });
            // OrgID is added only when the selected organization converts to a positive integer.
            if (Types.ToInt(Pawqv0V0lY.SelectedValue) > 0)
                lstParams.Add(new FormParameterTypeObject
                {
                    Key = FormParameterType.OrgID,
                    Value = Types.ToInt(Pawqv0V0lY.SelectedValue)
                });
            HIAssembly assembly = new HIAssembly();

            object[] args2 = { false, 0 };
            frmBaseNew frmComReport = (frmBaseNew)assembly.LoadHIFormWithAssembly("ReportGenerator_UI", "frmCustomReportViewForm1", args2);
            if (frmComReport != null) frmComReport.Shown += (frm, ev) =>
            {
                #region Find Control

                IEnumerable<UserControls.uComReport_BoardReportControl> boardcontrol = frmComReport.Controls.Find(false);
                if (boardcontrol != null)
                {
                    // Only the board named "CustomReportTemplateGharardadEtebariAghsatControl" has
                    // its data cleared when the viewer is shown.
                    UserControls.uComReport_BoardReportControl g = boardcontrol.FirstOrDefault(c => c.name == "CustomReportTemplateGharardadEtebariAghsatControl");
                    if (g != null)
                    {
                        g.ClearData();
                    }
                }
                #endregion

            };
            if (frmComReport != null)
            {
                // This report is rerun when the viewer closes with OK or sets Changed. The viewer
                // is then disposed in both cases.
                if (frmComReport.ShowDialog() == DialogResult.OK || ((frmBase)frmComReport).Changed)
                {
                    Changed = true;
                    bwWqaMaUqf.Button(ButtonType.Show).PerformClick();
                }
                frmComReport.Dispose();
            }
        }
    }
}
