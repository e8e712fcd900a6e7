/*
 * Declares a stateless class whose only member is an empty constructor, so creating one sets up no
 * database context, connection or data.
 */
using System.Data.SqlClient;
using ALSARIA.Enums;
using ALSARIA.Human.UserAudit_BLL.Models;
using ALSARIA.Utility;
using Dapper;
using Microsoft.EntityFrameworkCore;
namespace ALSARIA.Human.UserAudit_BLL.Dal
{
    public class UserAuditReportDal      
    {
        public UserAuditReportDal()
        {
        }

    }
}
