/*
 * Reads and writes staff work group rows through a context that the caller passes into every
 * method, so the caller owns its lifetime. Add, Update and Delete each call SaveChanges at once,
 * so each change is committed on its own rather than batched with others. Update relies on GetByID
 * returning a tracked row, and the free-number methods give the next value above the current
 * maximum.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.TimeCard_DAL
{
  public class GroohKariPersenelDal
  {
    #region Methods
    public bool Add(HesabdariDBDataContext db,GroohKariPersenel entity)
    {
      db.GroohKariPersenels.Add(entity);
      db.SaveChanges();
      return true;
    }
    public bool Update(HesabdariDBDataContext db,GroohKariPersenel entity)
    {
      // Edits the tracked row in place so that SaveChanges persists the copied fields; the ID must
      // already exist, since the returned row is written to directly.
      GroohKariPersenel current=GetByID(db,entity.ID);
      current.Code=entity.Code;
      current.Taf_ID=entity.Taf_ID;
      current.Tagh_ID=entity.Tagh_ID;
      current.Tarikh=entity.Tarikh;
      current.Sharh=entity.Sharh;
      current.CodeKarbar=entity.CodeKarbar;
      current.TarikhSabt=entity.TarikhSabt;
      current.SaatSabt=entity.SaatSabt;
      db.SaveChanges();
      return true;
    }
    public bool Delete(HesabdariDBDataContext db,int id)
    {
      db.GroohKariPersenels.Remove(
      db.GroohKariPersenels.Where(a=>a.ID==id).FirstOrDefault());
      db.SaveChanges();
      return true;
    }

    public List<GroohKariPersenelView> GetAllView(HesabdariDBDataContext db)
    {
      // Inner joins leave out any group whose Taf_ID or Tagh_ID has no matching row.
      var groupeJobRequest=
      (
      from a in db.GroohKariPersenels
      join Tafsili in db.Tafsilis on a.Taf_ID equals Tafsili.ID
      join j in db.Taghvims on a.Tagh_ID equals j.ID
      select new GroohKariPersenelView
      {
        ID=a.ID,
        Code=a.Code,
        Tarikh=a.Tarikh,
        Taf_Code=Tafsili.Code,
        Taf_Name=Tafsili.Title,
        Tagh_Code=j.Code,
        Tagh_Name=j.Title,
        Sharh=a.Sharh,
      
       }       
       ).ToList();
       return groupeJobRequest;
    }
    public int FindFreeID(HesabdariDBDataContext db)
    {
      // Max over an empty table would throw, so 1 is returned before it runs.
      if
      (db.GroohKariPersenels.Count()==0)
      return 1;
      // Takes the highest ID plus one, so gaps are never reused: IDs 1, 2 and 7 give 8.
      return db.GroohKariPersenels.Max(current=>current.ID)+1;
    }
    public int FindFreeCode(HesabdariDBDataContext db)
    {
      if
      (db.GroohKariPersenels.Count()==0)
      return 1;
      // Code follows its own maximum, independent of ID.
      return db.GroohKariPersenels.Max(current=>current.Code)+1;
    }
    public bool Exists(HesabdariDBDataContext db,int id)
    {
      return db.GroohKariPersenels.Count(current=>current.ID==id)>0;
    }
    public bool ExistsCode(HesabdariDBDataContext db,int code)
    {
      return db.GroohKariPersenels.Count(current=>current.Code==code)>0;
    }
    public GroohKariPersenel GetByID(HesabdariDBDataContext db,int id)
    {
      GroohKariPersenel entity=
      db.GroohKariPersenels.Where(current=>current.ID==id).FirstOrDefault();
      return entity;
    }
    public GroohKariPersenel GetByCode(HesabdariDBDataContext db,int code)
    {
      // Returns the first match if codes repeat, or null when none matches.
      GroohKariPersenel entity=
      db.GroohKariPersenels.Where(current=>current.Code==code).FirstOrDefault();
      return entity;
    }
    #endregion

  }
}
