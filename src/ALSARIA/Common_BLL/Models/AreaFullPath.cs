/*
 * Holds an area's ID, a nullable Pro_ID, an IDX string and its FullTitlePath.
 */
using System;


namespace ALSARIA.Common_BLL.Models
{
    public class AreaFullPath
    {
        public int ID { get; set; }


        public Nullable<int> Pro_ID { get; set; }


        public string IDX { get; set; }

        public string FullTitlePath { get; set; }
    }
}
