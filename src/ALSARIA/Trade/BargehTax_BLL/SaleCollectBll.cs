/*
 * Builds the sales report's grid column definitions and passes sale, tax ID and goods or services
 * queries to a data-access object. Every query uses a HesabdariDBDataContext that the caller
 * supplies; this class never creates or disposes one, so the caller owns its lifetime.
 * PacketsWrapper<T> holds one collection of packets that can be replaced. JsonHelper parses a JSON
 * string and walks it recursively, storing every leaf value in a dictionary under a key built from
 * its path.
 */
using ALSARIA.EntityView;
using ALSARIA.Trade.BargehTax_BLL.Dal;
using ALSARIA.Trade.BargehTax_BLL.Models;
using System.Collections.Generic;
using System.Linq;
using System;
using ALSARIA.Entity;
using static ALSARIA.ReportGenerator_BLL.PdfGenerator;
using System.Collections.ObjectModel;
using Newtonsoft.Json.Linq;
using ALSARIA.Enums;

namespace ALSARIA.Trade.BargehTax_BLL
{
    public class SaleCollectBll : Entity.BLL
    {
        #region just pure fucking mandatory stuff
        /* in here you can only initialize entities and use them through the life of 
* BLL instance */
        private Dal.SaleCollectDal _SaleCollectDal;

        public SaleCollectBll(CurrentUserView currentUser) : base(currentUser)
        {
            // The data-access object is created once here and reused by every query method for the
            // life of this BLL instance.
            _SaleCollectDal = new Dal.SaleCollectDal();
        }
        /* to set the common model and currentUser object 
   * by default these two are set by construct of mother class 
   */
        #endregion

        #region Report Things
        public List<IntializeGrid> Init()
        {
            // Each entry pairs an English column key with a Farsi caption, in list order. Flags
            // are set only where written, and all widths are set later in one pass.
            var res = new List<IntializeGrid>();

            // Only this first column is marked editable and given an explicit JanusColumnType; the
            // other columns leave both at their defaults.
            res.Add(new IntializeGrid()
            {
                NameEnglishCol = "SaleCollectTaxId",
                NameFarsiCol = "شماره ردیف",
                ColumnType = JanusColumnType.NormalText,
                CanEdit = true
            });

            res.Add(new IntializeGrid()
            {
                NameEnglishCol = "DateTitle",
                NameFarsiCol = "تاریخ",
            });
            res.Add(new IntializeGrid()
            {
                NameEnglishCol = "StuffType",
                NameFarsiCol = "نوع کالا",
            });
            res.Add(new IntializeGrid()
            {
                NameEnglishCol = "TaxIDNumber",
                NameFarsiCol = "کد مالیاتی"
            });
            res.Add(new IntializeGrid()
            {
                NameEnglishCol = "BuyerName",
                NameFarsiCol = "خریدار",
            });
            // SumCol is set on every column from FinalPayment through NetoPaymentInterest, and the
            // last three columns leave it unset.
            res.Add(new IntializeGrid()
            {
                NameEnglishCol = "FinalPayment",
                NameFarsiCol = "مبلغ کل",
                SumCol = true
            });
            res.Add(new IntializeGrid()
            {
                NameEnglishCol = "NetoPayment",
                NameFarsiCol = "مبلغ خالص فاکتور",
                SumCol = true
            });
            res.Add(new IntializeGrid()
            {
                NameEnglishCol = "TotalPayments",
                NameFarsiCol = "مبلغ کل پرداختی",
                SumCol = true
            });
            res.Add(new IntializeGrid()
            {
                NameEnglishCol = "DeadlinePayments",
                NameFarsiCol = "مدت پرداخت",
                SumCol = true
            });
            res.Add(new IntializeGrid()
            {
                NameEnglishCol = "MonthlyPayments",
                NameFarsiCol = "مبلغ اقساط ماهیانه",
                SumCol = true
            });
            res.Add(new IntializeGrid()
            {
                NameEnglishCol = "SellerCode",
                NameFarsiCol = "کد فروشنده",
                SumCol = true
            });
            res.Add(new IntializeGrid()
            {
                NameEnglishCol = "cashPayment",
                NameFarsiCol = "مبلغ پرداخت نقدی" ,
                SumCol = true
            });
            res.Add(new IntializeGrid()
            {
                NameEnglishCol = "FinalPaymentInterest",
                NameFarsiCol = "مبلغ فاکتور با احتساب سود مشارکت",
                SumCol = true
            });
            res.Add(new IntializeGrid()
            {
                NameEnglishCol = "NetoPaymentInterest",
                NameFarsiCol = "مبلغ خالص فاکتور با احتساب سود" ,
                SumCol = true
            });
            res.Add(new IntializeGrid()
            {
                NameEnglishCol = "InterestParticipation",
                NameFarsiCol = "مبلغ سود مشارکت"
            });

            res.Add(new IntializeGrid()
            {
                NameEnglishCol = "priceForEachUnit",
                NameFarsiCol = "قیمت فروش برای هر واحد"
            });

            res.Add(new IntializeGrid()
            {
                NameEnglishCol = "number",
                NameFarsiCol = "تعداد/ مقدار"
            });

            // The width is applied after all columns are added, so it covers only columns added
            // before this loop.
            foreach (var col in res)
            {
                col.Width = 100;
            }
            return res;
        }

        public List<ForooshReportModelView> GetAllView(List<int> lstFc_IDs, List<int> lstOrgs, List<int> lstCreateUsers, int sDate, int eDate, HesabdariDBDataContext db)
        {
            // The filter lists and the int date bounds are passed through unchecked and unchanged.
            return _SaleCollectDal.GetAllView(lstFc_IDs, lstOrgs, lstCreateUsers, sDate, eDate, db);
        }

        public List<int> GetTaxIdsFromBargehIds(List<long> lstMatIdBargeh, HesabdariDBDataContext db)
        {
            // A null or empty list returns an empty result without a database call, so the
            // data-access method never receives an empty list.
            if (lstMatIdBargeh == null || lstMatIdBargeh.Any() == false)
            {
                return new List<int>();
            }

            return _SaleCollectDal.GetTaxIdsFromBargehIds(lstMatIdBargeh, db);
        }
        
        public List<TaxGoodsView> GetGoodsInfo(int barId, HesabdariDBDataContext db)
        {
            // Goods and services are returned in the same TaxGoodsView shape for the same barId,
            // so a caller can combine the two lists.
            return _SaleCollectDal.GetGoodsInfo(barId, db);
        }

        public List<TaxGoodsView> GetServicesInfo(int barId, HesabdariDBDataContext db)
        {
            return _SaleCollectDal.GetServicesInfo(barId, db);
        }
        #endregion
    }
    /// <summary>
    /// The parameterless constructor leaves packets null, so getPackets returns null until
    /// setPackets or the other constructor supplies a collection. The collection is stored by
    /// reference.
    /// </summary>
    public class PacketsWrapper<T> where T : class
    {
        private Collection<T> packets;

        public PacketsWrapper()
        {

        }

        public PacketsWrapper(Collection<T> packets )
        {
            this.packets = packets;
        }

        public Collection<T> getPackets()
        {
            return packets;
        }

        public void setPackets(Collection<T> packets)
        {
            this.packets = packets;
        }
    }

    public class JsonHelper
    {
        public static Dictionary<string, object> DeserializeAndFlatten(string json)
        {
            var values = new Dictionary<string, object>();

            // ReadFrom reads a single root token from the string reader, and that token may be an
            // object, an array or a plain value.
            JToken token = JToken.ReadFrom(new Newtonsoft.Json.JsonTextReader(new System.IO.StringReader(json)));
            // The root starts with an empty prefix, so top-level property names become keys
            // unchanged, and a scalar root is stored under the empty key.
            FillDictionaryFromJToken(values, token, "");

            return values;
        }

        private static void FillDictionaryFromJToken(Dictionary<string, object> dict, JToken token, string prefix)
        {
            // Objects and arrays recurse with a longer prefix, and only leaves are stored. For
            // example, {"a":{"b":1},"c":[true,null]} gives three keys: a, b joined; c, 0 joined;
            // and c, 1 joined. Their values are 1, true and null.
            switch (token.Type)
            {
                case JTokenType.Object:
                    foreach (var prop in token.Children<JProperty>())
                    {
                        FillDictionaryFromJToken(dict, prop.Value, Join(prefix, prop.Name));
                    }
                    break;

                case JTokenType.Array:
                    // Array elements are keyed by zero-based position, so the key depends on
                    // element order.
                    int index = 0;
                    foreach (var value in token.Children())
                    {
                        FillDictionaryFromJToken(dict, value, Join(prefix, index.ToString()));
                        index++;
                    }
                    break;

                default:
                    // Dictionary.Add throws if the same path is produced twice. An empty object or
                    // array reaches no leaf and adds no entry.
                    dict.Add(prefix, ((JValue)token).Value);
                    break;
            }
        }

        private static string Join(string prefix, string name)
        {
            // The separator comes from ResourceStrings.BargehTaxStrings.Get(6742). An empty prefix returns the
            // name alone, so root-level keys have no leading separator.
            return (String.IsNullOrEmpty(prefix) ? name : (prefix + ResourceStrings.BargehTaxStrings.Get(6742) + name));
        }
    }
}
