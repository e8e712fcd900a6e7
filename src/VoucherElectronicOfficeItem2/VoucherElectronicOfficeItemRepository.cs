/*
 * Manages VoucherElectronicOfficeItem rows, each pairing a VI_ID matched against FC_FormalCode
 * with an office's VEO_ID. It follows the office repository's pattern: add, update, delete,
 * next-ID and lookup calls through the context, each write saved at once. Two Dapper reads return
 * an office's items with their formal-code names.
 */
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Finance.ManagementAccounting_BLL.Models;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace VoucherElectronicOfficeItem2
{
    internal class VoucherElectronicOfficeItemRepository
    {
        public bool AddVoucherElectronicOfficeItem(VoucherElectronicOfficeItem item, HesabdariDBDataContext context)
        {
            context.VoucherElectronicOfficeItems.Add(item);
            context.SaveChanges();
            return true;
        }
        public bool AddVoucherElectronicOfficeItems(List<VoucherElectronicOfficeItem> items, HesabdariDBDataContext context)
        {
            context.VoucherElectronicOfficeItems.AddRange(items);
            context.SaveChanges();
            return true;
        }
        public bool UpdateVoucherElectronicOfficeItem(VoucherElectronicOfficeItem item, HesabdariDBDataContext context)
        {
            // Only VI_ID and VEO_ID are copied, so an update can move an item to another office.
            // The item must already exist; otherwise vwf is null and the first assignment throws.
            VoucherElectronicOfficeItem vwf = FindVoucherElectronicOfficeItemById(item.ID, context);
            vwf.VI_ID = item.VI_ID;
            vwf.VEO_ID = item.VEO_ID;
            context.SaveChanges();
            return true;
        }
        public bool DeleteVoucherElectronicOfficeItemById(int id, HesabdariDBDataContext context)
        {
            context.VoucherElectronicOfficeItems.Remove(context.VoucherElectronicOfficeItems.FirstOrDefault(p => p.ID == id));
            context.SaveChanges();
            return true;
        }
        public bool DeleteVoucherElectronicOfficeItemsByOfficeId(int voucherElectronicOfficeId, HesabdariDBDataContext context)
        {
            // Removes every item whose VEO_ID matches in one SaveChanges. An office with no items
            // leaves the table unchanged.
            context.VoucherElectronicOfficeItems.RemoveRange(context.VoucherElectronicOfficeItems.Where(p => p.VEO_ID == voucherElectronicOfficeId));
            context.SaveChanges();
            return true;
        }
        /// <summary>
        /// Same rule as the office IDs: the largest item ID plus one, or 1 when the table is empty,
        /// so items 2 and 5 give 6.
        /// </summary>
        public int GetNextItemId(HesabdariDBDataContext context)
        {
            if (!context.VoucherElectronicOfficeItems.Any())
                return 1;
            else
            { return context.VoucherElectronicOfficeItems.Max(p => p.ID) + 1; }

        }
        public bool ExistsVoucherElectronicOfficeItem(int id, HesabdariDBDataContext context)
        {
            return context.VoucherElectronicOfficeItems.Any(p => p.ID == id);
        }
        public VoucherElectronicOfficeItem FindVoucherElectronicOfficeItemById(int id, HesabdariDBDataContext context)
        {
            return context.VoucherElectronicOfficeItems.FirstOrDefault(p => p.ID == id);
        }
        public List<VoucherElectronicOfficeItemView> GetVoucherElectronicOfficeItemViews(int voucherElectronicOfficeId, SqlConnection connection)
        {
            // Reads through the view vw_VoucherElectronicOfficeItem and inner-joins FC_FormalCode
            // on VI_ID, so items whose VI_ID has no formal code are left out.
            var script = string.Format(@"SELECT dbo.vw_VoucherElectronicOfficeItem.*, dbo.FC_FormalCode.Name
FROM dbo.FC_FormalCode INNER JOIN
dbo.vw_VoucherElectronicOfficeItem ON dbo.FC_FormalCode.ID = dbo.vw_VoucherElectronicOfficeItem.VI_ID
WHERE VEO_ID={0}", voucherElectronicOfficeId);
            List<VoucherElectronicOfficeItemView> Result = connection.Query<VoucherElectronicOfficeItemView>(script).ToList();
            return Result;
        }


        public List<VoucherElectronicOfficeItemView> GetFilteredVoucherElectronicOfficeItemViews(int voucherElectronicOfficeId, int filterId, SqlConnection connection)
        {

            // Unlike the view-based read, this queries the table directly and fetches Name with a
            // subquery. Items without a matching formal code still appear, with a null Name.
            var script  = string.Format(@"SELECT dbo.VoucherElectronicOfficeItem.*,
(SELECT Name FROM FC_FormalCode WHERE ID = VoucherElectronicOfficeItem.VI_ID) Name
from VoucherElectronicOfficeItem  WHERE VEO_ID = {0}", voucherElectronicOfficeId, filterId);
            List<VoucherElectronicOfficeItemView> Result = connection.Query<VoucherElectronicOfficeItemView>(script).ToList();
            return Result;
        }

        public decimal GetDecimalValue(string value, HesabdariDBDataContext context)
        {
            string script = string.Format("", value);
            decimal result = context.ExecuteScalarDecimal(script);
            return result;
        }
    }
}
