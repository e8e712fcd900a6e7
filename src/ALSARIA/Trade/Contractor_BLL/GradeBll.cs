/*
 * Validates and saves grade records as OtherProperty entities carrying the grade domain, using a
 * GradeDal created per instance for all data access. Validation failures in Add, Update and Delete
 * set the inherited res message and throw HiException. Successful operations leave a result
 * message in res for the caller. Listing returns RankView rows, while single lookups return the
 * raw OtherProperty.
 */
using System.Collections.Generic;

using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Company_BLL.Models;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Trade.Contractor_BLL.Dal;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Contractor_BLL
{
    /// <summary>   Business Logic Layer for Grade. </summary>

    public class GradeBll : BLL
    {
        /// <summary>
        /// Holds no data context; callers pass one into each method.
        /// </summary>
        private GradeDal _GradeDal;
        public GradeBll(CurrentUserView currentUser) : base(currentUser)
        {
            _GradeDal = new GradeDal();
        }
        /// <summary>
        /// Grid layout with Code and Title columns, both 100 wide.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> gridSetting = new List<IntializeGrid>();
            gridSetting.Add(new IntializeGrid { NameEnglishCol = GridColumnNames.Code, NameFarsiCol = GridColumnTitels.Code });
            gridSetting.Add(new IntializeGrid { NameEnglishCol = GridColumnNames.Title, NameFarsiCol = GridColumnTitels.Title });
            foreach (var item in gridSetting)
            { item.Width = 100; }
            return gridSetting;
        }
        #region [- Exists -]
        public bool Exists(int id, HesabdariDBDataContext db) => _GradeDal.Exists(id, db);
        #endregion

        #region [- GetAllView -]
        /// <summary>
        /// List rows come back as RankView, not as a grade-named view type.
        /// </summary>
        public List<RankView> GetAllView(HesabdariDBDataContext db) => _GradeDal.GetAllView(db);
        #endregion

        #region [- GetByID -]
        public OtherProperty GetByID(int id, HesabdariDBDataContext db) => _GradeDal.GetByID(id, db);
        #endregion

        #region [- GetByCode -]
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db) => _GradeDal.GetByCode(code, db);

        #endregion

        #region [- Add -]
        /// <summary>
        /// Rules run in order, title, code, then ID, so the first failure decides which message
        /// reaches res.
        /// </summary>
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }

            // For example, Code 0 gets the next free code from GradeDal, while Code 7 passes only
            // if no grade already uses 7.
            if (!(entity.Code > 0))
                entity.Code = _GradeDal.FindFreeCode(db);
            else if (_GradeDal.ExistsCode(entity.Code, 0, db))
            {
                res.FarsiMessage = FarsiMessages.CodeVaredShodeAst;
                throw new HiException(res);
            }


            // A zero ID is replaced with a free one; a non-zero ID that already exists throws
            // CodeTekrariAst.
            if (entity.ID == 0)
                entity.ID = _GradeDal.FindFreeID(db);
            else if (_GradeDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            // Marks the row as a grade within the shared OtherProperty storage.
            entity.Dom_ID = (int)DomainEnum.Grade;
            _GradeDal.Add(entity, db);

            res.FarsiMessage = FarsiMessages.RecordSaved;
            return true;
        }
        #endregion

        #region [- Update -]
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }

            if (!(entity.Code > 0))
                entity.Code = _GradeDal.FindFreeCode(db);
            else if (_GradeDal.ExistsCode(entity.Code, entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeVaredShodeAst;
                throw new HiException(res);
            }

            // Because this comes after the code step, a missing grade may already have had its
            // Code overwritten on the entity.
            if (!_GradeDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            _GradeDal.Update(entity, db);

            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }
        #endregion

        #region [- Delete -]
        /// <summary>
        /// Throws for an unknown ID; otherwise it returns the data layer's result, with a matching
        /// message in res.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!_GradeDal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (_GradeDal.Delete(id, db) == true)
            {
                res.FarsiMessage = FarsiMessages.RecordDeleted;
                return true;
            }
            else
            {
                res.FarsiMessage = FarsiMessages.CannotDeleteRecord;
                return false;
            }
        }
        #endregion
    }
}
