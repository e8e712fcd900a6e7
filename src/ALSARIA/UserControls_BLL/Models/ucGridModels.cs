/*
 * Plain property bags: IntializeGridView describes one grid column, ucGridSetting holds a list of
 * them, and ucFileViewerView pairs an ID with a path.
 */
using System.Collections.Generic;
using System.Web;

namespace ALSARIA.UserControls_BLL.Models
{
    public class IntializeGridView
    {
        public int RowNumber { set; get; }
        public string Name { set; get; }
        public string Title { set; get; }
        public string Format { set; get; }
    }

    public class ucFileViewerView
    {
        public int ID { set; get; }
        public string Path { set; get; }
    }

    public class ucGridSetting
    {
        public List<IntializeGridView> LstIntialize { set; get; }
    }
}
