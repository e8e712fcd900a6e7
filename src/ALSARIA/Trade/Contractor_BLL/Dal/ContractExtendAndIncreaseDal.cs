/*
 * Reads one contract's items and joins each to its contract, so the contract Code is carried
 * alongside each item's quantity, price and title.
 */
using ALSARIA.Company_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Trade.Contractor_BLL.Dal
{
    public class ContractExtendAndIncreaseDal
    {
        /// <summary>The contract's items, with nothing added yet.</summary>
        public List<ContractExtendAndIncreaseItemView> GetAllView(int conId, HesabdariDBDataContext db)
        {
            // The inner join returns an item only when its Con_ID matches a stored contract. Rows
            // come out in item ID order, and an unknown conId gives an empty list.
            return (from i in db.ContractItems
                    join c in db.Contracts on i.Con_ID equals c.ID
                    where i.Con_ID == conId
                    orderby i.ID
                    select new ContractExtendAndIncreaseItemView
                    {
                        ID = i.ID,
                        Mat_ID = i.Mat_ID,
                        Con_Code = c.Code,
                        Quantity = i.Quantity,
                        Price = i.Price,
                        Row_Title = i.Title,
                        Description = i.Description
                    }).ToList();
        }
    }
}
