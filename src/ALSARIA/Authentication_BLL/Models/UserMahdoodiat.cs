/*
 * Plain data holder with no logic, carrying an entry's ID and Title, a parent ID and title, and an
 * allowed flag.
 */
namespace ALSARIA.Authentication_BLL.Models
{

    public class UserMahdoodiat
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
        public int Parent_ID
        {
            get;
            set;
        }
        public string Parent_Title
        {
            get;
            set;
        }
        /// <summary>
        /// If never assigned, this is false, and Parent_ID is 0, by the language defaults.
        /// </summary>
        public bool IsAllowed
        {
            get;
            set;
        }
    }
}
