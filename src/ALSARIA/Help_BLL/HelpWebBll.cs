/*
 * Creates a HelpWebDal in its constructor and keeps it in a private field.
 */
using ALSARIA.Help_BLL.Dal;

namespace ALSARIA.Help_BLL
{
    public class HelpWebBll
    {
        HelpWebDal dal;

        public HelpWebBll()
        {
            dal = new HelpWebDal();
        }
    }
}
