/*
 * A plain row of ID, Code and Title with a Selected flag, used in search lists.
 */
namespace ALSARIA.EntityView
{

    public class AccountLevelSearchView
    {
        public bool Selected { get; set; }
        public int ID { get; set; }
        public string Code { get; set; }
        public string Title { get; set; }
        public AccountLevelSearchView()
        {

        }
    }
}
