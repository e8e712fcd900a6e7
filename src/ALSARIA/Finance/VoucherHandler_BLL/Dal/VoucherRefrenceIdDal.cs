/*
 * Stores and queries VoucherRefrenceID rows, which tie a voucher (Vou_ID) to source records keyed
 * by Bar_ID, DaryaftPardakht_ID, GardesheChek_ID or Prod_ID. It also sets status fields on
 * DaryaftPardakht, Bargeh, TafsiliRemind, GardesheChek and Product rows. Every method takes the
 * caller's HesabdariDBDataContext, so the caller owns the context's lifetime and the class keeps
 * no state. Each write calls SaveChanges itself, so every call commits at once instead of joining
 * a later batch.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Finance.VoucherHandler_BLL.Dal;

public class VoucherRefrenceIdDal
{
   /// <summary>
   /// The row is saved immediately, and the method returns true whenever SaveChanges does not
   /// throw.
   /// </summary>
   public bool Add(VoucherRefrenceID entity, HesabdariDBDataContext db)
    {
        db.VoucherRefrenceIDs.Add(entity);
        db.SaveChanges();
        return true;
	}

	public bool DeleteByBar_ID(int barId, HesabdariDBDataContext db)
    {
		// RemoveRange takes every matching row, so all references sharing one Bar_ID go together;
		// with no match nothing is removed and true is still returned.
		db.VoucherRefrenceIDs.RemoveRange(db.VoucherRefrenceIDs.Where(v => v.Bar_ID == barId));
		db.SaveChanges();
		return true;
	}

	public bool DeleteByCodeDaryaftPardakht_Id(int daryaftPardakhtId, HesabdariDBDataContext db)
	{
		db.VoucherRefrenceIDs.RemoveRange(db.VoucherRefrenceIDs.Where(v => v.DaryaftPardakht_ID == daryaftPardakhtId));
		db.SaveChanges();
		return true;
	}

	public bool DeleteByVou_Id(int vouId, HesabdariDBDataContext db)
	{
		db.VoucherRefrenceIDs.RemoveRange(db.VoucherRefrenceIDs.Where(v => v.Vou_ID == vouId));
		db.SaveChanges();
		return true;
	}

	public bool DeleteByCGardesheChek_Id(int gardesheChekId, HesabdariDBDataContext db)
	{
		db.VoucherRefrenceIDs.RemoveRange(db.VoucherRefrenceIDs.Where(v => v.GardesheChek_ID == gardesheChekId));
		db.SaveChanges();
		return true;
	}

	public VoucherRefrenceID GetByBargeh_Id(int Bar_ID, HesabdariDBDataContext db)
	{
		// An id of 0 returns null without querying, so callers get null both for 0 and for a
		// missing row.
		if (Bar_ID == 0)
		{
			return null;
		}
		return db.VoucherRefrenceIDs.FirstOrDefault((VoucherRefrenceID v) => v.Bar_ID == Bar_ID);
	}

	public List<VoucherRefrenceID> GetAllByBargeh_Id(int barId, HesabdariDBDataContext db)
	{
		// Id 0 gives null, but an unmatched id gives an empty list, so callers must handle both
		// results.
		if (barId == 0)
		{
			return null;
		}
		return db.VoucherRefrenceIDs.Where((VoucherRefrenceID v) => v.Bar_ID == barId).ToList();
	}

	public VoucherRefrenceID GetByDaryaftPardakht_Id(int daryaftPardakhtId, HesabdariDBDataContext db)
	{
		if (daryaftPardakhtId == 0)
		{
			return null;
		}
		return db.VoucherRefrenceIDs.FirstOrDefault((VoucherRefrenceID v) => v.DaryaftPardakht_ID == daryaftPardakhtId);
	}

	public List<VoucherRefrenceID> GetAllByDaryaftPardakht_Id(int daryaftPardakhtId, HesabdariDBDataContext db)
	{
		if (daryaftPardakhtId == 0)
		{
			return null;
		}
		return db.VoucherRefrenceIDs.Where((VoucherRefrenceID v) => v.DaryaftPardakht_ID == daryaftPardakhtId).ToList();
	}

	/// <summary>
	/// There is no zero check here, so vouId 0 is queried like any other value and yields a
	/// possibly empty list.
	/// </summary>
	public List<VoucherRefrenceID> GetByVou_Id(int vouId, HesabdariDBDataContext db)
	{
		return db.VoucherRefrenceIDs.Where((VoucherRefrenceID v) => v.Vou_ID == vouId).ToList();
	}

	public VoucherRefrenceID GetByGardesheChekId(int gardesheChekId, HesabdariDBDataContext db)
	{
		if (gardesheChekId == 0)
		{
			return null;
		}
		return db.VoucherRefrenceIDs.FirstOrDefault((VoucherRefrenceID v) => v.GardesheChek_ID == gardesheChekId);
	}

	public List<VoucherRefrenceID> GetAllByGardesheChek_Id(int gardesheChekId, HesabdariDBDataContext db)
	{
		if (gardesheChekId == 0)
		{
			return null;
		}
		return db.VoucherRefrenceIDs.Where((VoucherRefrenceID v) => v.GardesheChek_ID == gardesheChekId).ToList();
	}

	/// <summary>
	/// Like GetByVou_Id, prodId 0 is not special-cased and is matched against Prod_ID directly.
	/// </summary>
	public List<VoucherRefrenceID> GetAllByTolid_Id(int prodId, HesabdariDBDataContext db)
	{
		return db.VoucherRefrenceIDs.Where((VoucherRefrenceID v) => v.Prod_ID == prodId).ToList();
	}

	/// <summary>
	/// No zero check here, unlike GetByBargeh_Id, so barId 0 is answered by whether any row has
	/// Bar_ID 0.
	/// </summary>
	public bool ExistBargeh(int barId, HesabdariDBDataContext db)
	{
		if (db.VoucherRefrenceIDs.FirstOrDefault((VoucherRefrenceID v) => v.Bar_ID == barId) != null)
		{
			return true;
		}
		return false;
	}

	public bool ExistDaryaftPardakht(int daryaftPardakhtId, HesabdariDBDataContext db)
	{
		if (db.VoucherRefrenceIDs.FirstOrDefault((VoucherRefrenceID v) => v.DaryaftPardakht_ID == daryaftPardakhtId) != null)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// The enum is cast to short to fit the Dom_ID_Vaziat column, and only that one field is
	/// changed before saving.
	/// </summary>
	public bool UpdateVaziatDaryaftPardakht(int DaryaftPardakht_ID, VaziatBargeh Dom_ID_Vaziat, HesabdariDBDataContext db)
	{
		DaryaftPardakht daryaftPardakht = db.DaryaftPardakhts.FirstOrDefault((DaryaftPardakht v) => v.ID == DaryaftPardakht_ID);
		daryaftPardakht.Dom_ID_Vaziat = (short)Dom_ID_Vaziat;
		db.SaveChanges();
		return true;
	}

	public bool UpdateVaziatBargeh(int Bar_ID, VaziatBargeh Dom_ID_Vaziat, HesabdariDBDataContext db)
	{
		Bargeh bargeh = db.Bargehs.FirstOrDefault((Bargeh v) => v.ID == Bar_ID);
		bargeh.Dom_ID_Vaziat = (short)Dom_ID_Vaziat;
		db.SaveChanges();
		return true;
	}

	public bool UpdateVaziatTafsiliRemind(int id, VaziatBargeh Dom_ID_Vaziat, HesabdariDBDataContext db)
	{
		TafsiliRemind tafsiliRemind = db.TafsiliReminds.FirstOrDefault((TafsiliRemind v) => v.ID == id);
		// The status is cast to int here, where the other status updates cast to short.
		tafsiliRemind.Dom_ID_Vaziat = (int)Dom_ID_Vaziat;
		db.SaveChanges();
		return true;
	}

	public bool UpdateVaziatSanadGardesheChek(int GardesheChek_ID, VaziatBargeh Dom_ID_VaziatSanad, HesabdariDBDataContext db)
	{
		GardesheChek gardesheChek = db.GardesheCheks.FirstOrDefault((GardesheChek v) => v.ID == GardesheChek_ID);
		// This sets Dom_ID_VaziatSanad, a different column from the Dom_ID_Vaziat fields set by
		// the methods above.
		gardesheChek.Dom_ID_VaziatSanad = (short)Dom_ID_VaziatSanad;
		db.SaveChanges();
		return true;
	}

	/// <summary>
	/// The product is found by Code rather than ID, and only entity's Dom_ID_Vaziat is copied onto
	/// the tracked row, so its other properties are ignored.
	/// </summary>
	public bool UpdateVaziatTolid(Product entity, HesabdariDBDataContext db)
	{
		Product product = db.Products.FirstOrDefault((Product v) => v.Code == entity.Code);
		product.Dom_ID_Vaziat = entity.Dom_ID_Vaziat;
		db.SaveChanges();
		return true;
	}
}
