/*
 * Declares a class deriving from BLL. Its constructor does no setup of its own and passes the
 * given current user view to the base constructor.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using Renci.SshNet;
using System.Windows.Forms;
using WinSCP;

namespace ALSARIA.Markdown
{
    public class ConfigBll : ALSARIA.Entity.BLL
    {
        public ConfigBll(ALSARIA.Entity.CurrentUserView currentUser)
            : base(currentUser)
        {

        }
        public ALSARIA.EntityView.MarkdownConfig GetConfig(int domIdConfig, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return null;
        }
    }
}
