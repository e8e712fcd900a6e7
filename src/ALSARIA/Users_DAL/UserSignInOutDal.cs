/*
 * Adds and deletes UserSignInOut rows on a caller-supplied context and commits each change with
 * SaveChanges.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Collections.Generic;

namespace ALSARIA.Users_DAL;

public class UserSignInOutDal
{
    public bool Add(UserSignInOut entity, HesabdariDBDataContext db)
    {
        db.UserSignInOuts.Add(entity);
        db.SaveChanges();
        return true;
    }
    public bool Delete(int id,HesabdariDBDataContext db)
    {
        var res=db.UserSignInOuts.FirstOrDefault(x=>x.ID==id);
        // A missing ID is reported as false instead of being passed to Remove.
        if (res == null)
            return false;
        db.UserSignInOuts.Remove(res);
        db.SaveChanges();
        return true;
    }
    /// <summary>
    /// Clears every row of the user and returns true whether or not any row matched.
    /// </summary>
    public bool DeleteByUser_ID(int userId,HesabdariDBDataContext db)
    {
        var res=db.UserSignInOuts.Where(x=>x.User_ID==userId);
        db.UserSignInOuts.RemoveRange(res);
        db.SaveChanges();
        return true;
    }
}
