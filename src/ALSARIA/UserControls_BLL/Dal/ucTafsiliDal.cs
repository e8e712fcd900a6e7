/*
 * Looks up People and HesabTafsili rows, their roles and balances, either through a LINQ data
 * context or through Dapper queries on a SqlConnection the caller supplies. No method opens or
 * closes that connection, so the caller must pass one that is ready to use. The person lookups
 * match the search value as a substring and return the first hit, or null if there is none.
 * GetAllCodeName, GetByCode and GetCodeCount share one filter scheme. An orgId above zero
 * restricts the rows by OrgID. A non-empty enum list adds an IN clause on NoeHesabID, and a
 * non-empty role list adds one on role type through TafsiliRole.
 */
using Dapper;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.UserControls_BLL.Dal
{
    public class ucTafsiliDal
    {
        public Entity.People GetByMobile(string mobile, HesabdariDBDataContext db)
        {
            // Null columns count as empty strings so Contains can run on them. The value may
            // appear anywhere in Mobile, Tel1 or Tel2, so an input such as "12" matches every row
            // that contains those digits.
            return db.Peoples.FirstOrDefault(x => (x.Mobile ?? "").Contains(mobile) || (x.Tel1 ?? "").Contains(mobile) || (x.Tel2 ?? "").Contains(mobile));

        }
        public Entity.People GetByNationalCode(string nationalCode, HesabdariDBDataContext db)
        {
            return db.Peoples.FirstOrDefault(x => (x.NationalCode ?? "").Contains(nationalCode));

        }
        public Entity.People GetByMobile(string mobile, SqlConnection cnn)
        {
            var q = @"select * from dbo.People where Mobile like N'%'+@mobile+N'%' or Tel1 like N'%'+@mobile+N'%' or Tel2 like N'%'+@mobile+N'%' ";
            // A null mobile becomes an empty string, which turns each LIKE into '%%'. That pattern
            // matches any row whose Mobile, Tel1 or Tel2 is non-null.
            return cnn.QueryFirstOrDefault<Entity.People>(q, new { mobile = mobile ?? "" });
        }
        public Entity.People GetByNationalCode(string nationalCode, SqlConnection cnn)
        {
            var q = @"select * from dbo.People where NationalCode like N'%'+@nationalCode+N'%'  ";
            return cnn.QueryFirstOrDefault<Entity.People>(q, new { nationalCode = nationalCode ?? "" });
        }
        public decimal GetMandeHesab(int fcId, int orgId, long tafId, int toDate, SqlConnection cnn)
        {
            // The balance is the total from HI.dbo.fn_ModeHesabTafsiliTotal (last argument 0) plus
            // dbo.fn_MandeBedBestanKol, with a NULL from the latter counting as 0. For example,
            // fcId 3, orgId 1, toDate 500 and tafId 42 give fn_ModeHesabTafsiliTotal(3, 1, 500,
            // 42,0)+ISNULL(dbo.fn_MandeBedBestanKol(42),0). Note that toDate comes before tafId in
            // the call.
            var q = "select HI.dbo.fn_ModeHesabTafsiliTotal(" + fcId.ToString()
                + ", " + orgId.ToString()
                + ", " + toDate.ToString()
                + ", " + tafId.ToString()
                + ",0)+ISNULL(dbo.fn_MandeBedBestanKol("+ tafId.ToString() + "),0)";


            var r= ALSARIA.Utility.Types.ToDecimal(cnn.ExecuteScalar(q));
            return r;
        }
        public List<IDCodeTitleView> GetAccountItemList(SqlConnection cnn)
        {
            var q = string.Format(@"select distinct HI.dbo.HesabItem.ID as ID,HI.dbo.HesabItem.Title as Title,HI.dbo.HesabItem.Code from HI.dbo.HesabItem inner join HI.dbo.HesabTafsili on HI.dbo.HesabTafsili.HesabItemID=HI.dbo.HesabItem.ID");
            // The inner join lists only items that have at least one HesabTafsili row, and
            // distinct removes the repeats it produces. The sort by Title happens in memory after
            // the query.
            var result=  cnn.Query<IDCodeTitleView>(q).OrderBy(a=>a.Title).ToList();
            return result;
        }

        public List<TafsiliCodeNameView> GetAllCodeName(int orgId, List<NoeHesab> lstNoe, List<TafsiliRoleType> lstTafsiliRole, SqlConnection cnn)
        {
            var q = "select HesabTafsili.ID,Code,Name,Tel1,Tel2,Mobile,NationalCode,HesabTafsili.OrgID ";
            // The always-true 1=1 lets every optional filter below begin with "and".
            q += " from HesabTafsili   where    1=1";

            if (lstTafsiliRole.Any())
            {

                // Keeps tafsili ids that have a TafsiliRole row with any listed role type, using
                // the enum values as ints. For example, types 2 and 5 give RoleTypeID in(2,5).
                q += " and  HI.dbo.HesabTafsili.ID in(select b.TafsiliID from HI.dbo.TafsiliRole b where b.RoleTypeID in("+string.Join(",",lstTafsiliRole.Select(a=>(int)a).ToList()) + ") ) ";
            }
            if (orgId > 0)
            {
                q += " and HesabTafsili.OrgID=" + orgId.ToString();
            }

            // An empty list adds no NoeHesabID filter, so empty means every kind rather than none.
            // Both lists must be non-null because Any is called on them.
            if (lstNoe.Any())
            {
                q += " and  HI.dbo.HesabTafsili.NoeHesabID in(" + string.Join(",",lstNoe.Select(a=>(int)a).ToList()) + ") ";
            }

            var result = cnn.Query<TafsiliCodeNameView>(q).ToList();
            return result;
        }
        public List<TafsiliRole> GetRols(long tafId, SqlConnection cnn)
        {
            // The inner joins drop any role whose RoleTypeID has no ApplicationSetting row or
            // whose HesabItemID has no HesabItem row. ID is selected twice so that it fills both
            // ID and TafsiliRoleID.
            var q = "select c.HesabItemID,b.ID,b.ID as TafsiliRoleID, b.RoleTypeID,CommissionAmount,b.CommissionDarsadKol,b.TafsiliID,a.Title from dbo.TafsiliRole b inner join dbo.ApplicationSetting a on a.ID=b.RoleTypeID inner join dbo.HesabItem c on c.ID=b.HesabItemID where TafsiliID="+tafId.ToString();

            var result = cnn.Query<TafsiliRole>(q).ToList();
            return result;
        }
        public Tafsili GetByID(long id, SqlConnection cnn)
        {
            var q = "SELECT * FROM dbo.HesabTafsili WHERE ID=" + id.ToString();
            // Returns null when no row has this id.
            return cnn.QueryFirstOrDefault<Tafsili>(q);
        }
        public Tafsili GetByCode(long codeHesab,int orgId,List<NoeHesab> lstNoe,List<TafsiliRoleType> lstTafsiliRole,SqlConnection cnn)
        {
            // Applies the same filters as GetAllCodeName. If several rows share the code, only the
            // first row returned is given back.
            var q = "SELECT * FROM dbo.HesabTafsili WHERE Code=" + codeHesab.ToString();
            if (orgId > 0)
            {
                q += " and HesabTafsili.OrgID=" + orgId.ToString();
            }

            if (lstNoe.Any())
            {
                q += " and  dbo.HesabTafsili.NoeHesabID in(" + string.Join(",", lstNoe.Select(a => (int)a).ToList()) + ") ";
            }

            if (lstTafsiliRole.Any())
            {

                q += " and  dbo.HesabTafsili.ID in(select b.TafsiliID from HI.dbo.TafsiliRole b where b.RoleTypeID in(" + string.Join(",", lstTafsiliRole.Select(a => (int)a).ToList()) + ") ) ";
            }

            return cnn.QueryFirstOrDefault<Tafsili>(q);
        }
        public int GetCodeCount(long codeHesab, int orgId, List<NoeHesab> lstNoe, List<TafsiliRoleType> lstTafsiliRole, SqlConnection cnn)
        {
            var q = "select count(*) FROM dbo.HesabTafsili";
            // A count of 0 means GetByCode would return null with the same arguments. A count
            // above 1 means GetByCode would pick one of several matching rows.
            q += " where cast( Code as varchar(50))="+codeHesab.ToString();
            if (orgId > 0)
            {
                q += " and HesabTafsili.OrgID=" + orgId.ToString();
            }

            if (lstNoe.Any())
            {
                q += " and  dbo.HesabTafsili.NoeHesabID in(" + string.Join(",", lstNoe.Select(a => (int)a).ToList()) + ") ";
            }

            if (lstTafsiliRole.Any())
            {

                q += " and  dbo.HesabTafsili.ID in(select b.TafsiliID from HI.dbo.TafsiliRole b where b.RoleTypeID in(" + string.Join(",", lstTafsiliRole.Select(a => (int)a).ToList()) + ") ) ";
            }

            return cnn.ExecuteScalar<int>(q);
        }
    }
}
