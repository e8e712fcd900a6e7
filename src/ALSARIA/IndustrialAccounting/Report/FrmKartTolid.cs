/*
 * Shows one production record picked in the top selector control in the details control below,
 * with a toolbar at the bottom. The constructor used decides the mode. The parameterless one is
 * for browsing, with reload, print and exit buttons. The id constructor preloads a record, records
 * edits in the base form's Changed flag, and offers finalize and undo-finalize. Both of those run
 * a business call in a database transaction, raise an event with the record id on success, and
 * close the form with DialogResult.OK.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.IndustrialAccounting.uc;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.ViewEntity;
using ALSARIA.Resource;
using ALSARIA.Store.Report_BLL;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL.Models;

namespace ALSARIA.IndustrialAccounting.Report
{
	public partial class FrmKartTolid : frmBaseView
	{
		public FrmKartTolid()
		{

			InitializeComponent();
			List<ToolbarButton> lstToolbarButtons = new List<ToolbarButton>();
			// This Reoprt-typed button only reloads the details through
			// btnPrintBarcodeProductionCartable_Click; it exists only in this browsing mode.
			lstToolbarButtons.Add(new ToolbarButton { Type = ButtonType.Reoprt, Click = btnPrintBarcodeProductionCartable_Click, Shortcut = Keys.F2 });
			lstToolbarButtons.Add(new ToolbarButton { Type = ButtonType.Print, Click = btnReport_Click, Shortcut = Keys.Control | Keys.P });
			lstToolbarButtons.Add(new ToolbarButton { Type = ButtonType.Exit, Click = btnExit_Click, Shortcut = Keys.Escape });
			ucToolbarProperty1.Init(lstToolbarButtons);
			ucTolidInfo1.InitializeGrid();
		}

		public FrmKartTolid(int id, bool showToolbar)
		{
			InitializeComponent();
			ucTolidInfo1.InitializeGrid();
			ucTolidInfo1.ShowToolbars = showToolbar;
			// The OnChanged handler is attached after SetTolid, so Changed is only set by details
			// changes that come after this line.
			ucTolidProperty1.SetTolid(id);
			ucTolidInfo1.OnChanged += ucTolidInfo1_OnChanged;
			List<ToolbarButton> lstToolbarButtons = new List<ToolbarButton>();
			lstToolbarButtons.Add(new ToolbarButton { Type = ButtonType.BeginPeriod, Title = "قطعی", Name = "btnFinalize", Click = btnFinalize_Click, Image = Images.Png(ImageType.FinalizedProduct) });
			lstToolbarButtons.Add(new ToolbarButton { Type = ButtonType.BeginPeriod, Title = "عودت قطعی", Name = "btnBack", Click = btnBack_Click, Image = Images.Png(ImageType.BackFinalize) });
			lstToolbarButtons.Add(new ToolbarButton { Type = ButtonType.Print, Click = btnReport_Click, Shortcut = Keys.Control | Keys.P });
			lstToolbarButtons.Add(new ToolbarButton { Type = ButtonType.Exit, Click = btnExit_Click, Shortcut = Keys.Escape });
			ucToolbarProperty1.Init(lstToolbarButtons);
		}

		/// <summary>
		/// The selector's TolidChanged event calls this, and so does the reload button, so both
		/// paths copy the same selected record into the details control.
		/// </summary>
		private void ucTolidProperty1_TolidChangeFinish()
		{
			ucTolidInfo1.MyObject = ucTolidProperty1.MyTolid;
		}

		private void btnPrintBarcodeProductionCartable_Click(object sender, EventArgs e)
		{
			if (ucTolidProperty1.MyTolid == null)
			{
				OkErrorMessage.ShowMessage("لطفا تولید مورد نظر را انتخاب کنید");
				return;
			}
			// Repeats the selector's change handling for the current record rather than asking for
			// a new selection.
			ucTolidProperty1_TolidChangeFinish();
		}

		private void btnReport_Click(object sender, EventArgs e)
		{
			if (ucTolidProperty1.MyTolid == null)
			{
				OkErrorMessage.ShowMessage("لطفا تولید مورد نظر را انتخاب کنید");
				return;
			}
			
			KartexAnbarBll bll = new KartexAnbarBll(CurrentUser);
			// The initial Last is overwritten by the value read from the database; if that read
			// throws, the exception leaves the method before any dialog opens.
			StorePricingType storePricingType = StorePricingType.Last;
			using (HesabdariDBDataContext Context = GetDb())
			{
				storePricingType = bll.GetStorePricingType(Context);
			}
			Dictionary<string, object> lst_params = new Dictionary<string, object>();
			lst_params.Add("TolidID", this.ucTolidProperty1.MyTolid.ID);
			lst_params.Add("StorePricingType", (int)storePricingType);
			ReportSettingModelView rsm = new ReportSettingModelView()
			{ LstParam = lst_params, ReportType = Enums.ReportType.KartTolid };
			// The preview opens only when the picker returns OK, using the picked report id; any
			// other result ends the method with nothing shown.
			using (FrmSelectReport FrmSelectReport = new FrmSelectReport(
				rsm.ReportType, rsm))
			if (FrmSelectReport.ShowDialog() == DialogResult.OK)
			{
				int rptId = FrmSelectReport.SelectedId;
				using (FrmReportPreview FrmReportPreview = new FrmReportPreview(rptId, rsm))
				FrmReportPreview.ShowDialog();
			}
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
		private void frm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2)
			{
				// A null check is needed because the Reoprt button is added only by the
				// parameterless constructor. Both constructors add the Exit and Print buttons, so
				// the later lookups use the result directly.
				var btnReoprt = ucToolbarProperty1.Button(ButtonType.Reoprt);
				if (btnReoprt != null)
					btnReoprt.PerformClick();
			}
			if (e.KeyCode == Keys.Escape)
				ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
			if (e.KeyCode == Keys.P && e.Control)
				ucToolbarProperty1.Button(ButtonType.Print).PerformClick();
		}

		private void btnFinalize_Click(object sender, EventArgs e)
		{
			if (ucTolidProperty1.MyTolid == null)
				return;
			var resultme = YesNoMessage.ShowMessage(true);
			if (resultme != DialogResult.Yes)
				return;
			// The id is read before the transaction starts, so the business call gets the record
			// shown when the user confirmed.
			int tolidID = ucTolidProperty1.MyTolid.ID;
			ProductFloatBll productFloatBll = new ProductFloatBll(ALSARIA.Static.UserStatic.CurrentUser);

			using (var Context = GetDb())
			{
				var trans = Context.Database.BeginTransaction();
				try
				{
					if (productFloatBll.Finalize(tolidID, Context))
					{
						trans.Commit();
						OkInfoMessage.ShowMessage();
					}
					else
					{
						// Both failure paths roll back and return early, so no event is raised and
						// the form stays open for another try.
						trans.Rollback();
						OkErrorMessage.ShowMessage(productFloatBll.LastOperationResult);
						return;
					}
				}
				catch (Exception ex)
				{
					trans.Rollback();
					OkErrorMessage.ShowMessage(ex);
					return;
				}
				// Reached only after a commit. Here the event fires while the context is still
				// open, whereas btnBack_Click raises its event after disposing it.
				if (ProductFinalized != null)
					ProductFinalized(ucTolidProperty1.MyTolid.ID);
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// Subscribers receive the production id after a successful finalize commit.
		/// </summary>
		public delegate void delProductFinalized(int id);
		public event delProductFinalized ProductFinalized;

		/// <summary>
		/// Raised with the production id only after an undo-finalize has committed.
		/// </summary>
		public delegate void delProductFinalizeBacked(int id);
		public event delProductFinalizeBacked ProductFinalizeBacked;

		private void btnBack_Click(object sender, EventArgs e)
		{
			if (ucTolidProperty1.MyTolid == null)
				return;
			var resultme = YesNoMessage.ShowMessage();
			if (resultme != DialogResult.Yes)
				return;
			ProductFloatBll productFloatBll = new ProductFloatBll(ALSARIA.Static.UserStatic.CurrentUser);

			using (var Context = GetDb())
			{
				var trans = Context.Database.BeginTransaction();
				try
				{
					if (productFloatBll.FinalizeBack(ucTolidProperty1.MyTolid.ID, Context))
					{
						trans.Commit();
						OkInfoMessage.ShowMessage();
					}
					else
					{
						trans.Rollback();
						OkErrorMessage.ShowMessage(productFloatBll.LastOperationResult);
						return;
					}
				}
				catch (Exception ex)
				{
					trans.Rollback();
					OkErrorMessage.ShowMessage(ex);
					return;
				}
			}
			if (ProductFinalizeBacked != null)
				ProductFinalizeBacked(ucTolidProperty1.MyTolid.ID);
			DialogResult = DialogResult.OK;
			Close();
		}

		private void ucTolidInfo1_OnChanged()
		{
			this.Changed = true;
		}
	}
}
