/*
 * Collects one stock-transfer line (source and destination organization and warehouse, item,
 * restoration state and a quantity split over base, average and large units) and hands it back as
 * a BargehDetail through MyObject with DialogResult.OK. Setting MyObject loads an existing line
 * into the controls. Choosing an item runs kalaSelect, which fills the unit conversion factors and
 * shows or hides the unit rows. Typing in a count box runs calculate, which refreshes the
 * read-only total. On Apply, CheckFormFields validates the input and checks stock on toDate, then
 * btnStore_Click builds a new detail from the controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Utility;

namespace ALSARIA.StoreRequest.TransferStoreFolder
{
    public partial class frmKalaItemAdd : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Looks up unit records by ID so kalaSelect can show their names.
        /// </summary>
        private VahedBll vahedBll;
        /// <summary>
        /// Date as an integer, set from the constructor argument. The stock check in
        /// CheckFormFields runs only when it is positive and a valid date, and its first four
        /// digits are read as the year code.
        /// </summary>
        int toDate;
        private int? codeBargehParent;

        /// <summary>
        /// The toolbar gets Apply (F2) and Close (Escape) buttons. Setting ForEdit here also sets
        /// the caption.
        /// </summary>
        public frmKalaItemAdd(bool forEdit, int tarikh)
        {
            InitializeComponent();
            toDate = 0;
            List<UserControls.ToolbarButton> btns = new List<UserControls.ToolbarButton>();
            btns.Add(new UserControls.ToolbarButton() { Type = UserControls.ButtonType.Apply, Shortcut = KeyPar.Key.F2, Click = btnStore_Click });
            btns.Add(new UserControls.ToolbarButton() { Type = UserControls.ButtonType.Close, Shortcut = KeyPar.Key.Escape, Click = btnBack_Click });
            _toolbar.Init(btns, true);
            ucOrgSrc.Initialize();
            ucOrgDst.Initialize();
            ForEdit = forEdit;
            vahedBll = new VahedBll(ALSARIA.Static.UserStatic.CurrentUser);
            ucKala.Init();
            toDate = tarikh;
        }
        /// <summary>
        /// Besides the caption, this flag decides in CheckFormFields whether the line's earlier
        /// quantity is added back to available stock.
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
                this.Text = value ? KeyPar.Key.ویرایش : KeyPar.Key.جدید2;
            }
        }
        public int? CodeBargehParent { get => codeBargehParent; set => codeBargehParent = value; }

        /// <summary>
        /// Backing field for MyObject. btnStore_Click replaces it with a freshly built detail, so
        /// callers should read MyObject after OK.
        /// </summary>
        BargehDetail m;
        public BargehDetail MyObject
        {
            // Lazily creates an empty detail, so the getter never returns null.
            get
            {
                if (m == null)
                {
                    m = new BargehDetail();
                }
                return m;
            }
            // Null clears the inputs. A non-null value must carry Pro_ID_Anbar,
            // Pro_ID_AnbarMaghsad and Kal_ID, because .Value is read on each of them.
            set
            {
                m = value;
                if (value == null)
                {
                    ucAnbarSrc.MyAnbar = null;
                    ucKala.MyKala = null;
                    txtCountAverage.Clear();
                    txtCountLarge.Clear();
                    txtDescription.Clear();
                    txtKol.Clear();
                }
                else
                {
                    ucOrgSrc.SelectedValue = value.Pro_ID_VahedMali ?? 0;
                    ucOrgDst.SelectedValue = value.Pro_ID_VahedMaliMaghsad ?? 0;
                    ucAnbarSrc.SetAnbar(value.Pro_ID_Anbar.Value);
                    ucAnbarDst.SetAnbar(value.Pro_ID_AnbarMaghsad.Value);
                    ucKala.SetKala(value.Kal_ID.Value);
                    ucKala.Restoration_ID = value.Dom_ID_Restoration ?? 0;
                    txtDescription.Text = value.SharheRadif;
                    // kol gathers the base-unit amount held in the average and large counts, so
                    // txtKol gets only the remainder. Example: Tedad 147, 2 average units at 12
                    // base each (24), and 1 large unit at 10 average units (1×10×12 = 120) gives
                    // 147 − 24 − 120 = 3.
                    double kol = 0;

                    if (value.TedadVahedMotevaset.HasValue)
                    {
                        if ((value.AverageUnitValue ?? 0) > 0)
                        {
                            txtCount.Text = value.AverageUnitValue.Value.ToString(true);
                        }
                        txtCountAverage.Text = value.TedadVahedMotevaset.Value.ToString(true);
                        // txtCount holds base units per average unit, so multiplying by the
                        // average count gives base units.
                        kol = txtCountAverage.DoubleValue * txtCount.Text.ToDouble();
                    }
                    else
                    {
                        txtCount.Text = string.Empty;
                        txtCountAverage.Text = string.Empty;
                        kol = 0;
                    }

                    if (value.TedadVahedBozorg.HasValue)
                    {
                        if ((value.LargeUnitValue ?? 0) > 0)
                        {
                            txtCount1.Text = value.LargeUnitValue.Value.ToString(true);
                        }
                        txtCountLarge.Text = value.TedadVahedBozorg.Value.ToString(true, 4);
                        // A large unit converts through both factors: large-to-average
                        // (txtCount1), then average-to-base (txtCount).
                        kol += txtCountLarge.DoubleValue * txtCount1.Text.ToDouble() * txtCount.Text.ToDouble();
                    }
                    else
                    {
                        txtCount1.Text = string.Empty;
                        txtCountLarge.Text = string.Empty;
                    }
                    // Setting txtKol fires its TextChanged, so calculate refreshes txtTotal once
                    // the fields are loaded.
                    txtKol.Text = (value.Tedad - kol).ToString(true,4);
                    ucKala.Pro_ID_Size = value.Pro_ID_Size ?? 0;
                    ucKala.Pro_ID_Color = value.Pro_ID_Color ?? 0;
                }
            }
        }
        /// <summary>
        /// Checks run in a fixed order. Each failure focuses the offending control, shows a message
        /// and returns false. The order matters, because later steps read MyAnbar.ID on both
        /// warehouses and MyKala.ID, which the earlier null checks guard.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucAnbarSrc.MyAnbar == null)
            {
                ucAnbarSrc.Focus();
                MessageForms.OkErrorMessage.ShowMessage(KeyPar.AnbarInvalid);
                return false;
            }

            if (ucOrgSrc.SelectedValue.ToInt() <= 0)
            {
                ucOrgSrc.Focus();
                MessageForms.OkErrorMessage.ShowMessage(KeyPar.ChangeInvalidKala);
                return false;
            }
            if (ucOrgDst.SelectedValue.ToInt() <= 0)
            {
                ucOrgDst.Focus();
                MessageForms.OkErrorMessage.ShowMessage(KeyPar.SourceSellerNotSelected);
                return false;
            }
            if (ucAnbarDst.MyAnbar == null)
            {
                ucAnbarDst.Focus();
                MessageForms.OkErrorMessage.ShowMessage(KeyPar.DestinationWarehouseMessage);
                return false;
            }
            // Rejects a transfer whose source and destination are the same warehouse.
            if (ucAnbarSrc.MyAnbar.ID == ucAnbarDst.MyAnbar.ID)
            {
                ucAnbarDst.Focus();
                MessageForms.OkErrorMessage.ShowMessage(KeyPar.ErrorThisOperationInSameInventory);
                return false;
            }
            if (ucKala.MyKala == null)
            {
                ucKala.Focus();
                MessageForms.OkErrorMessage.ShowMessage(KeyPar.KalaNotSelected);
                return false;
            }
            if (ucKala.Restoration_ID == 0)
            {
                ucKala.Focus();
                MessageForms.OkErrorMessage.ShowMessage(KeyPar.StateOfRestoration);
                return false;
            }
            // A zero total means nothing would be moved.
            if (txtTotal.DoubleValue == 0)
            {
                txtKol.Focus();
                MessageForms.OkErrorMessage.ShowMessage(KeyPar.Zenominator);
                return false;
            }


            // Stock check against the source organization, source warehouse, item, restoration
            // state, size and color as of toDate. It is skipped entirely when toDate is zero or
            // not a valid date.
            using (var db = GetDb())
            {
                if (toDate > 0 && toDate.IsValidDate())
                {
                    Finance_CycleBll fcBll = new Finance_CycleBll(CurrentUser);
                    // Maps the year taken from the first four digits of toDate to its
                    // finance-cycle ID.
                    int sal = fcBll.GetFC_IDByFC_Code(toDate.ToString().Substring(0, 4).ToInt(), db);
                    var kartexbll = new Store.Report_BLL.KartexAnbarBll(CurrentUser);
                    double mojoodi = 0;
                    try
                    {
                        mojoodi = kartexbll.GetMojoodiKala(ucKala.MyKala.ID, sal, ucOrgSrc.SelectedValue.ToInt(), ucAnbarSrc.MyAnbar.ID, ucKala.Restoration_ID, ucKala.Pro_ID_Size, ucKala.Pro_ID_Color, toDate, db);
                    }
                    catch (Exception ex)
                    {
                        // If the stock lookup fails, the error is shown and stock counts as 0, so
                        // the shortage prompt below still appears.
                        MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                        mojoodi = 0;
                    }

                    // A shortage is only a warning. Answering Yes lets the line through even when
                    // stock would go negative.
                    if (!ForEdit)
                    {
                        if (mojoodi - txtTotal.DoubleValue < 0)
                        {
                            if (MessageForms.YesNoMessage.ShowMessage(KeyPar.ErrorKalaQttUInInvCust + Environment.NewLine +
                                string.Format(KeyPar.KalaNotInventoryInDesiredTerm, toDate.ToString(KeyPar.ToDateFormat), mojoodi.ToString()))
                                 != DialogResult.Yes)
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // In edit mode this line's previous quantity is added back before
                        // comparing. Example: stock 5 and previous quantity 10 give 15 available,
                        // so a new total of 12 passes.
                        if (mojoodi + m.Tedad - txtTotal.DoubleValue < 0)
                        {
                            if (MessageForms.YesNoMessage.ShowMessage(KeyPar.ErrorKalaQttUInInvCust + Environment.NewLine +
                            string.Format(KeyPar.KalaNotInventoryInDesiredTerm, toDate.ToString(KeyPar.ToDateFormat), (mojoodi + m.Tedad).ToString()))
                                 != DialogResult.Yes)
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Saves only after CheckFormFields passes. Tedad follows the same formula as calculate,
        /// but in double.
        /// </summary>
        void btnStore_Click(object a, EventArgs b)
        {
            if (!CheckFormFields())
                return;
            double countAverage = 0;
            double countBig = 0;
            double countuse;
            // The average and large parts count only when the item defines those units. Otherwise
            // leftover text in the boxes is ignored.
            if (ucKala.MyKala.Pro_ID_VahedMotevaset != null)
            {
                countAverage = txtCount.Text.ToDouble() * txtCountAverage.DoubleValue;
            }
            if (ucKala.MyKala.Pro_ID_VahedBozorg != null)
            {
                countBig = txtCountLarge.DoubleValue * txtCount1.Text.ToDouble() * txtCount.Text.ToDouble();
            }
            countuse = txtKol.DoubleValue;

            // ID and Guid are copied from the previous object, so an edited line keeps its
            // identity. A new line gets 0 and an empty Guid.
            m = new BargehDetail
            {
                ID = m != null ? m.ID : 0,
                Guid = m != null ? m.Guid : "",
                Pro_ID_Anbar = ucAnbarSrc.MyAnbar.ID,
                Pro_ID_AnbarMaghsad = ucAnbarDst.MyAnbar.ID,
                Kal_ID = ucKala.MyKala.ID,
                Dom_ID_Noe = (int)Static.KalaMode.Transfer,
                SharheRadif = txtDescription.Text,
                Tedad = countuse + countAverage + countBig,
                Meghdar1 = 1,
                Meghdar2 = 1,
                Dom_ID_Restoration = ucKala.Restoration_ID,
                Pro_ID_Unit = ucKala.MyKala.Pro_ID_Vahed,
                Pro_ID_VahedMali= ucOrgSrc.SelectedValue.ToInt(),
                Pro_ID_VahedMaliMaghsad = ucOrgDst.SelectedValue.ToInt()
            };

            // The unit breakdown is stored only for a positive count. Otherwise these fields keep
            // their defaults from the new object.
            if (ucKala.MyKala.TedadVahedMotevaset != null && txtCountAverage.DoubleValue > 0)
            {
                MyObject.TedadVahedMotevaset = txtCountAverage.DoubleValue;
                MyObject.AverageUnitValue = txtCount.DoubleValue;
                MyObject.Pro_ID_UnitAverage = ucKala.MyKala.Pro_ID_VahedMotevaset ?? 0;
            }
            if (ucKala.MyKala.TedadVahedBozorg != null && txtCountLarge.DoubleValue > 0)
            {
                MyObject.TedadVahedBozorg = txtCountLarge.DoubleValue;
                MyObject.LargeUnitValue = txtCount1.DoubleValue;
                MyObject.Pro_ID_UnitLarge = ucKala.MyKala.Pro_ID_VahedBozorg ?? 0;
            }
            // Color and size are kept only when the item uses them and a value is chosen.
            // Otherwise they are cleared to null.
            if (ucKala.ShowColor && ucKala.Pro_ID_Color > 0)
            {
                MyObject.Pro_ID_Color = ucKala.Pro_ID_Color;
            }
            else
            {
                MyObject.Pro_ID_Color = null;
            }
            if (ucKala.ShowSize && ucKala.Pro_ID_Size > 0)
            {
                MyObject.Pro_ID_Size = ucKala.Pro_ID_Size;
            }
            else
            {
                MyObject.Pro_ID_Size = null;
            }

            // Changed and DialogResult.OK signal the caller to read MyObject.
            this.Changed = true;
            DialogResult = DialogResult.OK;
            Close();
        }
        void btnBack_Click(object a, EventArgs b)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Wired to KeyDown. It routes F2 and Escape through the toolbar buttons, so keyboard and
        /// mouse follow the same click path.
        /// </summary>
        void frmKalaSanad_KeyUp(object a, KeyEventArgs b)
        {
            if (b.KeyCode == Keys.F2)
            {
                _toolbar.Button(UserControls.ButtonType.Apply).PerformClick();
            }
            else if (b.KeyCode == Keys.Escape)
            {
                _toolbar.Button(UserControls.ButtonType.Close).PerformClick();
            }
        }

        private void frmKalaSanad_Load(object a, EventArgs b)
        {
            CheckMahdoodiat();

        }
        private void frmKalaSanad_FormClosing(object a, FormClosingEventArgs b)
        {
        }
        private void frmKalaSanad_Shown(object a, EventArgs b)
        {

        }

        /// <summary>
        /// txtKol, txtCountAverage and txtCountLarge each route here. txtCount and txtCount1 have
        /// no TextChanged handler, so the total updates only after one of those three boxes
        /// changes.
        /// </summary>
        private void txtCount_TextChanged(object a, EventArgs b)
        {
            calculate();
        }
        private void txtCount1_TextChanged(object sender, EventArgs e)
        {
            calculate();
        }
        private void txtCountLarge_TextChanged1(object sender, EventArgs e)
        {
            calculate();

        }

        /// <summary>
        /// Computes the total in decimal as base + average×factor +
        /// large×largeFactor×averageFactor. Example: 3 + 2×12 + 1×10×12 = 147.
        /// </summary>
        void calculate()
        {
            decimal count = txtKol.DecimalValue;
            decimal countAverage = txtCountAverage.DecimalValue;
            decimal countBig = txtCountLarge.DecimalValue;
            decimal count1 = txtCount.Text.ToDecimal();
            decimal count1Big = txtCount1.Text.ToDecimal();

            txtTotal.Text = (count + countAverage * count1 + (countBig * count1Big) * (count1)).ToString(true, 4);
        }
        /// <summary>
        /// Handles changes in both warehouse pickers but reads only the source warehouse. It passes
        /// that warehouse to the item control, and SetRemind then runs against it.
        /// </summary>
        private void ucKala1_AnbarChanged()
        {
            if (ucAnbarSrc.MyAnbar == null)
                ucKala.Pro_ID_Anbar = 0;
            else
                ucKala.Pro_ID_Anbar = ucAnbarSrc.MyAnbar.ID;
            ucKala.SetRemind();
        }
        private void ucKala1_KalaChanged()
        {
            kalaSelect();
        }
        /// <summary>
        /// Called when the item changes. With no item it hides color and size and clears the unit
        /// label and factor boxes. With an item it loads the unit names, fills the factor boxes
        /// from the item's defaults and shows the rows for the units the item defines.
        /// </summary>
        void kalaSelect()
        {
            if (ucKala.MyKala == null)
            {
                ucKala.ShowColor = false;
                ucKala.ShowSize = false;
                lblUnit.Text = string.Empty;
                txtCount.Text = string.Empty;
                txtCount1.Text = string.Empty;
            }
            else
            {
                using (var db = GetDb())
                {
                    // OPUnit.Name is read without a null check, so the item's base unit must
                    // exist.
                    OtherProperty OPUnit = vahedBll.GetByID(ucKala.MyKala.Pro_ID_Vahed, db);
                    OtherProperty OPAverage = new OtherProperty();
                    OtherProperty OPBig = new OtherProperty();


                    ucKala.ShowColor = ucKala.MyKala.Dom_ID_HasColor == (int)Static.Status.Active;
                    ucKala.ShowSize = ucKala.MyKala.Dom_ID_HasSize == (int)Static.Status.Active;
                    lblUnit.Text = OPUnit.Name;
                    if (ucKala.MyKala.Pro_ID_VahedMotevaset != null)
                    {
                        OPAverage = vahedBll.GetByID(ucKala.MyKala.Pro_ID_VahedMotevaset.Value, db);
                        if (OPAverage != null)
                        {
                            // Each factor box takes the item's default conversion, which the user
                            // may overwrite before saving.
                            txtCount.Text = ucKala.MyKala.TedadVahedMotevaset.Value.ToString();
                            lblVahedMotevaset.Text = KeyPar.VahedMotevaset + OPAverage.Name + KeyPar.PishfarzKala;
                            lblVahedMotevasetListText.Text = KeyPar.OneOfKala + OPAverage.Name + KeyPar.EqualWith + ucKala.MyKala.TedadVahedMotevaset.Value.ToString() + KeyPar.Of + OPUnit.Name;
                        }
                        else
                        {
                            lblVahedMotevaset.Text = KeyPar.VahedMotevasetListMot;
                            lblVahedMotevasetListText.Text = "";
                        }
                    }
                    else
                    {
                        txtCount.Text = string.Empty;
                    }
                    if (ucKala.MyKala.Pro_ID_VahedBozorg != null)
                    {
                        OPBig = vahedBll.GetByID(ucKala.MyKala.Pro_ID_VahedBozorg.Value, db);
                        if (OPBig != null)
                        {
                            txtCount1.Text = ucKala.MyKala.TedadVahedBozorg.Value.ToString();
                            lblUnitBig.Text = KeyPar.VahedMotevaset + OPBig.Name + KeyPar.PishfarzKala;
                            // OPAverage stays an empty new OtherProperty when the item has no
                            // average unit, so that name may be blank here.
                            lblVahedLargeListText.Text = KeyPar.OneOfKala + OPBig.Name + KeyPar.EqualWith + ucKala.MyKala.TedadVahedBozorg.Value.ToString() + KeyPar.Of + OPAverage?.Name;
                        }
                        else
                        {
                            lblUnitBig.Text = KeyPar.VahedLargeInvalid;
                            lblVahedLargeListText.Text = "";
                        }
                    }
                    else
                    {
                        txtCount1.Text = string.Empty;
                    }
                    // Row visibility follows only whether each unit ID is set, not whether its
                    // lookup succeeded.
                    if (ucKala.MyKala.Pro_ID_VahedMotevaset == null)
                    {
                        lblVahedMotevaset.Visible = tblVahedMotevaset.Visible = false;
                    }
                    else
                    {
                        lblVahedMotevaset.Visible = tblVahedMotevaset.Visible = true;
                    }
                    if (ucKala.MyKala.Pro_ID_VahedBozorg == null)
                    {
                        lblUnitBig.Visible = tblVahedLarge.Visible = false;
                    }
                    else
                    {
                        lblUnitBig.Visible = tblVahedLarge.Visible = true;
                    }
                }
            }
        }
    }
}
