/*
 * Loads a saved salary receipt's items into amount fields and a list of formula rows, checks the
 * form, and on OK rebuilds a SalaryReceipt from those fields and saves it. LoadValue fills the
 * fields and LFsG1gm3VA, GetSalaryReceiptItemPrice totals them, and DqvEMrv5p2_OkClicked turns
 * them back into items. The same row type codes link each amount field to its item in both
 * directions. ActionType must be set before saving, because it picks insert or update and decides
 * whether the previous JTaGAyM86u ID is kept.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Human.Prescription_BLL;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder
{
	public partial class frmSalaryReceiptAdd_Backup : frmBaseNew
	{
		/// <summary>
		/// Copies item prices into amount fields by matching Dom_ID_RowType, then rebuilds
		/// LFsG1gm3VA from the items whose Dom_ID_DocType is 1600. A field with no matching item
		/// keeps whatever text it already had.
		/// </summary>
		private void LoadValue(System.Collections.Generic.List<ALSARIA.Entity.SalaryReceiptItem> a)
		{
			// A null list is treated as empty, so every lookup below finds nothing and LFsG1gm3VA
			// ends up empty instead of throwing.
			if (a == null)
			{
				a = new List<SalaryReceiptItem>();
			}
			// FirstOrDefault means only the first item with row type 319 is shown if several share
			// it. Each block below follows the same pattern with its own code and field.
			SalaryReceiptItem salaryReceiptItem = a.FirstOrDefault((SalaryReceiptItem c) => c.Dom_ID_RowType == 319);
			if (salaryReceiptItem != null)
			{
				dZcEGZXQ0m.Text = Types.ToString(salaryReceiptItem.Price, true);
			}
			salaryReceiptItem = a.FirstOrDefault((SalaryReceiptItem c) => c.Dom_ID_RowType == 320);
			if (salaryReceiptItem != null)
			{
				hHZEEUtg9u.Text = Types.ToString(salaryReceiptItem.Price, true);
			}
			salaryReceiptItem = a.FirstOrDefault((SalaryReceiptItem c) => c.Dom_ID_RowType == 1603);
			if (salaryReceiptItem != null)
			{
				uBFE9crb0t.Text = Types.ToString(salaryReceiptItem.Price, true);
			}
			salaryReceiptItem = a.FirstOrDefault((SalaryReceiptItem c) => c.Dom_ID_RowType == 324);
			if (salaryReceiptItem != null)
			{
				lKqEC35FuV.Text = Types.ToString(salaryReceiptItem.Price, true);
			}
			salaryReceiptItem = a.FirstOrDefault((SalaryReceiptItem c) => c.Dom_ID_RowType == 321);
			if (salaryReceiptItem != null)
			{
				iq8EV2N8jH.Text = Types.ToString(salaryReceiptItem.Price, true);
			}
			salaryReceiptItem = a.FirstOrDefault((SalaryReceiptItem c) => c.Dom_ID_RowType == 322);
			if (salaryReceiptItem != null)
			{
				JgnE8e7901.Text = Types.ToString(salaryReceiptItem.Price, true);
			}
			salaryReceiptItem = a.FirstOrDefault((SalaryReceiptItem c) => c.Dom_ID_RowType == 330);
			if (salaryReceiptItem != null)
			{
				jByEpCXm7P.Text = Types.ToString(salaryReceiptItem.Price, true);
			}
			salaryReceiptItem = a.FirstOrDefault((SalaryReceiptItem c) => c.Dom_ID_RowType == 329);
			if (salaryReceiptItem != null)
			{
				WlREFtCxAF.Text = Types.ToString(salaryReceiptItem.Price, true);
			}
			salaryReceiptItem = a.FirstOrDefault((SalaryReceiptItem c) => c.Dom_ID_RowType == 1605);
			if (salaryReceiptItem != null)
			{
				X3jE0Bg5e9.Text = Types.ToString(salaryReceiptItem.Price, true);
			}
			salaryReceiptItem = a.FirstOrDefault((SalaryReceiptItem c) => c.Dom_ID_RowType == 1604);
			if (salaryReceiptItem != null)
			{
				RmFEtPps7K.Text = Types.ToString(salaryReceiptItem.Price, true);
			}
			salaryReceiptItem = a.FirstOrDefault((SalaryReceiptItem c) => c.Dom_ID_RowType == 318);
			if (salaryReceiptItem != null)
			{
				X0uEk5IeAV.Text = Types.ToString(salaryReceiptItem.Price, true);
			}
			salaryReceiptItem = a.FirstOrDefault((SalaryReceiptItem c) => c.Dom_ID_RowType == 326);
			if (salaryReceiptItem != null)
			{
				H9aEJN3eXZ.Text = Types.ToString(salaryReceiptItem.Price, true);
			}
			salaryReceiptItem = a.FirstOrDefault((SalaryReceiptItem c) => c.Dom_ID_RowType == 325);
			if (salaryReceiptItem != null)
			{
				l7hEH2KCBY.Text = Types.ToString(salaryReceiptItem.Price, true);
			}
			salaryReceiptItem = a.FirstOrDefault((SalaryReceiptItem c) => c.Dom_ID_RowType == 332);
			if (salaryReceiptItem != null)
			{
				v6yE3t3orA.Text = Types.ToString(salaryReceiptItem.Price, true);
			}
			salaryReceiptItem = a.FirstOrDefault((SalaryReceiptItem c) => c.Dom_ID_RowType == 331);
			if (salaryReceiptItem != null)
			{
				SIUEWBdZkw.Text = Types.ToString(salaryReceiptItem.Price, true);
			}
			// Both BLL objects are created once and reuse the single context opened below for
			// every lookup in the loop.
			PrescriptionDetailBll bll = new PrescriptionDetailBll(base.CurrentUser);
			PrescriptionFormulaBll bll2 = new PrescriptionFormulaBll(base.CurrentUser);
			// The list is replaced rather than appended to, so loading twice does not duplicate
			// rows.
			LFsG1gm3VA = new List<ALSARIA.Human.Prescription_BLL.Models.PrescriptionDetailView>();
			using (HesabdariDBDataContext db = GetDb())
			{
				foreach (SalaryReceiptItem item in a.Where((SalaryReceiptItem c) => c.Dom_ID_DocType == 1600))
				{
					PrescriptionDetail prescriptionDetail = null;
					PrescriptionFormula prescriptionFormula = null;
					// With PD_ID above zero, the formula is reached through the detail's PF_ID and
					// the detail's Priority is kept. Otherwise the item's own PF_ID is used and
					// Priority becomes 0. For example, a null PD_ID gives 0 from GetValueOrDefault
					// and takes the else branch.
					if (item.PD_ID.GetValueOrDefault() > 0)
					{
						prescriptionDetail = bll.GetByID(item.PD_ID.GetValueOrDefault(), db);
						prescriptionFormula = bll2.GetByID(prescriptionDetail.PF_ID, db);
					}
					else
					{
						prescriptionFormula = bll2.GetByID(item.PF_ID.GetValueOrDefault(), db);
					}
					// The row takes its Price from the saved item, not from the formula.
					LFsG1gm3VA.Add(new ALSARIA.Human.Prescription_BLL.Models.PrescriptionDetailView
					{
						PF_ID = prescriptionFormula.ID,
						Priority = ((prescriptionDetail != null) ? prescriptionDetail.Priority : 0),
						PF_Title = prescriptionFormula.Title,
						Price = item.Price
					});
				}
			}
			// Runs only after LFsG1gm3VA has been refilled.
			y96GELZoGn();
		}

		/// <summary>
		/// The getter returns the backing field. The setter stores the value, sets the caption, and
		/// shows or hides the two button bars. Enum values not listed in the switch leave the bars
		/// as they are.
		/// </summary>
		public override ALSARIA.Enums.FormActionType ActionType
		{
			get
			{
				return miDGTQHk2R;
			}
			set
			{
				miDGTQHk2R = value;
				// Insert gets string 19102 and every other value gets 19076.
				base.Text = ((value == FormActionType.Insert) ? ResourceStrings.SalaryStrings.Get(19102) : ResourceStrings.SalaryStrings.Get(19076));
				switch (value)
				{
				case FormActionType.Insert:
					// The inner assignment sets Visible first, then Enabled receives the same
					// value.
					DqvEMrv5p2.Enabled = (DqvEMrv5p2.Visible = false);
					hS8EhMK5fd.Enabled = (hS8EhMK5fd.Visible = false);
					break;
				case FormActionType.Update:
				case FormActionType.Details:
				case FormActionType.Delete:
					DqvEMrv5p2.Enabled = (DqvEMrv5p2.Visible = true);
					hS8EhMK5fd.Enabled = (hS8EhMK5fd.Visible = true);
					break;
				}
			}
		}

		/// <summary>
		/// F2, Escape and F5 click the OK, Close and search buttons. Delete and Return click row
		/// buttons only when the grid on the selected tab has focus, so these keys act normally in
		/// other controls.
		/// </summary>
		private void frmSalaryReceiptAdd_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2)
			{
				DdpGcrcj8P.Button(ButtonType.Ok).PerformClick();
			}
			else if (e.KeyCode == Keys.Escape)
			{
				DdpGcrcj8P.Button(ButtonType.Close).PerformClick();
			}
			else if (e.KeyCode == Keys.F5)
			{
				kbGGZHd9Sj.btnSearch.PerformClick();
			}
			else if (e.KeyCode == Keys.Delete)
			{
				// Tab J3BEv9ea5G pairs with grid u2NEU3Q5wY and bar hS8EhMK5fd. Tab dGuEu3YDQD
				// pairs with grid ljyEBtuL7K and bar DqvEMrv5p2.
				if (hv9GDqJ2oN.SelectedTab == J3BEv9ea5G)
				{
					if (u2NEU3Q5wY.DG.Focused)
					{
						hS8EhMK5fd.Button(ButtonType.DeleteRow).PerformClick();
					}
				}
				else if (hv9GDqJ2oN.SelectedTab == dGuEu3YDQD)
				{
					if (ljyEBtuL7K.DG.Focused)
					{
						DqvEMrv5p2.Button(ButtonType.DeleteRow).PerformClick();
					}
				}
			}
			else if (e.KeyCode == Keys.Return)
			{
				if (hv9GDqJ2oN.SelectedTab == J3BEv9ea5G)
				{
					if (u2NEU3Q5wY.DG.Focused)
					{
						hS8EhMK5fd.Button(ButtonType.AddRow).PerformClick();
					}
				}
				else if (hv9GDqJ2oN.SelectedTab == dGuEu3YDQD && ljyEBtuL7K.DG.Focused)
				{
					DqvEMrv5p2.Button(ButtonType.AddRow).PerformClick();
				}
			}
		}

		private void frmSalaryReceiptAdd_btnClose_Click(object sender, EventArgs e)
		{
			// The result is set before Close so the caller reads Cancel.
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Checks run in a fixed order and stop at the first failure, which shows a message,
		/// focuses the offending control and returns false. IThEPWLaFi is required only when
		/// X0uEk5IeAV is positive. fksEN41Jiu is required when any of RmFEtPps7K, WlREFtCxAF,
		/// jByEpCXm7P or X3jE0Bg5e9 is positive.
		/// </summary>
		public override bool CheckFormFields()
		{
			if (y5BEbqtJpf.MyTafsili == null)
			{
				OkErrorMessage.ShowMessage(ResourceStrings.SalaryStrings.Get(19124));
				y5BEbqtJpf.txtCode.Focus();
				return false;
			}
			if (IThEPWLaFi.MyTafsili == null && X0uEk5IeAV.DecimalValue > decimal.Zero)
			{
				OkErrorMessage.ShowMessage(ResourceStrings.SalaryStrings.Get(19196));
				IThEPWLaFi.txtCode.Focus();
				return false;
			}
			if (fksEN41Jiu.MyTafsili == null && ((RmFEtPps7K.DecimalValue > decimal.Zero || WlREFtCxAF.DecimalValue > decimal.Zero || jByEpCXm7P.DecimalValue > decimal.Zero) || X3jE0Bg5e9.DecimalValue > decimal.Zero))
			{
				OkErrorMessage.ShowMessage(ResourceStrings.SalaryStrings.Get(19278));
				fksEN41Jiu.txtCode.Focus();
				return false;
			}
			if (kbGGZHd9Sj.MyTafsili == null)
			{
				OkErrorMessage.ShowMessage(ResourceStrings.SalaryStrings.Get(96));
				kbGGZHd9Sj.Focus();
				return false;
			}
			// A zero or negative converted value counts as no selection.
			if (Types.ToInt(iMTGmgIxWK.SelectedValue) <= 0)
			{
				OkErrorMessage.ShowMessage(ResourceStrings.SalaryStrings.Get(158));
				iMTGmgIxWK.Focus();
				return false;
			}
			if (Types.ToInt(GWOGgEIRa9.SelectedValue) <= 0)
			{
				OkErrorMessage.ShowMessage(ResourceStrings.SalaryStrings.Get(212));
				GWOGgEIRa9.Focus();
				return false;
			}
			return true;
		}

		private void DqvEMrv5p2_OkClicked(object sender, EventArgs e)
		{
			// Nothing is built or saved when validation fails.
			if (!CheckFormFields())
			{
				return;
			}
			// The initializer reads the old JTaGAyM86u before the assignment replaces it, so an
			// update keeps the previous ID while an insert gets 0. In non-insert modes JTaGAyM86u
			// must already be set.
			JTaGAyM86u = new SalaryReceipt
			{
				ID = ((ActionType == FormActionType.Insert) ? 0 : JTaGAyM86u.ID)
			};
			JTaGAyM86u.FC_ID = Types.ToInt(iMTGmgIxWK.SelectedValue);
			JTaGAyM86u.Pro_ID_VahedMali = Types.ToInt(VYlE5LvFiy.SelectedValue);
			JTaGAyM86u.Dom_ID_Month = Types.ToInt(GWOGgEIRa9.SelectedValue);
			JTaGAyM86u.Mat_ID = ihAEa8Te6j.Mat_ID;
			JTaGAyM86u.Taf_ID = kbGGZHd9Sj.MyTafsili.ID;
			JTaGAyM86u.Taf_ID_SalaryCost = y5BEbqtJpf.MyTafsili.ID;
			SalaryReceipt salaryReceipt = JTaGAyM86u;
			// The account stays null when no account is chosen, which CheckFormFields allows while
			// X0uEk5IeAV is zero.
			long? taf_ID_Tax;
			if (IThEPWLaFi.MyTafsili != null)
			{
				taf_ID_Tax = IThEPWLaFi.MyTafsili.ID;
			}
			else
			{
				taf_ID_Tax = null;
			}
			salaryReceipt.Taf_ID_Tax = taf_ID_Tax;
			SalaryReceipt salaryReceipt2 = JTaGAyM86u;
			long? taf_ID_Insurance;
			if (fksEN41Jiu.MyTafsili != null)
			{
				taf_ID_Insurance = fksEN41Jiu.MyTafsili.ID;
			}
			else
			{
				taf_ID_Insurance = null;
			}
			salaryReceipt2.Taf_ID_Insurance = taf_ID_Insurance;
			// Items are rebuilt from scratch on every save.
			JTaGAyM86u.SalaryReceiptItems = new List<SalaryReceiptItem>();
			// Formula rows are saved with doc type 1600, the type LoadValue filters on. Because
			// only PF_ID is stored, on reload they take LoadValue's else branch and come back with
			// Priority 0.
			foreach (ALSARIA.Human.Prescription_BLL.Models.PrescriptionDetailView item in LFsG1gm3VA)
			{
				JTaGAyM86u.SalaryReceiptItems.Add(new SalaryReceiptItem
				{
					Description = item.PF_Title,
					Dom_ID_RowType = 1610,
					Dom_ID_DocType = 1600,
					PF_ID = item.PF_ID,
					Price = item.Price
				});
			}
			// Only positive amounts become items. A zero field is not saved, so on reload
			// LoadValue finds no item for it and leaves the field untouched. The row codes here
			// match those in LoadValue.
			if (dZcEGZXQ0m.DecimalValue > decimal.Zero)
			{
				JTaGAyM86u.SalaryReceiptItems.Add(new SalaryReceiptItem
				{
					Dom_ID_RowType = 319,
					Price = dZcEGZXQ0m.DecimalValue
				});
			}
			if (hHZEEUtg9u.DecimalValue > decimal.Zero)
			{
				JTaGAyM86u.SalaryReceiptItems.Add(new SalaryReceiptItem
				{
					Dom_ID_RowType = 320,
					Price = hHZEEUtg9u.DecimalValue
				});
			}
			if (uBFE9crb0t.DecimalValue > decimal.Zero)
			{
				JTaGAyM86u.SalaryReceiptItems.Add(new SalaryReceiptItem
				{
					Dom_ID_RowType = 1603,
					Price = uBFE9crb0t.DecimalValue
				});
			}
			if (lKqEC35FuV.DecimalValue > decimal.Zero)
			{
				JTaGAyM86u.SalaryReceiptItems.Add(new SalaryReceiptItem
				{
					Dom_ID_RowType = 324,
					Price = lKqEC35FuV.DecimalValue
				});
			}
			if (iq8EV2N8jH.DecimalValue > decimal.Zero)
			{
				JTaGAyM86u.SalaryReceiptItems.Add(new SalaryReceiptItem
				{
					Dom_ID_RowType = 321,
					Price = iq8EV2N8jH.DecimalValue
				});
			}
			if (JgnE8e7901.DecimalValue > decimal.Zero)
			{
				JTaGAyM86u.SalaryReceiptItems.Add(new SalaryReceiptItem
				{
					Dom_ID_RowType = 322,
					Price = JgnE8e7901.DecimalValue
				});
			}
			if (jByEpCXm7P.DecimalValue > decimal.Zero)
			{
				JTaGAyM86u.SalaryReceiptItems.Add(new SalaryReceiptItem
				{
					Dom_ID_RowType = 330,
					Price = jByEpCXm7P.DecimalValue
				});
			}
			if (WlREFtCxAF.DecimalValue > decimal.Zero)
			{
				JTaGAyM86u.SalaryReceiptItems.Add(new SalaryReceiptItem
				{
					Dom_ID_RowType = 329,
					Price = WlREFtCxAF.DecimalValue
				});
			}
			if (X3jE0Bg5e9.DecimalValue > decimal.Zero)
			{
				JTaGAyM86u.SalaryReceiptItems.Add(new SalaryReceiptItem
				{
					Dom_ID_RowType = 1605,
					Price = X3jE0Bg5e9.DecimalValue
				});
			}
			if (RmFEtPps7K.DecimalValue > decimal.Zero)
			{
				JTaGAyM86u.SalaryReceiptItems.Add(new SalaryReceiptItem
				{
					Dom_ID_RowType = 1604,
					Price = RmFEtPps7K.DecimalValue
				});
			}
			if (X0uEk5IeAV.DecimalValue > decimal.Zero)
			{
				JTaGAyM86u.SalaryReceiptItems.Add(new SalaryReceiptItem
				{
					Dom_ID_RowType = 318,
					Price = X0uEk5IeAV.DecimalValue
				});
			}
			if (H9aEJN3eXZ.DecimalValue > decimal.Zero)
			{
				JTaGAyM86u.SalaryReceiptItems.Add(new SalaryReceiptItem
				{
					Dom_ID_RowType = 326,
					Price = H9aEJN3eXZ.DecimalValue
				});
			}
			if (l7hEH2KCBY.DecimalValue > decimal.Zero)
			{
				JTaGAyM86u.SalaryReceiptItems.Add(new SalaryReceiptItem
				{
					Dom_ID_RowType = 325,
					Price = l7hEH2KCBY.DecimalValue
				});
			}
			if (v6yE3t3orA.DecimalValue > decimal.Zero)
			{
				JTaGAyM86u.SalaryReceiptItems.Add(new SalaryReceiptItem
				{
					Dom_ID_RowType = 332,
					Price = v6yE3t3orA.DecimalValue
				});
			}
			if (SIUEWBdZkw.DecimalValue > decimal.Zero)
			{
				JTaGAyM86u.SalaryReceiptItems.Add(new SalaryReceiptItem
				{
					Dom_ID_RowType = 331,
					Price = SIUEWBdZkw.DecimalValue
				});
			}
			// 2191 is also the value frmSalaryReceiptAdd_Load selects in JRfEj1rxD3 for a new
			// form.
			JTaGAyM86u.Dom_ID_RegisterType = 2191;
			SalaryReceiptBll bll = new SalaryReceiptBll(base.CurrentUser);
			using (HesabdariDBDataContext db = GetDb())
			{
				// The transaction commits only when Add or Update returns true. A false result or
				// an exception rolls it back and shows the error, and the form stays open so the
				// user can correct it.
				Microsoft.EntityFrameworkCore.Storage.IDbContextTransaction dbContextTransaction = db.Database.BeginTransaction();
				try
				{
					if ((ActionType == FormActionType.Insert) ? bll.Add(JTaGAyM86u, db) : bll.Update(JTaGAyM86u, db))
					{
						dbContextTransaction.Commit();
						OkInfoMessage.ShowMessage();
						base.DialogResult = DialogResult.OK;
						Close();
					}
					else
					{
						dbContextTransaction.Rollback();
						OkErrorMessage.ShowMessage(bll.LastOperationResult);
					}
				}
				catch (Exception ex2)
				{
					dbContextTransaction.Rollback();
					OkErrorMessage.ShowMessage(ex2);
				}
			}
		}

		private void frmSalaryReceiptAdd_Load(object sender, EventArgs e)
		{
			// The default register type is set only for a new form, so an edited form keeps its
			// own.
			if (!ForEdit)
			{
				JRfEj1rxD3.SelectedValue = 2191;
			}
			// Both tabs are taken out of hv9GDqJ2oN whenever the form loads.
			hv9GDqJ2oN.TabPages.Remove(J3BEv9ea5G);
			hv9GDqJ2oN.TabPages.Remove(dGuEu3YDQD);
		}

		private void Calculate(object a, System.EventArgs b)
		{
		}

		/// <summary>
		/// Writes to JS6EX65X2U the sum of formula row prices plus five fields minus seven others.
		/// For example, rows totalling 1000 with dZcEGZXQ0m at 200 and iq8EV2N8jH at 150 give 1050.
		/// WlREFtCxAF, X3jE0Bg5e9 and RmFEtPps7K do not enter this total.
		/// </summary>
		private void GetSalaryReceiptItemPrice()
		{
			decimal value = LFsG1gm3VA.Sum((ALSARIA.Human.Prescription_BLL.Models.PrescriptionDetailView c) => c.Price);
			JS6EX65X2U.Text = Types.ToString((value + dZcEGZXQ0m.DecimalValue + hHZEEUtg9u.DecimalValue + uBFE9crb0t.DecimalValue + lKqEC35FuV.DecimalValue + H9aEJN3eXZ.DecimalValue) - iq8EV2N8jH.DecimalValue - JgnE8e7901.DecimalValue - jByEpCXm7P.DecimalValue - X0uEk5IeAV.DecimalValue - v6yE3t3orA.DecimalValue - SIUEWBdZkw.DecimalValue - l7hEH2KCBY.DecimalValue, true);
		}

		/// <summary>
		/// Event-handler wrapper so the total can be recalculated from any control's change event.
		/// </summary>
		private void CalcRow(object a, System.EventArgs b)
		{
			GetSalaryReceiptItemPrice();
		}

		private void ucSalaryReceiptItemPrice_OnKeyDown(object a, System.Windows.Forms.KeyEventArgs b)
		{
			// The total is recalculated on Enter only, not on other keys.
			if (b.KeyCode == Keys.Return)
			{
				GetSalaryReceiptItemPrice();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// SYEGJGXe6P is released only on an explicit dispose, before the base form cleans up
			// its own controls.
			if (disposing && SYEGJGXe6P != null)
			{
				SYEGJGXe6P.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
