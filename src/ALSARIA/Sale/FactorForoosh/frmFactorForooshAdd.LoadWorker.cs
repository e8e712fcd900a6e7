/*
 * Partial invoice-entry form logic: a background worker loads settings, and its completion handler
 * does follow-up work and strips a looked-up marker from the window title. The payment and
 * property change handlers store the incoming list in a field, refresh the related display, and
 * then call LTjvKqkKoi and eNC3Wkd3yk in that same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using System.Data.SqlClient;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Controls;
using ALSARIA.Utility;
using ALSARIA.Common_BLL.GenericClasses;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Trade.Base.PreForoosh;

namespace ALSARIA.Sale.FactorForoosh
{
    public partial class frmFactorForooshAdd : frmBaseNew
    {
        private void LoadWorker_DoWork(object sender, DoWorkEventArgs a)
        {
            LoadSettings();
        }

        private void LoadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs a)
        {
            if (a.Error != null)
            {
                MessageBox.Show(this, a.Error.Message);
                this.Close();
                return;
            }
            XNDvSl8lU2();
            this.Text = this.Text.Replace(ResourceStrings.SaleStrings.Get(21788), string.Empty);
        }

        private bool IsCurrentRow(BargehDetail a)
        {
            // A row matches only when its RowNumber equals the grid's current code converted to an
            // int.
            return a.RowNumber == Utility.Types.ToInt(this.QqBpjHYg48.GetCurrentCode(ResourceStrings.SaleStrings.Get(28104)));
        }

        public delegate void delRecordSaved(FormActionType action, int id);

        private void OnPaymentsChanged(List<DaryaftPardakht> a)
        {
            Uqk17gJB9B = a;
            this.hBHgXIYrL8.UpdateData(Uqk17gJB9B);
            LTjvKqkKoi();
            eNC3Wkd3yk();
        }

        private void OnPropertiesChanged(List<BargehProperty> a)
        {
            s6N1myOpbW = a;
            decimal temp = 0;
            if (s6N1myOpbW != null)
            {
                // Only entries of type 1709 or 1710 are summed, and a null Mablagh counts as zero,
                // so amounts 100, null and 50 give 150. A null list leaves the total at 0.
                temp = s6N1myOpbW.Where(p => p.Dom_ID_Type == 1709 ||
                                                    p.Dom_ID_Type == 1710).Sum(p => p.Mablagh.GetValueOrDefault());
            }
            this.MLdgsafZQp.Text = string.Empty;
            this.MLdgsafZQp.Text = Utility.Types.ToString(temp, true);
            LTjvKqkKoi();
            eNC3Wkd3yk();
        }
    }
}
