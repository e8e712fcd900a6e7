/*
 * Fills a balance-sheet summary: on Load and on refresh it checks permission, asks a
 * business-logic object for each asset, liability and capital figure over one database context,
 * and writes each into its read-only box, showing the Without resource text when the figure is
 * zero. The two totals are not fetched but summed from the boxes' DecimalValue after the other
 * boxes are written, so the order of steps in LoadData matters. Refresh and exit run through
 * toolbar buttons, which F2 and Esc also trigger from the form's KeyDown handler.
 */
using System;
using ALSARIA.Controls;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.CommercialReport
{
    public partial class FrmTarazNameh : frmBaseView
    {
        private bool isAvalDoreh;
        /// <summary>
        /// Setting this also retitles the form, adding the before-closing-the-fiscal-period note
        /// when true. Every query in LoadData receives this flag, so a change shows only on the
        /// next load or refresh.
        /// </summary>
        public bool IsAvalDoreh
        {
            get { return isAvalDoreh; }
            set
            {
                isAvalDoreh = value;
                Text=isAvalDoreh ? "ترازنامه (قبل از بستن دوره مالی)" : "ترازنامه";
            }
        }

        public FrmTarazNameh(bool isAvalDoreh)
        {
            InitializeComponent();
            // Registers the refresh and exit buttons with their shortcut labels; the KeyDown
            // handler below maps the same keys to these buttons.
            tlbMain.Init(new System.Collections.Generic.List<ALSARIA.UserControls.ToolbarButton>
            {
                new ALSARIA.UserControls.ToolbarButton
                {
                     Type = ALSARIA.UserControls.ButtonType.btnRefresh,
                     Shortcut = "F2",
                     Click = btnRefresh_Click
                },
                new ALSARIA.UserControls.ToolbarButton
                {
                     Type = ALSARIA.UserControls.ButtonType.btnExit,
                     Shortcut = "Esc",
                     Click = btnExit_Click
                },
            }, true, "");
            // Goes through the property rather than the field so the title is set too; Load has
            // not run yet, so the first LoadData sees this value.
            IsAvalDoreh = isAvalDoreh;
        }



        private void FrmTarazNameh_Load(object sender, EventArgs e)
        {
            LoadData();
        }


        private void LoadData()
        {
            // Both codes are fixed and passed unchanged to every Get call below.
            int dCode = 33;//دوره مالی
            int hGCode = 8;//سال مالی کلی
            // One context serves the permission check and every query, and is disposed when the
            // method leaves, whether by early return, normal end or a caught exception.
            using (var db = Entity.Global.GetDB())
            {
                try
                {
                    var BLLTarazNameh = new CommercialReport_BLL.TarazNamehBll(Static.UserStatic.CurrentUser);
                    decimal tmp = 0;

                    // On denial the stored result is shown and nothing is written, so the boxes
                    // keep their earlier contents: empty on first load, the old figures on
                    // refresh.
                    if (!BLLTarazNameh.HasPermission(db))
                    {
                        MessageForms.OkErrorMessage.ShowMessage(BLLTarazNameh.LastOperationResult);
                        return;
                    }
                    //موجودي بانک ها
                    tmp = BLLTarazNameh.GetMojoodiBankHa(dCode, hGCode, IsAvalDoreh, db);
                    this.txtMojoodiBankHa.Text = tmp == 0 ? Properties.Resource.Without : Utility.Types.ToString(tmp,true);
                    //موجودی کالا ها
                    tmp = BLLTarazNameh.GetMojoodiKalaHa(dCode, hGCode, IsAvalDoreh, db);
                    this.txtMojodoiKalaha.Text = tmp == 0 ? Properties.Resource.Without : Utility.Types.ToString(tmp, true);
                    //موجودی صندوق ها
                    tmp = BLLTarazNameh.GetMojoodiSandooghHa(dCode, hGCode, IsAvalDoreh, db);
                    this.txtMojodoiSandoghha.Text = tmp == 0 ? Properties.Resource.Without : Utility.Types.ToString(tmp, true);
                    //موجودی اسناد دریافتنی
                    tmp = BLLTarazNameh.GetMojoodiAsnadDaryaftani(dCode, hGCode, IsAvalDoreh, db);
                    this.txtMojoodiAsnadDaryaftani.Text = tmp == 0 ? Properties.Resource.Without : Utility.Types.ToString(tmp, true);
                    //موجودي بدهکاران
                    tmp = BLLTarazNameh.GetMojoodiBedehKaran(dCode, hGCode, IsAvalDoreh, db);
                    this.txtMojoodiBedehkaran.Text = tmp == 0 ? Properties.Resource.Without : Utility.Types.ToString(tmp, true);
                    //موجودی داراعی ثابت
                    tmp = BLLTarazNameh.GetMojoodiDaraeeSabet(dCode, hGCode, IsAvalDoreh, db);
                    this.txtMojodoiJariDaraeesabet.Text = tmp == 0 ? Properties.Resource.Without : Utility.Types.ToString(tmp, true);
                    //جمع
                    tmp = txtMojoodiBankHa.DecimalValue + txtMojodoiKalaha.DecimalValue + txtMojodoiSandoghha.DecimalValue + txtMojoodiAsnadDaryaftani.DecimalValue + txtMojoodiBedehkaran.DecimalValue + txtMojodoiJariDaraeesabet.DecimalValue;
                    this.txtFinalAmount.Text = tmp == 0 ? Properties.Resource.Without : Utility.Types.ToString(tmp, true);
                    //سرمایه
                    tmp = BLLTarazNameh.GetSarmayeh(dCode, hGCode, IsAvalDoreh, db);
                    this.txtSarmaeh.Text = tmp == 0 ? Properties.Resource.Without : Utility.Types.ToString(tmp, true);
                    //موجودی بستانکاران
                    tmp = BLLTarazNameh.GetMojoodiBestanKaran(dCode, hGCode, IsAvalDoreh, db);
                    this.txtMojoodiBestankaran.Text = tmp == 0 ? Properties.Resource.Without : Utility.Types.ToString(tmp, true);
                    //موجودی اسناد پرداختنی
                    tmp = BLLTarazNameh.GetMojoodiAsnadPardakhti(dCode, hGCode, IsAvalDoreh, db);
                    this.txtMojoodiAsnadPardakhti.Text = tmp == 0 ? Properties.Resource.Without : Utility.Types.ToString(tmp, true);
                    //موجودی بدهی های جاری
                    tmp =  txtMojoodiBestankaran.DecimalValue+  txtMojoodiAsnadPardakhti.DecimalValue + txtSarmaeh.DecimalValue;
                    this.txtJami.Text = tmp == 0 ? Properties.Resource.Without : Utility.Types.ToString(tmp, true);
                }
                catch (Exception ex)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                }
            }
        }


        private void btnExit_Click(object sender, EventArgs e)
        {
            // Sets Cancel before closing, for callers that open this form as a dialog.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }


        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void FrmTarazNameh_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Keys go through PerformClick so that key presses and toolbar clicks run the same
            // handlers.
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                tlbMain.Button(ALSARIA.UserControls.ButtonType.btnRefresh).PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                tlbMain.Button(ALSARIA.UserControls.ButtonType.btnExit).PerformClick();
            }
        }
    }
}
