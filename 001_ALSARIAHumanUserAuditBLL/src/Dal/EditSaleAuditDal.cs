/*
 * Declares a stateless class whose only member is an empty constructor, so creating one holds no
 * data or connection.
 */
using System.Data.SqlClient;
using ALSARIA.Enums;
using ALSARIA.Human.UserAudit_BLL.Models;
using ALSARIA.Utility;
using Dapper;
namespace ALSARIA.Human.UserAudit_BLL.Dal
{
    public class EditSaleAuditDal      
    {
        public EditSaleAuditDal()
        {
        }

    
    }
}
