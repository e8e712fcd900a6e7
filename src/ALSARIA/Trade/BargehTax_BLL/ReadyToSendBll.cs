/*
 * Supplies the list screen for invoice tax records with two things: its grid layout and its rows.
 * Init describes every column, and InitGroup describes grouped columns. GetAllView fetches the
 * rows through one ReadyToSendDal that belongs to the instance. The BLL itself holds no data
 * between calls.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Trade.BargehTax_BLL.Dal;
using ALSARIA.Trade.BargehTax_BLL.Models;

namespace ALSARIA.Trade.BargehTax_BLL
{
    /// <summary>The list of invoices' tax records to send, correct, cancel or inquire (frmReadyToSendToTax).</summary>
    public class ReadyToSendBll : BLL
    {
        /// <summary>
        /// Created once per instance and reused by every GetAllView call on it.
        /// </summary>
        readonly ReadyToSendDal dal = new ReadyToSendDal();

        public ReadyToSendBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public List<IntializeColumnSetGrid> InitGroup()
        {
            // Returns an empty list, so the grid gets no column groups.
            return new List<IntializeColumnSetGrid>();
        }

        public List<IntializeGrid> Init()
        {
            // Each entry takes its column name from ReadyToSendModelView through nameof, so a
            // renamed property renames the column too. The exceptions are the literal names, which
            // nothing checks against the view model.
            var lst = new List<IntializeGrid>();
            // Only this checkbox sets CanEdit, so it is the one cell the user can change.
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.Selected), NameFarsiCol = "انتخاب", ColumnType = JanusColumnType.CheckBox, CanEdit = true });
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.ID), NameFarsiCol = "شناسه" });
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.Serial), NameFarsiCol = "سریال", ColumnType = JanusColumnType.Link });
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.Bar_Code), NameFarsiCol = "شماره فاکتور" });
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.Bar_Tarikh), NameFarsiCol = "تاریخ فاکتور", ColumnType = JanusColumnType.Date });
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.TarikhBill), NameFarsiCol = "تاریخ صورتحساب", ColumnType = JanusColumnType.Date });
            // Has a literal name with no matching property on ReadyToSendModelView. It adds a
            // button column rather than showing a value.
            lst.Add(new IntializeGrid { NameEnglishCol = "SelectDate", NameFarsiCol = "تغییر تاریخ", ColumnType = JanusColumnType.Button });
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.Taf_Title_Moshtari), NameFarsiCol = "مشتری" });
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.Dom_Title_SubjectType), NameFarsiCol = "موضوع" });
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.Dom_Title_BillType), NameFarsiCol = "نوع صورتحساب" });
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.Dom_Title_PatternType), NameFarsiCol = "الگو" });
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.Dom_Title_Status), NameFarsiCol = "وضعیت" });
            // IsLtr keeps the tax numbers left-to-right inside the Persian grid. The two lines
            // after this one do the same.
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.TaxId), NameFarsiCol = "شماره مالیاتی", IsLtr = true });
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.IrTaxId), NameFarsiCol = "شماره مالیاتی مرجع", IsLtr = true });
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.ReferenceNumber), NameFarsiCol = "شماره پیگیری", IsLtr = true });
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.CreateDateTime), NameFarsiCol = "زمان ارسال" });
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.ErrorCount), NameFarsiCol = "خطا" });
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.WarningCount), NameFarsiCol = "هشدار" });
            // SumCol marks this amount column and the next three for totalling. CurrencySeparator
            // shows them with thousands separators.
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.PriceSum), NameFarsiCol = "مبلغ", SumCol = true, ColumnType = JanusColumnType.CurrencySeparator });
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.PricePercent), NameFarsiCol = "تخفیف", SumCol = true, ColumnType = JanusColumnType.CurrencySeparator });
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.PriceVat), NameFarsiCol = "ارزش افزوده", SumCol = true, ColumnType = JanusColumnType.CurrencySeparator });
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.PricePure), NameFarsiCol = "مبلغ خالص", SumCol = true, ColumnType = JanusColumnType.CurrencySeparator });
            // Adds four link columns, one for each action: send, corrective, cancellation and
            // inquiry. They use literal names and have no backing property.
            lst.Add(new IntializeGrid { NameEnglishCol = "colMain", NameFarsiCol = "ارسال", ColumnType = JanusColumnType.Link });
            lst.Add(new IntializeGrid { NameEnglishCol = "colCorrective", NameFarsiCol = "اصلاحیه", ColumnType = JanusColumnType.Link });
            lst.Add(new IntializeGrid { NameEnglishCol = "colCancellation", NameFarsiCol = "ابطالی", ColumnType = JanusColumnType.Link });
            lst.Add(new IntializeGrid { NameEnglishCol = "colInquery", NameFarsiCol = "استعلام", ColumnType = JanusColumnType.Link });
            lst.Add(new IntializeGrid { NameEnglishCol = nameof(ReadyToSendModelView.Description), NameFarsiCol = "توضیحات" });
            return lst;
        }

        /// <summary>The tax records of the years, organisations and states chosen, with the bill date in [tarikhAz, tarikhEla].</summary>
        public List<ReadyToSendModelView> GetAllView(List<int> lstYears, List<int> lstOrganizations, List<int> lstProjects, List<int> lstStatus, int tarikhAz, int tarikhEla, SqlConnection cnn)
        {
            // A null list becomes an empty one, so the DAL always receives a list. The date range
            // is passed on as given.
            return dal.GetAllViewBargehTax(lstYears ?? new List<int>(), lstOrganizations ?? new List<int>(), lstStatus ?? new List<int>(), tarikhAz, tarikhEla, cnn);
        }
    }
}
