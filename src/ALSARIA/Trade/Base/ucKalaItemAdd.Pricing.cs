/*
 * Sets up a goods-line entry control from a settings object and keeps its pricing fields in step
 * with each other. SetSettings stores the config, applies default selections, and shows or hides
 * each layout row by setting its TB_Main row height to 0 or 32 and disabling or enabling its
 * container. When fee or quantity fields change, CalcCommandValue writes txt_Quantity and
 * txtMablaghKol first. Then the visitor, ArzeshAfzoodeh and Takhfif amounts are derived from
 * percentages of that total. Each path ends in SetEndMablaghkolSanad, which writes the final
 * amount, and SetGoodsValue loads the selected goods' three price levels into the fee field's item
 * list.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Base_BLL.ViewEntity;
using ALSARIA.Utility;
using ALSARIA.Controls.AccessMessageProvider;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Static;
using ALSARIA.Entity;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;

namespace ALSARIA.Trade.Base
{
    public partial class ucKalaItemAdd : ALSARIA.Controls.ucBase
    {
        /// <summary>
        /// ActionType cast to int is compared with this value, and only then does SetSettings
        /// preselect visitor, Takhfif, Anbar and ArzeshAfzoodeh defaults.
        /// </summary>
        private const int SodoorVoucherActionType = 619;
        /// <summary>
        /// When ActionType equals this value, SetGoodsValue puts back the fee text that was there
        /// before the goods' price was loaded.
        /// </summary>
        private const int SodoorResidVoucherActionType = 620;
        /// <summary>
        /// Value of a goods domain field that marks the flag as on; Dom_ID_HasSize, Dom_ID_HasColor
        /// and Dom_ID_HeavyGoods are each compared with it.
        /// </summary>
        private const int ActivedDomainId = 507;

        public void SetSettings(KalaItemAddSettingConfig setting)
        {
            // A null argument is replaced with a default config, so Settings is never left null by
            // this method and the property reads below cannot throw on it.
            if (setting == null)
                setting = new KalaItemAddSettingConfig();
            this.Settings = setting;

            // Default IDs that are zero or negative are skipped, so any selection already in those
            // controls is kept.
            if ((int)this.ActionType == SodoorVoucherActionType)
            {
                if (setting.Taf_ID_HazinehVisitor > 0)
                    uc_Tafsili.SetTafsili(setting.Taf_ID_HazinehVisitor);
                if (setting.Taf_ID_Takhfif > 0)
                    cbo_Takhfif.SelectedValue = setting.Taf_ID_Takhfif;
                if(setting.Pro_ID_Anbar > 0)
                    cbo_Pro_ID_Anbar.SelectedValue = setting.Pro_ID_Anbar;
                if (setting.Taf_ID_ArzeshAfzoodeh > 0)
                    uc_TafsiliArzeshAfzoodeh.SetTafsili(setting.Taf_ID_ArzeshAfzoodeh);
            }

            // CalcMavjodiAnbar is dereferenced here, so it must be assigned before SetSettings is
            // called.
            txt_MiyanginGheymat.Visible = this.CalcMavjodiAnbar.CalcAndShowAveragePrice;

            // These two flags decide whether the fee and quantity handlers also recompute the
            // ArzeshAfzoodeh and Takhfif amounts from their percentages.
            if (setting.AutoTakhfif)      
                MohasebeKhodkarTakhfif = true;
            else 
                MohasebeKhodkarTakhfif = false;

            if (setting.AutoEzafeh)
                MohasebeKhodkarErzeshAfzoodeh = true;
            else
                MohasebeKhodkarErzeshAfzoodeh = false;

            // Each optional row follows the same pattern: height 0 plus a disabled container hides
            // it, and height 32 plus an enabled container shows it.
            if (!setting.NamayeshBasteBandi1)
            {
                TB_Main.RowStyles[RowBasteBandi1].Height = 0F;
                contNamayeshBasteBandi1.Enabled = false;
            }
            else
            {
                TB_Main.RowStyles[RowBasteBandi1].Height = 32F;
                contNamayeshBasteBandi1.Enabled = true;
            }
            if (!setting.NamayeshBasteBandi2)
            {
                TB_Main.RowStyles[RowBasteBandi2].Height = 0F;
                contNamayeshBasteBandi2.Enabled = false;
            }
            else
            {
                TB_Main.RowStyles[RowBasteBandi2].Height = 32F;
                contNamayeshBasteBandi2.Enabled = true;
            }
            if (!setting.NamayeshToolArz)
            {
                // The chained assignment gives all four controls the same Visible value, and the
                // next line does the same for Enabled.
                this.lblToolArz.Visible = this.lblToolArzTitle.Visible = this.txtTedadDarPack.Visible = this.txtTedadLaieDarPack.Visible = false;
                this.lblToolArz.Enabled = this.lblToolArzTitle.Enabled = this.txtTedadDarPack.Enabled = this.txtTedadLaieDarPack.Enabled = false;
            }
            else
            {
                this.lblToolArz.Visible = this.lblToolArzTitle.Visible = this.txtTedadDarPack.Visible = this.txtTedadLaieDarPack.Visible = true;
                this.lblToolArz.Enabled = this.lblToolArzTitle.Enabled = this.txtTedadDarPack.Enabled = this.txtTedadLaieDarPack.Enabled = true;
            }
            if (!setting.NamayeshTakhfif)
            {
                TB_Main.RowStyles[RowTakhfif].Height = 0F;
                contNamayeshTakhfif.Enabled = false;
            }
            else
            {
                TB_Main.RowStyles[RowTakhfif].Height = 32F;
                contNamayeshTakhfif.Enabled = true;
            }
            if (!setting.NamayeshVisitor)
            {
                TB_Main.RowStyles[RowVisitor].Height = 0F;
                cntNamayeshVisitor.Enabled = false;
                // Unlike the other rows, the visitor row also hides and disables uc_Tafsili
                // itself, not just its container.
                uc_Tafsili.Visible = uc_Tafsili.Enabled = false;
            }
            else
            {
                TB_Main.RowStyles[RowVisitor].Height = 32F;
                cntNamayeshVisitor.Enabled = true;
                uc_Tafsili.Visible = uc_Tafsili.Enabled = true;
            }

            if (!setting.NamayeshSharhRadif)
            {
                TB_Main.RowStyles[RowSharhRadif].Height = 0F;
                contNamayeshSharh.Enabled = false;
            }
            else
            {
                TB_Main.RowStyles[RowSharhRadif].Height = 32F;
                contNamayeshSharh.Enabled = true;
            }
            if (!setting.NamayeshArzeshAfzoodeh)
            {
                TB_Main.RowStyles[RowArzeshAfzoodeh].Height = 0F;
                contNamayeshArzeshAfzoodeh.Enabled = false;
            }
            else
            {
                TB_Main.RowStyles[RowArzeshAfzoodeh].Height = 32F;
                contNamayeshArzeshAfzoodeh.Enabled = true;
            }
            if (!setting.AkharinForooshBeMoshtari)
            {
                TB_Main.RowStyles[RowAkharinForooshBeMoshtari].Height = 0F;
                cntNamayeshAkharinForoosh.Enabled = false;                
            }
            else
            {
                TB_Main.RowStyles[RowAkharinForooshBeMoshtari].Height = 32F;
                cntNamayeshAkharinForoosh.Enabled = true;             
            }
            if (!setting.AkharinKharidAzMoshtari)
            {
                TB_Main.RowStyles[RowAkharinKharidAzMoshtari].Height = 0F;
                cntNamayeshAkharinKharid.Enabled = false;               
            }
            else
            {
                TB_Main.RowStyles[RowAkharinKharidAzMoshtari].Height = 32F; 
                cntNamayeshAkharinKharid.Enabled = true;               
            }
            if (!setting.NamayeshBooth)
            {
                TB_Main.RowStyles[RowBooth].Height = 0F;
                contNamayeshBooth.Enabled = false;
            }
            else
            {
                TB_Main.RowStyles[RowBooth].Height = 32F;
                contNamayeshBooth.Enabled = true;
            }

            #region Show Car


            // Car options toggle individual controls instead of a TB_Main row, so no row height
            // changes here.
            if ((setting.ShowCar))
               ucCarProperty.Enabled = ucCarProperty.Visible = true; 
            else
                ucCarProperty.Enabled = ucCarProperty.Visible = false;

            if (setting.ShowCarTransferPrice)
                lblTransferPrice.Visible = txt_TransferPrice.Enabled = txt_TransferPrice.Visible = true;
            else
                lblTransferPrice.Visible = txt_TransferPrice.Enabled = txt_TransferPrice.Visible = false;

            if (setting.ShowCarViolationPrice)
                lblViolationPrice.Visible = txt_ViolationPrice.Enabled = txt_ViolationPrice.Visible = true;
            else
                lblViolationPrice.Visible = txt_ViolationPrice.Enabled = txt_ViolationPrice.Visible = false;

            #endregion

            // setting.Focus is matched by its string form against the Code constants. Visitor
            // leaves focus where it was, and any unmatched value focuses uc_Kala.
            switch (setting.Focus.ToString())
            {
                case Code.Kala:
                    uc_Kala.txtCode.Focus();
                    break;
                case Code.Anbar:
                    cbo_Pro_ID_Anbar.Focus();
                    break;
                case Code.BasteBandi1:
                    txtTedadGerm.Focus();
                    break;
                case Code.BasteBandi2:
                    txtFee.Focus();
                    break;
                case Code.Takhfif:
                    contNamayeshSharh.Focus();
                    break;
                case Code.Visitor:
                    break;
                default:
                    uc_Kala.Focus();
                    break;
            }
            uc_Kala.ShowAttachment = setting.ShowAttachmentOfGoods;
        

            // The IsNullOrEmpty check guards the Trim call, and a label made only of whitespace
            // falls back to the built-in Persian label.
            if (!String.IsNullOrEmpty(setting.VisitorLabel) && setting.VisitorLabel.Trim().Length > 0)
                uc_TafsiliVisitor.LabelText = setting.VisitorLabel.Trim();
            else
                uc_TafsiliVisitor.LabelText = "بازاریاب";

            // These flags can only disable. A false value does not re-enable the control, so a
            // control disabled by an earlier call stays disabled.
            if (setting.DisableKala)
                uc_Kala.Enabled = false;
            if (setting.DisableAnbar)
                cbo_Pro_ID_Anbar.Enabled = false;

            // The price and quantity sections hide both the heading label and the table, and
            // collapse the row as well.
            if (setting.HidePriceSection)
            {
                lblPriceSection.Visible = tlpPriceSection.Enabled = tlpPriceSection.Visible = false;
                TB_Main.RowStyles[RowPriceSection].Height = 0F;
            }
            else
            {
                lblPriceSection.Visible = tlpPriceSection.Enabled = tlpPriceSection.Visible = true;
                TB_Main.RowStyles[RowPriceSection].Height = 32F;
            }
            
            if (setting.HideQuantitySection)
            {
                lblQuantitySection.Visible = tlpQuantitySection.Enabled = tlpQuantitySection.Visible = false;
                TB_Main.RowStyles[RowQuantitySection].Height = 0F;
            }
            else
            {
                lblQuantitySection.Visible = tlpQuantitySection.Enabled = tlpQuantitySection.Visible = true;
                TB_Main.RowStyles[RowQuantitySection].Height = 32F;
            }
        }

        #region مبلغ

        /// <summary>
        /// Adds thousands grouping to the integer part of the fee while keeping the fractional
        /// part. '.' is mapped to '/' so either separator is found. For example, "1234.5" gives
        /// index 4 and Test "1234", which groups to "1,234". Then ".5" is appended from the
        /// original text, and the result is re-parsed and written with precision 4. A lone "-"
        /// skips grouping but still goes through Types.ToDecimal.
        /// </summary>
        void txt_Fee_LostFocus(object sender, EventArgs e)
        {
            string Test = txtFee.txt.Text.Replace('.', '/');
            int index = Test.IndexOf("/");
            if(index >= 0)
            {
                Test = txtFee.txt.Text.Substring(0, index);
            }
            if (!Test.Equals(string.Empty))
            {
                if (!Test.Equals("-"))
                {
                    // The minus sign is removed before grouping, so the integer part is rebuilt
                    // without it.
                    Test = Test.Replace("-", string.Empty);
                    if (!Test.Equals(string.Empty)) Test = Types.ToDouble(Test).ToString("#,#");
                    if (index >= 0)
                    {
                        Test += txtFee.txt.Text.Substring(index, txtFee.txt.Text.Length - index);
                    }
                }
                txtFee.txt.Text = Types.ToString(Types.ToDecimal(Test), true, 4);
            }
            // CalcCommandValue must run first so the percentage-based amounts below read the fresh
            // txtMablaghKol. ArzeshAfzoodeh is recomputed before Takhfif, so it sees the
            // txtKhesaratTakhfif value from before this pass.
            CalcCommandValue();
            txt_HazinehVisitor_LostFocus(null, null);
            if (this.MohasebeKhodkarErzeshAfzoodeh)
                txt_MablaghErzeshAfzoodeh_LostFocus(null, null);
            if (this.MohasebeKhodkarTakhfif)
                txt_PercKhesaratniTakhfifTakhsisyafteh_TextChanged(null, null);
        }

        void cbo_Takhfif_SelectedChanged(object sender, EventArgs e)
        {
            SetEndMablaghkolSanad();
        }

        void txtKhesaratTakhfif_TextChanged(object sender, EventArgs e)
        {
            SetEndMablaghkolSanad();
        }

        /// <summary>
        /// Works the other way round: it derives the unit fee from the entered total divided by the
        /// unit count used in CalcCommandValue's total formula. For example, kharid 2, pack 3,
        /// layer 1 and no pack or palet units give 6, so a total of 600 gives a fee of 100. It does
        /// nothing unless both the total and the quantity are positive.
        /// </summary>
        void CalcCommandValueByFee(object sender, EventArgs e)
        {
            if (txtMablaghKol.DecimalValue <= decimal.Zero)
                return;
            if (txt_Quantity.DecimalValue <= decimal.Zero)
                return;
            decimal taji = 0;
            decimal kharid = txtTedadGerm.txt.DecimalValue;
            decimal pack = txtTedadDarPack.DecimalValue;
            decimal layer = txtTedadLaieDarPack.DecimalValue;
            decimal pelet = txtTedadPack.DecimalValue;
            decimal palet = txtTedadPalet.DecimalValue;
            decimal structerCrtn = Types.ToDecimal(this.txt_TedadDarCarton.Text);
            decimal structerPack = Types.ToDecimal(this.txt_TedadDarPack.Text);
            decimal valueOfPack = kharid * pack * layer + (pelet * structerCrtn + palet * structerPack * structerCrtn);
            taji = txtMablaghKol.DecimalValue / valueOfPack;
            string value = taji.ToString(Formats.NumberStandardFormat, Formats.NumberFormatCulture);
            // The fee is written only when its text differs, which avoids a redundant assignment
            // and any TextChanged handling it would raise.
            if (!txtFee.txt.Text.Equals(value))
                txtFee.txt.Text = value;
        }

        /// <summary>
        /// Runs the same recompute chain as the fee lost-focus handler, without reformatting the
        /// text.
        /// </summary>
        void txtFee_TextChanged(object sender, EventArgs e)
        {
            CalcCommandValue();
            txt_HazinehVisitor_LostFocus(null, null);
            if (this.MohasebeKhodkarErzeshAfzoodeh)
                txt_MablaghErzeshAfzoodeh_LostFocus(null, null);
            if (this.MohasebeKhodkarTakhfif)
                txt_PercKhesaratniTakhfifTakhsisyafteh_TextChanged(null, null);
        }

        /// <summary>
        /// Pack and palet changes only refresh quantity and total. They do not recompute the
        /// visitor, ArzeshAfzoodeh or Takhfif amounts.
        /// </summary>
        void txtTedadPack_TextChanged(object sender, EventArgs e)
        {
            CalcCommandValue();
        }

        void txtTedadPalet_TextChanged(object sender, EventArgs e)
        {
            CalcCommandValue();
        }

        void txtTedadGerm_TextChanged(object sender, EventArgs e)
        {
            CalcCommandValue();
            txt_HazinehVisitor_LostFocus(null, null);
            if (this.MohasebeKhodkarErzeshAfzoodeh)
                txt_MablaghErzeshAfzoodeh_LostFocus(null, null);
            if (this.MohasebeKhodkarTakhfif)
                txt_PercKhesaratniTakhfifTakhsisyafteh_TextChanged(null, null);
        }

        void txtTedadDarPack_TextChanged(object sender, EventArgs e)
        {
            CalcCommandValue();
            txt_HazinehVisitor_LostFocus(null, null);
            if (this.MohasebeKhodkarErzeshAfzoodeh)
                txt_MablaghErzeshAfzoodeh_LostFocus(null, null);
            if (this.MohasebeKhodkarTakhfif)
                txt_PercKhesaratniTakhfifTakhsisyafteh_TextChanged(null, null);
        }

        /// <summary>
        /// Computes two figures from the same inputs. The quantity multiplies every term by
        /// tedadDarPack × tedadKaretDarPack, but the total applies that factor only to the first
        /// term before multiplying by the fee. For example, kharid 2, darPack 3, laie 1, pack 1,
        /// carton 10, palet 0 and fee 5 give quantity 6 + 30 = 36 and total (6 + 10) × 5 = 80.
        /// </summary>
        private void CalcCommandValue()
        {
            decimal tedadKharid = txtTedadGerm.txt.DecimalValue;
            decimal tedadDarPack = txtTedadDarPack.DecimalValue;
            decimal tedadKaretDarPack = txtTedadLaieDarPack.DecimalValue;
            decimal tedadPactDarKaret = txtTedadPack.DecimalValue;
            decimal TedadPalet = txtTedadPalet.DecimalValue;
            decimal TedadKharidDarKaret = Types.ToDecimal(this.txt_TedadDarCarton.Text);
            decimal TedadKharidDarPack = Types.ToDecimal(this.txt_TedadDarPack.Text);
            decimal GheymatFee = Types.ToDecimal(txtFee.txt.Text);

            decimal TedadDastiMabareValue = tedadKharid * tedadDarPack * tedadKaretDarPack +
                                            (tedadPactDarKaret * TedadKharidDarKaret * tedadDarPack * tedadKaretDarPack +
                                             TedadPalet * TedadKharidDarPack * TedadKharidDarKaret * tedadDarPack * tedadKaretDarPack);

            decimal MablaghkolSanad = (tedadKharid * tedadDarPack * tedadKaretDarPack +
                                       (tedadPactDarKaret * TedadKharidDarKaret + TedadPalet * TedadKharidDarPack * TedadKharidDarKaret)
                                      ) * GheymatFee;

            // Both results are written as text, so anything bound to these boxes sees the rounded
            // string produced with precision 4.
            txt_Quantity.Text = Types.ToString(TedadDastiMabareValue, true,4);
            txtMablaghKol.Text = Types.ToString(MablaghkolSanad, true,4);
        }

        void txtFee_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        void txtFee_KeyDown(object sender, KeyEventArgs e)
        {
     
        }

        #endregion

        #region  حمل / تخفیف

        /// <summary>
        /// Changing the visitor detail account only re-sums the final amount, because the visitor
        /// cost is not part of that sum.
        /// </summary>
        void uc_Tafsili_SelectedChanged(object sender, EventArgs e)
        {
            SetEndMablaghkolSanad();
        }

        /// <summary>
        /// The visitor cost is the percentage of total minus the Takhfif amount. For example, a
        /// total of 1000, Takhfif 100 and 5% give 45. It is computed only when both the fee and the
        /// percentage are positive, but the final amount is re-summed either way.
        /// </summary>
        void CalcHazinehVisitor(object sender, EventArgs e)
        {
            if (Types.ToDecimal(txtFee.txt.Text) > decimal.Zero && PercHazinehVisitori_TakhsisyaftehVisitor.DecimalValue > decimal.Zero)
            {
                this.txt_HazinehVisitor.Text = Types.ToString((txtMablaghKol.DecimalValue - this.txtKhesaratTakhfif.DecimalValue) * PercHazinehVisitori_TakhsisyaftehVisitor.DecimalValue / 100, true);
            }
            SetEndMablaghkolSanad();
        }

        void uc_TafsiliArzeshAfzoodeh_SelectedChanged(object sender, EventArgs e)
        {
            SetEndMablaghkolSanad();
        }

        /// <summary>
        /// Final amount = total + ArzeshAfzoodeh − Takhfif. Takhfif counts only when cbo_Takhfif
        /// has a positive selected value, and ArzeshAfzoodeh only when a detail account is selected
        /// in uc_TafsiliArzeshAfzoodeh. For example, 1000 + 90 − 100 gives 990.
        /// </summary>
        private void SetEndMablaghkolSanad()
        {
            decimal PishAzKhesaratTakhfif = txtMablaghKol.DecimalValue;
            decimal KhesaratTakhfif = cbo_Takhfif.SelectedValue > 0 ? txtKhesaratTakhfif.DecimalValue : 0;
            decimal Erzesh = uc_TafsiliArzeshAfzoodeh.MyTafsili != null ? txt_MablaghErzeshAfzoodeh.DecimalValue : 0;
            decimal a = PishAzKhesaratTakhfif + Erzesh - KhesaratTakhfif;
            txt_MablaghkolSanad.Text = Types.ToString(a, true, 4);
        }


        #endregion

        #region تخفیف

        /// <summary>
        /// A percentage over 100 is reset to "0". Empty text returns without touching the amount or
        /// the final sum. Otherwise the Takhfif amount is the percentage of the full total, for
        /// example 10% of 1000 gives 100.
        /// </summary>
        void txt_PercKhesaratniTakhfifTakhsisyafteh_TextChanged(object sender, EventArgs e)
        {
            if (txt_PercKhesaratniTakhfifTakhsisyafteh.DecimalValue > 100)
            {
                txt_PercKhesaratniTakhfifTakhsisyafteh.Text = "0";
            }

            if (txt_PercKhesaratniTakhfifTakhsisyafteh.TextLength == 0)
            {
                return;
            }

            this.txtKhesaratTakhfif.Text = Types.ToString(txtMablaghKol.DecimalValue * txt_PercKhesaratniTakhfifTakhsisyafteh.DecimalValue / 100, true);
            SetEndMablaghkolSanad();
        }

        /// <summary>
        /// Same formula as CalcHazinehVisitor, but gated on the percentage text instead of the fee.
        /// Over 100 resets to "0", and empty text returns before the final sum is refreshed.
        /// </summary>
        void txt_HazinehVisitor_LostFocus(object sender, EventArgs e)
        {
            if (PercHazinehVisitori_TakhsisyaftehVisitor.DecimalValue > 100)
            {
                PercHazinehVisitori_TakhsisyaftehVisitor.Text = "0";
            }

            if (PercHazinehVisitori_TakhsisyaftehVisitor.TextLength == 0)
            {
                return;
            }

            this.txt_HazinehVisitor.Text = Types.ToString((txtMablaghKol.DecimalValue - this.txtKhesaratTakhfif.DecimalValue) * PercHazinehVisitori_TakhsisyaftehVisitor.DecimalValue / 100, true);
            SetEndMablaghkolSanad();
        }

        /// <summary>
        /// Only warns and never changes the fee. The message appears when the fee is positive and
        /// below the goods' positive GheymatKharid1, the setting flag is on, and Noe is one of the
        /// three listed kinds.
        /// </summary>
        void txtFee_LostFocus(object sender, EventArgs e)
        {
            if (Types.ToDecimal(txtFee.txt.Text) > decimal.Zero && this.uc_Kala.MyKala != null)
            {
                if (
                    this.uc_Kala.MyKala.GheymatKharid1 != null
                    &&
                    this.uc_Kala.MyKala.GheymatKharid1 > decimal.Zero)
                {
                    if (Types.ToDecimal(txtFee.txt.Text) < this.uc_Kala.MyKala.GheymatKharid1)
                    {
                        if (this.Settings.NamayeshGheimatKamForooshAzKharid && (this.Noe == NoeBargeh.FroshatKharid || this.Noe == NoeBargeh.Bargasht_FroshatKharid || this.Noe == NoeBargeh.FroshatKhedamat))
                        {
                            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("مبلغ کالای فروشی کمتر از خرید آن است.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The ArzeshAfzoodeh amount is the percentage of total minus the current
        /// txtKhesaratTakhfif, with the same over-100 reset and empty-text early return as the
        /// visitor handler.
        /// </summary>
        void txt_MablaghErzeshAfzoodeh_LostFocus(object sender, EventArgs e)
        {
            if (PercErzeshAfzoodeh_TakhsisyaftehVisitor.DecimalValue > 100)
            {
                PercErzeshAfzoodeh_TakhsisyaftehVisitor.Text = "0";
            }

            if (PercErzeshAfzoodeh_TakhsisyaftehVisitor.TextLength == 0)
            {
                return;
            }

            this.txt_MablaghErzeshAfzoodeh.Text = Types.ToString((txtMablaghKol.DecimalValue - this.txtKhesaratTakhfif.DecimalValue) * PercErzeshAfzoodeh_TakhsisyaftehVisitor.DecimalValue / 100, true);
            SetEndMablaghkolSanad();
        }

        /// <summary>
        /// Direct edits to the derived amounts also re-sum the final amount, so it stays consistent
        /// with manual overrides.
        /// </summary>
        void txt_HazinehVisitor_TextChanged(object sender, EventArgs e)
        {
            SetEndMablaghkolSanad();
        }

        void txt_MablaghErzeshAfzoodeh_TextChanged(object sender, EventArgs e)
        {
            SetEndMablaghkolSanad();
        }

        /// <summary>
        /// Returns unless the quantity is nonzero, goods are selected and SaghfSefareshKala has a
        /// value. A ceiling of zero triggers no check.
        /// </summary>
        void txt_Takhfif_LostFocus(object sender, EventArgs e)
        {
            if ((txt_Quantity.DoubleValue != 0 && this.uc_Kala.MyKala != null && uc_Kala.MyKala.SaghfSefareshKala != null) == false) return;
            if (this.uc_Kala.MyKala.SaghfSefareshKala == 0)
            {
            }
            else if (uc_Kala.MyKala.SaghfSefareshKala > 0)
            {
                // The stock lookup uses its own data context, disposed by the using block, and
                // happens only when the alarm setting is on and Noe is one of the listed kinds.
                if (this.Settings.NamayeshAlarmHaddehSefareshKala && (this.Noe == NoeBargeh.FroshatKharid || this.Noe == NoeBargeh.Bargasht_FroshatKharid || this.Noe == NoeBargeh.FroshatKhedamat))
                {
                    KalaBll kalaBll = new KalaBll(UserStatic.CurrentUser);
                    using (HesabdariDBDataContext db = GetDb())
                    {
                        double mojoodi = kalaBll.GetMojoodiKala(this.Anbar, uc_Kala.MyKala.ID, db);
                        // Warns when stock is already zero or less, or when stock after this
                        // quantity would be at or under the ceiling. For example, stock 50,
                        // quantity 45 and ceiling 10 leave 5 ≤ 10, so the warning shows.
                        if (mojoodi <= 0 || mojoodi - this.txt_Quantity.DoubleValue <= uc_Kala.MyKala.SaghfSefareshKala)
                        {
                            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(HI.Package.WarnningMessage.HaddeleSefareshKala + Environment.NewLine +
                                                                                "حداکثر سفارش قابل برداشت این کالا " + Environment.NewLine +
                                                                                "می باشد - " + uc_Kala.MyKala.SaghfSefareshKala.Value.ToString());
                        }
                    }
                }
            }
        }


        #endregion

        void OnKalaChanged()
        {
            this.SetKalaInfo();
        }

        /// <summary>
        /// The fee text is captured first so action type 620 can restore it after the price levels
        /// overwrite it.
        /// </summary>
        void SetGoodsValue()
        {
            string Value = txtFee.txt.Text;
            string[] GoodsValue = new string[3];

            // With no goods selected, the weight, color and size controls are hidden, and the fee,
            // price list and totals are left untouched.
            if (uc_Kala.MyKala == null)
            {
                ucVazn.Visible = ucVazn.Enabled = uc_Kala.ShowColor = uc_Kala.ShowSize = false;
            }
            else
            {
                uc_Kala.ShowSize = uc_Kala.MyKala.Dom_ID_HasSize == ActivedDomainId;

                uc_Kala.ShowColor = uc_Kala.MyKala.Dom_ID_HasColor == ActivedDomainId;

                // When ShowSetWeightUI is false, ucVazn keeps whatever visibility it already had.
                if (ShowSetWeightUI)
                {
                    if (uc_Kala.MyKala.Dom_ID_HeavyGoods == ActivedDomainId)
                    {
                        ucVazn.Visible = ucVazn.Enabled = true;
                    }
                    else
                    {
                        ucVazn.Visible = ucVazn.Enabled = false;
                    }
                }
              

                // Sale-side kinds load the three sale prices and purchase-side kinds load the
                // three purchase prices. Any other Noe leaves all three entries null, as does any
                // price that is null on the goods.
                if (this.CalcMavjodiAnbar.Noe == NoeBargeh.FroshatKharid || this.CalcMavjodiAnbar.Noe == NoeBargeh.Factor_FroshBeMarkazePakhsh_KhedamatKharid || this.CalcMavjodiAnbar.Noe == NoeBargeh.Factor_FroshKhedamat)
                {
                    if (uc_Kala.MyKala.GheymatForoosh1 != null)
                        GoodsValue[0] = Types.ToString(uc_Kala.MyKala.GheymatForoosh1.Value, true, 4);
                    if (uc_Kala.MyKala.GheymatForoosh2 != null)
                        GoodsValue[1] = Types.ToString(uc_Kala.MyKala.GheymatForoosh2.Value, true, 4);
                    if (uc_Kala.MyKala.GheymatForoosh3 != null)
                        GoodsValue[2] = Types.ToString(uc_Kala.MyKala.GheymatForoosh3.Value, true, 4);
                }
                else if (this.CalcMavjodiAnbar.Noe == NoeBargeh.KharidazMoshtari || this.CalcMavjodiAnbar.Noe == NoeBargeh.Factor_KharidAzMarkazePakhsh_KhedamatKharid)
                {
                    if (uc_Kala.MyKala.GheymatKharid1 != null)
                        GoodsValue[0] = Types.ToString(uc_Kala.MyKala.GheymatKharid1.Value, true, 4);
                    if (uc_Kala.MyKala.GheymatKharid2 != null)
                        GoodsValue[1] = Types.ToString(uc_Kala.MyKala.GheymatKharid2.Value, true, 4);
                    if (uc_Kala.MyKala.GheymatKharid3 != null)
                        GoodsValue[2] = Types.ToString(uc_Kala.MyKala.GheymatKharid3.Value, true, 4);
                }

                // SelectedItemType indexes the three-element array, so it must be 0 to 2. A
                // missing price puts null into the fee text.
                txtFee.txt.Text = GoodsValue[SelectedItemType];
                txtFee.LstItems = GoodsValue;
                if ((int)this.ActionType == SodoorResidVoucherActionType)
                {
                    txtFee.txt.Text = Value;
                }
                // After the fee is set, the info, visitor cost and totals are refreshed in that
                // order, so the visitor cost is based on the new fee.
                SetKalaInfo();
                CalcHazinehVisitor(null, null);
                CalcTotals();
            }
        }
    }
}
