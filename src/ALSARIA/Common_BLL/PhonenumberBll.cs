/*
 * Passes phone number reads and writes through to PhoneNumberDal and sets res.FarsiMessage for
 * add, update and delete. CheckDuplicate is the only validation: when the number already exists
 * elsewhere, it builds a message listing each holder and throws HiException, so the caller's save
 * stops before any write.
 */
namespace ALSARIA.Common_BLL;

using System.Collections.Generic;
using System.Linq;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Authentication_BLL;
using System.Text;
using PhoneNumberAccess;

public class PhoneNumberBll : ALSARIA.Entity.BLL
{

	private PhoneNumberDal objData;
	public PhoneNumberBll(ALSARIA.Entity.CurrentUserView currentUser) : base(currentUser)
	{
		objData = new PhoneNumberDal();
	}
	public bool Exists(int id, HesabdariDBDataContext db)
	{

		return objData.IsExists(id, db);
	}
	public List<ALSARIA.Entity.PhoneNumber> GetByPhoneBook_ID(int phonebookId, HesabdariDBDataContext db)
	{
		return objData.GetByPhoneBook_ID(phonebookId, db);
	}
	public List<ALSARIA.Entity.PhoneNumber> GetByTaf_ID(long tafId, HesabdariDBDataContext db)
	{
		return objData.GetByTaf_ID(tafId, db);
	}

	public ALSARIA.Entity.PhoneNumber GetByID(int code, HesabdariDBDataContext db)
	{

		return objData.GetByID(code, db);
	}
	public bool Add(ALSARIA.Entity.PhoneNumber entity, HesabdariDBDataContext db)
	{
		
		// Inserts without any check and sets the same PhonebookAdded message that PhonebookBll.Add
		// uses.
		objData.Insert(entity, db);
		res.FarsiMessage= FarsiMessages.PhonebookAdded;                
        return true;
	}

	public bool Update(ALSARIA.Entity.PhoneNumber entity, List<ALSARIA.Entity.PhoneNumber> lstPhones, HesabdariDBDataContext db)
	{
		objData.Update(entity, db);
		res.FarsiMessage = FarsiMessages.RecordUpdated;
		return true;
	}
	public bool Delete(int id, HesabdariDBDataContext db)
	{
		// A missing id returns false with NoRecordFound instead of calling the DAL delete.
		if (!objData.IsExists(id, db))
		{

			res.FarsiMessage = FarsiMessages.NoRecordFound;

			return false;
		}


		objData.Delete(id, db);

		res.FarsiMessage = FarsiMessages.RecordDeleted;

		return true;


	}
	/// <summary>
	/// Returns the DAL result directly and sets no message.
	/// </summary>
	public bool DeleteByTaf_ID(long tafId, HesabdariDBDataContext db)
	{
		return objData.DeleteByTaf_ID(tafId, db);
	}

	public List<PhoneNumber> GetByPhoneNumber(string phoneNumber, int idExpect, int tafIdExpect, int phonebookIdExpect, HesabdariDBDataContext db)
	{
		return objData.GetByPhoneNumber(phoneNumber, idExpect, tafIdExpect, phonebookIdExpect, db);
	}

	public void CheckDuplicate(string phoneNumber, int idExpect, long tafIdExpect, int phonebookIdExpect, HesabdariDBDataContext db)
    {

		List<PhoneNumberDuplicateView> lstData = objData.GetDuplicatesByPhoneNumber(phoneNumber, idExpect, tafIdExpect, phonebookIdExpect, db);
		if (lstData == null || !lstData.Any()) return; /* no duplicate found , continue adding / updating the record */

		// The message has a header line with the number, then one line per match starting with ",
		// ". For example, one tafsili match and one phonebook match give three lines: the header,
		// the tafsili code and title, and the phonebook title.
		StringBuilder str = new StringBuilder();
        str.Append(string.Format( FarsiMessages.PhoneNumberIsDuplicate,phoneNumber) + System.Environment.NewLine);
		foreach (var item in lstData)
		{
			if (item.IsTafsili)
			{
				str.Append(",  " + "تفصیلی کد" + item.Taf_Code.ToString() + "با عنوان: " + item.Title + System.Environment.NewLine);
			}
			else
			{
				str.Append( ",  " + " دفتر تلفن " + item.Title + System.Environment.NewLine);
			}
		}

        // raise an error to abord everything and ingore further processes like writing to database
        res.FarsiMessage = str.ToString();
        // res already holds the full text, so whoever catches HiException can read the message
        // from it.
        throw new HiException(res);
    }
}
