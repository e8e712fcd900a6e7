/*
 * Turns stored SMS templates into message text. A template holds a Script (a SQL query) and a
 * Body, and both may contain #Name# placeholders. Caller key/value pairs are substituted into the
 * Script first, then user and date placeholders through RenderLocalParameter, and the query is run
 * on the given data context. Each result column's value then replaces the #Column# placeholder of
 * the same name in the Body. Storage work (add, update, delete, lookups) is passed straight to
 * SmsTemplateDal, and the caller supplies the data context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Sms_BLL.Dal;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.Sms_BLL.Models;

namespace ALSARIA.Sms_BLL
{
    public class SmsTemplateBll : BLL
    {
        /// <summary>
        /// Each instance creates its own data-access object in the constructor, and every method
        /// uses it.
        /// </summary>
        SmsTemplateDal sd = null;
        public SmsTemplateBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            sd = new SmsTemplateDal();
        }

        /// <summary>
        /// An ID of 0 means "not yet assigned", so a free ID is fetched from the same context
        /// before the insert.
        /// </summary>
        public bool Add(SmsTemplate entity, HesabdariDBDataContext db)
        {
            if (entity.ID == 0)
                entity.ID = sd.FindFreeID(db);
            return sd.Add(entity, db);
        }
        public bool Update(SmsTemplate entity, HesabdariDBDataContext db)
        {
            return sd.Update(entity, db);
        }
        public List<KeyValue> GetTemplates(HesabdariDBDataContext db)
        {
            return GetTemplates(null, db);
        }

        /// <summary>
        /// A null reference type is sent to the data layer as 0. For example, GetTemplates(db)
        /// reaches sd.GetTemplates(0, db).
        /// </summary>
        public List<KeyValue> GetTemplates(SmsReferenceType? domIdReferenceType, HesabdariDBDataContext db)
        {
            if (domIdReferenceType == null)
                return sd.GetTemplates(0, db);
            return sd.GetTemplates((int)domIdReferenceType, db);
        }

        public bool UpdateBody(int id, string body, HesabdariDBDataContext db)
        {
            return sd.UpdateBody(id, body, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return sd.Delete(id, db);
        }

        public List<SmsTemplateView> GetListView(int domId, HesabdariDBDataContext db)
        {
            return sd.GetListView(domId, db);
        }

        /// <summary>
        /// بدست آوردن مشخصات قالب
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public SmsTemplate GetByID(int id, HesabdariDBDataContext db)
        {
            return sd.GetByID(id, db);
        }

        public List<KeyValue> GetTemplatesByDom_ID(SmsReferenceType type, HesabdariDBDataContext db)
        {
            return sd.GetTemplatesByDom_ID((int)type, db);
        }
        /// <summary>
        /// Returns an empty string when the template is missing or its Script or Body is empty.
        /// Otherwise the Body is filled from the first row of the query result.
        /// </summary>
        public String GetRenderedSms(int id, List<KeyValue> lstParam, HesabdariDBDataContext db)
        {
            SmsTemplate ss = GetByID(id, db);
            if (ss == null || string.IsNullOrEmpty(ss.Script) || string.IsNullOrEmpty(ss.Body))
            {
                return string.Empty;
            }
            else
            {
                string query = ss.Script;
                string sms = ss.Body;
                // Caller values replace #Key# in the query. A null value becomes an empty string.
                if (lstParam != null && lstParam.Any())
                {
                    foreach (KeyValue kv in lstParam)
                    {
                        query = query.Replace("#" + kv.Key + "#", (kv.Value ?? "").ToString());
                    }
                }
                // Local placeholders are replaced after the caller's, so a caller key with the
                // same name as a local one is substituted first.
                query = RenderLocalParameter(query);
                DataTable dt = ExecQuery(query, db);
                // Only row 0 is read. Each column fills the Body placeholder that matches its
                // exact name.
                foreach (DataColumn dc in dt.Columns)
                {
                    string val = dt.Rows[0][dc.ColumnName].AsString();
                    // Decimal and double values are rounded to whole numbers with F0. For example,
                    // 1234.56 becomes "1235".
                    if (dc.DataType == typeof(decimal) || dc.DataType == typeof(double))
                    {
                        val = val.ToDecimal().ToString("F0");
                    }
                    // Columns whose lowercased name contains "price" or one of the two Persian
                    // substrings also get N0 grouping through ToInt. So "1235" becomes "1,235"
                    // under a comma-grouping culture.
                    if (dc.ColumnName.ToLower().Contains("price") || dc.ColumnName.ToLower().Contains("بها") || dc.ColumnName.ToLower().Contains("مبر"))
                    {
                        val = val.ToInt().ToString("N0");
                    }
                    sms = sms.Replace("#" + dc.ColumnName + "#", val);
                }
                // Runs a second pass on the filled Body, so local placeholders written directly in
                // the Body are also replaced.
                sms = RenderLocalParameter(sms);
                return sms;
            }
        }

        /// <summary>
        /// Builds one message per result row, for sending to a group. Every entry in lstParam is
        /// substituted into the Script, as in GetRenderedSms.
        /// </summary>
        public List<CustomGroupSmsView> GetRenderedSmsGroup(int id, List<KeyValue> lstParam, HesabdariDBDataContext db)
        {
            SmsTemplate ss = GetByID(id, db);
            string query = ss.Script;
            foreach (KeyValue kv in lstParam)
            {
                query = query.Replace("#" + kv.Key + "#", (kv.Value ?? "").ToString());
            }
            query = RenderLocalParameter(query);
            DataTable dt = ExecQuery(query, db);
            // The query must return a column named موبایل. If it does not, a HiException is thrown
            // carrying the Persian message set on the inherited res.
            if (!dt.Columns.Contains("موبایل"))
            {
                res.FarsiMessage = "یک ستون با نام موبایل در کوئری باید تعریف شود";
                throw new HiException(res);
            }
            List<CustomGroupSmsView> origDt = new List<CustomGroupSmsView>();
            CustomGroupSmsView origDto = null;
            // Each row starts again from the template Body, and its Mobile comes from the موبایل
            // column.
            foreach (DataRow item in dt.Rows)
            {
                string sms5 = ss.Body;
                origDto = new CustomGroupSmsView();
                origDto.Mobile = item["موبایل"].AsString();

                // Decimal columns use the ToString(true) extension here, and only "price" columns
                // get N0 grouping. This formatting is narrower than in GetRenderedSms.
                foreach (DataColumn dc in dt.Columns)
                {
                    string val = item[dc.ColumnName].AsString();
                    if (dc.DataType == typeof(decimal))
                    {
                        val = val.ToDecimal().ToString(true);
                    }
                    if (dc.ColumnName.ToLower().Contains("price"))
                    {
                        val = val.ToInt().ToString("N0");
                    }
                    sms5 = sms5.Replace("#" + dc.ColumnName + "#", val);
                    // Local placeholders are rendered after every column replacement, and Body is
                    // reassigned each time. The stored Body is therefore the text after the last
                    // column.
                    sms5 = RenderLocalParameter(sms5);
                    origDto.Body = sms5;
                }
                origDt.Add(origDto);
            }
            return origDt;
        }



        /// <summary>
        /// Returns null for an empty or null query. Otherwise it passes the text to the context's
        /// ExecuteDataTable.
        /// </summary>
        public DataTable ExecQuery(string q, HesabdariDBDataContext db)
        {
            if (string.IsNullOrEmpty(q))
                return null;
            DataTable dt = db.ExecuteDataTable(q);
            return dt;
        }
        /// <summary>
        /// ایجاد اسم پارامتر کامل شده پیام
        /// </summary>
        /// <returns></returns>
        public List<SmsParamSerializerView> GetLocalParameterTopic()
        {
            // Each entry pairs a Persian name in ColName with an English label in ColPersianName.
            // The ColName values match the keys built by GetParamList.
            List<SmsParamSerializerView> lst = new List<SmsParamSerializerView>();

            lst.Add(new SmsParamSerializerView() { ColName = "نام ارائه دهنده", ColPersianName = "provider-name" });
            lst.Add(new SmsParamSerializerView() { ColName = "سال", ColPersianName = "year" });
            lst.Add(new SmsParamSerializerView() { ColName = "ماه", ColPersianName = "month" });
            lst.Add(new SmsParamSerializerView() { ColName = "روز", ColPersianName = "day" });
            lst.Add(new SmsParamSerializerView() { ColName = "زمان", ColPersianName = "time" });
            lst.Add(new SmsParamSerializerView() { ColName = "تاریخ", ColPersianName = "date" });


            return lst;
        }

        public string RenderLocalParameter(string q)
        {
            // These fixed placeholders take the current user's store and financial-unit IDs, the
            // user ID and name, and today's date formatted with N0.
            q = q.Replace("#شماره_فروشگاه#", CurrentUser.Current.FC_ID.ToString());
            q = q.Replace("#شماره_مالی#", CurrentUser.Current.Pro_ID_VahedMali.ToString());
            q = q.Replace("#شماره_کاربر#", CurrentUser.ID.ToString());
            q = q.Replace("#تاریخ_جاری#", PersianNowDate.NowInt().ToString("N0"));
            q = q.Replace("#نام_کاربر#", CurrentUser.Name.ToString());
            // After the fixed placeholders, every GetParamList key is replaced as #Key#. For
            // example, #سال# becomes the current year.
            List<KeyValue> lstParam = GetParamList();

            foreach (KeyValue kv in lstParam)
            {
                q = q.Replace("#" + kv.Key + "#", kv.Value.ToString());
            }

            return q;
        }

        /// <summary>
        /// دریافت لیست پارامترهای مربوط به پیام کوتاه
        /// </summary>
        /// <returns></returns>
        private List<KeyValue> GetParamList()
        {
            // Values are computed on each call from the current user and the current Persian date
            // and time.
            List<KeyValue> lst = new List<KeyValue>();
            lst.Add(new KeyValue() { Key = "نام ارائه دهنده", Value = CurrentUser.Name });
            lst.Add(new KeyValue() { Key = "سال", Value = PersianNowDate.getYear(PersianNowDate.NowInt()).ToString() });
            lst.Add(new KeyValue() { Key = "ماه", Value = PersianNowDate.GetNameOfMonth(PersianNowDate.getMonth(PersianNowDate.NowInt())) });
            lst.Add(new KeyValue() { Key = "روز", Value = PersianNowDate.GetDayOfWeek(PersianNowDate.NowInt().ToString("N0")) });
            lst.Add(new KeyValue() { Key = "زمان", Value = PersianNowDate.nowTimeColon() });
            lst.Add(new KeyValue() { Key = "تاریخ", Value = PersianNowDate.NowInt().ToString("N0") });
            return lst;
        }

        /// <summary>
        /// دریافت پارامترهای که پس از رندر مورد استفاده برای ارسال پیام قرار میگیرند
        /// </summary>
        /// <param name="id"></param>
        /// <param name="lstParam"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public List<string> GetRenderedOtpParams(int id, List<KeyValue> lstParam, HesabdariDBDataContext db)
        {
            SmsTemplate ss = GetByID(id, db);
            if (ss == null)
            {
                return new List<string>();
            }
            else
            {
                // A null parameter list is treated as empty.
                if (lstParam == null)
                    lstParam = new List<KeyValue>();
                // Params holds the serialized list of output slots. If there are none, an empty
                // list is returned without running the query.
                List<SmsParamSerializerView> spsv = ss.Params?.Deserialize<SmsParamSerializerView>();
                if (spsv == null)
                {
                    spsv = new List<SmsParamSerializerView>();
                }
                if (spsv.Count == 0)
                {
                    return new List<string>();
                }
                foreach (SmsParamSerializerView item in spsv)
                {
                    // Every slot is cleared first, so a slot that nothing matches ends up as "".
                    item.ColPersianName = "";
                }
                string query = ss.Script ?? "";
                // Caller values fill slots whose ColName matches the key, ignoring case, and the
                // same values are substituted into the query.
                if (lstParam.Any())
                {
                    foreach (KeyValue kv in lstParam)
                    {
                        var foundItem = spsv.FirstOrDefault(a => a.ColName.ToLower() == kv.Key.ToLower());
                        if (foundItem != null)
                        {
                            foundItem.ColPersianName = kv.Value?.ToString();
                        }

                        query = query.Replace("#" + kv.Key + "#", (kv.Value ?? "").ToString());
                    }
                }
                // Local values are applied after caller values, so a local value overwrites a
                // caller value for the same slot name.
                List<KeyValue> localParamList = GetParamList();
                foreach (KeyValue kv in localParamList)
                {
                    var foundItem = spsv.FirstOrDefault(a => a.ColName.ToLower() == kv.Key.ToLower());
                    if (foundItem != null)
                    {
                        foundItem.ColPersianName = kv.Value?.ToString();
                    }
                }
                query = RenderLocalParameter(query);
                // Query columns are applied last and override both earlier sources. A null table,
                // such as from an empty Script, leaves the slots as they are.
                DataTable dt = ExecQuery(query, db);
                if (dt != null)
                foreach (DataColumn dc in dt.Columns)
                {
                    string val = dt.Rows[0][dc.ColumnName].AsString();
                    if (dc.DataType == typeof(decimal))
                    {
                        val = val.ToDecimal().ToString(true);
                    }
                    if (dc.ColumnName.ToLower().Contains("price") || dc.ColumnName.ToLower().Contains("بها") || dc.ColumnName.ToLower().Contains("مبر"))
                    {
                        val = val.ToInt().ToString("N0");
                    }

                    var foundItem = spsv.FirstOrDefault(a => a.ColName.ToLower() == dc.ColumnName.ToLower());
                    if (foundItem != null)
                    {
                        foundItem.ColPersianName = val;
                    }
                }
                // Slots are returned ordered by RowNumber. For example, slots "code" (1) and "سال"
                // (2) with caller code=1234 yield ["1234", current year].
                spsv = spsv.OrderBy(a => a.RowNumber).ToList();
                return spsv.Select(a => a.ColPersianName).ToList();
            }
        }

    }
}
