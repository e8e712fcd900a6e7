/*
 * Reacts to edits on the ucFactorForoosh settings page. Most handlers only set Changed to true to
 * mark the page as edited, and a few also show or hide dependent controls. cmbDateOption and
 * txtNoDaySpan work together: choosing index 1 shows avpiOJ1uqB and fills poriKhUT74 with today
 * plus the day span, and checking or unchecking chkID resets the option to index 0.
 * One_PreviewKeyDown maps function keys to the search buttons of five pickers, and Dispose
 * releases the designer components.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Utility;

namespace ALSARIA.Base.SettingManagement.uc
{
    public partial class ucFactorForoosh : ALSARIA.Controls.ucBase
    {
        #region Events

        #region checkBox

        /// <summary>
        /// A handler of this shape reads nothing from the sender, so it can be wired to any event
        /// with the (object, EventArgs) signature. Setting Changed twice from two events of one
        /// control does no harm, because it is a plain assignment.
        /// </summary>
        private void ucFactorForoosh_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void ucHazineAlaveBarPath_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void ucHazineHamlHavaleDarPath_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void ucKalaPath_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void ucKasrTakhfifFromHamkar_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void ucTakhfifPath_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Only marks the page as edited. The handler that also shows or hides YUTiN1QkYb and
        /// bjuiPilW3g is chkAllowTaxVat_CheckedChanged_1.
        /// </summary>
        private void chkAllowTaxVat_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkFactorMojodi_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkShowTaxVat_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Only marks the page as edited. The handler that also toggles the three dependent
        /// controls is chkTolidForFactorTedadMojodi_CheckedChanged_1.
        /// </summary>
        private void chkTolidForFactorTedadMojodi_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkID_CheckedChanged(object sender, EventArgs e)
        {
            // RXWiZQPiZ8 follows the box, so it is shown only while chkID is checked.
            RXWiZQPiZ8.Visible = chkID.Checked;
            // If the index was not already 0, this raises cmbDateOption_SelectedIndexChanged,
            // whose else branch hides avpiOJ1uqB. For example, going from index 1 to 0 hides the
            // date panel whichever way chkID was toggled.
            cmbDateOption.SelectedIndex = 0;
            Changed = true;
        }

        private void chkTakhfifEnable_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkTakhfifForm_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkTheTarif_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkTarh_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkTax_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void cmbNoeGamyabyForosh_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void rdbFint_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void rdbFotoKala_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void rdbNar_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void rdbPoorsant_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void rdbRadif_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void rdbSatr_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void rdbTakhfif_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void rdbTipKala_CheckedChanged(object sender,
         EventArgs e)
        {
            Changed = true;
        }

        private void cmbTakhfif_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void cmbFintoolOLoazAddKarKerd_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void cmbFintTakhfifTafzilPanel_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void cmbLoadItoolFT_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void cmbLoadItooloOhineTanzimFactorForosh_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void cmbLoadItooloOhinFactorForoosh_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void cmbMohasebeMaliyatArzeshAfzoodeh_SelectedIndexChanged(object sender,
         EventArgs e)
        {
            Changed = true;
        }

        private void cmbSaatMarkazDaramadForosh_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void cmbSatooloNahyeh_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void cmbTaratibEstefadeAzOrdibeheshtTolid_SelectedIndexChanged(object sender,
         EventArgs e)
        {
            Changed = true;
        }

        private void cmbTaratibTozihat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void cmbVaziyatDaramadForosh_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }


        #endregion

        #region radioButton

        private void rbFotoKalaDar_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void rbNameMosavi_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void rdbRahAhan_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void rbTidKala_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void rbCodeKalaDar_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void rbMosavyPoorsantDar_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void rbKhandoi_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void rbJahazDar_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void rbNarKhandoi_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void rbPinPad_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        #endregion

        #region textbox

        private void txtFactorDarsadMolhaghat_TextChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void datepeAzTarikh_DateChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void datepeTatTarikh_DateChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// txtFactorTedadMarkzZarb also has a TextChanged handler further down. Both only set
        /// Changed, so it does not matter which one fires or whether both do.
        /// </summary>
        private void txtFactorTedadMarkzZarb_ValueChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void txtFactorHadeAksarAdad_ValueChanged(object sender, EventArgs e)
        {
            Changed = true;
        }


        #endregion

        #region dateTimePicker

        private void dtpTaghir_ValueChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void dtpHadeAgal_ValueChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void dtpAzTarikh_ValueChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void dtpTatTarikh_ValueChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        #endregion

        #region NudsComboListTextChanged

        private void txtFactorTedadMarkzZarb_TextChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void txtFactorHadeAksarAdad_TextChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        #endregion

        /// <summary>
        /// Only index 1 shows avpiOJ1uqB and computes a date. Any other index hides the panel and
        /// leaves poriKhUT74 holding whatever date it had.
        /// </summary>
        private void cmbDateOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDateOption.SelectedIndex == 1)
            {
                avpiOJ1uqB.Visible = true;
                // Seeds today first, so poriKhUT74 holds a valid date even before the span is
                // applied.
                poriKhUT74.SetIntegerDate(PersianNowDate.NowInt());
                // Passing null for sender and args works because txtNoDaySpan_TextChanged reads
                // neither. The call refreshes the date from the current span right away instead of
                // waiting for the next keystroke.
                txtNoDaySpan_TextChanged(null, null);
            }
            else
            {
                avpiOJ1uqB.Visible = false;
            }
            Changed = true;
        }

        /// <summary>
        /// Recomputes poriKhUT74 on each text change without setting Changed.
        /// txtNoDaySpan_ValueChanged sets the flag instead.
        /// </summary>
        private void txtNoDaySpan_TextChanged(object sender, EventArgs e)
        {
            // Only positive spans are added, e.g. 10 gives AddToDate(now, 10). Zero or a negative
            // value falls back to today rather than moving the date back.
            if (txtNoDaySpan.IntegerValue > 0)
            {
                // This branch sets the date through Text from the formatted result, while the else
                // branch uses SetIntegerDate. Both write the same control.
                poriKhUT74.Text = PersianNowDate.AddToDate(PersianNowDate.now(), txtNoDaySpan.IntegerValue);
            }
            else
            {
                poriKhUT74.SetIntegerDate(PersianNowDate.NowInt());
            }
        }

        private void One_Changed(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void One_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// PreviewKeyDown runs before the key reaches the control's normal key handling, so these
        /// shortcuts work in any control wired to this handler.
        /// </summary>
        private void One_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // F4 clicks iKei40cPK7's search, F6 Op7iDbMrxD's, F7 gGmirp1kIy's, F8 XCii2OHnYP's and
            // F9 noeiYKkbDU's. Other keys are left untouched.
            if (e.KeyCode == Keys.F4)
            {
                iKei40cPK7.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
            }
            else if (e.KeyCode == Keys.F6)
            {
                Op7iDbMrxD.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F7)
            {
                gGmirp1kIy.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F8)
            {
                XCii2OHnYP.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F9)
            {
                noeiYKkbDU.btnSearch.PerformClick();
            }
        }

        private void txtFactorMaxLength_ValueChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void cmbTolidForoosh_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void cmbLimitForoosh_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void ucCNAPath_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Both controls follow chkAllowTaxVat.Checked directly. Unchecking hides them but keeps
        /// whatever values they hold.
        /// </summary>
        private void chkAllowTaxVat_CheckedChanged_1(object sender, EventArgs e)
        {
            Changed = true;
            YUTiN1QkYb.Visible = chkAllowTaxVat.Checked;
            bjuiPilW3g.Visible = chkAllowTaxVat.Checked;
        }

        private void cmbNoeFactorForoosh_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkShowSearchInCus_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkTolidForFactorTedadMojodi_CheckedChanged_1(object sender, EventArgs e)
        {
            Changed = true;
            // Checked is read once into visible, so the three controls always end up with the same
            // visibility.
            bool visible = chkTolidForFactorTedadMojodi.Checked;
            Q48iEL2IG2.Visible = visible;
            cDJiG0S0nr.Visible = visible;
            jcLiqP7tNM.Visible = visible;
        }

        private void chkTakhfifSatr_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkMojodiKala_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void cmbNoeTakhfif_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Sets only the flag. The date recalculation for the same field happens in
        /// txtNoDaySpan_TextChanged.
        /// </summary>
        private void txtNoDaySpan_ValueChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void txtFactorMaxLength_TextChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void cmbTolidForoosh_TextChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void cmbNoeFactorForoosh_TextChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void ptxDate_DateChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void cmbDateOption_TextChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// These TafsiliChanged handlers take no arguments, so they fit a parameterless delegate
        /// rather than EventHandler.
        /// </summary>
        private void ucKalaPath_TafsiliChanged()
        {
            Changed = true;
        }

        private void ucKasrTakhfifFromHamkar_TafsiliChanged()
        {
            Changed = true;
        }

        private void ucTakhfifPath_TafsiliChanged()
        {
            Changed = true;
        }

        private void ucHazineAlaveBarPath_TafsiliChanged()
        {
            Changed = true;
        }

        private void ucHazineHamlHavaleDarPath_TafsiliChanged()
        {
            Changed = true;
        }

        #endregion

        /// <summary>
        /// components holds the designer-created components and is null when there are none, hence
        /// the check. It is released only when disposing is true, meaning an explicit Dispose
        /// rather than finalization, and base.Dispose runs last in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
