/*
 * Reads support records for the customer portal. One query filters Supports by the second party of
 * the linked contract and projects each match into a SupportCustomerView.
 */
using ALSARIA.Entity;
using ALSARIA.Support_BLL.models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Support_BLL.Dal
{
    public class CustomerPortalSupportDal
    {
        public List<SupportCustomerView> GetSupportListByTaf_ID(long tafId, HesabdariDBDataContext db)
        {
            // ToList runs the query at once on the caller's context. If no contract has this tafId
            // as its second party, the result is an empty list.
            return db.Supports.Where(x => x.Relation_Contract.Mat_ID_Taraf_Dovom == tafId)
                .Select(x => new SupportCustomerView
                {
                    ID = x.ID,
                    Mat_ID = x.Mat_ID,
                    Con_Title = x.Relation_Contract.Title,
                    Con_Mat_ID = x.Relation_Contract.Mat_ID,
                    Dom_Title_Type = x.Domain_Type.Title,
                    Tarikh = x.Tarikh,
                    Description = x.Description
                }).ToList();

        }

    }
}
