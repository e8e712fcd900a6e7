/*
 * Reads and writes Prescription rows and their PrescriptionDetails through a caller-supplied
 * HesabdariDBDataContext, which this class never creates or disposes. Each mutating method calls
 * SaveChanges itself, so every add, update or delete is committed at once. Lookups by ID or Code
 * eager-load the details.
 */
namespace PrescriptionAccess
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	using ALSARIA.Entity;
	
	using ALSARIA.Utility;
	using ALSARIA.Enums;
	
	using Microsoft.EntityFrameworkCore;
	
	
	using ALSARIA.WorkflowManagement_BLL;
	using ALSARIA.Authentication_BLL;
	using System.Linq.Expressions;
	
	using ALSARIA.Human.Prescription_BLL.Models;
	using System.Security.Cryptography;

	internal class PrescriptionRepository
	{
		
public void AddPrescription(Prescription a, HesabdariDBDataContext f)
{

f.Prescriptions.Add(a);
f.SaveChanges();
}

public bool UpdatePrescription(Prescription a, HesabdariDBDataContext f)
{
// Loads the stored row with its details and copies the incoming fields onto it; returns false when
// no row has that ID.
var 
q = GetPrescriptionById(a.ID, f);
if (q == null) return false;
q.Code = a.Code;
q.Pro_ID_Type = a.Pro_ID_Type;
q.Taf_ID = a.Taf_ID;
q.Pre_ID = a.Pre_ID;
q.Mat_ID = a.Mat_ID;
q.EndDate = a.EndDate;
q.StartDate = a.StartDate;
q.IssueDate = a.IssueDate;
q.Description = a.Description;
// The details collection is replaced as a whole, not merged item by item.
q.PrescriptionDetails = a.PrescriptionDetails;
f.SaveChanges();
return true;
}
internal int CountPrescriptions(HesabdariDBDataContext a)
        {
            return a.Prescriptions.Count();
        }
public bool DeletePrescription(int a, HesabdariDBDataContext f)
{

// Returns false when no prescription has that ID.
var d = f.Prescriptions.FirstOrDefault(p => p.ID == a);
if (d == null) return false;
f.Prescriptions.Remove(d);
f.SaveChanges();
return true; 
}
public bool DeletePrescriptionDetails(int a, HesabdariDBDataContext f)
{

// Removes every detail whose Pre_ID matches and returns true even when none matched.
f.PrescriptionDetails.RemoveRange(f.PrescriptionDetails.Where(p => p.Pre_ID == a));
f.SaveChanges();
return true; 
}
public int GetNextPrescriptionId(HesabdariDBDataContext t)
{
// An empty table yields 1; otherwise max plus one, so IDs 3 and 7 yield 8.
if (!t.Prescriptions.Any()) return 1; 
return t.Prescriptions.Max(p => p.ID) + 1;
}
public int GetNextPrescriptionCode(HesabdariDBDataContext t)
{
if (!t.Prescriptions.Any()) return 1; 
return t.Prescriptions.Max(p => p.Code) + 1;
}
public bool PrescriptionIdExists(int a, HesabdariDBDataContext f)
{
return f.Prescriptions.Any(p => p.ID == a);
}
public bool PrescriptionCodeExists(int a, HesabdariDBDataContext f)
{
return f.Prescriptions.Any(p => p.Code == a);
}
public Prescription GetPrescriptionById(int a, HesabdariDBDataContext f)
{
return f.Prescriptions.Where(p => p.ID == a).Include(p => p.PrescriptionDetails).FirstOrDefault();
}
public Prescription GetPrescriptionByCode(int a, HesabdariDBDataContext f)
{
return f.Prescriptions.Where(p => p.Code == a).Include(p => p.PrescriptionDetails).FirstOrDefault();
}
public List<PrescriptionView> GetPrescriptionViews(long a, HesabdariDBDataContext f)
{
// An a of 0 turns off the Taf_ID filter; the inner join drops prescriptions with no matching
// Tafsili.
var
q =
    from p in f.Prescriptions
    join taf in f.Tafsilis on p.Taf_ID equals taf.ID
    where
    (a == 0 ||
    p.Taf_ID == a)
    select new
{
    p,
    taf
};
var r =
    from pt in q
    select new PrescriptionView() { ID = pt.p.ID, StartDate = pt.p.StartDate, EndDate = pt.p.EndDate, IssueDate = pt.p.IssueDate, Code = pt.p.Code, Taf_Code = pt.taf.Code, Taf_Title = pt.taf.Title };
return r.ToList();
}
public int GetOverlappingPrescriptionId(long a, int b, HesabdariDBDataContext f)
{
// With b above 0, only prescriptions whose StartDate to EndDate range includes b count; otherwise
// any for a counts. The Any check returns 0 before Max runs on an empty set.
if (!f.Prescriptions.Any(p => p.Taf_ID == a 
&& (b > 0 
? 
p.StartDate <= b && p.EndDate >= b 
: 
true)))
{
return 0; 
}
return f.Prescriptions.Where(p => p.Taf_ID == a 
&& (b > 0 
? 
p.StartDate <= b && p.EndDate >= b 
: 
true)).Max(p => p.ID);
}

    }
}
