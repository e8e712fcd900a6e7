/*
 * Dialog for adding or editing one store-document line. The user picks an item and warehouse in
 * ucKalaProperty1, then enters a base-unit quantity, optional counts of the item's middle and
 * large units, and a unit price. Choosing an item runs ShowKalaUnit, which puts the unit
 * conversion factors into the hidden labels lblSmallUnit0 and lblPackageCode; every quantity
 * calculation reads them back as text. Each quantity or price edit runs CalcStoreItemRadif, which
 * writes the total quantity to txtTedadKol and the line amount to txtTakhfif, and txtAmount then
 * copies that amount. OK validates, builds a new StoreDocumentItem with the quantity converted to
 * the base unit, and closes with DialogResult.OK, so the caller reads MyObject afterwards.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.ReportGenerator_BLL;

namespace ALSARIA.Store.Document
{
    public partial class frmDraftItemAdd : frmBaseNew
	{
		#region Constructor
		/// <summary>
		/// سازنده کلاس
		/// </summary>
		/// <param name="forEdit">
		/// آیا ردیف ایجاد شود یا ویرایش
		/// </param>
		public frmDraftItemAdd(bool forEdit)
        {
            // ForEdit is set after InitializeComponent because its setter writes the form title,
            // replacing the empty Text the designer assigned.
            InitializeComponent();
			ForEdit = forEdit;
			vahedBll = new VahedBll(UserStatic.CurrentUser);
			txtPrice.ValidationCheck = ValidationStates.Number;
			// The designer already routes txtPrice.TextChanged to txtMablagh_TextChanged, so a
			// price edit reaches CalcStoreItemRadif through both handlers.
			txtPrice.TextChanged += txtPrice_TextChanged;
			ucKalaProperty1.Init();
			List<ToolbarButton> lst = new List<ToolbarButton>
			{
				new ToolbarButton
				{
					Type = ButtonType.Ok,
					Shortcut = "F2",
					Click = OkButtonSubClick
				},
				new ToolbarButton
				{
					Type = ButtonType.Cancel,
					Shortcut = "Esc",
					Click = CancelButtonSubClick
				}
			};
			ucToolbarProperty1.Init(lst, true, "");
			lst = new List<ToolbarButton>();

			// Until an item is chosen, the unit rows, the price row and the total-amount row are
			// hidden, and four of the tables are also disabled.
			lblMainUnit.Visible = lblSmallUnit.Visible = lblAmount.Visible = false;

            tblPackage.Visible = tblUnit.Visible = tblMainUnit.Visible = tblWeight.Visible = false;
			tblWeight.Enabled = false;
			tblPackage.Enabled = false;
			tblUnit.Enabled = false;
			tblMainUnit.Enabled = false;

            // Rows 1, 2, 4 and 6 hold the large unit, middle unit, price and total amount; their
            // height is set to zero. ShowKalaUnit later changes only the Visible flags and never
            // these heights.
            tlpToolbar.RowStyles[2].Height = tlpToolbar.RowStyles[1].Height = tlpToolbar.RowStyles[4].Height = tlpToolbar.RowStyles[6].Height = 0;
		}
		#endregion
		#region Properties
		public override bool ForEdit
		{
			get => base.ForEdit;
			set
			{
				base.ForEdit = value;
				Text = value ? "ویرایش ردیف فاکتور" : "افزودن ردیف فاکتور";
			}
		}

		public StoreDocumentItem MyObject
		{
			get
			{
				// The getter creates an empty item on first read, so callers never get null.
				// OkButtonSubClick reads _myObject directly so that it does not trigger this
				// creation.
				if (_myObject == null)
				{
					_myObject = new StoreDocumentItem();
				}
				return _myObject;
			}
			set
			{
				_myObject = value;
				if(value != null)
				{
					// Only the item id, warehouse, description, price and base quantity are
					// loaded. The middle and large unit counts start empty, so the stored Quantity
					// shows entirely in txtQuantity.
					ucKalaProperty1.SetKala(value.Kal_ID);
					ucKalaProperty1.Restoration_ID = value.Dom_ID_Restoration;
					txtDescription.Text = value.Description;
					// A zero price appears as an empty box rather than "0".
					txtPrice.Text = value.Price != 0 ? Types.ToString(value.Price, true) : string.Empty;					
					double recQuantity = 0;
					// recQuantity is always zero, so the full stored quantity is shown, formatted
					// with up to 4 decimals.
					txtQuantity.Text = Types.ToString(value.Quantity - recQuantity, true, 4);
				}
				else
				{
					// Assigning null resets the form to a blank new line.
					ucKalaProperty1.MyKala = null;
					txtUnitCode.Clear();
					txtPackageCode.Clear();
					txtPrice.Text = string.Empty;
					txtTedadVahed.Clear();
					txtTedadSandogh.Clear();
					txtDescription.Clear();
					txtQuantity.Clear();
				}
			}
		}

		#endregion
		#region Overrides
		public override bool CheckFormFields()
		{
            if (ucKalaProperty1.MyKala == null)
            {
                ucKalaProperty1.Focus();
                OkErrorMessage.ShowMessage("لطفا کالا را انتخاب کنید");
                return false;
            }
            if (ucKalaProperty1.Restoration_ID == 0)
			{
				ucKalaProperty1.Focus();
				OkErrorMessage.ShowMessage("لطفا انبار را مشخص کنید");
				return false;
			}
			// The check uses the computed total in txtTedadKol, not txtQuantity. A zero base
			// quantity therefore passes as long as middle or large unit counts make the total
			// non-zero.
			if (txtTedadKol.DoubleValue == 0)
			{
				txtQuantity.Focus();
				OkErrorMessage.ShowMessage("تعداد مجاز به وارد کردن صفر نیست");
				return false;
			}
			return true;
		}

		#endregion
		#region Events
		/// <summary>
		/// ثبت ردیف با احتساب تعداد واحد فرعی و واحد بزرگ
		/// </summary>
		/// <param name="sender">
		/// ابجکت کنترل
		/// </param>
		/// <param name="e">
		/// مشخصات رویداد
		/// </param>
		private void OkButtonSubClick(object sender, EventArgs e)
		{
			if (!CheckFormFields())
			{
				return;
			}
			// Each count is converted to the base unit before being added to txtQuantity.
			double unitSmallTedad = 0;
			double pkgTedad = 0;
			double TedadQuantity = 0;


			// lblSmallUnit0 holds the number of base units in one middle unit. With 12 per middle
			// unit and 2 entered, unitSmallTedad = 24.
			if (ucKalaProperty1.MyKala.Pro_ID_VahedMotevaset.HasValue)
			{
				unitSmallTedad = Types.ToDouble(lblSmallUnit0.Text) * txtTedadVahed.DoubleValue;
			}
			if (ucKalaProperty1.MyKala.Pro_ID_VahedBozorg.HasValue)
			{
				// A large unit is counted in middle units, so two factors are applied. With 10
				// middle units per large unit, 12 base units per middle unit and 1 large unit,
				// pkgTedad = 1 × 10 × 12 = 120.
				pkgTedad = txtTedadSandogh.DoubleValue * Types.ToDouble(lblPackageCode.Text) * Types.ToDouble(lblSmallUnit0.Text);
			}

			TedadQuantity = txtQuantity.DoubleValue;
			// A new object replaces the old one. When editing, ID and Guid carry over; for a new
			// line they are 0 and "". With 5 base units plus the values above, Quantity = 5 + 24 +
			// 120 = 149.
			_myObject = new StoreDocumentItem()
			{
				ID = _myObject != null ? _myObject.ID : 0,
				Guid = _myObject != null ? _myObject.Guid : "",
				Kal_ID = ucKalaProperty1.MyKala.ID,
				Description = txtDescription.Text,
				Quantity = TedadQuantity + unitSmallTedad + pkgTedad,
                Price = Types.ToDecimal(txtPrice.Text),
				Dom_ID_Restoration = ucKalaProperty1.Restoration_ID,
				Pro_ID_Unit = ucKalaProperty1.MyKala.Pro_ID_Vahed
			};
			// Changed and DialogResult are set before Close so the caller can tell a confirmed
			// line from a cancelled one.
			Changed = true;
			DialogResult = DialogResult.OK;
			Close();
		}
		private void CancelButtonSubClick(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
		/// <summary>
		/// اجرای کلیدهای میانبر
		/// </summary>
		/// <param name="sender">
		/// ابجکت کنترل
		/// </param>
		/// <param name="e">
		/// مشخصات رویداد
		/// </param>
		private void frmDraftItemAdd_KeyDown(object sender, KeyEventArgs e)
		{
			// F2 and Esc go through the toolbar buttons, so the shortcuts follow the same path as
			// a mouse click.
			switch (e.KeyCode)
			{
				case Keys.F2:
					ucToolbarProperty1.Button(ButtonType.Ok).PerformClick();
					break;
                case Keys.F4:
					// F4 opens the item search inside ucKalaProperty1.
					ucKalaProperty1.btnSearch.PerformClick();
					break;
                case Keys.Escape:
					ucToolbarProperty1.Button(ButtonType.Cancel).PerformClick();
					break;
			}
		}
		private void Kala_Load(object sender, EventArgs e)
		{
			// Runs the base form's CheckMahdoodiat when the form loads.
			CheckMahdoodiat();
		}
		private void Kala_FormClosing(object sender, FormClosingEventArgs e)
		{

		}
		private void txtPrice_TextChanged(object sender, EventArgs e)
		{
			CalcStoreItemRadif();
		}
		private void Kala_Shown(object sender, EventArgs e)
		{
		}
		private void txtTakhfif_Leave(object sender, EventArgs e)
		{
            // Works backwards from a line amount to a unit price. It is skipped when either the
            // amount or the total quantity is zero, so the division below never divides by zero.
            if (txtTakhfif.DecimalValue > 0 && txtTedadKol.DecimalValue > 0)
            {
                decimal result = 0;
                var tedad = txtQuantity.DecimalValue;
                var tedadVahed = txtTedadVahed.DecimalValue;
                var tedadSandogh = txtTedadSandogh.DecimalValue;
                var unitTedadMoteaset = Types.ToDecimal(lblSmallUnit0.Text);
                var packageTedadMotaset = Types.ToDecimal(lblPackageCode.Text);
                var allTedad = tedad + ((tedadVahed * unitTedadMoteaset) + (tedadSandogh * packageTedadMotaset * unitTedadMoteaset));
                // With an amount of 1490 and a total of 149 base units, the price becomes 10.
                result = txtTakhfif.DecimalValue / allTedad;
                var result2 = result.ToString(Formats.NumberStandardFormat, Formats.NumberFormatCulture);

                // The price is written only when its text changes. Writing it runs
                // CalcStoreItemRadif, which rewrites txtTakhfif, so skipping identical text avoids
                // a pointless recalculation.
                if (!txtPrice.Text.Equals(result2))
                {
                    this.txtPrice.Text = result2;
                }
            }
		}

        /// <summary>
        /// تنظیم مبلغ فاکتور ردیف ها
        /// </summary>
        /// <param name="sender">
        /// ابجکت کنترل
        /// </param>
        /// <param name="e">
        /// مشخصات رویداد
        /// </param>
        private void txtTedadSandogh_TextChanged(object sender, EventArgs e)
		{
			CalcStoreItemRadif();
		}
		private void txtMablagh_TextChanged(object sender, EventArgs e)
		{
			CalcStoreItemRadif();
		}
		private void txtTedadVahed_TextChanged(object sender, EventArgs e)
		{
			CalcStoreItemRadif();
		}
        private void CalcStoreItemRadif()
        {
            // Uses the same conversion as OkButtonSubClick, but in decimal. It gets its factors
            // from the label texts that ShowKalaUnit set, so those must be filled before the
            // totals mean anything.
            var tedad = txtQuantity.DecimalValue;
            var tedadSkePayeMoteaset = txtTedadVahed.DecimalValue;
            var tedadSMotSkeMot = txtTedadSandogh.DecimalValue;
            var UnitTedad = Types.ToDecimal(lblSmallUnit0.Text);
            var PackageTedad = Types.ToDecimal(lblPackageCode.Text);
            var mablagh = Types.ToDecimal(txtPrice.Text);
            var tedadKol = txtTakhfif.DecimalValue;
            // Amount = total base quantity × unit price; for example 149 × 10 = 1490.
            var mablaghKol = (tedad + ((tedadSkePayeMoteaset * UnitTedad) + (tedadSMotSkeMot * PackageTedad * UnitTedad))) * mablagh;
            this.txtTedadKol.Text = Types.ToString(tedad + ((tedadSkePayeMoteaset * UnitTedad) + (tedadSMotSkeMot * PackageTedad * UnitTedad)), true, 4);
            // Writing txtTakhfif fires txtTakhfif_TextChanged, which copies the amount into
            // txtAmount.
            this.txtTakhfif.Text = Types.ToString(mablaghKol, true, 4);
        }
		private void txtTakhfif_TextChanged(object sender, EventArgs e)
		{
			CalcTotalAmount();
		}
		private void CalcTotalAmount()
		{
			// txtAmount mirrors txtTakhfif, reformatted to up to 4 decimals.
			var Amount = txtTakhfif.DecimalValue;
			this.txtAmount.Text = Types.ToString(Amount, true, 4);
		}
		#endregion

		private VahedBll vahedBll;
		private StoreDocumentItem _myObject;

		private void ShowKalaData()
		{
            // Handler for ucKalaProperty1.KalaChanged, wired in the designer. Nothing happens when
            // the item is cleared.
            if (ucKalaProperty1.MyKala != null)
            {
                ShowKalaUnit();
            }
		}

		private void ShowKalaUnit()
        {
            if (ucKalaProperty1.MyKala != null)
            {
                // A single connection from GetDb serves all unit lookups and is disposed at the
                // end of the block. Totals are not recalculated here; they update on the next
                // quantity or price edit.
                using (var db = GetDb())
                {
                    OtherProperty vahed = vahedBll.GetByID(ucKalaProperty1.MyKala.Pro_ID_Vahed,db);

                    OtherProperty vm = new OtherProperty();
                    OtherProperty vb = new OtherProperty();
                    lblUnit.Text = vahed.Name;
                    if (ucKalaProperty1.MyKala.Pro_ID_VahedMotevaset.HasValue)
                    {
                        vm = vahedBll.GetByID(ucKalaProperty1.MyKala.Pro_ID_VahedMotevaset.Value,db);
                        if (vm != null)
                        {
                            this.txtUnitCode.Text = vm.Code.ToString();
                            // This text is the middle-unit factor that CalcStoreItemRadif,
                            // txtTakhfif_Leave and OkButtonSubClick all parse.
                            this.lblSmallUnit0.Text = ucKalaProperty1.MyKala.TedadVahedMotevaset.Value.ToString();
                            this.lblSmallUnit.Text = "با احتساب " + vm.Name + " فرعی ";
                            this.lblSmallUnit2.Text = "محاسبه " + vm.Name + " در فی " + ucKalaProperty1.MyKala.TedadVahedMotevaset.Value.ToString() + " با واحد " + vahed.Name;
                        }
                        else
                        {
                            // vm is reset so the large-unit caption below can read vm.Name even
                            // when the middle-unit lookup failed.
                            vm = new OtherProperty();
                            this.lblSmallUnit.Text = "بدون واحد فرعی";
                            this.lblSmallUnit2.Text = "";
                        }
                    }
                    else
                    {
                        // Without a middle unit, the factor label is cleared, so that factor reads
                        // as whatever Types.ToDecimal returns for empty text.
                        this.txtUnitCode.Text = string.Empty;
                        this.lblSmallUnit0.Text = string.Empty;
                    }
                    if (ucKalaProperty1.MyKala.Pro_ID_VahedBozorg.HasValue)
                    {
                        vb = vahedBll.GetByID(ucKalaProperty1.MyKala.Pro_ID_VahedBozorg.Value,db);
                        if (vb != null)
                        {
                            this.txtPackageCode.Text = vb.Code.ToString();
                            this.lblPackageCode.Text = ucKalaProperty1.MyKala.TedadVahedBozorg.Value.ToString();
                            this.lblMainUnit.Text = "با احتساب " + vb.Name + " فرعی ";
                            // The caption names vm, the middle unit, because a large unit's factor
                            // counts middle units, not base units.
                            this.lblMainUnit2.Text = "محاسبه " + vb.Name + " در فی " + ucKalaProperty1.MyKala.TedadVahedBozorg.Value.ToString() + " با واحد " + vm.Name;
                        }
                        else
                        {
                            this.lblMainUnit.Text = "بدون واحد بزرگ";
                            this.lblMainUnit2.Text = "";
                        }
                    }
                    else
                    {
                        this.txtPackageCode.Text = string.Empty;
                        this.lblPackageCode.Text = string.Empty;
                    }


                    // Rows are shown only for the unit levels the item defines; this toggles
                    // visibility, not the Enabled flags set in the constructor.
                    if (!ucKalaProperty1.MyKala.Pro_ID_VahedMotevaset.HasValue)
                    {
                        lblSmallUnit.Visible = false;
                        tblUnit.Visible = false;
                    }
                    else
                    {
                        lblSmallUnit.Visible = true;
                        tblUnit.Visible = true;
                    }
                    if (!ucKalaProperty1.MyKala.Pro_ID_VahedBozorg.HasValue)
                    {
                        lblMainUnit.Visible = false;
                        tblMainUnit.Visible = false;
                    }
                    else
                    {
                        lblMainUnit.Visible = true;
                        tblMainUnit.Visible = true;
                    }
                }
            }
            else
            {
                this.lblUnit.Text = string.Empty;
                this.txtUnitCode.Text = string.Empty;
                this.lblSmallUnit0.Text = string.Empty;
                this.txtPackageCode.Text = string.Empty;
                this.lblPackageCode.Text = string.Empty;
            }
		}
    }
}
