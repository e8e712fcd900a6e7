/*
 * Forwards serial lookups to UcKalaSerialDal using a caller-supplied HesabdariDBDataContext. It
 * returns one KalaSerial by its ID, by kalId plus serial text, or by kalId plus Mat_ID, and
 * returns all serials of a kalId as ucKalaSerialView rows.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls_BLL.Dal;
using ALSARIA.UserControls_BLL.Models;
using System.Collections.Generic;
using System.Web;

namespace ALSARIA.UserControls_BLL
{
    public class UcKalaSerialBll : BLL
    {
        UcKalaSerialDal Dal;

        public UcKalaSerialBll(CurrentUserView currenUser) : base(currenUser)
        {
            Dal = new UcKalaSerialDal();
        }

        public KalaSerial GetByID(int id, HesabdariDBDataContext db)
        {
            return Dal.GetByID(id, db);
        }
        /// <summary>
        /// No input checks are made here; empty or unknown codes reach the data layer as given.
        /// </summary>
        public KalaSerial GetBySerial(int kalId, string code, HesabdariDBDataContext db)
        {
            return Dal.GetBySerial(kalId, code, db);
        }
        public KalaSerial GetByMat_ID(int kalId, long matId, HesabdariDBDataContext db)
        {
            return Dal.GetByMat_ID(kalId, matId, db);
        }
        public List<ucKalaSerialView> GetList(int kalId, HesabdariDBDataContext db)
        {
            return Dal.GetList( kalId, db);
        }
    }
}
