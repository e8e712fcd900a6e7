/*
 * Wraps OtherPropertyRepository for one record type, fixed at construction, and passes that type
 * to the lookups so that callers work within one kind of OtherProperty row. Most reads come in
 * pairs: one runs over the EF context and one runs plain SQL over a SqlConnection, and both return
 * the same shape. Validate fills in missing audit fields and the type before a save. Ids are
 * shared across all types, while codes are counted separately for each type.
 */
using System;
using System.Collections.Generic;
using ALSARIA.Entity;

using ALSARIA.Enums;
using System.Data.SqlClient;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using ALSARIA.Common_BLL.KindPropertyRepository;

namespace ALSARIA.Common_BLL
{
   public class OtherPropertyBll : BaseClassBLL<OtherProperty>
    {
        OtherPropertyRepository dal;
        NoeRadifProperties noe;
       public OtherPropertyBll(CurrentUserView currentUser,NoeRadifProperties noe)
            : base(currentUser)
        {
            dal = new OtherPropertyRepository();
            this.noe = noe;            
        }

       public NoeRadifProperties Noe
       {
           get { return this.noe; }
       }

       /// <summary>
       /// Fills blanks in place instead of rejecting the entity, and always returns true. A
       /// CodeKarbar of zero or less becomes the current user's ID. A null or non-positive
       /// TarikhSabt or SaatSabt is filled from Utility.PersianNowDate. A Dom_ID of zero or less
       /// becomes this instance's type.
       /// </summary>
       public bool Validate(OtherProperty entity)
       {
           if (entity.CodeKarbar <= 0)
           {
               entity.CodeKarbar = CurrentUser.ID;
           }
           if (entity.TarikhSabt == null || entity.TarikhSabt <= 0)
           {
               entity.TarikhSabt = Utility.PersianNowDate.NowInt();
           }

           if (entity.SaatSabt == null || entity.SaatSabt <= 0)
           {
               // SaatSabt is a short column, so the int from NowTimeInt is cast down before it is
               // stored.
               entity.SaatSabt = (short)Utility.PersianNowDate.NowTimeInt();
           }
           if (entity.Dom_ID <= 0)
           {
               entity.Dom_ID = (int)this.Noe;
           }
           return true;
       }

       public OtherProperty GetByID(int ID, HesabdariDBDataContext db)
        {
            return dal.GetById(ID, db);
        }

       /// <summary>
       /// Both overloads take any domain id rather than this.Noe, so they can read rows of other
       /// types.
       /// </summary>
       public List<OtherProperty> GetByDom_ID(int Dom_ID, HesabdariDBDataContext db)
       {
           return dal.GetByDomId(Dom_ID, db);
       }
       public List<OtherProperty> GetByDom_ID(int Dom_ID, SqlConnection cnn)
       {
           return dal.GetByDomIdSql(Dom_ID, cnn);
       }

       public List<OtherProperty> GetAll( HesabdariDBDataContext db)
       {
           return dal.GetByType(this.Noe,db);
       }

       /// <summary>
       /// Not limited to this type: the id is looked up across the whole table.
       /// </summary>
       public bool Exists(int id, HesabdariDBDataContext db)
       {
           return dal.ExistsById(id, db);
       }

       /// <summary>
       /// The next id comes from the whole table, so an id is never reused between types. For
       /// example, ids 1, 2 and 7 give 8, and an empty table gives 1.
       /// </summary>
       public int FindFreeID(HesabdariDBDataContext db)
       {
           return dal.GetNextId(db);
       }

       /// <summary>
       /// idExpect is the row being edited and is left out of the check. When checking a new row,
       /// pass an id that no row uses.
       /// </summary>
       public bool ExistsCode(int idExpect, int Code, HesabdariDBDataContext db)
       {
           return dal.IsCodeDuplicate(idExpect, Code, this.Noe, db);
       }


       /// <summary>
       /// Counted within this type only: codes 3 and 5 here give 6, whatever other types hold.
       /// </summary>
       public int FindFreeCode(HesabdariDBDataContext db)
       {
           return dal.GetNextCode(this.Noe, db);
       }


       public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
       {
           return dal.GetByCodeAndType(code, this.Noe, db);
       }

       public OtherProperty GetByCode(int code, SqlConnection cnn)
       {
           return dal.GetByCodeAndTypeSql(code, this.Noe, cnn);
       }

       public OtherProperty GetByTaf_ID(Int64 tafId, HesabdariDBDataContext db)
       {
           return dal.GetByTafIdAndType(tafId, this.Noe, db);
       }

       public OtherProperty GetByTaf_ID(Int64 tafId, SqlConnection cnn)
       {
           return dal.GetByTafIdAndTypeSql(tafId, this.Noe, cnn);
       }

       public List<IDCodeTitleView> GetCodeTitleView(HesabdariDBDataContext db)
       {
           return dal.GetViewsByType(this.Noe, db);
       }
       public List<IDCodeTitleView> GetCodeTitleView(SqlConnection cnn)
       {
           return dal.GetViewsByTypeSql(this.Noe, cnn);
       }

       /// <summary>
       /// Active lists keep rows whose status is 455 and also rows with no status.
       /// </summary>
       public List<IDCodeTitleView> GetCodeTitleViewActive(HesabdariDBDataContext db)
       {
           return dal.GetViewsByTypeAndStatus(noe,db);
       }

       public List<IDCodeTitleView> GetCodeTitleViewActive(SqlConnection cnn)
       {
           return dal.GetViewsByTypeAndStatusSql(noe, cnn);
       }

       /// <summary>
       /// Not limited to this type. Returns 0 both for a missing row and for a row with no ledger
       /// account.
       /// </summary>
       public long GetTaf_IDByID(int id, HesabdariDBDataContext db)
       {
           return dal.GetTafIdById(id, db);
       }

       public long GetTaf_IDByID(int id, SqlConnection cnn)
       {
           return dal.GetTafIdByIdSql(id, cnn);
       }
    }
}
