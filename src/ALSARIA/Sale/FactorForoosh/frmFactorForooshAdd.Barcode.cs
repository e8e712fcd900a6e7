/*
 * Handles three parts of the sale invoice form: barcode entry, the paired discount amount and
 * percent fields, and the payment section. A scanned barcode is looked up as a goods record and
 * checked against the user's warehouse, stock and discount settings. It is then priced from the
 * customer's price tier. The result is either merged into a matching line found in BargehDetails or
 * appended as a new BargehDetail to BargehDetails, and a fixed sequence of follow-up calls runs
 * afterwards. Payments are DaryaftPardakht records collected in DaryaftPardakhts; their total is shown
 * and the grid ucDaryaft1 is rebound after each one. Three radio buttons pick the payment mode,
 * which sets the visible inputs and what the settle click does.
 */
namespace ALSARIA.Sale.FactorForoosh
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using ALSARIA.Base.Goods_BLL;
	using ALSARIA.Controls;
	using ALSARIA.Controls.MessageForms;
	using ALSARIA.Entity;
	using ALSARIA.Entity.Report;
	using ALSARIA.Enums;
	using ALSARIA.Static;
	using ALSARIA.Utility;
	using ALSARIA.Common_BLL;
	using ALSARIA.Resource;
	using ALSARIA.Trade.Base;
	using ALSARIA.ReportGenerator_BLL;
	using ALSARIA.Treasury_BLL;
	using ALSARIA.Treasury;
	using ucDateTime = ALSARIA.UserControls.ucDateTime;
	using ucTafsiliProperty = ALSARIA.UserControls.ucTafsiliProperty;
	using System.Collections.Generic;
	using System.Linq;
	using ALSARIA.Base.Goods_BLL;
	using ALSARIA.Base.SettingManagement;
	using ALSARIA.Controls;
	using ALSARIA.Entity;
	using ALSARIA.Enums;
	using ALSARIA.Utility;
	using ALSARIA.Authentication_BLL;
	using ALSARIA.Sale_BLL;
	using ALSARIA.Controls.MessageForms;
	using ALSARIA.Resource;
	using Janus.Windows.GridEX;
	using ALSARIA.Trade.Base;
	using System.Windows.Forms;
	using ALSARIA.Trade.Control;
	using ALSARIA.Static;
	using System.Drawing;
	using ALSARIA.Treasury_BLL;
	using ALSARIA.Treasury;

	public partial class frmFactorForooshAdd : ALSARIA.Controls.frmBaseNew
	{
		#region btncode

		private void btnCode_Click(object sender, EventArgs e)
		{
			// An empty box does nothing. The text is trimmed only at lookup, so a box holding only
			// spaces still reaches the barcode lookup.
			if (txtBarcode.Text.Length < 1)
				return;

			KalaBll MyKalaBll = new KalaBll(UserStatic.CurrentUser);

			// One data context serves every setting and lookup below and is disposed before the
			// follow-up calls at the end.
			using (HesabdariDBDataContext Db = base.GetDb())
			{
				var kala = MyKalaBll.GetKalaByBarCode(txtBarcode.Text.Trim(), 0, Db);
				if (kala == null)
				{
					OkErrorMessage.ShowMessage("بارکد نامعتبر !");
					txtBarcode.Clear();
					txtBarcode.Focus();
					return;
				}
				int Pro_ID_AnbarDefault = 0;
				long fc_id = 0;
				SettingStatic MyStatic = new SettingStatic();
				// A default warehouse is required; a missing setting or the value -1 aborts the
				// scan. The id becomes the line's Pro_ID_Anbar and is also used by the stock
				// check.
				Setting MySetting = MyStatic.GetUserSetting("SaleSetting_Anbar", "Pro_ID", AuthenticationStatic.CurrentLinkUser, Db);
				if (MySetting != null && MySetting.Value != "-1")
				{
					Pro_ID_AnbarDefault = Types.ToInt(MySetting.Value);
				}
				else
				{
					OkErrorMessage.ShowMessage("انبار پیش فرض کاربر وارد نشده است !");
					txtBarcode.Clear();
					txtBarcode.Focus();
					return;
				}
				// When _saleAutoCalcIncomeOutcome is set, an account id must be configured or the scan stops. It
				// is kept in fc_id and later written to Taf_ID_ArzeshAfzoodeh on lines whose goods
				// carry a VAT percent.
				if (_saleAutoCalcIncomeOutcome)
				{
					MySetting = MyStatic.GetUserSetting("SaleSetting_AccountPriceAfzayesh", "0", AuthenticationStatic.CurrentLinkUser, Db);
					if (MySetting != null && MySetting.Value != "-1")
					{
						fc_id = Types.ToLong(MySetting.Value);
					}
					else
					{
						OkErrorMessage.ShowMessage("حسابداری علمیات افزایش قیمت برای کاربر تعریف نشده است !");
						return;
					}
				}
				// The stock check runs only when EnableCheckMojoodi is "1", and it only warns:
				// zero or negative stock shows a message, but the goods are still added. The
				// financial cycle comes from the year of the invoice date.
				MySetting = new SettingStatic().GetUserSetting(ConstSetting.SaleSetting, ConstSettingParam.EnableCheckMojoodi, AuthenticationStatic.CurrentLinkUser, Db);
				if (MySetting != null && MySetting.Value == "1")
				{
					Finance_CycleBll bll = new Finance_CycleBll(CurrentUser);
					int fc_iD = bll.GetFC_IDByFC_Code(PersianNowDate.getYear(ucDateTime.dtTarikh.GetIntegerDate()), Db);
					double nmojodi = NewKalaBll.GetMojoodiKala(fc_iD, kala.ID, Pro_ID_AnbarDefault, ucDateTime.dtTarikh.GetIntegerDate(), Db);
					if (nmojodi == 0)
						OkErrorMessage.ShowMessage("کالای موجودی ندارد!");
					else if (nmojodi < 0)
						OkErrorMessage.ShowMessage("کالای موجودی منفی دارد!");
				}
				bool hasTakhfif = false;
				Tafsili TafsiliTakhfif = null;
				// A discount is applied only if the goods carry a percent or amount discount and
				// SaleSetting_Takhfif is "True". The discount tafsili named by
				// khadamatMamadi_TafID must then be set and exist, or the scan is aborted.
				if (kala.TakhfifDarsad.GetValueOrDefault() > 0 || kala.TakhfifMablagh > 0)
				{
					MySetting = MyStatic.GetUserSetting("SaleSetting_Takhfif", BargehType_Value, "False", Db);

					if (MySetting != null && MySetting.Value == "True")
					{
						MySetting = MyStatic.GetUserSetting("SaleSetting", "khadamatMamadi_TafID", AuthenticationStatic.CurrentLinkUser, Db);
						if (MySetting == null || MySetting.Value == "-1")
						{
							OkErrorMessage.ShowMessage("تفصیلی تخفیف مربوطه تنظیم نشده است !");
							txtBarcode.Clear();
							txtBarcode.Focus();
							return;
						}
						else
						{
							TafsiliTakhfif = new HesabhayeTafsiliBll(base.CurrentUser).GetByID(Types.ToLong(MySetting.Value), Db);
							if (TafsiliTakhfif == null)
							{
								OkErrorMessage.ShowMessage("تفصیلی تخفیف مربوطه یافت نشد !");
								txtBarcode.Clear();
								txtBarcode.Focus();
								return;
							}
						}
						hasTakhfif = true;
					}
				}

				// The list is created on first use so the first new line can be appended.
				if (BargehDetails == null)
				{
					BargehDetails = new List<BargehDetail>();
				}

				decimal Price = 0;
				decimal TakhfifMoney = 0;
				double TakhfifDarsad = 0;

				// Tier 0 uses GheymatForoosh1, tier 1 uses GheymatForoosh2, and any other tier
				// uses GheymatForoosh3. With no customer selected, Price stays 0 and the price
				// dialog below opens.
				if (nsTanzimatFactor_Taf_ID_Moshtari.MyTafsili != null)
				{
					switch (nsTanzimatFactor_Taf_ID_Moshtari.MyTafsili.SatheGheymatForoosh)
					{
						case 0:
							Price = kala.GheymatForoosh1 ?? 0;
							break;
						case 1:
							Price = kala.GheymatForoosh2 ?? 0;
							break;
						default:
							Price = kala.GheymatForoosh3 ?? 0;
							break;
					}
				}
				// A zero or missing tier price asks for a price for this goods; cancelling aborts
				// the scan, otherwise the dialog's Price is used.
				if (Price <= 0)
				{
					frmUpdatePriceKalaWithBarcode _frmUpdatePriceKalaWithBarcode = new frmUpdatePriceKalaWithBarcode(kala.ID);
					if (_frmUpdatePriceKalaWithBarcode.ShowDialog() != DialogResult.OK)
					{
						OkErrorMessage.ShowMessage("قیمت محصول وارد نشده است");
						txtBarcode.Clear();
						txtBarcode.Focus();
						return;
					}

					Price = _frmUpdatePriceKalaWithBarcode.Price;
				}

				// The discount is per unit, and the missing form is derived from the other. With
				// only an amount, e.g. 50 on a price of 1000, the percent is 50*100/1000 = 5. With
				// only a percent, e.g. 10 on 1000, the amount is 100. When both are set, both are
				// taken as stored.
				if (hasTakhfif)
				{
					if (kala.TakhfifMablagh > 0 && kala.TakhfifDarsad > 0)
					{
						TakhfifMoney = kala.TakhfifMablagh ?? 0;
						TakhfifDarsad = kala.TakhfifDarsad ?? 0;
					}
					else if (kala.TakhfifMablagh > 0)
					{
						TakhfifMoney = kala.TakhfifMablagh ?? 0;
						TakhfifDarsad = Types.ToDouble((kala.TakhfifMablagh ?? 0) * 100 / Price);
					}
					else
					{
						TakhfifMoney = Price * Types.ToDecimal(kala.TakhfifDarsad ?? 0) / 100;
						TakhfifDarsad = kala.TakhfifDarsad ?? 0;
					}
				}
				else
				{
					TakhfifMoney = 0;
					TakhfifDarsad = 0;
				}
				// New line template: one unit with both measure fields at 1, the fixed codes 666
				// and 788, and the goods' unit. Mablagh starts at the tier-1 price and is replaced
				// by the resolved Price below.
				BargehDetail bargasr = new BargehDetail
				{
					ID = 0,
					Pro_ID_Anbar = Pro_ID_AnbarDefault,
					Kal_ID = kala.ID,
					Dom_ID_Noe = 666,
					Tedad = 1,
					Mablagh = kala.GheymatForoosh1 ?? 0,
					Meghdar1 = 1,
					Meghdar2 = 1,
					Taf_ID_Takhfif = null,
					MablagheTakhfif = 0,
					Dom_ID_Restoration = 788,
					Pro_ID_Unit = kala.Pro_ID_Vahed
				};
				if (hasTakhfif)
				{
					bargasr.Taf_ID_Takhfif = TafsiliTakhfif.ID;
					bargasr.MablagheTakhfif = TakhfifMoney;
					bargasr.DarsadeTakhfif = TakhfifDarsad;
				}
				bargasr.Mablagh = Price;
				// Goods with 507 in Dom_ID_HasColor or Dom_ID_HasSize go through
				// frmKalaItemAddForoosh, which edits the line; cancelling drops it. Each such scan
				// adds its own cloned line and is never merged with an existing one.
				if (kala.Dom_ID_HasColor == 507 || kala.Dom_ID_HasSize == 507)
				{
					frmKalaItemAddForoosh _frmKalaItemAddForoosh = new frmKalaItemAddForoosh(false, 0);
					_frmKalaItemAddForoosh.MyObject = bargasr;
					if (_frmKalaItemAddForoosh.ShowDialog() != DialogResult.OK)
					{
						return;
					}
					if (_saleAutoCalcIncomeOutcome)
					{
						if (kala.DarsadMaliatArzeshAfzoodehF > 0)
						{
							bargasr.Taf_ID_ArzeshAfzoodeh = fc_id;
							bargasr.DarsadeArzeshAfzoodeh = kala.DarsadMaliatArzeshAfzoodehF;
							// VAT is charged on the discounted line total, (Tedad * Mablagh -
							// TakhfifMoney) * percent / 100. For example, 1 x 1000 with a 100
							// discount at 9 percent gives 81.
							bargasr.MablaghArzeshAfzoodeh = Types.ToDecimal(((Types.ToDecimal(bargasr.Tedad) * bargasr.Mablagh) - TakhfifMoney) * Types.ToDecimal(kala.DarsadMaliatArzeshAfzoodehF ?? 0) / 100);
						}
					}
					BargehDetails.Add(ALSARIA.Utility.Clones.Clone(_frmKalaItemAddForoosh.MyObject));
				}
				else
				{
					// Goods without variants are matched by Kal_ID in BargehDetails; only when no
					// match exists is a new line appended to BargehDetails.
					var find = BargehDetails.FirstOrDefault(x => x.Kal_ID == kala.ID);
					if (find == null)
					{
						if (_saleAutoCalcIncomeOutcome)
						{
							if (kala.DarsadMaliatArzeshAfzoodehF > 0)
							{
								bargasr.Taf_ID_ArzeshAfzoodeh = fc_id;
								bargasr.DarsadeArzeshAfzoodeh = kala.DarsadMaliatArzeshAfzoodehF;
								bargasr.MablaghArzeshAfzoodeh = Types.ToDecimal(((Types.ToDecimal(bargasr.Tedad) * bargasr.Mablagh) - TakhfifMoney) * Types.ToDecimal(kala.DarsadMaliatArzeshAfzoodehF ?? 0) / 100);
							}
						}
						BargehDetails.Add(bargasr);
					}
					else
					{
						// A repeat scan adds one unit. The discount amount becomes the per-unit
						// discount times the new quantity, and VAT is recomputed from the stored
						// percent. For example, 3 x 1000 with a 100 unit discount at 9 percent
						// gives (3000 - 300) * 9 / 100 = 243. Price and discount percent stay as
						// stored.
						find.Tedad += 1;
						if (hasTakhfif)
						{
							find.Taf_ID_Takhfif = TafsiliTakhfif.ID;
							find.MablagheTakhfif = (TakhfifMoney) * Types.ToDecimal(find.Tedad);
						}
						if (_saleAutoCalcIncomeOutcome)
						{
							if (find.DarsadeArzeshAfzoodeh > 0)
							{
								find.MablaghArzeshAfzoodeh = Types.ToDecimal(((Types.ToDecimal(find.Tedad) * find.Mablagh) - TakhfifMoney * Types.ToDecimal(find.Tedad)) * Types.ToDecimal(find.DarsadeArzeshAfzoodeh ?? 0) / 100);
							}
						}
					}
				}
			}
			// These calls run only after a successful add, once the data context is disposed;
			// every early return above skips them.
			nudRadifDetail_Value();
			CalculateFooter();
			txtBarcode.Clear();
			txtBarcode.Focus();
			CalculateCommission();
			RefreshControls();
		}
		#endregion btncode

		#region txtProduct_Tedad_TextChanged
		/// <summary>
		/// Fills txtMablaghTakhfif from the percent in txtDarsadTakhfif only while it is zero, so a typed amount
		/// is kept. The base is txtMabna minus txtKasr. For example, a base of 2000 - 200 =
		/// 1800 at 10 percent gives 180. A zero txtMabna writes "0", and a non-positive percent
		/// leaves the box empty.
		/// </summary>
		private void txtProduct_Tedad_TextChanged(object sender, EventArgs e)
		{
			if (txtMablaghTakhfif.DecimalValue != 0)
				return;

			if (txtMabna.DecimalValue == 0)
			{
				txtMablaghTakhfif.Text = "0";
				return;
			}

			if (txtDarsadTakhfif.DoubleValue > 0)
			{
				decimal retval = txtMabna.DecimalValue - txtKasr.DecimalValue;
				retval = retval * Types.ToDecimal(txtDarsadTakhfif.DoubleValue) / 100;
				txtMablaghTakhfif.Text = retval != 0 ? Types.ToString(retval,true): "0";
			}
			else
			{
				txtMablaghTakhfif.Text = string.Empty;
			}
		}
		#endregion

		/// <summary>
		/// Works the other way from the handler above: the percent in txtDarsadTakhfif is the amount over
		/// the same base, rounded to three places, e.g. 180 * 100 / 1800 = 10. A non-positive
		/// amount empties the percent box.
		/// </summary>
		private void txtProduct_Mashmol_TextChanged(object sender, EventArgs e)
		{
			if (txtMabna.DecimalValue == 0 || txtMabna.DecimalValue - txtKasr.DecimalValue == 0)
			{
				txtDarsadTakhfif.Text = "0";
				return;
			}

			if (txtMablaghTakhfif.DecimalValue > 0)
			{
				decimal retval = txtMablaghTakhfif.DecimalValue;
				retval = retval * 100 / (txtMabna.DecimalValue - txtKasr.DecimalValue);
				txtDarsadTakhfif.Text = retval != 0 ? Math.Round(retval, 3).ToString() : "0";
			}
			else
			{
				txtDarsadTakhfif.Text = string.Empty;
			}
		}

		private void ucGoodsAdd1_lblCalc_Takhfif_TextAlignChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Any key pressed here clears txtTedad when it holds text.
		/// </summary>
		private void txtProduct_Tedad_KeyDown(object sender, KeyEventArgs e)
		{
			if (ALSARIA.Utility.Types.IsNotNull(txtTedad.Text))
			{
				this.txtTedad.Clear();
			}
		}
		/// <summary>
		/// Records one payment from txtPardakht and returns true only if a DaryaftPardakht was
		/// added, so callers can stop on failure. Checks run in this order: customer chosen,
		/// positive amount, valid invoice date, then the payer _payerTafsili must be set with
		/// Dom_ID_Noe 49.
		/// </summary>
		private bool btnDaryaftPardakht_onClick()
		{
			if (this.nsTanzimatFactor_Taf_ID_Moshtari.MyTafsili == null)
			{
				OkErrorMessage.ShowMessage("مشخصات طرف حساب حدید نشده است");
				this.nsTanzimatFactor_Taf_ID_Moshtari.Focus();
				return false;
			}
			else if (txtPardakht.DecimalValue <= 0)
			{
				OkErrorMessage.ShowMessage("مبلغل  پرداخت وارد نشده است");
				this.txtPardakht.Focus();
				return false;
			}
			else
			{
				// An empty document number defaults to "CH" before the record is built.
				if (string.IsNullOrEmpty(this.txtShomareh.Text.Trim()))
				{
					this.txtShomareh.Text = "CH";
				}
				if (!this.ucDateTime.dtTarikh.IsValidDate())
				{
					OkErrorMessage.ShowMessage("تاریخ پرداخت درست نیست");
					this.ucDateTime.Focus();
					return false;
				}
				SettingStatic saleFacSetting = new SettingStatic();
				using (HesabdariDBDataContext Db = base.GetDb())
				{
					if (_payerTafsili == null)
					{
						OkErrorMessage.ShowMessage("تفصیلی  پرداخت کننده مشخص نشده است");
						return false;
					}
					if (_payerTafsili.Dom_ID_Noe != 49)
					{
						OkErrorMessage.ShowMessage("تفصیلی انتخاب شده از نوع طرف قرار داد سمت مشتری نیست");
						return false;
					}
					// The payer _payerTafsili is the debit side and the selected customer the credit
					// side. The two type codes are fixed, and the date is the invoice date.
					DaryaftPardakht dary = new DaryaftPardakht
					{
						ID = 0,
						Code = 0,
						Taf_ID_BedehKar = this._payerTafsili.ID,
						Mablagh = txtPardakht.DecimalValue,
						Dom_ID_NoeMaster = 38,
						Dom_ID_NoeDetail = 45,
						ShomarehSanad = this.txtShomareh.Text.Trim(),
						Tarikh = this.ucDateTime.dtTarikh.GetIntegerDate()
					};
					if (this.nsTanzimatFactor_Taf_ID_Moshtari.MyTafsili != null)
					{
						dary.Taf_ID_BestanKar = this.nsTanzimatFactor_Taf_ID_Moshtari.MyTafsili.ID;
					}
					this.DaryaftPardakhts.Add(dary);
				}
				// The total is recomputed over all recorded payments, counting a null Mablagh as
				// 0. The grid is then rebound, and the amount, txtKart and document number are
				// cleared for the next entry.
				decimal Sum = this.DaryaftPardakhts.Sum(x => x.Mablagh ?? 0);
				this.txtDaryafti.Text = ALSARIA.Utility.Types.ToString(Sum, true);
				this.CalculateFooter();
				this.ucDaryaft1.UpdateData(this.DaryaftPardakhts);
				this.txtPardakht.Text = this.txtKart.Text = string.Empty;
				this.txtShomareh.Text = string.Empty;
				this.UpdateDaryaftList();
				return true;
			}
		}
		/// <summary>
		/// The result is ignored here because a failed check has already shown its message.
		/// </summary>
		private void btnDaryaftPardakht_Click(object sender, EventArgs e)
		{
			btnDaryaftPardakht_onClick();
		}

		private void lblDaryaft_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Refreshes dgBargehDetails and ucDaryaft1 after the splitter moves.
		/// </summary>
		private void ucGoodsAdd1_dgListView1_SplitterMoved(object sender, SplitterEventArgs e)
		{
			this.dgBargehDetails.Refresh();
			this.ucDaryaft1.Refresh();
		}

		private void label7_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Shared display logic for the three payment radios. All three are reset, then the first
		/// checked one of rdbTasvieMande, rdbPardakhtKamel and rdbCharge gets the highlight colour and check
		/// image. txtCharge and txtKart are shown and enabled only in rdbCharge mode, which
		/// also moves focus to txtCharge.
		/// </summary>
		private void rdbSaleArz_Send_Pay_Charge_Click()
		{

			rdbTasvieMande.BackColor = rdbPardakhtKamel.BackColor = rdbCharge.BackColor = Color.Transparent;
			rdbTasvieMande.Image = rdbPardakhtKamel.Image = rdbCharge.Image = null;
			txtCharge.Visible = txtCharge.Enabled = txtKart.Visible = txtKart.Enabled = rdbCharge.Checked;

			Color bkcolor = ColorTranslator.FromHtml("#FFF2F2B1");
			if (rdbTasvieMande.Checked)
			{
				rdbTasvieMande.BackColor = bkcolor;
				rdbTasvieMande.Image = Images.Png(ImageType.GreenCheck);
			}
			else if (rdbPardakhtKamel.Checked)
			{
				rdbPardakhtKamel.BackColor = bkcolor;
				rdbPardakhtKamel.Image = Images.Png(ImageType.GreenCheck);
			}
			else if (rdbCharge.Checked)
			{
				rdbCharge.BackColor = bkcolor;
				rdbCharge.Image = Images.Png(ImageType.GreenCheck);
				txtCharge.Focus();
			}
		}

		private void rdbSaleArz_Send_Pay_Charge_CheckedChanged(object sender, EventArgs e)
		{
			rdbSaleArz_Send_Pay_Charge_Click();
		}

		private void txtPayByPos_TextChanged(object sender, EventArgs e)
		{
			// Copies txtPos into txtPosSum on every change, before CalculateFooter runs.
			txtPosSum.Text = txtPos.Text;
			CalculateFooter();
		}

		private void rdbSaleArz_Send_Pay_Cash_CheckedChanged(object sender, EventArgs e)
		{
			rdbSaleArz_Send_Pay_Charge_Click();
		}

		private void SelectTabPage1()
		{
			JtabControl1.SelectedTab = tabPageDetails;
		}

		private void UpdateTabPage1()
		{
		}

		private void UpdateTabPage2()
		{
		}

		private void SelectTabPage2()
		{
			JtabControl1.SelectedTab = tabPagePayment;
		}

		/// <summary>
		/// Leaving rdbCharge mode clears the amount, txtKart, txtChargeSum and txtCharge, so no
		/// earlier entry carries over.
		/// </summary>
		private void rdbSaleArz_Send_Pay_Charge_Click(object sender, EventArgs e)
		{

			rdbSaleArz_Send_Pay_Charge_Click();
			if (!rdbCharge.Checked)
			{
				txtPardakht.Text = txtKart.Text = txtChargeSum.Text = txtCharge.Text = string.Empty;
				CalculateFooter();
			}
		}

		/// <summary>
		/// Settles the invoice according to the mode. For rdbTasvieMande or rdbPardakhtKamel, txtBedehkar must
		/// be positive and txtMande not negative. DoPayAndPrint runs only if no check stops first;
		/// in rdbCharge mode it runs with no checks at all.
		/// </summary>
		private void rdbSaleArz_Send_Pay_Cash_Click(object sender, EventArgs e)
		{

			if (rdbTasvieMande.Checked || rdbPardakhtKamel.Checked)
			{
				if (Types.ToDecimal(txtBedehkar.Text) <= 0)
				{
					OkErrorMessage.ShowMessage("مبلغ بدهکار شما بر حسب کالاهای خریداری شده، صفر می باشد.");
					return;
				}
				if (txtMande.DecimalValue < 0)
				{
					OkErrorMessage.ShowMessage("مبلغ فاکتور قابل پرداخت منفی می باشد.");
					return;
				}
			}
			if (rdbTasvieMande.Checked)
			{
				// The remainder is txtMabna minus all recorded payments, e.g. 5000 - 3000 =
				// 2000, and is written to txtChargeSum. A zero or negative remainder stops the
				// settle.
				decimal ResBed = txtMabna.DecimalValue - DaryaftPardakhts.Sum(x => x.Mablagh).GetValueOrDefault();
				if (ResBed > 0)
				{
					txtChargeSum.Text = ALSARIA.Utility.Types.ToString(ResBed, true);
				}
				else
				{
					OkErrorMessage.ShowMessage("مبلغ پرداختی در حال حاضر از مبلغ واریزی بیشتر است!");
					return;
				}
			}
			else if (rdbPardakhtKamel.Checked)
			{
				// The payable amount in txtMande is recorded as a payment through the same
				// checks as a manual entry; if that fails, the settle stops.
				this.txtPardakht.Text = this.txtMande.Text;
				if (!this.btnDaryaftPardakht_onClick())
				{
					return;
				}
			}

			DoPayAndPrint(null, null);
		}

		private void txtSaleArz_Send_Pay_Charge_TextChanged(object sender, EventArgs e)
		{
			// Copies txtCharge into txtChargeSum on every change, before CalculateFooter runs.
			txtChargeSum.Text = txtCharge.Text;
			CalculateFooter();
		}

		private void btnctrZForosh_Click(object sender, EventArgs e)
		{
		}

		private void txtAddKala_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter copies txtKart into the payment amount even when it is then rejected; a
			// payment is recorded only when the value is positive.
			if (e.KeyCode == Keys.Enter)
			{
				txtPardakht.Text = txtKart.Text;
				if (this.txtKart.DecimalValue <= 0)
				{
					return;
				}
				btnDaryaftPardakht_Click(null, null);
			}
		}

		private void btnTabPage2_Click(object sender, EventArgs e)
		{
			SelectTabPage2();
			UpdateTabPage2();
		}
	}
}
