/*
 * Plain data holders with settable properties. One describes an account header stage with an ID,
 * title, type title and description. The other describes an account header dependency with an ID,
 * its title and the title of its stage.
 */
using System.Data.SqlClient;
using ALSARIA.Entity;
using ALSARIA.Enums;


using Dapper;

namespace ALSARIA.Finance.ManagementAccounting_BLL.Models
{
    public class AccountHeaderStageView
    {

        public int ID
        {
            get;
            set;
        }

        public string Title
        {
            get;
            set;
        }
        public string Dom_Title_Noe
        {
            get;
            set;
        }
        
        public string Description
        {
            get;
            set;
        }
    }
    public class AccountHeaderDependencyView
    {

        public int ID
        {
            get;
            set;
        }

        public string Title
        {
            get;
            set;
        }
        /// <summary>
        /// Holds the stage as title text, not as a stage ID.
        /// </summary>
        public string Pro_Title_Stage
        {
            get;
            set;
        }
       
    }
}
