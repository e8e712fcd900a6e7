/*
 * Describes one blog post as returned by PostBll.GetAllView, with status and creator flattened
 * into display strings.
 */
using ALSARIA.Utility;

namespace ALSARIA.Common.Post_BLL.models
{
    public class BlogView
    {



        public int ID { get; set; }

        public long Mat_ID { get; set; }

        public string Title { get; set; }

        public string Name { get; set; }

        public string Tag { get; set; }

        public string Body { get; set; }

        public string Dom_Title_Status { get; set; }

        public int TarikhSabt { get; set; }

        /// <summary>
        /// SaatSabt is a string here, while on the Post entity it is stored as an int.
        /// </summary>
        public string SaatSabt { get; set; }

        public int TarikhSabtLastChange { get; set; }

        public string SaatSabtLastChange { get; set; }

        public string Karbar_Creator { get; set; }


        public int PageViewed { get; set; }

    }
}
