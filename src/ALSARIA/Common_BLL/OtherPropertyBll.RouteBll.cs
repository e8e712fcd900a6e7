/*
 * Business rules for route records, stored as OtherProperty rows with Dom_ID set to the Masir
 * kind. RouteBllCnn reads route views over a plain SqlConnection through a RouteRepository.
 * RouteBll adds lookup, add, update and delete over a HesabdariDBDataContext through an
 * OtherPropertyRepository. Every failed check puts a Persian message in res and throws HiException
 * carrying res, so a returned value is only ever true. Code generation, duplicate checks and code
 * lookups are all scoped to the Masir kind.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL.KindPropertyRepository;

namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// کلاسی برای مسیرها
    /// </summary>
    public abstract class RouteBllCnn : BaseClassBLL<OtherProperty>
    {
        /// <summary>
        /// Built in the constructor. GetListView is the only member that uses it.
        /// </summary>
        Accounting.Routes.RouteRepository routeRepository;

        /// <summary>
        /// واکشی تمام مسیرها
        /// </summary>
        /// <param name="cnn">اتصال به پایگاه داده</param>
        public List<RouteView> GetListView(SqlConnection cnn)
        {
            // Takes a SqlConnection rather than the HesabdariDBDataContext that RouteBll's members
            // use.
            return routeRepository.GetRouteViews(cnn);
        }

        public RouteBllCnn(CurrentUserView currentUser)
            : base(currentUser)
        {
            routeRepository = new Accounting.Routes.RouteRepository();
        }
    }

    /// <summary>
    /// کلاسی برای مسیرها
    /// </summary>
    public class RouteBll : RouteBllCnn
    {
        OtherPropertyRepository otherPropertyRepository;

        public RouteBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            otherPropertyRepository = new OtherPropertyRepository();
        }

        /// <summary>
        /// بررسی وجود مسیر موردنظر
        /// </summary>
        /// <param name="code">شماره مسیر موردنظر</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return otherPropertyRepository.ExistsById(code, db);
        }

        /// <summary>
        /// واکشی آشکار مسیر
        /// </summary>
        /// <param name="id">شماره یکتا سطر</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        /// <returns>مسیر</returns>
        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            // An ID of 0 or below returns null without querying the repository.
            if (id <= 0)
                return null;

            return otherPropertyRepository.GetById(id, db);
        }

        /// <summary>
        /// افزودن مسیر جدید
        /// </summary>
        /// <param name="entity">داده ورودی مسیر </param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.NameVaredNashode;
                throw new HiException(res);
            }

            // At least one of Pro_ID_Parent and Pro_ID must be set. The route is rejected only
            // when both are null.
            if (entity.Pro_ID_Parent == null && entity.Pro_ID == null)
            {
                res.FarsiMessage = FarsiMessages.PadarVaSatharAfzoodeNashode;
                throw new HiException(res);
            }

            if (entity.ID == 0)
                entity.ID = otherPropertyRepository.GetNextId(db);

            // A Code of 0 takes the next Masir code. A nonzero Code is checked together with the
            // entity's ID and the Masir kind, and a clash throws CodeTekrariAst.
            if (entity.Code == 0)
                entity.Code = otherPropertyRepository.GetNextCode(NoeRadifProperties.Masir, db);
            else
            {
                if (otherPropertyRepository.IsCodeDuplicate(entity.ID, entity.Code, NoeRadifProperties.Masir, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }

            // Dom_ID is overwritten after validation, so the row is always saved as a route
            // whatever kind the caller set.
            entity.Dom_ID = (int)NoeRadifProperties.Masir;
            otherPropertyRepository.AddProperty(entity, db);

            res.FarsiMessage = FarsiMessages.ShahrestanAfzoodeShod;
            return true;
        }

        /// <summary>
        /// اصلاح مسیر
        /// </summary>
        /// <param name="entity">داده ورودی مسیر </param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.NameVaredNashode;
                throw new HiException(res);
            }

            if (entity.Pro_ID_Parent == null && entity.Pro_ID == null)
            {
                res.FarsiMessage = FarsiMessages.PadarVaSatharAfzoodeNashode;
                throw new HiException(res);
            }

            // Update never generates an ID, so the entity must carry the ID of an existing row.
            if (!otherPropertyRepository.ExistsById(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            // A Code of 0 skips the duplicate check and is saved as 0, whereas Add would generate
            // a code in that case.
            if (entity.Code != 0 && otherPropertyRepository.IsCodeDuplicate(entity.ID, entity.Code, NoeRadifProperties.Masir, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            entity.Dom_ID = (int)NoeRadifProperties.Masir;

            otherPropertyRepository.UpdateProperty(entity, db);

            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// حذف مسیرهای موردنظر
        /// </summary>
        /// <param name="id">شماره یکتا مسیر حذفی</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            if (!otherPropertyRepository.ExistsById(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            // This line runs only after ExistsById succeeds, so a missing ID shows up as
            // HiException with NoRecordFound and not as an error from the repository.
            otherPropertyRepository.DeleteById(id, db);

            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        /// <summary>
        /// واکشی مسیر به کد سند
        /// </summary>
        /// <param name="code">کد سند</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            // The Masir kind is passed along with the code, so the lookup is restricted to that
            // kind.
            return otherPropertyRepository.GetByCodeAndType(code, NoeRadifProperties.Masir, db);
        }
    }
}
