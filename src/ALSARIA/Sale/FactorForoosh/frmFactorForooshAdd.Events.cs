/*
 * Event handlers of the invoice form. A background worker runs PrepareFormFill off the UI thread,
 * then PrepareFormFillCompleted, after which a fixed text is stripped from the title. Both change
 * handlers first store the incoming list in the form's fields, then call InitializingSumSetting
 * followed by PardakhtPrice, so the totals are recalculated from the new lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Base;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Sale.FactorForoosh
{
        public partial class frmFactorForooshAdd : frmBaseNew
        {
                #region Events
                /// <summary>
                /// Runs on a worker thread, which is why the completion work is kept in the
                /// RunWorkerCompleted handler.
                /// </summary>
                private void backWorkerPrepareFormFill_DoWork(object sender, DoWorkEventArgs e)
                {
                        this.PrepareFormFill();
                }
                private void backWorkerPrepareFormFill_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
                {
                        this.PrepareFormFillCompleted();
                        this.Text = this.Text.Replace(ResourceStrings.SaleInvoiceStrings.Get(21788), string.Empty);
                }
                private bool IsDetailSelected(BargehDetail tempfactorDetail)
                {
                        // Matches a detail row against the grid's current row value, converted
                        // with Types.ToInt.
                        return tempfactorDetail.RowNumber == Types.ToInt(ucGridPropertyDetail.GetCurrentCode(ResourceStrings.SaleInvoiceStrings.Get(28104)));
                }

		private void ucDaryaftControl_onDaryaftUpdated(List<ALSARIA.Entity.DaryaftPardakht> newDaryaftList)
		{
			_FactorDaryaftList = newDaryaftList;
			// The control receives the same list instance that the field now holds.
			ucDaryaft1.UpdateData(_FactorDaryaftList);
                        InitializingSumSetting();
                        PardakhtPrice();
                }

                private void ucGridPropertyDetail_onDataChanged(List<ALSARIA.Entity.BargehProperty> list)
                {
                        _FactorPropList = list;

                        decimal Tax_Price = 0;
                        if (_FactorPropList != null)
                        {
                                // A null Mablagh counts as 0, and a null list leaves the total at
                                // 0.
                                Tax_Price = _FactorPropList.Where(x => x.Dom_ID_Type == 1709 || x.Dom_ID_Type == 1710).Sum(o => o.Mablagh ?? 0);
                        }
                        tb_PriceNet.Text = string.Empty;
                        tb_PriceNet.Text = Types.ToString(Tax_Price, toStandardFormat: true);
                        // Runs after the field is assigned, so the sums use the new list.
                        InitializingSumSetting();
                        PardakhtPrice();
                }
                #endregion
                public delegate void delRecordSaved(ALSARIA.Enums.FormActionType action, int id);
        }
}
