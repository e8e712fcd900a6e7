// Voucher templates (الگوی سند) and their runner: written from its callers (118 template forms, 134 VoucherSettingBll)
// over 038's SanadFormatDal/SanadFormatRepository. A template's query is the body of its active details; "@name$"
// marks a parameter, "[name]" a user parameter listed in SanadFormat.UserParameter.
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding_BLL.Models;
using ALSARIA.Finance.VoucherTemplate_BLL.Dal;
using ALSARIA.Finance.VoucherTemplate_BLL.Models;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.VoucherTemplate_BLL
{
    public class SanadFormatBll : BLL
    {
        private readonly SanadFormatDal Dal;

        public SanadFormatBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            Dal = new SanadFormatDal();
        }

        /// <summary>
        /// Stores a template with its details and user parameters; rows without ID get the next free ones.
        /// </summary>
        public bool Add(SanadFormat entity, List<SanadFormatDetail> lst, List<UserParameter> userParameters, HesabdariDBDataContext db)
        {
            if (entity.ID == 0)
                entity.ID = Dal.FindFreeID(db);
            if (entity.TarikhSabt == 0)
                entity.TarikhSabt = PersianNowDate.NowInt();
            entity.UserParameter = (userParameters ?? new List<UserParameter>()).Serialize();
            entity.SanadFormatDetails = new List<SanadFormatDetail>();
            if (lst != null && lst.Any())
            {
                int num = new SanadFormatDetailDal().FindFreeID(db);
                foreach (SanadFormatDetail item in lst)
                {
                    if (item.ID == 0)
                        item.ID = num++;
                    item.SF_ID = entity.ID;
                    entity.SanadFormatDetails.Add(item);
                }
            }
            return Dal.Add(entity, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            Dal.DeleteDetail(id, db);
            return Dal.Delete(id, db);
        }

        public SanadFormat GetByID(int id, HesabdariDBDataContext db)
        {
            return Dal.GetByID(id, db);
        }

        /// <summary>Stores the template's user parameters (with their new default values).</summary>
        public bool UpdateUserParameter(int id, List<UserParameter> userParameters, HesabdariDBDataContext db)
        {
            return Dal.UpdateUserParameter(id, (userParameters ?? new List<UserParameter>()).Serialize(), db);
        }

        public SanadFormat GetByGuid(string guid, HesabdariDBDataContext db)
        {
            return db.SanadFormats.FirstOrDefault(x => x.Guid == guid);
        }

        /// <summary>The Guids of the stored templates of one type, so a download offers only new ones.</summary>
        public List<string> GetExistsGuid(int domId, HesabdariDBDataContext db)
        {
            return db.SanadFormats.Where(x => x.Dom_ID == domId).Select(x => x.Guid).ToList();
        }

        public List<PatternView> GetPatternListByDom_ID(SanadFormatRowType rowType, SanadPatternType type, HesabdariDBDataContext db)
        {
            return Dal.GetPatternListByDom_ID(rowType, type, db);
        }

        /// <summary>The query of the template: the bodies of its active details (status 455) in order.</summary>
        public string GetQuery(int SF_ID, HesabdariDBDataContext db)
        {
            return string.Concat(Dal.GetItems(SF_ID, db).Where(a => a.Dom_ID_Status == 455).OrderBy(a => a.Priority).Select(a => a.Body));
        }

        /// <summary>The "@name$" parameters of the template's query, each with an empty value.</summary>
        public List<Dic> GetParam(int SF_ID, HesabdariDBDataContext db)
        {
            string query = GetQuery(SF_ID, db) ?? "";
            List<Dic> result = new List<Dic>();
            int start;
            while ((start = query.IndexOf('@')) >= 0)
            {
                int end = query.IndexOf('$', start);
                if (end < 0)
                    break;
                string key = query.Substring(start, end - start + 1);
                if (!result.Any(d => d.Key == key))
                    result.Add(new Dic(key, ""));
                query = query.Substring(end + 1);
            }
            return result;
        }

        /// <summary>The user parameters of the template as "[name]" keys with their default values.</summary>
        public List<Dic> GetUserParam(int SF_ID, HesabdariDBDataContext db)
        {
            SanadFormat format = Dal.GetByID(SF_ID, db);
            List<Dic> result = new List<Dic>();
            if (format == null || string.IsNullOrEmpty(format.UserParameter))
                return result;
            foreach (UserParameter p in format.UserParameter.Deserialize<UserParameter>() ?? new List<UserParameter>())
                result.Add(new Dic("[" + p.Name + "]", p.DefaultValue ?? ""));
            return result;
        }

        /// <summary>Puts the coding settings into the query: "@Level1_Len$" and the like become their values.</summary>
        public string SetSystemConfigParams(string query, CodingConfigurationView config, HesabdariDBDataContext db)
        {
            if (string.IsNullOrEmpty(query) || config == null)
                return query;
            foreach (var prop in typeof(CodingConfigurationView).GetProperties())
            {
                object value = prop.GetValue(config);
                string text = value is bool b ? (b ? "1" : "0") : value?.ToString() ?? "";
                query = query.Replace("@" + prop.Name + "$", text);
            }
            return query;
        }

        /// <summary>Runs an organisation template's query (rows that become voucher items).</summary>
        public List<VocherTemplateOutputModelView> ExecQuery(string q, HesabdariDBDataContext db)
        {
            if (string.IsNullOrEmpty(q))
                return null;
            return db.ExecuteQuery<VocherTemplateOutputModelView>(q).ToList();
        }

        /// <summary>Runs a corporate-voucher template's query.</summary>
        public List<SanadTemplateOutputModelView> ExecQuerySanad(string q, HesabdariDBDataContext db)
        {
            if (string.IsNullOrEmpty(q))
                return null;
            return db.ExecuteQuery<SanadTemplateOutputModelView>(q).ToList();
        }
    }
}
