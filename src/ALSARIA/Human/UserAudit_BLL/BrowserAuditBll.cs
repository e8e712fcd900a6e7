/*
 * The old/new audit browser (frmAuditBrowserMultiColumnDetail): lays two JSON copies of one record
 * of type T side by side, a row per member, titled by the member's DisplayName; ids are shown by the
 * title of the table their BrowserAudit attribute names (BrowserAuditDal), dates/times/amounts in
 * their format, and JSON arrays of detail rows as a row to open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using ALSARIA.Entity;
using ALSARIA.Human.UserAudit_BLL.Dal;
using ALSARIA.Human.UserAudit_BLL.Models;
using ALSARIA.Utility;

namespace ALSARIA.Human.UserAudit_BLL
{
    /// <summary>
    /// Builds the rows of the old/new browser from two JSON texts, using reflection on T only to
    /// find each member's display name and BrowserAudit attribute; the values themselves come from
    /// the JSON, not from T.
    /// </summary>
    public class BrowserAuditBll : BLL
    {
        /// <summary>
        /// One DAL instance serves every title lookup made by Show for the lifetime of this object.
        /// </summary>
        readonly BrowserAuditDal _dal = new BrowserAuditDal();

        public BrowserAuditBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// Row order follows the union of both objects' keys: old keys first, then new keys the old
        /// one lacks. For example, old {a,b} and new {b,c} give rows a, b, c. A key with no
        /// matching public property of T still gets a row, titled by the key itself, and with no
        /// attribute its values are shown as raw text.
        /// </summary>
        public List<AuditBrowsView> CreateMultiColumnList<T>(string jsonOld, string jsonNew, HesabdariDBDataContext db)
        {
            var oldObj = Parse(jsonOld);
            var newObj = Parse(jsonNew);
            var keys = oldObj.Select(p => p.Key).Concat(newObj.Select(p => p.Key)).Distinct().ToList();
            var list = new List<AuditBrowsView>();
            foreach (var key in keys)
            {
                // IgnoreCase lets a JSON key such as "tarikh" find a property named Tarikh.
                var prop = typeof(T).GetProperty(key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                var audit = prop?.GetCustomAttribute<BrowserAudit>();
                var row = new AuditBrowsView
                {
                    Key = key,
                    DisplayMember = prop?.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName ?? key,
                    JsonType = audit?.JsonType ?? BrowserJsonObject.Jobject,
                    DetailTableType = audit?.DetailTableType ?? BrowserDetailTableType.None
                };
                // A key present on only one side leaves the other value null, which Show turns
                // into an empty cell.
                oldObj.TryGetPropertyValue(key, out var oldValue);
                newObj.TryGetPropertyValue(key, out var newValue);
                // If either side is an array, the row becomes a detail row. JsonType is forced to
                // New over the attribute's value, the raw arrays are kept for opening later, and
                // the cells hold element counts. For example, old [{..},{..}] with the key missing
                // in new gives "2" and null.
                if (oldValue is JsonArray || newValue is JsonArray)
                {
                    row.JsonType = BrowserJsonObject.New;
                    row.JsonOld = oldValue?.ToJsonString() ?? "";
                    row.JsonNew = newValue?.ToJsonString() ?? "";
                    row.ColumnValue1 = (oldValue as JsonArray)?.Count.ToString();
                    row.ColumnValue2 = (newValue as JsonArray)?.Count.ToString();
                }
                else
                {
                    row.ColumnValue1 = Show(oldValue, audit, db);
                    row.ColumnValue2 = Show(newValue, audit, db);
                }
                list.Add(row);
            }
            return list;
        }

        /// <summary>
        /// Empty or whitespace text gives an empty object, so the caller never checks for null. An
        /// array root yields its first object element. Any other root, or an array with no objects,
        /// also gives an empty object. Malformed JSON is not caught here, so the parser's exception
        /// reaches the caller.
        /// </summary>
        private static JsonObject Parse(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
                return new JsonObject();
            var node = JsonNode.Parse(json);
            return node as JsonObject ?? (node as JsonArray)?.OfType<JsonObject>().FirstOrDefault() ?? new JsonObject();
        }

        /// <summary>
        /// Scalars use ToString so a JSON string shows without quotes; objects use ToJsonString. A
        /// mapped Table takes precedence: when it matches a case, the title is returned and Format
        /// is never consulted.
        /// </summary>
        private string Show(JsonNode value, BrowserAudit audit, HesabdariDBDataContext db)
        {
            if (value == null)
                return "";
            var text = value is JsonValue ? value.ToString() : value.ToJsonString();
            if (audit == null || string.IsNullOrEmpty(text))
                return text;
            long id = Types.ToLong(text);
            switch (audit.Table)
            {
                case BrowserMemberTableName.Domain: return _dal.GetDomainTitle((int)id, db);
                case BrowserMemberTableName.Tafsili: return _dal.GetTafsiliTitle(id, db);
                case BrowserMemberTableName.Property: return _dal.GetPropertyTitle((int)id, db);
                case BrowserMemberTableName.Contract: return _dal.GetContractTitle((int)id, db);
                case BrowserMemberTableName.PlanningProgram: return _dal.GetPlanningProgramTitle((int)id, db);
                case BrowserMemberTableName.PlanningProgramItem: return _dal.GetPlanningProgramDetailTitle((int)id, db);
                case BrowserMemberTableName.Karbar: return _dal.GetKarbarTitle((int)id, db);
                case BrowserMemberTableName.Kala: return _dal.GetKalaTitle((int)id, db);
                case BrowserMemberTableName.Finance: return _dal.GetFinanceTitle((int)id, db);
            }
            switch (audit.Format)
            {
                // The digits are split by the custom format from the right. For example, 14020315
                // becomes "1402/03/15", while 0 or a negative number shows as empty.
                case BrowserMemberFormat.Tarikh: return id > 0 ? id.ToString("####/##/##") : "";
                case BrowserMemberFormat.Saat: return Types.ConvertIntTimeTotring((int)id);
                // The text is parsed again rather than reusing the long id, so the fraction
                // survives. For example, 1234567.5 shows as "1,234,567.5".
                case BrowserMemberFormat.Decimal: return Types.ToDecimal(text).ToString("#,0.##");
            }
            // Reached when the attribute names neither a handled table nor a handled format.
            return text;
        }
    }
}
