/*
 * Creates, edits, deletes and looks up VoucherElectronicOffice rows through the passed-in context,
 * calling SaveChanges after each change. It also reads joined display rows over a SqlConnection
 * with Dapper. The write methods return true once SaveChanges finishes.
 * UpdateVoucherElectronicOffice loads the stored row through FindVoucherElectronicOfficeById
 * before copying fields onto it.
 */
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Finance.ManagementAccounting_BLL.Models;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace VoucherElectronicOffice2
{
    internal class VoucherElectronicOfficeRepository
    {
        public bool AddVoucherElectronicOffice(VoucherElectronicOffice office, HesabdariDBDataContext context)
        {
            context.VoucherElectronicOffices.Add(office);
            context.SaveChanges();
            return true;
        }
        public bool AddVoucherElectronicOffices(List<VoucherElectronicOffice> offices, HesabdariDBDataContext context)
        {
            context.VoucherElectronicOffices.AddRange(offices);
            context.SaveChanges();
            return true;
        }
        /// <summary>
        /// The row with office.ID must already exist; otherwise vwf is null and the first
        /// assignment throws NullReferenceException. ID itself is never copied, and only the listed
        /// fields change.
        /// </summary>
        public bool UpdateVoucherElectronicOffice(string userName, VoucherElectronicOffice office, HesabdariDBDataContext context)
        {
            VoucherElectronicOffice vwf = FindVoucherElectronicOfficeById(office.ID, context);
            vwf.Mat_ID = office.Mat_ID;
            vwf.FC_ID = office.FC_ID;
            vwf.Pro_ID_VahedMali = office.Pro_ID_VahedMali;
            vwf.TrackingCode = office.TrackingCode;
            vwf.FromDate = office.FromDate;
            vwf.ToDate = office.ToDate;
            vwf.Description = office.Description;
            vwf.Guid = office.Guid;
            context.SaveChanges();
            return true;
        }
        public bool DeleteVoucherElectronicOfficeById(string userName, int id, HesabdariDBDataContext context)
        {
            context.VoucherElectronicOffices.Remove(context.VoucherElectronicOffices.FirstOrDefault(p => p.ID == id));
            context.SaveChanges();
            return true;
        }
        /// <summary>
        /// Returns one more than the largest stored ID, or 1 for an empty table. With IDs 3 and 7
        /// it returns 8, and gaps such as 4 are not reused. The Any check comes first because Max
        /// would have no row to work on.
        /// </summary>
        public int GetNextId(HesabdariDBDataContext context)
        {
            if (!context.VoucherElectronicOffices.Any())
                return 1;
            else
            { return context.VoucherElectronicOffices.Max(p => p.ID) + 1; }
                
        }
        public bool ExistsVoucherElectronicOffice(int id, HesabdariDBDataContext context)
        {
            return context.VoucherElectronicOffices.Any(p => p.ID == id);
        }
        public VoucherElectronicOffice FindVoucherElectronicOfficeById(int id, HesabdariDBDataContext context)
        {
            return context.VoucherElectronicOffices.FirstOrDefault(p => p.ID == id);
        }


        public List<VoucherElectronicOfficeView> GetVoucherElectronicOfficeViews(int matId, int productId, SqlConnection connection)
        {
            // The inner join drops offices whose FC_ID has no FC_FormalCode row.
            // ProductVahedMaliName is NULL when no WF_Product row matches Pro_ID_VahedMali.
            var script = string.Format(@"SELECT dbo.VoucherElectronicOffice.*, FC_FormalCode.Code, 
(SELECT Name from WF_Product WHERE ID=VoucherElectronicOffice.Pro_ID_VahedMali) ProductVahedMaliName
FROM dbo.FC_FormalCode INNER JOIN
dbo.VoucherElectronicOffice ON dbo.FC_FormalCode.ID = dbo.VoucherElectronicOffice.FC_ID
WHERE Mat_ID = {0}", matId, productId);
            // A productId of 0 or less returns every office for matId; a positive one narrows the
            // result to that product.
            if(productId > 0 )
            {
                script += " AND Pro_ID_VahedMali=" + productId.ToString();
            }
            List<VoucherElectronicOfficeView> Result = connection.Query<VoucherElectronicOfficeView>(script).ToList();
            return Result;
        }
    }
}
