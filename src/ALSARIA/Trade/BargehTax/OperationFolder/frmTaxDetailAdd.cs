/*
 * A dialog for adding or editing one TaxDetail line item. The constructor fills the unit and
 * estimate-type combos from OtherPropertyBll lists. Assigning MyObject copies an existing line
 * into the boxes, or clears them for null. Leaving certain amount boxes runs Calculation, which
 * rewrites the derived totals. Confirming runs CheckFormFields, builds a fresh TaxDetail from the
 * boxes into MyObject, and closes with DialogResult.OK. In edit mode MyObject must be assigned
 * before confirming, because its ID and Guid are copied into the new line.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Trade.BargehTax.OperationFolder
{
    public class frmTaxDetailAdd : frmBaseNew
    {
        /// <summary>
        /// Unit choices whose Value is non-blank. The list is kept after construction so the
        /// product search can map a product's unit ID to one of these entries by ID.
        /// </summary>
        List<OtherProperty> otherpropertise = null;

        public ALSARIA.Enums.PatternTypeInTaxOrganization Dom_ID_PatternType { get; set; }

        #region [Fields]

        private bool _ForEdit;
        private TaxDetail _MyObject;
        private IContainer components = null;

        #endregion

        #region [Constructor]

        /// <summary>
        /// Builds the two toolbar buttons, one wired to btnSubmit_Click (F2) and one to
        /// btnCancel_Click (Esc), then loads both combo lists with a single database context.
        /// </summary>
        public frmTaxDetailAdd(bool forEdit)
        {
            InitializeComponent();
            List<ToolbarButton> btns = new List<ToolbarButton>();
            btns.Add(new ToolbarButton()
            {
                Type = ButtonType.تایید,
                Click = btnSubmit_Click,
                Shortcut = "F2"
            });

            btns.Add(new ToolbarButton()
            {
                Type = ButtonType.لغو,
                Click = btnCancel_Click,
                Shortcut = "Esc"
            });

            MyToolbar.Init(btns, true, "");

            using (var db = GetDb())
            {
                // cmbUnit uses SystemTitle as its value, which is the text stored in Mu and later
                // matched when a line is loaded.
                otherpropertise = new OtherPropertyBll(CurrentUser, NoeRadifProperties.واحد_کالا).GetAll(db).Where(a => a.Value != null && a.Value.Trim().Length > 0).ToList();
                cmbUnit.DataSource = otherpropertise;
                cmbUnit.ValueMember = "SystemTitle";
                cmbUnit.DisplayMember = "Title";
                var otherpropts = new OtherPropertyBll(CurrentUser, NoeRadifProperties.نوع_برآورد).GetAll(db).Where(a => a.SystemTitle != null && a.SystemTitle.Trim().Length > 0).ToList();
                // A blank first entry with ID -1 lets the user leave the estimate type unchosen;
                // because the value member is ID, confirming with it stores "-1" in Cut.
                otherpropts.Insert(0, new OtherProperty()
                {
                    ID = -1,
                    SystemTitle = "",
                    Title = "",
                });
                cmbButtomPrice.DataSource = otherpropts;
                cmbButtomPrice.ValueMember = "ID";
                cmbButtomPrice.DisplayMember = "Title";
            }
            // Assigned through the property so the window caption reflects add or edit mode.
            ForEdit = forEdit;
        }

        public override bool ForEdit
        {
            get { return _ForEdit; }
            set
            {
                _ForEdit = value;
                Text = value ? "ویرایش" : "افزودن جدید";
            }
        }
        public TaxDetail MyObject
        {
            get { return _MyObject; }
            // Filling the boxes does not recompute derived amounts, since Calculation is wired to
            // Leave and similar events, not to text changes.
            set
            {
                _MyObject = value;
                if (value == null)
                {
                    // With null, every text box is emptied and both combos get an empty selected
                    // value.
                    txtCodeKala.Text = string.Empty;
                    txtNameKala.Text = string.Empty;
                    cmbUnit.SelectedValue = string.Empty;
                    txtTedad.Text = string.Empty;
                    txtFee.Text = string.Empty;
                    txtMizanArz.Text = string.Empty;
                    cmbButtomPrice.SelectedValue = string.Empty;
                    txtNerkhBarabaryBaRial.Text = string.Empty;
                    txtPreTakhfif.Text = string.Empty;
                    txtTakhfif.Text = string.Empty;
                    txtAfterTakhfif.Text = string.Empty;
                    txtArzeshAfzoodehPercent.Text = string.Empty;
                    txtArzeshAfzoodehPrice.Text = string.Empty;
                    txtSayerMaliat_Subject.Text = string.Empty;
                    txtSayerMaliat_Percent.Text = string.Empty;
                    txtSayerMaliat_Price.Text = string.Empty;
                    txtSayerVojooh_Subject.Text = string.Empty;
                    txtSayerVojooh_Percent.Text = string.Empty;
                    txtSayerVojooh_Price.Text = string.Empty;
                    txtOjratSakht.Text = string.Empty;
                    txtSoodForooshandeh.Text = string.Empty;
                    txtHagholAmal.Text = string.Empty;
                    txtSumTala.Text = string.Empty;
                    txtAyarTala.Text = string.Empty;
                    txtSahmNaghdAzPardakht.Text = string.Empty;
                    txtSahmArzeshAfzoodehAzPardakht.Text = string.Empty;
                    txtShenasehYektaSabtGharardad.Text = string.Empty;
                    txtMablaghKolKalaKhadamat.Text = string.Empty;
                    txtVaznKhales.Text = string.Empty;
                    txtArzeshRialyKala.Text = string.Empty;
                    txtArzeshArzyKala.Text = string.Empty;
                    txtNerkhKharidArz.Text = string.Empty;
                    txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh.Text = string.Empty;
                    txtTafavotNerkhKharidForoosh.Text = string.Empty;
                }
                else
                {
                    txtCodeKala.Text = value.Sstid;
                    txtNameKala.Text = value.Sstt;
                    cmbUnit.SelectedValue = value.Mu ?? "";
                    // Amounts use the n0 format (grouped digits, no decimals), so a stored 1234.6
                    // is displayed as a whole number.
                    txtTedad.Text = value.Am.ToString("n0");
                    txtFee.Text = value.Fee.ToDecimal().ToString("n0");
                    txtMizanArz.Text = value.Cfee.ToDecimal().ToString("n0");
                    // Cut holds the numeric ID as text, so the entry whose ID matches it is selected.
                    cmbButtomPrice.SelectedIndex = ((List<OtherProperty>)cmbButtomPrice.DataSource).FindIndex(a => a.ID.ToString() == value.Cut);
                    txtNerkhBarabaryBaRial.Text = value.Exr.ToDecimal().ToString("n0");
                    txtPreTakhfif.Text = value.Prdis.ToString("n0");
                    txtTakhfif.Text = value.Dis.ToString("n0");
                    txtAfterTakhfif.Text = value.Adis.ToString("n0");
                    txtArzeshAfzoodehPercent.Text = value.Vra.ToString("n0");
                    txtArzeshAfzoodehPrice.Text = value.Vam.ToString("n0");
                    txtSayerMaliat_Subject.Text = value.Odt;
                    txtSayerMaliat_Percent.Text = value.Odr.ToDecimal().ToString("n0");
                    txtSayerMaliat_Price.Text = value.Odam.ToDecimal().ToString("n0");
                    txtSayerVojooh_Subject.Text = value.Olt;
                    txtSayerVojooh_Percent.Text = value.Olr.ToDecimal().ToString("n0");
                    txtSayerVojooh_Price.Text = value.Olam.ToDecimal().ToString("n0");
                    txtOjratSakht.Text = value.Consfee.ToDecimal().ToString("n0");
                    txtSoodForooshandeh.Text = value.Spro.ToDecimal().ToString("n0");
                    txtHagholAmal.Text = value.Bros.ToDecimal().ToString("n0");
                    txtSumTala.Text = value.Tcpbs.ToDecimal().ToString("n0");
                    txtAyarTala.Text = value.Cui.ToDecimal().ToString("n0");
                    txtSahmNaghdAzPardakht.Text = value.Cop.ToDecimal().ToString("n0");
                    txtSahmArzeshAfzoodehAzPardakht.Text = value.Vop.ToDecimal().ToString("n0");
                    txtShenasehYektaSabtGharardad.Text = value.Bsrn;
                    txtMablaghKolKalaKhadamat.Text = value.Tsstam.ToString("n0");
                    txtVaznKhales.Text = value.Nw.ToDecimal().ToString("n0");
                    txtArzeshRialyKala.Text = value.Ssrv.ToDecimal().ToString("n0");
                    txtArzeshArzyKala.Text = value.Sscv.ToDecimal().ToString("n0");
                    // Only this rate keeps five decimal places, matching the five-place rounding
                    // applied to cpr on submit.
                    txtNerkhKharidArz.Text = value.cpr.ToDecimal().ToString("n5");
                    // sovat is a nullable long; it goes through ToLong before formatting.
                    txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh.Text = value.sovat.ToLong().ToString("n0");
                    txtTafavotNerkhKharidForoosh.Text = value.pspd.ToDecimal().ToString("n0");
                }
            }
        }

        #endregion

        #region [Methods]

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, showing that field's
        /// message and returning false; the quantity and fee boxes also receive focus.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (string.IsNullOrEmpty(txtCodeKala.Text))
            {
                OkErrorMessage.ShowMessage("کد کالا می بایست وارد شوند");
                return false;
            }
            if (cmbUnit.SelectedValue == null || cmbUnit.SelectedValue.ToString() == "")
            {
                OkErrorMessage.ShowMessage("واحد برآورد می بایست وارد شوند");
                return false;
            }
            // Zero or negative quantities are rejected, so Calculation's zero-product case never
            // reaches a saved line.
            if (txtTedad.DecimalValue <= 0)
            {
                OkErrorMessage.ShowMessage("تعداد کالا/خدمات می بایست وارد شوند");
                txtTedad.Focus();
                return false;
            }
            if (txtFee.DecimalValue <= 0)
            {
                OkErrorMessage.ShowMessage("مبلغ فی می بایست وارد شوند");
                txtFee.Focus();
                return false;
            }
            return true;
        }

        private void btnSubmit_Click(object a, EventArgs b)
        {
            if (!CheckFormFields())
                return;

            // The line is built in the field, not through the setter (which would load the blank
            // line into the boxes before they are read); the ID and Guid of an edited line carry
            // over. A new line starts with ID 0 and an empty Guid.
            _MyObject = new TaxDetail()
            {
                ID = ForEdit ? MyObject.ID : 0,
                Guid = ForEdit ? MyObject.Guid : "",
            };

            // Text fields are trimmed; numeric boxes are read through DecimalValue, so values
            // produced by Calculation are saved exactly as they stand in the boxes.
            MyObject.Sstid = txtCodeKala.Text.Trim();
            MyObject.Sstt = txtNameKala.Text.Trim();
            // A missing unit is saved as an empty string, not null.
            MyObject.Mu = (cmbUnit.SelectedValue ?? "").ToString();
            MyObject.Am = txtTedad.DecimalValue;
            MyObject.Fee = txtFee.DecimalValue;
            MyObject.Cfee = txtMizanArz.DecimalValue;
            // Cut receives the selected ID as text, which the MyObject setter matches again with
            // ID.ToString().
            MyObject.Cut = (cmbButtomPrice.SelectedValue ?? "").ToString();
            MyObject.Exr = txtNerkhBarabaryBaRial.DecimalValue;
            MyObject.Prdis = txtPreTakhfif.DecimalValue;
            MyObject.Dis = txtTakhfif.DecimalValue;
            MyObject.Adis = txtAfterTakhfif.DecimalValue;
            MyObject.Vra = txtArzeshAfzoodehPercent.DecimalValue;
            MyObject.Vam = txtArzeshAfzoodehPrice.DecimalValue;
            MyObject.Odt = txtSayerMaliat_Subject.Text.Trim();
            MyObject.Odr = txtSayerMaliat_Percent.DecimalValue;
            MyObject.Odam = txtSayerMaliat_Price.DecimalValue;
            MyObject.Olt = txtSayerVojooh_Subject.Text.Trim();
            MyObject.Olr = txtSayerVojooh_Percent.DecimalValue;
            MyObject.Olam = txtSayerVojooh_Price.DecimalValue;
            MyObject.Consfee = txtOjratSakht.DecimalValue;
            MyObject.Spro = txtSoodForooshandeh.DecimalValue;
            MyObject.Bros = txtHagholAmal.DecimalValue;
            MyObject.Tcpbs = txtSumTala.DecimalValue;
            // The gold grade is formatted with n0 and parsed back, so the stored value loses its
            // fractional part.
            MyObject.Cui = txtAyarTala.DecimalValue.ToString("n0").ToDecimal();
            MyObject.Cop = txtSahmNaghdAzPardakht.DecimalValue;
            MyObject.Vop = txtSahmArzeshAfzoodehAzPardakht.DecimalValue;
            MyObject.Bsrn = txtShenasehYektaSabtGharardad.Text.Trim();
            MyObject.Tsstam = txtMablaghKolKalaKhadamat.DecimalValue;
            MyObject.Nw = txtVaznKhales.DecimalValue;
            MyObject.Ssrv = txtArzeshRialyKala.DecimalValue;
            MyObject.Sscv = txtArzeshArzyKala.DecimalValue;
            // A purchase rate of zero or less is stored as null; otherwise it is rounded to five
            // decimals through the same format-and-parse step.
            MyObject.cpr = txtNerkhKharidArz.DecimalValue > 0 ? txtNerkhKharidArz.DecimalValue.ToString("n5").ToDecimal() : (decimal?)null;
            // Same rule for sovat: values of zero or less become null.
            MyObject.sovat = txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh.LongValue > 0 ? txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh.LongValue : (long?)null;
            MyObject.pspd = txtTafavotNerkhKharidForoosh.DecimalValue;


            // OK signals the caller that MyObject now holds the new line.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object a, EventArgs b)
        {
            // Cancel closes without touching _MyObject, so it still holds whatever line was last
            // assigned.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        void ModuleTaxOrganizationAdd_Load(object a, EventArgs b)
        {

        }

        /// <summary>
        /// F2 and Escape trigger the toolbar buttons, so keyboard and mouse share one confirm and
        /// one cancel path.
        /// </summary>
        private void ModuleTaxOrganizationAdd_KeyDown(object a, KeyEventArgs b)
        {
            if (b.KeyCode == Keys.F2)
                MyToolbar.Button(ButtonType.تایید).PerformClick();
            else if (b.KeyCode == Keys.Escape)
                MyToolbar.Button(ButtonType.لغو).PerformClick();
        }


        /// <summary>
        /// Rewrites the derived amount boxes from the entered ones. Each step reads back boxes
        /// written by an earlier step, so the order matters. Example: quantity 3, fee 1000.5,
        /// discount 1, no wage/profit/commission, VAT 9%: product 3001, after-discount 3000, VAT
        /// 270, total 3270.
        /// </summary>
        private void Calculation()
        {
            // When the checkbox is ticked, nothing is recomputed and every derived box keeps
            // whatever the user typed.
            if (chkIsExceptionHagholAmal.Checked)
                return;
            // The sum box adds the three cost components and is written first, because the
            // after-discount step reads it back.
            var summarySumPrice = txtOjratSakht.DecimalValue + txtSoodForooshandeh.DecimalValue +
                                  +txtHagholAmal.DecimalValue;
            txtSumTala.Text = Types.ToString(summarySumPrice, true);


            // The pre-discount amount is the product floored to a whole number; for example, 3 ×
            // 1000.5 = 3001.5 becomes 3001.
            var res = Math.Floor(txtTedad.DecimalValue*txtFee.DecimalValue);
            // A zero product, for example an empty quantity or fee, only clears the total box and
            // leaves the other derived boxes unchanged.
            if (res == 0)
            {

                txtMablaghKolKalaKhadamat.Text = string.Empty;
                return;
            }
            txtPreTakhfif.Text = Types.ToString(res, true);

            // After-discount equals product plus the cost-component sum minus the discount, using
            // the sum just written above.
            txtAfterTakhfif.Text = Types.ToString(res + txtSumTala.DecimalValue - txtTakhfif.DecimalValue, true);

            // With a VAT percent of zero or less, the VAT amount box is left as it is, so a
            // manually entered amount survives.
            if (txtArzeshAfzoodehPercent.DecimalValue > 0)
            {
                decimal res2;
                // VAT is charged on the cost-component sum when that sum is positive, otherwise on
                // the after-discount amount. For example, a sum of 500 at 9% gives 45.
                if (txtSumTala.DecimalValue > 0)
                    res2 = txtSumTala.DecimalValue * txtArzeshAfzoodehPercent.DecimalValue / 100;
                else
                {
                    res2 = txtAfterTakhfif.DecimalValue * txtArzeshAfzoodehPercent.DecimalValue / 100;

                }
                txtArzeshAfzoodehPrice.Text = Types.ToString(Math.Floor(res2), true);
            }

            // The total adds the VAT box as it currently stands, whether it was just computed or
            // entered by hand.
            txtMablaghKolKalaKhadamat.Text = Types.ToString(txtAfterTakhfif.DecimalValue + txtArzeshAfzoodehPrice.DecimalValue, true);
        }


        /// <summary>
        /// Despite its name, this handler is wired to the Leave events of txtHagholAmal and
        /// txtAyarTala.
        /// </summary>
        private void AnyTextBox_TextChanged(object a, EventArgs b)
        {
            Calculation();
        }

        /// <summary>
        /// Also handles the AcceptsTabChanged event of the fee, discount, VAT percent and VAT
        /// amount boxes.
        /// </summary>
        private void txtTedad_Leave(object a, EventArgs b)
        {
            Calculation();
        }

        private void txtOjratSakht_Leave(object sender, EventArgs e)
        {
            Calculation();
        }

        private void txtArzeshAfzoodeh_Leave(object sender, EventArgs e)
        {
            Calculation();
        }

        private void txtSoodForooshandeh_Leave(object sender, EventArgs e)
        {
            Calculation();
        }

        private void txtFee_Leave(object sender, EventArgs e)
        {
            Calculation();
        }

        private void txtTakhfif_Leave(object sender, EventArgs e)
        {
            Calculation();
        }

        private void txtArzeshAfzoodehPercent_Leave(object sender, EventArgs e)
        {
            Calculation();
        }

        private void txtArzeshAfzoodehPrice_Leave(object sender, EventArgs e)
        {
            Calculation();
        }

        /// <summary>
        /// Routes the code box's search request through the button, so every way of searching runs
        /// the same lookup.
        /// </summary>
        private void txtCodeKala_SearchFor(object sender, EventArgs e)
        {
            btnSearchKala.PerformClick();
        }

        /// <summary>
        /// Opens the product search dialog modally, and on OK copies the chosen product's code,
        /// name and unit into the form.
        /// </summary>
        private void btnSearchKala_Click(object sender, EventArgs e)
        {
            var ofrmsearch = new ALSARIA.UserControls.Forms.FrmSearchKala();
            ofrmsearch.StartPosition = FormStartPosition.CenterScreen;
            ofrmsearch.BackColor = this.BackColor;
            ofrmsearch.Width = 500;
            ofrmsearch.Height = 400;
            ofrmsearch.Text = "جستجوی کالا";
            ofrmsearch.FormBorderStyle = FormBorderStyle.Sizable;
            using (ofrmsearch)
            if (ofrmsearch.ShowDialog() == DialogResult.OK)
            {
                using (var db = GetDb())
                {
                    // CurrentID is read after the dialog closes but before it is disposed at the
                    // end of the using block.
                    var m = db.kalas.FirstOrDefault(a => a.ID == ofrmsearch.CurrentID);
                    if (m != null)
                    {
                        txtCodeKala.Text = m.CodeMelli;
                        txtNameKala.Text = m.EnglishName;

                        // The unit is matched by ID only within the filtered unit list; if the
                        // product's unit is missing there, the current unit selection stays
                        // unchanged.
                        var unit = otherpropertise.FirstOrDefault(a => a.ID == m.Pro_ID_Vahed);
                        if (unit != null)
                            cmbUnit.SelectedValue = unit.SystemTitle;
                    }
                }
            }
        }



        /// <summary>
        /// Space in the code box opens the search instead of typing a space.
        /// </summary>
        private void txtCodeKala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                btnSearchKala.PerformClick();
            }
        }

        private void label20_Click(object sender, EventArgs e)
        {

        }

        private void txtAfterTakhfif_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region Designer

        private ucToolbarProperty MyToolbar;
        private TableLayoutPanel tableLayoutPanel1;
        public sTextBox txtTakhfif;
        public sTextBox txtCodeKala;
        private Label label54;
        private Label label44;
        private Label label13;
        private Label label10;
        public sTextBox txtMizanArz;
        public sTextBox txtSoodForooshandeh;
        public sTextBox txtOjratSakht;
        private Label label12;
        public sTextBox txtNameKala;
        private Button btnSearchKala;
        private Label label61;
        public sTextBox txtTedad;
        private Label label7;
        private Label label6;
        private Label label5;
        public sTextBox txtFee;
        public sTextBox txtArzeshAfzoodehPercent;
        private Label label8;
        public sTextBox txtHagholAmal;
        private Label label3;
        public sTextBox txtNerkhBarabaryBaRial;
        private sComboBox cmbButtomPrice;
        private Label label1;
        private Label labelInfo;
        public sTextBox txtArzeshRialyKala;
        private Label label2;
        public sTextBox txtArzeshArzyKala;
        private Label label45;
        public sTextBox txtVaznKhales;
        public sTextBox txtTafavotNerkhKharidForoosh;
        private sComboBox cmbUnit;
        public sTextBox txtPreTakhfif;
        public sTextBox txtAfterTakhfif;
        public sTextBox txtArzeshAfzoodehPrice;
        private Label label28;
        private Label label27;
        public sTextBox txtSayerMaliat_Percent;
        public sTextBox txtSayerMaliat_Subject;
        private Label label52;
        public sTextBox txtSayerMaliat_Price;
        private Label label21;
        private Label label20;
        public sTextBox txtSayerVojooh_Percent;
        public sTextBox txtSayerVojooh_Subject;
        private Label label18;
        public sTextBox txtSayerVojooh_Price;
        private Label label17;
        public sTextBox txtSumTala;
        private Label label16;
        private Label label15;
        public sTextBox txtSahmNaghdAzPardakht;
        public sTextBox txtSahmArzeshAfzoodehAzPardakht;
        private Label label14;
        public sTextBox txtShenasehYektaSabtGharardad;
        public sTextBox txtMablaghKolKalaKhadamat;
        private sCheckBox chkIsExceptionHagholAmal;
        private Label label42;
        private Label label53;
        private Label label20x;
        private Label label19;
        private Label label9;
        private Label label4;
        public sTextBox txtAyarTala;
        private Label label63;
        private Label label64;
        public sTextBox txtNerkhKharidArz;
        public sTextBox txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh;
        private Label label66;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the fields out in a six-column grid of fixed 180-pixel label columns alternating
        /// with equal percentage value columns. There are twelve 32-pixel rows plus a filler row,
        /// and the toolbar is docked below the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.MyToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtCodeKala = new ALSARIA.Controls.sTextBox();
            this.btnSearchKala = new System.Windows.Forms.Button();
            this.txtNameKala = new ALSARIA.Controls.sTextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtSayerMaliat_Percent = new ALSARIA.Controls.sTextBox();
            this.txtSayerMaliat_Price = new ALSARIA.Controls.sTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label20x = new System.Windows.Forms.Label();
            this.txtSayerVojooh_Price = new ALSARIA.Controls.sTextBox();
            this.txtSayerMaliat_Subject = new ALSARIA.Controls.sTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSayerVojooh_Percent = new ALSARIA.Controls.sTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSayerVojooh_Subject = new ALSARIA.Controls.sTextBox();
            this.txtArzeshRialyKala = new ALSARIA.Controls.sTextBox();
            this.txtArzeshArzyKala = new ALSARIA.Controls.sTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMizanArz = new ALSARIA.Controls.sTextBox();
            this.txtNerkhBarabaryBaRial = new ALSARIA.Controls.sTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTafavotNerkhKharidForoosh = new ALSARIA.Controls.sTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSumTala = new ALSARIA.Controls.sTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtHagholAmal = new ALSARIA.Controls.sTextBox();
            this.cmbButtomPrice = new ALSARIA.Controls.sComboBox();
            this.labelInfo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSoodForooshandeh = new ALSARIA.Controls.sTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtOjratSakht = new ALSARIA.Controls.sTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTedad = new ALSARIA.Controls.sTextBox();
            this.txtVaznKhales = new ALSARIA.Controls.sTextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtFee = new ALSARIA.Controls.sTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTakhfif = new ALSARIA.Controls.sTextBox();
            this.cmbUnit = new ALSARIA.Controls.sComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtPreTakhfif = new ALSARIA.Controls.sTextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txtAfterTakhfif = new ALSARIA.Controls.sTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtMablaghKolKalaKhadamat = new ALSARIA.Controls.sTextBox();
            this.txtArzeshAfzoodehPrice = new ALSARIA.Controls.sTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSahmNaghdAzPardakht = new ALSARIA.Controls.sTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtSahmArzeshAfzoodehAzPardakht = new ALSARIA.Controls.sTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtArzeshAfzoodehPercent = new ALSARIA.Controls.sTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtShenasehYektaSabtGharardad = new ALSARIA.Controls.sTextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txtAyarTala = new ALSARIA.Controls.sTextBox();
            this.chkIsExceptionHagholAmal = new ALSARIA.Controls.sCheckBox();
            this.label52 = new System.Windows.Forms.Label();
            this.txtNerkhKharidArz = new ALSARIA.Controls.sTextBox();
            this.txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh = new ALSARIA.Controls.sTextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyToolbar
            // 
            this.MyToolbar.Changed = false;
            this.MyToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MyToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.MyToolbar.Location = new System.Drawing.Point(0, 406);
            this.MyToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.MyToolbar.Name = "MyToolbar";
            this.MyToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MyToolbar.Size = new System.Drawing.Size(941, 34);
            this.MyToolbar.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.txtCodeKala, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSearchKala, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtNameKala, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label61, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label45, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label28, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtSayerMaliat_Percent, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtSayerMaliat_Price, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.label27, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.label20x, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtSayerVojooh_Price, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.txtSayerMaliat_Subject, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.label16, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.label15, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.label5, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtSayerVojooh_Percent, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.label8, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtSayerVojooh_Subject, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtArzeshRialyKala, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtArzeshArzyKala, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.label44, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtMizanArz, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtNerkhBarabaryBaRial, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtTafavotNerkhKharidForoosh, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.label4, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtSumTala, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.label10, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtHagholAmal, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.cmbButtomPrice, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelInfo, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtSoodForooshandeh, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtOjratSakht, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtTedad, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtVaznKhales, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label54, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtFee, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtTakhfif, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.cmbUnit, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label42, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtPreTakhfif, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.label53, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtAfterTakhfif, 5, 8);
            this.tableLayoutPanel1.Controls.Add(this.label20, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtMablaghKolKalaKhadamat, 5, 10);
            this.tableLayoutPanel1.Controls.Add(this.txtArzeshAfzoodehPrice, 5, 9);
            this.tableLayoutPanel1.Controls.Add(this.label21, 4, 9);
            this.tableLayoutPanel1.Controls.Add(this.label17, 4, 10);
            this.tableLayoutPanel1.Controls.Add(this.label18, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtSahmNaghdAzPardakht, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.label14, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtSahmArzeshAfzoodehAzPardakht, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.label19, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtArzeshAfzoodehPercent, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.label13, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtShenasehYektaSabtGharardad, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.label66, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.txtAyarTala, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.chkIsExceptionHagholAmal, 4, 11);
            this.tableLayoutPanel1.Controls.Add(this.label52, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtNerkhKharidArz, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.label63, 2, 8);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 13;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(941, 406);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtCodeKala
            // 
            this.txtCodeKala.DisabledReplacePersianChar = false;
            this.txtCodeKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodeKala.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCodeKala.HelpIndex = null;
            this.txtCodeKala.Location = new System.Drawing.Point(631, 4);
            this.txtCodeKala.MaxLength = 1000;
            this.txtCodeKala.Name = "txtCodeKala";
            this.txtCodeKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCodeKala.Size = new System.Drawing.Size(125, 26);
            this.txtCodeKala.TabIndex = 0;
            this.txtCodeKala.Tag = "";
            this.txtCodeKala.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodeKala.ValidationCheck = ALSARIA.Controls.ValidationStates.NotNull;
            this.txtCodeKala.WaterMark = "کد کالا / خدمات";
            this.txtCodeKala.SearchFor += new ALSARIA.Controls.sTextBox.delSearchFor(this.txtCodeKala_SearchFor);
            this.txtCodeKala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeKala_KeyDown);
            // 
            // btnSearchKala
            // 
            this.btnSearchKala.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSearchKala.Location = new System.Drawing.Point(86, 4);
            this.btnSearchKala.Name = "btnSearchKala";
            this.btnSearchKala.Size = new System.Drawing.Size(44, 26);
            this.btnSearchKala.TabIndex = 2;
            this.btnSearchKala.TabStop = false;
            this.btnSearchKala.Text = "...";
            this.btnSearchKala.UseVisualStyleBackColor = true;
            this.btnSearchKala.Click += new System.EventHandler(this.btnSearchKala_Click);
            // 
            // txtNameKala
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtNameKala, 3);
            this.txtNameKala.DisabledReplacePersianChar = false;
            this.txtNameKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNameKala.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtNameKala.HelpIndex = null;
            this.txtNameKala.Location = new System.Drawing.Point(137, 4);
            this.txtNameKala.MaxLength = 399;
            this.txtNameKala.Multiline = true;
            this.txtNameKala.Name = "txtNameKala";
            this.txtNameKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNameKala.Size = new System.Drawing.Size(487, 26);
            this.txtNameKala.TabIndex = 1;
            this.txtNameKala.Tag = "";
            this.txtNameKala.WaterMark = "نام کالا";
            // 
            // label61
            // 
            this.label61.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label61.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label61.Location = new System.Drawing.Point(763, 1);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(174, 32);
            this.label61.TabIndex = 47;
            this.label61.Tag = "";
            this.label61.Text = "<:کد کالا:>";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label45
            // 
            this.label45.BackColor = System.Drawing.Color.Thistle;
            this.label45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label45.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label45.Location = new System.Drawing.Point(137, 34);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(174, 32);
            this.label45.TabIndex = 47;
            this.label45.Tag = "";
            this.label45.Text = "<:تخفیف:>";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Thistle;
            this.label28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label28.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label28.Location = new System.Drawing.Point(137, 100);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(174, 32);
            this.label28.TabIndex = 47;
            this.label28.Tag = "";
            this.label28.Text = "<:سایر مالیات ها:>";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSayerMaliat_Percent
            // 
            this.txtSayerMaliat_Percent.DisabledReplacePersianChar = false;
            this.txtSayerMaliat_Percent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSayerMaliat_Percent.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSayerMaliat_Percent.HelpIndex = null;
            this.txtSayerMaliat_Percent.Location = new System.Drawing.Point(4, 70);
            this.txtSayerMaliat_Percent.MaxLength = 2;
            this.txtSayerMaliat_Percent.Multiline = true;
            this.txtSayerMaliat_Percent.Name = "txtSayerMaliat_Percent";
            this.txtSayerMaliat_Percent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSayerMaliat_Percent.Size = new System.Drawing.Size(126, 26);
            this.txtSayerMaliat_Percent.TabIndex = 24;
            this.txtSayerMaliat_Percent.Tag = "";
            this.txtSayerMaliat_Percent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSayerMaliat_Percent.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtSayerMaliat_Percent.WaterMark = "";
            // 
            // txtSayerMaliat_Price
            // 
            this.txtSayerMaliat_Price.DisabledReplacePersianChar = false;
            this.txtSayerMaliat_Price.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSayerMaliat_Price.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSayerMaliat_Price.HelpIndex = null;
            this.txtSayerMaliat_Price.Location = new System.Drawing.Point(4, 103);
            this.txtSayerMaliat_Price.MaxLength = 255;
            this.txtSayerMaliat_Price.Multiline = true;
            this.txtSayerMaliat_Price.Name = "txtSayerMaliat_Price";
            this.txtSayerMaliat_Price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSayerMaliat_Price.Size = new System.Drawing.Size(126, 26);
            this.txtSayerMaliat_Price.TabIndex = 25;
            this.txtSayerMaliat_Price.Tag = "";
            this.txtSayerMaliat_Price.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSayerMaliat_Price.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtSayerMaliat_Price.WaterMark = "";
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Thistle;
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label27.Location = new System.Drawing.Point(137, 67);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(174, 32);
            this.label27.TabIndex = 47;
            this.label27.Tag = "";
            this.label27.Text = "<:ماليات ارزش افزوده:>";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20x
            // 
            this.label20x.BackColor = System.Drawing.Color.MistyRose;
            this.label20x.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20x.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label20x.Location = new System.Drawing.Point(450, 298);
            this.label20x.Name = "label20x";
            this.label20x.Size = new System.Drawing.Size(174, 32);
            this.label20x.TabIndex = 47;
            this.label20x.Tag = "";
            this.label20x.Text = "<:نام خدمت/پیشه:>";
            this.label20x.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSayerVojooh_Price
            // 
            this.txtSayerVojooh_Price.DisabledReplacePersianChar = false;
            this.txtSayerVojooh_Price.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSayerVojooh_Price.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSayerVojooh_Price.HelpIndex = null;
            this.txtSayerVojooh_Price.Location = new System.Drawing.Point(318, 367);
            this.txtSayerVojooh_Price.MaxLength = 25;
            this.txtSayerVojooh_Price.Multiline = true;
            this.txtSayerVojooh_Price.Name = "txtSayerVojooh_Price";
            this.txtSayerVojooh_Price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSayerVojooh_Price.Size = new System.Drawing.Size(125, 26);
            this.txtSayerVojooh_Price.TabIndex = 22;
            this.txtSayerVojooh_Price.Tag = "";
            this.txtSayerVojooh_Price.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSayerVojooh_Price.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtSayerVojooh_Price.WaterMark = "";
            // 
            // txtSayerMaliat_Subject
            // 
            this.txtSayerMaliat_Subject.DisabledReplacePersianChar = false;
            this.txtSayerMaliat_Subject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSayerMaliat_Subject.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSayerMaliat_Subject.HelpIndex = null;
            this.txtSayerMaliat_Subject.Location = new System.Drawing.Point(4, 37);
            this.txtSayerMaliat_Subject.MaxLength = 255;
            this.txtSayerMaliat_Subject.Multiline = true;
            this.txtSayerMaliat_Subject.Name = "txtSayerMaliat_Subject";
            this.txtSayerMaliat_Subject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSayerMaliat_Subject.Size = new System.Drawing.Size(126, 26);
            this.txtSayerMaliat_Subject.TabIndex = 23;
            this.txtSayerMaliat_Subject.Tag = "";
            this.txtSayerMaliat_Subject.WaterMark = "موضوع مالیات";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.MistyRose;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label16.Location = new System.Drawing.Point(450, 364);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(174, 32);
            this.label16.TabIndex = 47;
            this.label16.Tag = "";
            this.label16.Text = "<:سایر عوارض:>";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.MistyRose;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label15.Location = new System.Drawing.Point(450, 331);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(174, 32);
            this.label15.TabIndex = 47;
            this.label15.Tag = "";
            this.label15.Text = "<:مبلغ سایر عوارض:>";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.Info;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label5.Location = new System.Drawing.Point(450, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(174, 32);
            this.label5.TabIndex = 47;
            this.label5.Tag = "";
            this.label5.Text = "<:ارزش ریالی کالا:>";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSayerVojooh_Percent
            // 
            this.txtSayerVojooh_Percent.DisabledReplacePersianChar = false;
            this.txtSayerVojooh_Percent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSayerVojooh_Percent.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSayerVojooh_Percent.HelpIndex = null;
            this.txtSayerVojooh_Percent.Location = new System.Drawing.Point(318, 334);
            this.txtSayerVojooh_Percent.MaxLength = 2;
            this.txtSayerVojooh_Percent.Multiline = true;
            this.txtSayerVojooh_Percent.Name = "txtSayerVojooh_Percent";
            this.txtSayerVojooh_Percent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSayerVojooh_Percent.Size = new System.Drawing.Size(125, 26);
            this.txtSayerVojooh_Percent.TabIndex = 21;
            this.txtSayerVojooh_Percent.Tag = "";
            this.txtSayerVojooh_Percent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSayerVojooh_Percent.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtSayerVojooh_Percent.WaterMark = "";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.SystemColors.Info;
            this.label8.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label8.Location = new System.Drawing.Point(450, 199);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(174, 32);
            this.label8.TabIndex = 47;
            this.label8.Tag = "";
            this.label8.Text = "<:ارزش ارزی کالا:>";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSayerVojooh_Subject
            // 
            this.txtSayerVojooh_Subject.DisabledReplacePersianChar = false;
            this.txtSayerVojooh_Subject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSayerVojooh_Subject.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSayerVojooh_Subject.HelpIndex = null;
            this.txtSayerVojooh_Subject.Location = new System.Drawing.Point(318, 301);
            this.txtSayerVojooh_Subject.MaxLength = 255;
            this.txtSayerVojooh_Subject.Multiline = true;
            this.txtSayerVojooh_Subject.Name = "txtSayerVojooh_Subject";
            this.txtSayerVojooh_Subject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSayerVojooh_Subject.Size = new System.Drawing.Size(125, 26);
            this.txtSayerVojooh_Subject.TabIndex = 20;
            this.txtSayerVojooh_Subject.Tag = "";
            this.txtSayerVojooh_Subject.WaterMark = "موضوع سایر عوارض";
            // 
            // txtArzeshRialyKala
            // 
            this.txtArzeshRialyKala.DisabledReplacePersianChar = false;
            this.txtArzeshRialyKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtArzeshRialyKala.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtArzeshRialyKala.HelpIndex = null;
            this.txtArzeshRialyKala.Location = new System.Drawing.Point(318, 169);
            this.txtArzeshRialyKala.MaxLength = 20;
            this.txtArzeshRialyKala.Multiline = true;
            this.txtArzeshRialyKala.Name = "txtArzeshRialyKala";
            this.txtArzeshRialyKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtArzeshRialyKala.Size = new System.Drawing.Size(125, 26);
            this.txtArzeshRialyKala.TabIndex = 18;
            this.txtArzeshRialyKala.Tag = "";
            this.txtArzeshRialyKala.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtArzeshRialyKala.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtArzeshRialyKala.WaterMark = "";
            // 
            // txtArzeshArzyKala
            // 
            this.txtArzeshArzyKala.DisabledReplacePersianChar = false;
            this.txtArzeshArzyKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtArzeshArzyKala.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtArzeshArzyKala.HelpIndex = null;
            this.txtArzeshArzyKala.Location = new System.Drawing.Point(318, 202);
            this.txtArzeshArzyKala.MaxLength = 20;
            this.txtArzeshArzyKala.Multiline = true;
            this.txtArzeshArzyKala.Name = "txtArzeshArzyKala";
            this.txtArzeshArzyKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtArzeshArzyKala.Size = new System.Drawing.Size(125, 26);
            this.txtArzeshArzyKala.TabIndex = 19;
            this.txtArzeshArzyKala.Tag = "";
            this.txtArzeshArzyKala.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtArzeshArzyKala.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtArzeshArzyKala.WaterMark = "ارزش ارزی کالا";
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.SystemColors.Info;
            this.label44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label44.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label44.Location = new System.Drawing.Point(450, 67);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(174, 32);
            this.label44.TabIndex = 47;
            this.label44.Tag = "";
            this.label44.Text = "<:مبنای صدور پروانه:>";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.Info;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label3.Location = new System.Drawing.Point(450, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(174, 32);
            this.label3.TabIndex = 47;
            this.label3.Tag = "";
            this.label3.Text = "<:نرخ برابری به ریال:>";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMizanArz
            // 
            this.txtMizanArz.DisabledReplacePersianChar = false;
            this.txtMizanArz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMizanArz.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMizanArz.HelpIndex = null;
            this.txtMizanArz.Location = new System.Drawing.Point(318, 70);
            this.txtMizanArz.MaxLength = 20;
            this.txtMizanArz.Multiline = true;
            this.txtMizanArz.Name = "txtMizanArz";
            this.txtMizanArz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMizanArz.Size = new System.Drawing.Size(125, 26);
            this.txtMizanArz.TabIndex = 15;
            this.txtMizanArz.Tag = "";
            this.txtMizanArz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMizanArz.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtMizanArz.WaterMark = "";
            // 
            // txtNerkhBarabaryBaRial
            // 
            this.txtNerkhBarabaryBaRial.DisabledReplacePersianChar = false;
            this.txtNerkhBarabaryBaRial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNerkhBarabaryBaRial.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtNerkhBarabaryBaRial.HelpIndex = null;
            this.txtNerkhBarabaryBaRial.Location = new System.Drawing.Point(318, 103);
            this.txtNerkhBarabaryBaRial.MaxLength = 20;
            this.txtNerkhBarabaryBaRial.Multiline = true;
            this.txtNerkhBarabaryBaRial.Name = "txtNerkhBarabaryBaRial";
            this.txtNerkhBarabaryBaRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNerkhBarabaryBaRial.Size = new System.Drawing.Size(125, 26);
            this.txtNerkhBarabaryBaRial.TabIndex = 16;
            this.txtNerkhBarabaryBaRial.Tag = "";
            this.txtNerkhBarabaryBaRial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNerkhBarabaryBaRial.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtNerkhBarabaryBaRial.WaterMark = "ارزش ارزی کالا";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label12.Location = new System.Drawing.Point(763, 232);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(174, 32);
            this.label12.TabIndex = 47;
            this.label12.Tag = "";
            this.label12.Text = "<:جمع کل:>";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTafavotNerkhKharidForoosh
            // 
            this.txtTafavotNerkhKharidForoosh.DisabledReplacePersianChar = false;
            this.txtTafavotNerkhKharidForoosh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTafavotNerkhKharidForoosh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTafavotNerkhKharidForoosh.HelpIndex = null;
            this.txtTafavotNerkhKharidForoosh.Location = new System.Drawing.Point(318, 136);
            this.txtTafavotNerkhKharidForoosh.MaxLength = 20;
            this.txtTafavotNerkhKharidForoosh.Multiline = true;
            this.txtTafavotNerkhKharidForoosh.Name = "txtTafavotNerkhKharidForoosh";
            this.txtTafavotNerkhKharidForoosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTafavotNerkhKharidForoosh.Size = new System.Drawing.Size(125, 26);
            this.txtTafavotNerkhKharidForoosh.TabIndex = 17;
            this.txtTafavotNerkhKharidForoosh.Tag = "";
            this.txtTafavotNerkhKharidForoosh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTafavotNerkhKharidForoosh.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtTafavotNerkhKharidForoosh.WaterMark = "";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.Info;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(450, 133);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(174, 32);
            this.label4.TabIndex = 47;
            this.label4.Tag = "";
            this.label4.Text = "<:تفاوت نرخ خرید فروش:>";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSumTala
            // 
            this.txtSumTala.DisabledReplacePersianChar = false;
            this.txtSumTala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSumTala.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSumTala.HelpIndex = null;
            this.txtSumTala.Location = new System.Drawing.Point(631, 334);
            this.txtSumTala.MaxLength = 20;
            this.txtSumTala.Multiline = true;
            this.txtSumTala.Name = "txtSumTala";
            this.txtSumTala.ReadOnly = true;
            this.txtSumTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSumTala.Size = new System.Drawing.Size(125, 26);
            this.txtSumTala.TabIndex = 12;
            this.txtSumTala.TabStop = false;
            this.txtSumTala.Tag = "";
            this.txtSumTala.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumTala.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtSumTala.WaterMark = "مبلغ سایر عوارض";
            this.txtSumTala.Leave += new System.EventHandler(this.txtArzeshAfzoodeh_Leave);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.SystemColors.Info;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label10.Location = new System.Drawing.Point(450, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(174, 32);
            this.label10.TabIndex = 13;
            this.label10.Tag = "";
            this.label10.Text = "<:اصول قیمتگذاری:>";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHagholAmal
            // 
            this.txtHagholAmal.DisabledReplacePersianChar = false;
            this.txtHagholAmal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHagholAmal.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtHagholAmal.HelpIndex = null;
            this.txtHagholAmal.Location = new System.Drawing.Point(631, 301);
            this.txtHagholAmal.MaxLength = 20;
            this.txtHagholAmal.Multiline = true;
            this.txtHagholAmal.Name = "txtHagholAmal";
            this.txtHagholAmal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtHagholAmal.Size = new System.Drawing.Size(125, 26);
            this.txtHagholAmal.TabIndex = 11;
            this.txtHagholAmal.Tag = "";
            this.txtHagholAmal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHagholAmal.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtHagholAmal.WaterMark = "";
            this.txtHagholAmal.Leave += new System.EventHandler(this.AnyTextBox_TextChanged);
            // 
            // cmbButtomPrice
            // 
            this.cmbButtomPrice.DisplayMember = "Title";
            this.cmbButtomPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbButtomPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbButtomPrice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbButtomPrice.FormattingEnabled = true;
            this.cmbButtomPrice.Location = new System.Drawing.Point(318, 37);
            this.cmbButtomPrice.Name = "cmbButtomPrice";
            this.cmbButtomPrice.Size = new System.Drawing.Size(125, 26);
            this.cmbButtomPrice.TabIndex = 14;
            this.cmbButtomPrice.Tag = "";
            this.cmbButtomPrice.ValueMember = "ID";
            // 
            // labelInfo
            // 
            this.labelInfo.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInfo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelInfo.Location = new System.Drawing.Point(763, 331);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(174, 32);
            this.labelInfo.TabIndex = 47;
            this.labelInfo.Tag = "";
            this.labelInfo.Text = "<:مبلغ کل کالا / خدمات:>";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(763, 298);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 32);
            this.label1.TabIndex = 47;
            this.label1.Tag = "";
            this.label1.Text = "<:جمع کل سایر عوارض:>";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSoodForooshandeh
            // 
            this.txtSoodForooshandeh.DisabledReplacePersianChar = false;
            this.txtSoodForooshandeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSoodForooshandeh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSoodForooshandeh.HelpIndex = null;
            this.txtSoodForooshandeh.Location = new System.Drawing.Point(631, 268);
            this.txtSoodForooshandeh.MaxLength = 20;
            this.txtSoodForooshandeh.Multiline = true;
            this.txtSoodForooshandeh.Name = "txtSoodForooshandeh";
            this.txtSoodForooshandeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSoodForooshandeh.Size = new System.Drawing.Size(125, 26);
            this.txtSoodForooshandeh.TabIndex = 10;
            this.txtSoodForooshandeh.Tag = "";
            this.txtSoodForooshandeh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSoodForooshandeh.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtSoodForooshandeh.WaterMark = "";
            this.txtSoodForooshandeh.Leave += new System.EventHandler(this.txtSoodForooshandeh_Leave);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label9.Location = new System.Drawing.Point(763, 265);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(174, 32);
            this.label9.TabIndex = 47;
            this.label9.Tag = "";
            this.label9.Text = "<:سود فروشنده:>";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOjratSakht
            // 
            this.txtOjratSakht.DisabledReplacePersianChar = false;
            this.txtOjratSakht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOjratSakht.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtOjratSakht.HelpIndex = null;
            this.txtOjratSakht.Location = new System.Drawing.Point(631, 235);
            this.txtOjratSakht.MaxLength = 20;
            this.txtOjratSakht.Multiline = true;
            this.txtOjratSakht.Name = "txtOjratSakht";
            this.txtOjratSakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOjratSakht.Size = new System.Drawing.Size(125, 26);
            this.txtOjratSakht.TabIndex = 9;
            this.txtOjratSakht.Tag = "";
            this.txtOjratSakht.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOjratSakht.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtOjratSakht.WaterMark = "";
            this.txtOjratSakht.Leave += new System.EventHandler(this.txtOjratSakht_Leave);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(763, 133);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(174, 32);
            this.label2.TabIndex = 47;
            this.label2.Tag = "";
            this.label2.Text = "<:خالص کالا (گرم):>";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label7.Location = new System.Drawing.Point(763, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(174, 32);
            this.label7.TabIndex = 47;
            this.label7.Tag = "";
            this.label7.Text = "<:تعداد کالا/خدمات:>";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTedad
            // 
            this.txtTedad.DisabledReplacePersianChar = false;
            this.txtTedad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTedad.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTedad.HelpIndex = null;
            this.txtTedad.Location = new System.Drawing.Point(631, 70);
            this.txtTedad.MaxLength = 20;
            this.txtTedad.Multiline = true;
            this.txtTedad.Name = "txtTedad";
            this.txtTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTedad.Size = new System.Drawing.Size(125, 26);
            this.txtTedad.TabIndex = 4;
            this.txtTedad.Tag = "";
            this.txtTedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTedad.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtTedad.WaterMark = "";
            this.txtTedad.Leave += new System.EventHandler(this.txtTedad_Leave);
            // 
            // txtVaznKhales
            // 
            this.txtVaznKhales.DisabledReplacePersianChar = false;
            this.txtVaznKhales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVaznKhales.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtVaznKhales.HelpIndex = null;
            this.txtVaznKhales.Location = new System.Drawing.Point(631, 136);
            this.txtVaznKhales.MaxLength = 20;
            this.txtVaznKhales.Multiline = true;
            this.txtVaznKhales.Name = "txtVaznKhales";
            this.txtVaznKhales.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVaznKhales.Size = new System.Drawing.Size(125, 26);
            this.txtVaznKhales.TabIndex = 6;
            this.txtVaznKhales.Tag = "";
            this.txtVaznKhales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVaznKhales.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtVaznKhales.WaterMark = "";
            // 
            // label54
            // 
            this.label54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label54.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label54.Location = new System.Drawing.Point(763, 100);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(174, 32);
            this.label54.TabIndex = 47;
            this.label54.Tag = "";
            this.label54.Text = "<:فی:>";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFee
            // 
            this.txtFee.DisabledReplacePersianChar = false;
            this.txtFee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFee.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFee.HelpIndex = null;
            this.txtFee.Location = new System.Drawing.Point(631, 103);
            this.txtFee.MaxLength = 20;
            this.txtFee.Multiline = true;
            this.txtFee.Name = "txtFee";
            this.txtFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFee.Size = new System.Drawing.Size(125, 26);
            this.txtFee.TabIndex = 5;
            this.txtFee.Tag = "";
            this.txtFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFee.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtFee.WaterMark = "";
            this.txtFee.AcceptsTabChanged += new System.EventHandler(this.txtTedad_Leave);
            this.txtFee.Leave += new System.EventHandler(this.txtFee_Leave);
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label6.Location = new System.Drawing.Point(763, 166);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(174, 32);
            this.label6.TabIndex = 47;
            this.label6.Tag = "";
            this.label6.Text = "<:تخفیف:>";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTakhfif
            // 
            this.txtTakhfif.DisabledReplacePersianChar = false;
            this.txtTakhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTakhfif.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTakhfif.HelpIndex = null;
            this.txtTakhfif.Location = new System.Drawing.Point(631, 169);
            this.txtTakhfif.MaxLength = 1000;
            this.txtTakhfif.Multiline = true;
            this.txtTakhfif.Name = "txtTakhfif";
            this.txtTakhfif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTakhfif.Size = new System.Drawing.Size(125, 26);
            this.txtTakhfif.TabIndex = 7;
            this.txtTakhfif.Tag = "";
            this.txtTakhfif.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTakhfif.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtTakhfif.WaterMark = "";
            this.txtTakhfif.AcceptsTabChanged += new System.EventHandler(this.txtTedad_Leave);
            this.txtTakhfif.Leave += new System.EventHandler(this.txtTakhfif_Leave);
            // 
            // cmbUnit
            // 
            this.cmbUnit.DisplayMember = "Title";
            this.cmbUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(631, 37);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(125, 26);
            this.cmbUnit.TabIndex = 3;
            this.cmbUnit.Tag = "";
            this.cmbUnit.ValueMember = "SystemTitle";
            // 
            // label42
            // 
            this.label42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label42.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label42.Location = new System.Drawing.Point(763, 34);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(174, 32);
            this.label42.TabIndex = 47;
            this.label42.Tag = "";
            this.label42.Text = "<:واحد برآورد:>";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPreTakhfif
            // 
            this.txtPreTakhfif.DisabledReplacePersianChar = false;
            this.txtPreTakhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPreTakhfif.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPreTakhfif.HelpIndex = null;
            this.txtPreTakhfif.Location = new System.Drawing.Point(4, 169);
            this.txtPreTakhfif.MaxLength = 25;
            this.txtPreTakhfif.Multiline = true;
            this.txtPreTakhfif.Name = "txtPreTakhfif";
            this.txtPreTakhfif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPreTakhfif.Size = new System.Drawing.Size(126, 26);
            this.txtPreTakhfif.TabIndex = 27;
            this.txtPreTakhfif.Tag = "";
            this.txtPreTakhfif.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPreTakhfif.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtPreTakhfif.WaterMark = "مبلغ قبل از کسر تخفیف";
            // 
            // label53
            // 
            this.label53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label53.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label53.Location = new System.Drawing.Point(137, 166);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(174, 32);
            this.label53.TabIndex = 47;
            this.label53.Tag = "";
            this.label53.Text = "<:مبلغ قبل از کسر تخفیف:>";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAfterTakhfif
            // 
            this.txtAfterTakhfif.DisabledReplacePersianChar = false;
            this.txtAfterTakhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAfterTakhfif.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtAfterTakhfif.HelpIndex = null;
            this.txtAfterTakhfif.Location = new System.Drawing.Point(4, 268);
            this.txtAfterTakhfif.MaxLength = 20;
            this.txtAfterTakhfif.Multiline = true;
            this.txtAfterTakhfif.Name = "txtAfterTakhfif";
            this.txtAfterTakhfif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAfterTakhfif.Size = new System.Drawing.Size(126, 26);
            this.txtAfterTakhfif.TabIndex = 30;
            this.txtAfterTakhfif.Tag = "";
            this.txtAfterTakhfif.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAfterTakhfif.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtAfterTakhfif.WaterMark = "مبلغ کل پس از کسر تخفیف";
            this.txtAfterTakhfif.TextChanged += new System.EventHandler(this.txtAfterTakhfif_TextChanged);
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label20.Location = new System.Drawing.Point(137, 265);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(174, 32);
            this.label20.TabIndex = 47;
            this.label20.Tag = "";
            this.label20.Text = "<:مبلغ کل پس از کسر تخفیف:>";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // txtMablaghKolKalaKhadamat
            // 
            this.txtMablaghKolKalaKhadamat.DisabledReplacePersianChar = false;
            this.txtMablaghKolKalaKhadamat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMablaghKolKalaKhadamat.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMablaghKolKalaKhadamat.HelpIndex = null;
            this.txtMablaghKolKalaKhadamat.Location = new System.Drawing.Point(4, 334);
            this.txtMablaghKolKalaKhadamat.MaxLength = 20;
            this.txtMablaghKolKalaKhadamat.Multiline = true;
            this.txtMablaghKolKalaKhadamat.Name = "txtMablaghKolKalaKhadamat";
            this.txtMablaghKolKalaKhadamat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablaghKolKalaKhadamat.Size = new System.Drawing.Size(126, 26);
            this.txtMablaghKolKalaKhadamat.TabIndex = 32;
            this.txtMablaghKolKalaKhadamat.Tag = "";
            this.txtMablaghKolKalaKhadamat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablaghKolKalaKhadamat.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtMablaghKolKalaKhadamat.WaterMark = "مبلغ کل کالای خدمات";
            // 
            // txtArzeshAfzoodehPrice
            // 
            this.txtArzeshAfzoodehPrice.DisabledReplacePersianChar = false;
            this.txtArzeshAfzoodehPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtArzeshAfzoodehPrice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtArzeshAfzoodehPrice.HelpIndex = null;
            this.txtArzeshAfzoodehPrice.Location = new System.Drawing.Point(4, 301);
            this.txtArzeshAfzoodehPrice.MaxLength = 20;
            this.txtArzeshAfzoodehPrice.Multiline = true;
            this.txtArzeshAfzoodehPrice.Name = "txtArzeshAfzoodehPrice";
            this.txtArzeshAfzoodehPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtArzeshAfzoodehPrice.Size = new System.Drawing.Size(126, 26);
            this.txtArzeshAfzoodehPrice.TabIndex = 31;
            this.txtArzeshAfzoodehPrice.Tag = "";
            this.txtArzeshAfzoodehPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtArzeshAfzoodehPrice.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtArzeshAfzoodehPrice.WaterMark = "مبلغ ارزش افزوده";
            this.txtArzeshAfzoodehPrice.AcceptsTabChanged += new System.EventHandler(this.txtTedad_Leave);
            this.txtArzeshAfzoodehPrice.Leave += new System.EventHandler(this.txtArzeshAfzoodehPrice_Leave);
            // 
            // label21
            // 
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label21.Location = new System.Drawing.Point(137, 298);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(174, 32);
            this.label21.TabIndex = 47;
            this.label21.Tag = "";
            this.label21.Text = "<:مبلغ ارزش افزوده:>";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label17.Location = new System.Drawing.Point(137, 331);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(174, 32);
            this.label17.TabIndex = 47;
            this.label17.Tag = "";
            this.label17.Text = "<:مبلغ کل کالای خدمات:>";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(137, 232);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(174, 32);
            this.label18.TabIndex = 47;
            this.label18.Tag = "";
            this.label18.Text = "<:نرخ خرید ارز:>";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSahmNaghdAzPardakht
            // 
            this.txtSahmNaghdAzPardakht.DisabledReplacePersianChar = false;
            this.txtSahmNaghdAzPardakht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSahmNaghdAzPardakht.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSahmNaghdAzPardakht.HelpIndex = null;
            this.txtSahmNaghdAzPardakht.Location = new System.Drawing.Point(4, 235);
            this.txtSahmNaghdAzPardakht.MaxLength = 20;
            this.txtSahmNaghdAzPardakht.Multiline = true;
            this.txtSahmNaghdAzPardakht.Name = "txtSahmNaghdAzPardakht";
            this.txtSahmNaghdAzPardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSahmNaghdAzPardakht.Size = new System.Drawing.Size(126, 26);
            this.txtSahmNaghdAzPardakht.TabIndex = 29;
            this.txtSahmNaghdAzPardakht.Tag = "";
            this.txtSahmNaghdAzPardakht.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSahmNaghdAzPardakht.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtSahmNaghdAzPardakht.WaterMark = "مبلغ ارزش افزوده";
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(137, 199);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(174, 32);
            this.label14.TabIndex = 47;
            this.label14.Tag = "";
            this.label14.Text = "<:سهم نقدی به پرداخت:>";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSahmArzeshAfzoodehAzPardakht
            // 
            this.txtSahmArzeshAfzoodehAzPardakht.DisabledReplacePersianChar = false;
            this.txtSahmArzeshAfzoodehAzPardakht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSahmArzeshAfzoodehAzPardakht.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSahmArzeshAfzoodehAzPardakht.HelpIndex = null;
            this.txtSahmArzeshAfzoodehAzPardakht.Location = new System.Drawing.Point(4, 202);
            this.txtSahmArzeshAfzoodehAzPardakht.MaxLength = 20;
            this.txtSahmArzeshAfzoodehAzPardakht.Multiline = true;
            this.txtSahmArzeshAfzoodehAzPardakht.Name = "txtSahmArzeshAfzoodehAzPardakht";
            this.txtSahmArzeshAfzoodehAzPardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSahmArzeshAfzoodehAzPardakht.Size = new System.Drawing.Size(126, 26);
            this.txtSahmArzeshAfzoodehAzPardakht.TabIndex = 28;
            this.txtSahmArzeshAfzoodehAzPardakht.Tag = "";
            this.txtSahmArzeshAfzoodehAzPardakht.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSahmArzeshAfzoodehAzPardakht.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtSahmArzeshAfzoodehAzPardakht.WaterMark = "مبلغ ارزش افزوده";
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label19.Location = new System.Drawing.Point(137, 133);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(174, 32);
            this.label19.TabIndex = 47;
            this.label19.Tag = "";
            this.label19.Text = "<:درصد ارزش افزوده:>";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtArzeshAfzoodehPercent
            // 
            this.txtArzeshAfzoodehPercent.DisabledReplacePersianChar = false;
            this.txtArzeshAfzoodehPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtArzeshAfzoodehPercent.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtArzeshAfzoodehPercent.HelpIndex = null;
            this.txtArzeshAfzoodehPercent.Location = new System.Drawing.Point(4, 136);
            this.txtArzeshAfzoodehPercent.MaxLength = 2;
            this.txtArzeshAfzoodehPercent.Multiline = true;
            this.txtArzeshAfzoodehPercent.Name = "txtArzeshAfzoodehPercent";
            this.txtArzeshAfzoodehPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtArzeshAfzoodehPercent.Size = new System.Drawing.Size(126, 26);
            this.txtArzeshAfzoodehPercent.TabIndex = 26;
            this.txtArzeshAfzoodehPercent.Tag = "";
            this.txtArzeshAfzoodehPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtArzeshAfzoodehPercent.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtArzeshAfzoodehPercent.WaterMark = "درصد ارزش افزوده";
            this.txtArzeshAfzoodehPercent.AcceptsTabChanged += new System.EventHandler(this.txtTedad_Leave);
            this.txtArzeshAfzoodehPercent.Leave += new System.EventHandler(this.txtArzeshAfzoodehPercent_Leave);
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Location = new System.Drawing.Point(763, 199);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(174, 32);
            this.label13.TabIndex = 47;
            this.label13.Tag = "";
            this.label13.Text = "<:شناسه یکتای صدور قرارداد:>";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShenasehYektaSabtGharardad
            // 
            this.txtShenasehYektaSabtGharardad.DisabledReplacePersianChar = false;
            this.txtShenasehYektaSabtGharardad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShenasehYektaSabtGharardad.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtShenasehYektaSabtGharardad.HelpIndex = null;
            this.txtShenasehYektaSabtGharardad.Location = new System.Drawing.Point(631, 202);
            this.txtShenasehYektaSabtGharardad.MaxLength = 1000;
            this.txtShenasehYektaSabtGharardad.Multiline = true;
            this.txtShenasehYektaSabtGharardad.Name = "txtShenasehYektaSabtGharardad";
            this.txtShenasehYektaSabtGharardad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtShenasehYektaSabtGharardad.Size = new System.Drawing.Size(125, 26);
            this.txtShenasehYektaSabtGharardad.TabIndex = 8;
            this.txtShenasehYektaSabtGharardad.Tag = "";
            this.txtShenasehYektaSabtGharardad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShenasehYektaSabtGharardad.ValidationCheck = ALSARIA.Controls.ValidationStates.NotNull;
            this.txtShenasehYektaSabtGharardad.WaterMark = "";
            // 
            // label66
            // 
            this.label66.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label66.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label66.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label66.Location = new System.Drawing.Point(763, 364);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(174, 32);
            this.label66.TabIndex = 47;
            this.label66.Tag = "";
            this.label66.Text = "<:آیا مشمول عوارض:>";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAyarTala
            // 
            this.txtAyarTala.DisabledReplacePersianChar = false;
            this.txtAyarTala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAyarTala.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtAyarTala.HelpIndex = null;
            this.txtAyarTala.Location = new System.Drawing.Point(631, 367);
            this.txtAyarTala.MaxLength = 10;
            this.txtAyarTala.Multiline = true;
            this.txtAyarTala.Name = "txtAyarTala";
            this.txtAyarTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAyarTala.Size = new System.Drawing.Size(125, 26);
            this.txtAyarTala.TabIndex = 13;
            this.txtAyarTala.Tag = "";
            this.txtAyarTala.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAyarTala.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtAyarTala.WaterMark = "";
            this.txtAyarTala.Leave += new System.EventHandler(this.AnyTextBox_TextChanged);
            // 
            // chkIsExceptionHagholAmal
            // 
            this.chkIsExceptionHagholAmal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.chkIsExceptionHagholAmal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsExceptionHagholAmal.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkIsExceptionHagholAmal.Location = new System.Drawing.Point(137, 367);
            this.chkIsExceptionHagholAmal.Name = "chkIsExceptionHagholAmal";
            this.chkIsExceptionHagholAmal.Size = new System.Drawing.Size(174, 26);
            this.chkIsExceptionHagholAmal.TabIndex = 12;
            this.chkIsExceptionHagholAmal.TabStop = false;
            this.chkIsExceptionHagholAmal.Tag = "";
            this.chkIsExceptionHagholAmal.Text = "حقوق عامل";
            this.chkIsExceptionHagholAmal.UseVisualStyleBackColor = false;
            // 
            // label52
            // 
            this.label52.BackColor = System.Drawing.SystemColors.Info;
            this.label52.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label52.Location = new System.Drawing.Point(450, 232);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(174, 32);
            this.label52.TabIndex = 47;
            this.label52.Tag = "";
            this.label52.Text = "<:نرخ خرید ارز:>";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNerkhKharidArz
            // 
            this.txtNerkhKharidArz.DisabledReplacePersianChar = false;
            this.txtNerkhKharidArz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNerkhKharidArz.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtNerkhKharidArz.HelpIndex = null;
            this.txtNerkhKharidArz.Location = new System.Drawing.Point(318, 235);
            this.txtNerkhKharidArz.MaxLength = 20;
            this.txtNerkhKharidArz.Multiline = true;
            this.txtNerkhKharidArz.Name = "txtNerkhKharidArz";
            this.txtNerkhKharidArz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNerkhKharidArz.Size = new System.Drawing.Size(125, 26);
            this.txtNerkhKharidArz.TabIndex = 19;
            this.txtNerkhKharidArz.Tag = "";
            this.txtNerkhKharidArz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNerkhKharidArz.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtNerkhKharidArz.WaterMark = "نرخ خرید ارز";
            // 
            // txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh
            // 
            this.txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh.DisabledReplacePersianChar = false;
            this.txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh.HelpIndex = null;
            this.txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh.Location = new System.Drawing.Point(318, 268);
            this.txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh.MaxLength = 20;
            this.txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh.Multiline = true;
            this.txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh.Name = "txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh";
            this.txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh.Size = new System.Drawing.Size(125, 26);
            this.txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh.TabIndex = 19;
            this.txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh.Tag = "";
            this.txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtMakhazMaliatArzeshAfzoodehOlgooyeForoosh.WaterMark = "";
            // 
            // label63
            // 
            this.label63.BackColor = System.Drawing.SystemColors.Info;
            this.label63.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label63.Location = new System.Drawing.Point(450, 265);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(174, 32);
            this.label63.TabIndex = 47;
            this.label63.Tag = "";
            this.label63.Text = "<:مالیات موضوع عطف جدول:>";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmTaxDetailAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 440);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.MyToolbar);
            this.Name = "frmTaxDetailAdd";
            this.Text = "frmTaxDetailAdd";
            this.Load += new System.EventHandler(this.ModuleTaxOrganizationAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ModuleTaxOrganizationAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
