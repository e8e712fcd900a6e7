/*
 * Validates and stores phonebook entries and their phone numbers, and reads them back, over the
 * phonebook repository, using the data context or SQL connection the caller passes in. Most
 * methods first check the current user's right through AuthenticationBll; on denial, reads return
 * null and writes return false, and the reason is put in res.FarsiMessage. Add and Update check
 * the ID, name, group and phone duplicates (through PhoneNumberBll.CheckDuplicate, which throws),
 * then make sure a matter record exists before the repository saves the phonebook together with
 * its numbers.
 */
namespace ALSARIA.Common_BLL;

using System.Collections.Generic;
using System.Linq;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Authentication_BLL;
using Microsoft.EntityFrameworkCore;
using System.Data.SqlClient;
using ALSARIA.Configuration_BLL;
using ALSARIA.WorkflowManagement_BLL;
using System;
using ALSARIA.Controls_BLL;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using PhoneBookAccess;
using Hesabdari.Phonebook;

public class PhonebookBll : ALSARIA.Entity.BLL
{

	/// <summary>
	/// Created once in the constructor; every data call passes the caller's context or connection
	/// to it, so this class never creates a context of its own.
	/// </summary>
	private PhoneBookRepository objData;
	public PhonebookBll(ALSARIA.Entity.CurrentUserView currentUser) : base(currentUser)
	{
		objData = new PhoneBookRepository();
	}
	public bool Exists(int code, ALSARIA.Entity.HesabdariDBDataContext db)
	{

		return objData.PhonebookExists(code,db);
	}
	public List<ALSARIA.Entity.Phonebook> GetAll(HesabdariDBDataContext db)
	{
		AuthenticationBll objAuth = new AuthenticationBll(this.CurrentUser);
		// On denial the method returns null rather than an empty list, so callers must tell a null
		// result (no right, reason in res.FarsiMessage) apart from an empty one.
		if (!objAuth.UserAllowed(B_PHONEBOOK.Management,db))
		{

			res.FarsiMessage = FarsiMessages.UserCannotView;

			return null;
		}

		
		return objData.GetAllPhonebooks(db);
	}
	public List<PhoneBookView> GetListView(SqlConnection cnn)
	{
		AuthenticationBll objAuth = new AuthenticationBll(this.CurrentUser);
		if (!objAuth.UserAllowed(B_PHONEBOOK.Management, cnn))
		{

			res.FarsiMessage = FarsiMessages.UserCannotView;

			return null;

		}
		var lst = objData.GetPhoneBookViews(cnn);
		foreach (var item in lst)
		{
			if (item.NoteCount == 0)
				item.NoteCount = null; // reset to null in order to avoid showing 0 in client side
		}
		return lst;
	}
	public List<ALSARIA.Entity.PhoneNumber> GetPhoneNumbersByPhoneBook_ID(int codePhonebook, HesabdariDBDataContext db)
	{
		AuthenticationBll objAuth = new AuthenticationBll(this.CurrentUser);
		if (!objAuth.UserAllowed(B_PHONEBOOK.Management, db))
		{

			res.FarsiMessage = FarsiMessages.UserCannotView;

			return null;
		}
		return objData.GetNumbersByPhonebookId(codePhonebook, db);
	}
	public List<ALSARIA.Entity.PhoneNumber> GetPhoneNumbers(HesabdariDBDataContext db)
	{
	
		return objData.GetAllPhoneNumbers(db);
	}
	public ALSARIA.Entity.Phonebook GetByID(int code, HesabdariDBDataContext db)
	{
		
		return objData.GetPhonebookById(code, db);
	}
	public bool Add(ALSARIA.Entity.Phonebook entity, List<ALSARIA.Entity.PhoneNumber> lstPhones, HesabdariDBDataContext db)
	{
		return Add(entity, lstPhones, true, db);
	}
	/// <summary>
	/// The checks run in order: permission, ID, name, group, then phone duplicates. Length cutting
	/// and MatterBll.Add come after all of them, so a failed check returns before the matter record
	/// and the insert.
	/// </summary>
	public bool Add(ALSARIA.Entity.Phonebook entity, List<ALSARIA.Entity.PhoneNumber> lstPhones, bool checkDuplicate, HesabdariDBDataContext db)
	{
		AuthenticationBll objAuth = new AuthenticationBll(this.CurrentUser);
		if (!objAuth.UserAllowed(B_PHONEBOOK.Add,db))
		{

			res.FarsiMessage = FarsiMessages.UserCannotAdd;


			return false;
		}

		// An ID of 0 asks the repository for a new code. A nonzero ID is kept only if no phonebook
		// already uses it; otherwise the method sets CodeTekrariAst and returns false.
		if (entity.ID == 0)
		{
			entity.ID = objData.GetID(db);
		}
		else if (objData.PhonebookExists(entity.ID,db))
		{

			res.FarsiMessage = FarsiMessages.CodeTekrariAst;


			return false;
		}

		if (Types.IsNull(entity.Name))
		{
			res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;


			return false;
		}

		// The group is optional. A null Gro_ID skips this check, and a set one must exist in
		// PhonebookGroupRepository.
		if (entity.Gro_ID != null)
		{
			var objGroupData = new PhonebookGroupRepository();
			if (!objGroupData.ExistsById((int)entity.Gro_ID,db))
			{

				res.FarsiMessage = FarsiMessages.CodeGroohSahihNist;

				return false;
			}
		}


		if (lstPhones != null)
		{
			if (lstPhones.Any())
			{
				// Only the four-argument call can pass false here; the three-argument Add always
				// passes true. A null Taf_ID or PhoneBook_ID is sent to the query as 0.
				if (checkDuplicate)
				{
					// first check to make sure no duplicate are in the PhoneNumber list, before calling the Add function
					var objPhoneNumBll = new PhoneNumberBll(this.CurrentUser);
					// CheckDuplicate throws HiException on the first number that already exists.
					// The remaining items, the matter record and the insert are then never
					// reached.
					foreach (var item in lstPhones)
					{
						objPhoneNumBll.CheckDuplicate(item.Phone, item.ID, item.Taf_ID ?? 0, item.PhoneBook_ID ?? 0, db);
					}
				}


				// A phone longer than 30 characters after trimming is cut to the first 30
				// characters of its untrimmed value. For example, a 35-character number keeps
				// characters 1 to 30. The duplicate check above saw the uncut value.
				foreach (var item in lstPhones)
				{
					if (!string.IsNullOrEmpty(item.Phone) && item.Phone.Trim().Length > 30)
					{
						item.Phone = item.Phone.Substring(0, 30);
					}
				}
			}

		}
		// The name, both addresses, the email and the website are trimmed and cut to 200, 200,
		// 200, 100 and 100 characters. A value within its limit is stored untrimmed. For example,
		// a 250-character name keeps its first 200 characters after trimming.
		if (!string.IsNullOrEmpty(entity.Name) && entity.Name.Trim().Length > 200)
		{
			entity.Name = entity.Name.Trim().Substring(0, 200);
		}
		if (!string.IsNullOrEmpty(entity.Address1) && entity.Address1.Trim().Length > 200)
		{
			entity.Address1 = entity.Address1.Trim().Substring(0, 200);
		}
		if (!string.IsNullOrEmpty(entity.Address2) && entity.Address2.Trim().Length > 200)
		{
			entity.Address2 = entity.Address2.Trim().Substring(0, 200);
		}
		if (!string.IsNullOrEmpty(entity.Email) && entity.Email.Trim().Length > 100)
		{
			entity.Email = entity.Email.Trim().Substring(0, 100);
		}
		if (!string.IsNullOrEmpty(entity.Website) && entity.Website.Trim().Length > 100)
		{
			entity.Website = entity.Website.Trim().Substring(0, 100);
		}


		var matterBll = new MatterBll(this.CurrentUser);
		// Every Add creates a new matter record from the current user's FC_ID and
		// Pro_ID_VahedMali. Its ID links the phonebook before the repository inserts the phonebook
		// and its numbers in one call.
		entity.Mat_ID = matterBll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.Phonebook,db).ID;
		objData.AddPhonebookWithNumbers(entity, lstPhones,db);
		res.FarsiMessage= FarsiMessages.PhonebookAdded;                
        return true;
	}

	public bool Update(ALSARIA.Entity.Phonebook entity, List<ALSARIA.Entity.PhoneNumber> lstPhones, HesabdariDBDataContext db)
	{
		return Update(entity, lstPhones, true, db);
	}
	/// <summary>
	/// Uses the same permission, name, group and duplicate checks as Add, but the ID must already
	/// exist and the field lengths are not cut.
	/// </summary>
	public bool Update(ALSARIA.Entity.Phonebook entity, List<ALSARIA.Entity.PhoneNumber> lstPhones, bool checkDuplicate, HesabdariDBDataContext db)
	{
		AuthenticationBll objAuth = new AuthenticationBll(this.CurrentUser);
		if (!objAuth.UserAllowed(B_PHONEBOOK.Edit,db))
		{

			res.FarsiMessage = FarsiMessages.UserCannotEdit;

			return false;
		}

		if (!objData.PhonebookExists(entity.ID, db))
		{

			res.FarsiMessage = FarsiMessages.NoRecordFound;

			return false;
		}


		if (Types.IsNull(entity.Name))
		{
			res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;


			return false;

		}


		if (entity.Gro_ID != null)
		{
			var objGroupData = new PhonebookGroupRepository();
			if (!objGroupData.ExistsById((int)entity.Gro_ID, db))
			{

				res.FarsiMessage = FarsiMessages.CodeGroohSahihNist;

				return false;
			}
		}

		if (lstPhones != null && lstPhones.Any())
		{
			if (checkDuplicate)
			{
				// first check to make sure no duplicate are in the PhoneNumber list, before calling the Update function
				var objPhoneNumBll = new PhoneNumberBll(this.CurrentUser);
				foreach (var item in lstPhones)
				{
					objPhoneNumBll.CheckDuplicate(item.Phone, item.ID, item.Taf_ID ?? 0, item.PhoneBook_ID ?? 0, db);
				}
			}
		}

		// !(Mat_ID > 0) is true for null, 0 or a negative value, so a phonebook with no matter
		// gets one here, while a positive Mat_ID is kept.
		if (!(entity.Mat_ID > 0))
		{
			var matterBll = new MatterBll(this.CurrentUser);
			entity.Mat_ID = matterBll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.Phonebook,db).ID;
		}

		// The result comes from the repository. True sets RecordUpdated; false sets
		// CannotEditRecord and returns false.
		if (objData.UpdatePhonebook(entity, lstPhones,db))
		{

            res.FarsiMessage = FarsiMessages.RecordUpdated;


            return true;
		}

        res.FarsiMessage = FarsiMessages.CannotEditRecord;

		return false;




	}
	public bool Delete(int id, HesabdariDBDataContext db)
	{
		AuthenticationBll objAuth = new AuthenticationBll(this.CurrentUser);
		if (!objAuth.UserAllowed(B_PHONEBOOK.Delete,db))
		{

			res.FarsiMessage = FarsiMessages.UserCannotDelete;

			return false;
		}

		// Existence is checked first, so a missing id gives NoRecordFound. CannotDeleteRecord then
		// means only that the repository delete itself returned false.
		if (!objData.PhonebookExists(id,db))
		{

			res.FarsiMessage = FarsiMessages.NoRecordFound;

			return false;
		}

      
        if (objData.DeletePhonebook(id,db))
		{

			res.FarsiMessage = FarsiMessages.RecordDeleted;

			return true;
		}

		res.FarsiMessage = FarsiMessages.CannotDeleteRecord;


		return false;


	}


	/// <summary>
	/// Uses the same Management right as the other list reads and returns null when that right is
	/// missing.
	/// </summary>
	public List<ALSARIA.Entity.PhoneNumber> GetPhoneNumbersByTaf_ID(long tafId, HesabdariDBDataContext db)
	{
		AuthenticationBll objAuth = new AuthenticationBll(this.CurrentUser);
		if (!objAuth.UserAllowed(B_PHONEBOOK.Management, db))
		{

			res.FarsiMessage = FarsiMessages.UserCannotView;

			return null;
		}
		return objData.GetNumbersByTafId(tafId, db);
	}

	/// <summary>
	/// گرفتن اشخاصی که این تلفن را دارند
	/// </summary>
	/// <returns>لیست از اشخاص</returns>
	/// <param name="phone">شماره تلفن</param>
	/// <param name="cnn">اتصال به بانک اطلاعاتی</param>
	public List<ALSARIA.Entity.People> GetPeoplesByPhoneNumber(string phone, SqlConnection cnn)
	{
		return objData.QueryPeopleByName(phone, cnn);
	}
	/// <summary>
	/// گرفتن دفترهای تلفنی که این تلفن را دارند
	/// </summary>
	/// <returns>لیست از دفترهای تلفن</returns>
	/// <param name="phone">شماره تلفن</param>
    /// <param name="cnn">اتصال به بانک اطلاعاتی</param>
    public List<ALSARIA.Entity.Phonebook> GetPhonebooksByPhoneNumber(string phone, SqlConnection cnn)
	{
		return objData.QueryPhonebooksByName(phone, cnn);
	}


}
