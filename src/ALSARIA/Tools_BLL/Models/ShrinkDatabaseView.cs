/*
 * Holds one row of the database file query, with one property per selected column; size, maxsize,
 * growth and usage come back as text.
 */
namespace ALSARIA.Tools_BLL.Models
{
    public class ShrinkDatabaseView
    {

        public  string name { get; set; }

        public  int fileid { get; set; }

        public  string filename { get; set; }

        public  string filegroup { get; set; }

        public  string size { get; set; }

        public  string maxsize { get; set; }

        public  string growth { get; set; }

        public  string usage { get; set; }
    }
}
