/*
 * Edits one service line of a carwash invoice. The constructor loads workers and services into the
 * two combo boxes, and the MyObject setter copies an existing line into the controls. The Ok
 * button validates the fields and builds a fresh BargehDetail from them. Picking a service copies
 * its catalog price into the amount box. Every change to quantity, amount or percent reruns
 * txtPrecent_Leave, which recomputes the visitor's share. On load, stored user settings may preset
 * the expense account control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Common_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Properties_BLL;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Trade.Base;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using ALSARIA.Trade.Carwash_BLL;
using ALSARIA.Trade.Carwash_BLL.Models;

namespace ALSARIA.Trade.Carwash
{
    public partial class frmKhadamatItemAddCarwash : ALSARIA.Controls.frmBaseNew
    {
        List<BargehDetailPropertyView> KhadamatList;
        /// <summary>
        /// Backing field for MyObject. btnOk_Click replaces it with a new object built from the
        /// controls, keeping only the previous ID and Guid.
        /// </summary>
        BargehDetail myKhadamat;
        /// <summary>
        /// forEdit is applied last through the ForEdit setter, which also sets the window title for
        /// edit or add mode.
        /// </summary>
        public frmKhadamatItemAddCarwash(bool forEdit)
        {
            InitializeComponent();

            // Ok and Cancel get the F2 and Escape shortcuts, and OnKeyPress forwards the same keys
            // to these buttons.
            var toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Setting, DisplayStyle = ButtonDisplayStyle.ImageAndText, Click = btnSettings_Click });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Ok, Shortcut = Keys.F2, Click = btnOk_Click });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Cancel, Shortcut = Keys.Escape, Click = btnCancel_Click });
            mtbMain.Init(toolbarButtons, true);


            btnMinus.Image = Images.Png(ImageType.New);
            btnAdd.Image = Images.Png(ImageType.Edit);
            using (HesabdariDBDataContext dbTemp = GetDb())
            {
                // The worker combo binds by Taf_ID and shows WorkerName, replacing the Value
                // display member set in the designer.
                var list = new WorkerBll(CurrentUser).GetAllView(dbTemp);
                cmbVisitors.DataSource = list.ToList();
                cmbVisitors.ValueMember = "Taf_ID";
                cmbVisitors.DisplayMember = "WorkerName";

                var taf = new BargehServiceBll(CurrentUser).GetKhadamatList(Global.GetDB());
                // A null service list is replaced by an empty one, so the combo always gets a data
                // source.
                if (taf == null)
                {
                    taf = new List<ServiceKhadamatView>();
                }
                cmbProperty.DataSource = taf;
            }

            cmbProperty.ValueMember = "ID";
            cmbProperty.DisplayMember = "Value";

            ForEdit = forEdit;
            KhadamatList = new List<BargehDetailPropertyView>();
        }
        public void SetDefaultData(long tafId)
        {
            // Preselects a service. This also triggers the price fill in
            // cmbProperty_SelectedValueChanged. The list's values are int IDs.
            cmbProperty.SelectedValue = tafId.ToInt();

        }
        /// <summary>
        /// Besides storing the mode, the setter switches the title between edit and add wording.
        /// SetSetting reads this mode to decide whether stored defaults may replace an account that
        /// is already set.
        /// </summary>
        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                Text = value ? "ویرایش حواله (" + NoeHavaleh.Bargeh.GetEnumDescription() + ")" : "افزودن حواله (" + NoeHavaleh.Bargeh.GetEnumDescription() + ")";
            }
        }

        /// <summary>
        /// The getter never returns null: it lazily creates an empty BargehDetail. Setting null
        /// clears every input and the list instead of filling them.
        /// </summary>
        public BargehDetail MyObject
        {
            get
            {
                if (myKhadamat == null)
                    myKhadamat = new BargehDetail();

                return myKhadamat;
            }
            set
            {
                myKhadamat = value;
                if (value != null)
                {
                    // The service is chosen first, so the line's own price below replaces the
                    // catalog price its selection fills in. The list's values are int IDs.
                    cmbProperty.SelectedValue = (value.Taf_ID_Khadamat ?? 0).ToInt();
                    txtMablagh.Text = value.Mablagh.ToString(true);
                    txtRadif.Text = value.SharheRadif;
                    txtQty.Text = value.Tedad.ToString(true);

                    HesabhayeTafsiliBll tbll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);

                    if (value.Taf_ID_Visitor != null)
                    {
                        cmbVisitors.SelectedValue = value.Taf_ID_Visitor ?? 0;
                        // The stored amount is put in after the percent, so the recalculation that
                        // the percent's TextChanged runs does not overwrite it.
                        txtVisitorPercent.Text = value.DarsadeVisitor.Value.ToString();
                        txtVisitorPrice.Text = value.MablagheVisitor.Value.ToString(true);
                        // The visitor's expense account is loaded too, so that SetSetting in edit
                        // mode leaves it in place.
                        ucPTafsili.SetTafsili(value.Taf_ID_HazinehVisitor.Value);
                    }
                    else
                    {
                        // -1 is not a worker ID, so no visitor ends up selected, and the line is
                        // treated as having none.
                        cmbVisitors.SelectedValue = -1;
                        txtVisitorPrice.Clear();
                        txtVisitorPercent.Clear();
                    }
                }
                else
                {
                    cmbProperty.SelectedValue = null;
                    cmbVisitors.SelectedValue = null;
                    txtVisitorPercent.Clear();
                    txtMablagh.Text = string.Empty;
                    txtVisitorPrice.Clear();
                    txtRadif.Clear();
                    txtQty.Clear();
                    KhadamatList = new List<BargehDetailPropertyView>();
                }
            }
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, focusing that control and showing
        /// a message. A service ID above zero is required, and so is a quantity. An expense account
        /// is required only when a worker is chosen as visitor.
        /// </summary>
        public override bool CheckFormFields()
        {
            var bllService = new KhadamatBll(UserStatic.CurrentUser);
            if (cmbProperty.SelectedValue.ToInt() <= 0)
            {
                cmbProperty.Focus();
                OkErrorMessage.ShowMessage("خدمت وارد نشده است!");
                return false;
            }

            if (txtQty.Text.IsNull())
            {
                txtQty.Focus();
                OkErrorMessage.ShowMessage("تعداد وارد نشده است!");
                return false;
            }

            if (cmbVisitors.SelectedValue.ToInt() > 0)
            {
                if (ucPTafsili.MyTafsili == null)
                {
                    ucPTafsili.Focus();
                    OkErrorMessage.ShowMessage("حسابی برای حساب \"هزینه خدمات\" انتخاب نشده است!");
                    return false;
                }
            }

            return true;
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            // A failed check leaves the form open with nothing changed.
            if (!CheckFormFields())
                return;

            KhadamatBll bllService = new KhadamatBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                OtherProperty service = bllService.GetByTaf_ID(cmbProperty.SelectedValue.ToInt(), db);
                // A new object is built each time. An edited line keeps its ID and Guid, but other
                // stored fields that this form does not show are not carried over; a new line gets
                // ID 0. The unit comes from the service record looked up by the selected ID.
                myKhadamat = new BargehDetail
                {
                    ID = myKhadamat == null ? 0 : myKhadamat.ID,
                    Guid = myKhadamat == null ? "" : myKhadamat.Guid,
                    Taf_ID_Khadamat = cmbProperty.SelectedValue.ToInt(),
                    Dom_ID_Noe = (int)DomainProperty.KhadamatNoeExpense,
                    SharheRadif = txtRadif.Text,
                    Tedad = txtQty.DoubleValue,
                    Mablagh = txtMablagh.Text.ToDecimal(),
                    Meghdar1 = 1,
                    Meghdar2 = 1,
                    Pro_ID_Unit = service.Pro_ID_Unit ?? 0
                };

                // Visitor fields are filled only when a worker is selected. Otherwise all four are
                // nulled, so a line that lost its visitor drops the old share and account.
                if (cmbVisitors.SelectedValue.ToInt() > 0)
                {
                    myKhadamat.Taf_ID_Visitor = cmbVisitors.SelectedValue.ToLong();
                    myKhadamat.DarsadeVisitor = txtVisitorPercent.DoubleValue;
                    myKhadamat.MablagheVisitor = txtVisitorPrice.DecimalValue;
                    myKhadamat.Taf_ID_HazinehVisitor = ucPTafsili.MyTafsili.ID;
                }
                else
                {
                    myKhadamat.Taf_ID_Visitor = null;
                    myKhadamat.DarsadeVisitor = null;
                    myKhadamat.MablagheVisitor = null;
                    myKhadamat.Taf_ID_HazinehVisitor = null;

                }


            }
            // Changed marks the line as edited, and setting DialogResult to OK closes a form shown
            // with ShowDialog.
            this.Changed = true;
            this.DialogResult = DialogResult.OK;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Bound to the form's KeyDown. F2 or Escape clicks the toolbar's Ok or Cancel button, so
        /// the same validation path runs as with the mouse.
        /// </summary>
        private void OnKeyPress(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                mtbMain.Button(ButtonType.Ok).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                mtbMain.Button(ButtonType.Cancel).PerformClick();
            }
        }

        /// <summary>
        /// Settings are applied at load, after the constructor and after any MyObject assignment
        /// made before showing, so edit mode can keep the line's own account.
        /// </summary>
        private void frmShenNoeService_Load(object sender, EventArgs e)
        {
            SetSetting();
            CheckMahdoodiat();
        }

        /// <summary>
        /// Both stored settings target the same expense account control, so when both exist in add
        /// mode the second overwrites the first. In edit mode each applies only while MyTafsili is
        /// null.
        /// </summary>
        void SetSetting()
        {
            var setting = new SettingStatic();
            string name = this.Name;
            using (var db = GetDb())
            {
                var objSetting = setting.GetUserSetting(@"frmShenaseNoeService_SettingTafsiliNoeService", name, UserStatic.CurrentUser.ID, db);
                if (objSetting != null)
                {
                    // This condition reduces to: always in add mode, and in edit mode only when no
                    // account is set yet.
                    if (!ForEdit || (ForEdit && ucPTafsili.MyTafsili == null))
                    {
                        ucPTafsili.SetTafsili(objSetting.Value.ToLong());
                    }
                }

                objSetting = setting.GetUserSetting(@"frmShenaseNoeService_SettingTafsiliHazineSonatKhadamat", name, UserStatic.CurrentUser.ID, db);
                if (objSetting != null)
                {
                    if (!ForEdit)
                    {
                        ucPTafsili.SetTafsili(objSetting.Value.ToLong());
                    }
                    else
                    {
                        if (ucPTafsili.MyTafsili == null)
                            ucPTafsili.SetTafsili(objSetting.Value.ToLong());
                    }
                }
            }
        }

        private void frmShenNoeService_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        void btnSettings_Click(object sender, EventArgs e)
        {
            // After the settings dialog returns OK and the user confirms, SetSetting reapplies the
            // stored defaults to this open form.
            var frm = new frmSettings(@"frmShenaseNoeService_tafsilibtn");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage("آیا تنظیمات به گونه پیشفرض ذخیر شود؟", "تایید ذخیره تنظیمات پیشفرض فرم؟") == System.Windows.Forms.DialogResult.Yes)
                    SetSetting();
            }
        }

        /// <summary>
        /// Shared recalculation of the visitor's share as quantity times amount times percent over
        /// 100. Example: quantity 2, amount 50000 and percent 10 give 2 × 50000 × 10 / 100 = 10000.
        /// A percent above 100 is first replaced with a fixed message text. An empty percent leaves
        /// the visitor amount as it is.
        /// </summary>
        void txtPrecent_Leave(object sender, EventArgs e)
        {
            if (txtVisitorPercent.DecimalValue > 100)
            {
                txtVisitorPercent.Text = "فاقد ارزش";
            }
            if (txtVisitorPercent.TextLength == 0)
            {
                return;
            }
            this.txtVisitorPrice.Text = (this.txtQty.DecimalValue * this.txtMablagh.DecimalValue * this.txtVisitorPercent.DecimalValue / 100).ToString(true);
        }

        /// <summary>
        /// Only a positive catalog price overwrites the amount, so a service priced at zero keeps
        /// whatever amount was typed. The amount's TextChanged then recomputes the visitor share.
        /// </summary>
        void cmbProperty_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null value arrives when the MyObject setter clears the selection; nothing is
            // filled then.
            if (cmbProperty.SelectedValue == null)
            {
                return;
            }

            var prop = (ServiceKhadamatView)cmbProperty.SelectedItem;
            if (prop != null && prop.Price > 0)
            {
                txtMablagh.Text = prop.Price.ToString(true);
            }


        }

        /// <summary>
        /// This handler and the three below only rerun txtPrecent_Leave, so the visitor share
        /// follows amount and quantity both while typing and when focus leaves.
        /// </summary>
        void txtMablagh_TextChanged(object sender, EventArgs e)
        {
            txtPrecent_Leave(sender, e);

        }

        void txtMablagh_Leave(object sender, EventArgs e)
        {
            txtPrecent_Leave(sender, e);

        }

        void txtQty_TextChanged(object sender, EventArgs e)
        {
            txtPrecent_Leave(sender, e);

        }

        void txtQty_Leave(object sender, EventArgs e)
        {
            txtPrecent_Leave(sender, e);

        }

        /// <summary>
        /// Adds one to the quantity. The quantity's TextChanged then recomputes the visitor share.
        /// </summary>
        void btnAdd_Click(object sender, EventArgs e)
        {

            this.txtQty.Text = (this.txtQty.DoubleValue + 1).ToString(true);

        }

        void btnMinus_Click(object sender, EventArgs e)
        {
            // Quantities below 1 are left alone, so this never takes the quantity below zero. For
            // example, 0.5 stays 0.5, while 1 becomes 0.
            if (txtQty.DoubleValue < 1 || txtQty.DoubleValue + 1 < 0)
                return;
            this.txtQty.Text = (this.txtQty.DoubleValue - 1).ToString(true);

        }

        /// <summary>
        /// Typing a percent recalculates at once, not only when focus leaves the box.
        /// </summary>
        void txtPercent_TextChanged(object sender, EventArgs e)
        {
            txtPrecent_Leave(sender, e);
        }
    }
}
