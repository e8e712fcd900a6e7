/*
 * Saves converted sales invoices one at a time, each in its own transaction on one shared database
 * context, and reports progress in the form's status text and result grid. The first failure rolls
 * back that invoice, writes the error into its result row and stops the loop, while invoices saved
 * before it stay committed.
 */
using ALSARIA.Base.Goods_BLL.Models;
using ALSARIA.Common;
using ALSARIA.Common.Excel_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Sale_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace ALSARIA.Tools{
    public partial class frmConvertFactorForoosh:frmBaseNew{
        void EnableToolbarButton(){toolbar.Button(ButtonType.خروجی_فرمول).Enabled=true;}
        void EnableToolbarButtonFallback(){toolbar.Button(ButtonType.خروجی_فرمول).Enabled=true;}
        /// <summary>
        /// Returns true only when every item was added and committed; an empty list returns true.
        /// </summary>
        async Task<bool> SaveItems(List<Bargeh> lst){
        await Task.Delay(1);
            var facBll=new FactorForooshBll(CurrentUser);
            using var db=GetDb();
        foreach(var item in lst)
        {
            using var tran=db.Database.BeginTransaction();
            try
            {
                facBll.Add(item,db);
                tran.Commit();
                SetStatusText(String.Format(MyLang.GetString("FactorForooshConverted"),item.RowNumber));
                Changed=true;
                // RowNumber is one-based, so row 1 colors grid row index 0.
                SetRowColor(item.RowNumber-1,Color.Green);
            }
            catch(Exception e)
            {
                tran.Rollback();
                // The row number fills the format placeholder in the resource string; the exception
                // text is appended afterwards.
                string Error=string.Format(MyLang.GetString("FactorForooshConversionFailed"),item.RowNumber)+Environment.NewLine+e.Message+(e.InnerException!=null?Environment.NewLine+e.InnerException.Message:"");
                SetStatusText(Error);
                resultTable.Rows[item.RowNumber-1][titleText]=Error;
                SetRowColor(item.RowNumber-1,Color.Red);
                // Items after the failed one are not attempted.
                return false;
            }
        }return true;
        }
    }
}
