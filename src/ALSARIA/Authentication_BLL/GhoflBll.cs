/*
 * A thin layer over GhoflDal for OtherProperty records: it fills in an ID before adding and
 * otherwise passes each call, with the caller's context, straight through.
 */
using HI.Authentication_DAL;
using ALSARIA.Entity;

namespace ALSARIA.Authentication_BLL
{
    public class GhoflBll
    {

        private GhoflDal Main_dal;

        public GhoflBll()
        {
            Main_dal = new GhoflDal();
        }



        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            // An ID of 0 means none was chosen, so the DAL picks a free one; a nonzero ID is kept
            // as given.
            if (entity.ID == 0)
            {
                entity.ID = Main_dal.FindFreeID(db);
            }
            return Main_dal.Add(entity, db);
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            return Main_dal.Update(entity, db);
        }


        public OtherProperty GetCurrentGhofl(HesabdariDBDataContext db)
        {
            return Main_dal.GetCurrentGhofl(db);
        }


    }
}
