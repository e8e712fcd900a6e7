// Data access of the authentication BLLs (namespace HI.Authentication_DAL), written from their callers.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using Microsoft.EntityFrameworkCore;

namespace HI.Authentication_DAL
{
    /// <summary>
    /// AuthenticationBll only constructs it; permission checks go through MahdoodiatDataAccess.
    /// </summary>
    public class AuthenticationDal
    {
    }

    public class AmaliateSystemDal
    {
        public List<AmaliateSystem> GetAllAmaliat(HesabdariDBDataContext db)
        {
            return db.AmaliateSystems.AsNoTracking().Where(a => a.AS_ID != null).ToList();
        }

        /// <summary>
        /// Groups are the rows with no parent group (AS_ID).
        /// </summary>
        public List<AmaliateSystem> GetAllGrooheAmaliat(HesabdariDBDataContext db)
        {
            return db.AmaliateSystems.AsNoTracking().Where(a => a.AS_ID == null).ToList();
        }

        public List<AmaliateVaGrooheAmaliatSystem> GetJoinedView(HesabdariDBDataContext db)
        {
            return (from a in db.AmaliateSystems.AsNoTracking()
                    join g in db.AmaliateSystems.AsNoTracking() on a.AS_ID equals g.ID
                    select new AmaliateVaGrooheAmaliatSystem
                    {
                        ID = a.ID,
                        Name = a.Name,
                        Sharh = a.Sharh,
                        AS_ID = g.ID,
                        GrooheName = g.Name
                    }).ToList();
        }

        public AmaliateSystem GetAmaliatByID(int id, HesabdariDBDataContext db)
        {
            return db.AmaliateSystems.AsNoTracking().FirstOrDefault(a => a.ID == id);
        }

        public AmaliateSystem GetAmaliatByName(string name, HesabdariDBDataContext db)
        {
            return db.AmaliateSystems.AsNoTracking().FirstOrDefault(a => a.Name == name);
        }
    }

    /// <summary>
    /// The lock row: the OtherProperty of Dom_ID 470 (lock type), as AuthenticationClass reads it.
    /// </summary>
    public class GhoflDal
    {
        const int GhoflDom_ID = 470;

        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.OtherProperties.AsNoTracking().Any())
                return 1;
            return db.OtherProperties.AsNoTracking().Max(a => a.ID) + 1;
        }

        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            entity.Dom_ID = GhoflDom_ID;
            db.OtherProperties.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            var current = db.OtherProperties.FirstOrDefault(a => a.ID == entity.ID);
            if (current == null)
                return false;
            current.Name = entity.Name;
            current.Title = entity.Title;
            current.Value = entity.Value;
            current.Dom_ID_Detail = entity.Dom_ID_Detail;
            db.SaveChanges();
            return true;
        }

        public OtherProperty GetCurrentGhofl(HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().FirstOrDefault(a => a.Dom_ID == GhoflDom_ID);
        }
    }

}

namespace App.Restrictions
{
    internal partial class MahdoodiatDataAccess
    {
        /// <summary>
        /// The user's own row for the operation (the Mahdoodiat pair Kar_ID, Amaliat_ID).
        /// </summary>
        public MahdoodiatKarbarGroohView GetMahdoodiatKarbarGrooh(int karID, int amaliatID, HesabdariDBDataContext db)
        {
            return db.Mahdoodiats.AsNoTracking().Where(m => m.Kar_ID == karID && m.Amaliat_ID == amaliatID)
                .Select(m => new MahdoodiatKarbarGroohView { KarbarGroohName = "", IsAllowed = m.IsAllowed }).FirstOrDefault();
        }

        /// <summary>
        /// An allowed row of the user for the operation, if any of the (possibly duplicate) pairs allows it.
        /// </summary>
        public MahdoodiatKarbarGroohView GetMahdoodiatKarbarKar(int karID, int amaliatID, HesabdariDBDataContext db)
        {
            return db.Mahdoodiats.AsNoTracking().Where(m => m.Kar_ID == karID && m.Amaliat_ID == amaliatID && m.IsAllowed)
                .Select(m => new MahdoodiatKarbarGroohView { GhofleName = "", IsAllowed = m.IsAllowed }).FirstOrDefault();
        }

        /// <summary>
        /// The operations of one group (AS_ID) with the user's permission; a super user gets them all allowed.
        /// </summary>
        public List<MahdoodiatNameIsAllowedView> GetMahdoodiatView(int karID, int softWareID, bool isSuperUser, HesabdariDBDataContext db)
        {
            var amaliat = db.AmaliateSystems.AsNoTracking().Where(a => a.AS_ID == softWareID).ToList();
            var mahdoodiat = db.Mahdoodiats.AsNoTracking().Where(m => m.Kar_ID == karID).ToList();
            return amaliat.Select(a =>
            {
                var m = mahdoodiat.FirstOrDefault(x => x.Amaliat_ID == a.ID);
                return new MahdoodiatNameIsAllowedView
                {
                    Dom_ID = a.ID,
                    Name = a.Name,
                    IsAllowed = isSuperUser || (m != null && m.IsAllowed),
                    IsExist = isSuperUser || m != null,
                    groohCode = ""
                };
            }).Where(v => isSuperUser || v.IsExist).OrderBy(v => v.Dom_ID).ToList();
        }
    }
}

namespace App.State
{
    /// <summary>
    /// The decrypted licence value: the lock type (NoeGhofl) as a number.
    /// </summary>
    public class ValueHolder
    {
        public int Value { get; set; }
    }

    /// <summary>
    /// Configuration rows of the modules, by Dom_ID.
    /// </summary>
    public enum Modules
    {
        SysActivation = 1348
    }
}
