/*
 * Lists conversion formulas as ID, code and title rows by passing the caller's context to a
 * data-access object that each instance creates once.
 */
using ALSARIA.Entity;
using ALSARIA.IndustrialAccounting_BLL.Dal;
using ALSARIA.EntityView;

namespace ALSARIA.IndustrialAccounting_BLL;

public class ucFormulBll : BLL
{
    readonly private ucFormulDal _ucFormulDal;
    public ucFormulBll(CurrentUserView currentUser) : base(currentUser)
    {
        _ucFormulDal = new ucFormulDal();
    }

    public List<IDCodeTitleView> GetListView(HesabdariDBDataContext db)
    {
        return _ucFormulDal.GetListView(db);
    }
}
