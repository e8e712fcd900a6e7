/*
 * Makes copies of entity records. Most copies are built by hand: each method returns null for a
 * null source, creates a new instance and assigns the listed properties one by one, so any
 * property left out of a method keeps whatever the new instance's constructor gives it. Parents
 * copy their child collections by calling the matching child Clone for each item, so Bargeh
 * reaches BargehDetail and then BargehDetailProperty, and Voucher, StoreDocument and Billing work
 * the same way. A few collections are handed over by reference instead of being copied. A few
 * overloads return the argument itself. CloneNew copies any type with a parameterless constructor
 * by reflection.
 */
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Utility
{
    /// <summary>
    /// Holds only static extension methods and keeps no state, so calls can come in any order. Each
    /// Clone overload is chosen by the static type of the receiver, and every copy keeps the
    /// source's ID, Guid and foreign-key values, so a clone points at the same records as its
    /// source.
    /// </summary>
    public static class Clones
    {
        /// <summary>
        /// Copies by reflection. It loops over the readable public properties and, for each one
        /// that has a writable property of the same name, reads the value from d and writes it to a
        /// new T. Because the source and destination lists come from the same type, this copies
        /// exactly the properties that have both a getter and a setter; get-only properties keep
        /// the value the constructor sets. The copy is shallow: a list or entity property ends up
        /// as the same reference in both objects.
        /// </summary>
        public static T CloneNew<T>(this T d) where T : new()
        {
            // Properties are read from typeof(T), the compile-time type. A derived object passed
            // as its base type only has the base type's properties copied, and the new object is a
            // base instance.
            var sourceProps = typeof(T).GetProperties().Where(x => x.CanRead).ToList();
            // Write-only properties are never copied, because the loop walks only the readable
            // list.
            var destProps = typeof(T).GetProperties().Where(x => x.CanWrite).ToList();
            // The new() constraint is what allows this call. A null d does not stop here; the
            // first GetValue on it then throws.
            var target = new T();

            foreach (var item in sourceProps)
            {
                // Any is followed by First, so the destination list is searched twice for each
                // property. The cost grows with the square of the property count, which is fine
                // for entity-sized types.
                if (destProps.Any(x => x.Name == item.Name))
                {
                    var p = destProps.First(x => x.Name == item.Name);
                    // Value types are boxed and unboxed, so they are copied. Reference-type
                    // values, such as strings and collections, are assigned as they are, so both
                    // objects share them.
                    p.SetValue(target, item.GetValue(d, null), null);
                }
            }
            return target;
        }

        /// <summary>
        /// Copies a BargehDetail scalar by scalar, including its BD_ID and Bar_ID links. It then
        /// deep-copies its BargehDetailProperties through BargehDetailProperty.Clone, so editing
        /// the clone's property rows leaves the source's rows untouched. Bargeh.Clone calls this
        /// for each of its detail rows.
        /// </summary>
        public static BargehDetail Clone(this BargehDetail d)
        {
            if (d == null)
                return null;
            BargehDetail bargehDetail = new BargehDetail();
            bargehDetail.ID = d.ID;
            bargehDetail.Pro_ID_Anbar = d.Pro_ID_Anbar;
            bargehDetail.Pro_ID_AnbarMaghsad = d.Pro_ID_AnbarMaghsad;
            bargehDetail.Bar_ID = d.Bar_ID;
            bargehDetail.Kal_ID = d.Kal_ID;
            bargehDetail.Taf_ID_Khadamat = d.Taf_ID_Khadamat;
            bargehDetail.Taf_ID_Takhfif = d.Taf_ID_Takhfif;
            bargehDetail.Taf_ID_Visitor = d.Taf_ID_Visitor;
            bargehDetail.DarsadeTakhfif = d.DarsadeTakhfif;
            bargehDetail.DarsadeVisitor = d.DarsadeVisitor;
            bargehDetail.Dom_ID_Noe = d.Dom_ID_Noe;
            bargehDetail.Mablagh = d.Mablagh;
            bargehDetail.MablagheTakhfif = d.MablagheTakhfif;
            bargehDetail.MablagheVisitor = d.MablagheVisitor;
            bargehDetail.Meghdar1 = d.Meghdar1;
            bargehDetail.Meghdar2 = d.Meghdar2;
            bargehDetail.AverageUnitValue = d.AverageUnitValue;
            bargehDetail.LargeUnitValue = d.LargeUnitValue;
            bargehDetail.Pro_ID_UnitAverage = d.Pro_ID_UnitAverage;
            bargehDetail.Pro_ID_UnitLarge = d.Pro_ID_UnitLarge;
            bargehDetail.SharheRadif = d.SharheRadif;
            bargehDetail.Tedad = d.Tedad;
            bargehDetail.Taf_ID_HazinehVisitor = d.Taf_ID_HazinehVisitor;
            bargehDetail.TedadVahedMotevaset = d.TedadVahedMotevaset;
            bargehDetail.TedadVahedBozorg = d.TedadVahedBozorg;
            bargehDetail.Taf_ID_ArzeshAfzoodeh = d.Taf_ID_ArzeshAfzoodeh;
            bargehDetail.DarsadeArzeshAfzoodeh = d.DarsadeArzeshAfzoodeh;
            bargehDetail.MablaghArzeshAfzoodeh = d.MablaghArzeshAfzoodeh;
            bargehDetail.GheimatBarghashtiBeAnbar = d.GheimatBarghashtiBeAnbar;
            bargehDetail.BD_ID = d.BD_ID;
            bargehDetail.Dom_ID_Restoration = d.Dom_ID_Restoration;
            bargehDetail.Pro_ID_Unit = d.Pro_ID_Unit;
            bargehDetail.Pro_ID_VahedMali = d.Pro_ID_VahedMali;
            bargehDetail.Pro_ID_VahedMaliMaghsad = d.Pro_ID_VahedMaliMaghsad;
            bargehDetail.Dom_ID = d.Dom_ID;
            bargehDetail.MablaghSupplement = d.MablaghSupplement;
            bargehDetail.Pro_ID_Size = d.Pro_ID_Size;
            bargehDetail.Pro_ID_Color = d.Pro_ID_Color;
            bargehDetail.Booth_ID = d.Booth_ID;
            // The Guid is copied, not regenerated, so the clone and its source share the same Guid
            // as well as the same ID.
            bargehDetail.Guid = d.Guid;
            bargehDetail.Title = d.Title;
            bargehDetail.Code = d.Code;
            // A new list is created only when the source has at least one property row. For a null
            // or empty source list, the clone's BargehDetailProperties stays as the constructor
            // left it.
            if (d.BargehDetailProperties != null && d.BargehDetailProperties.Count > 0)
            {
                bargehDetail.BargehDetailProperties = new List<BargehDetailProperty>();
                foreach (var item in d.BargehDetailProperties)
                {
                    // Each row is cloned separately. A null entry in the source list stays null,
                    // because that Clone overload returns null.
                    bargehDetail.BargehDetailProperties.Add(item.Clone());
                }
            }
            return bargehDetail;

        }
        /// <summary>
        /// Copies a BargehGold row field by field. It has no child collections, so this is a
        /// complete copy of what the method lists. Its Bar_ID still points at the source's Bargeh.
        /// </summary>
        public static BargehGold Clone(this BargehGold d)
        {
            if (d == null)
                return null;
            BargehGold bargehGold = new BargehGold();
            bargehGold.ID = d.ID;
            bargehGold.Bar_ID = d.Bar_ID;
            bargehGold.Dom_ID_RowType = d.Dom_ID_RowType;
            bargehGold.Dom_ID_UnitType = d.Dom_ID_UnitType;
            bargehGold.Dom_ID_Nature = d.Dom_ID_Nature;
            bargehGold.Kal_ID = d.Kal_ID;
            bargehGold.Taf_ID = d.Taf_ID;
            bargehGold.Pro_ID_Vahed = d.Pro_ID_Vahed;
            bargehGold.Cnt = d.Cnt;
            bargehGold.Quantity = d.Quantity;
            bargehGold.QuantityBase = d.QuantityBase;
            bargehGold.Price = d.Price;
            bargehGold.PriceBoard = d.PriceBoard;
            bargehGold.Karat = d.Karat;
            bargehGold.KaratBase = d.KaratBase;
            bargehGold.Guid = d.Guid;
            bargehGold.SystemTitle = d.SystemTitle;
            bargehGold.Description = d.Description;
            bargehGold.Title = d.Title;
            bargehGold.PriceGap = d.PriceGap;
            bargehGold.Dom_ID_ConditionType = d.Dom_ID_ConditionType;
            bargehGold.Dom_ID_Detail = d.Dom_ID_Detail;
            bargehGold.Pro_ID_Lab = d.Pro_ID_Lab;
            return bargehGold;

        }

        /// <summary>
        /// Copies a header-level BargehProperty, including its Bar_ID and PC_ID links. Bargeh.Clone
        /// calls this for every entry in BargehProperties.
        /// </summary>
        public static BargehProperty Clone(this BargehProperty d)
        {
            if (d == null)
                return null;
            BargehProperty bargeProperty = new BargehProperty();
            bargeProperty.ID = d.ID;
            bargeProperty.Bar_ID = d.Bar_ID;
            bargeProperty.Dom_ID_Type = d.Dom_ID_Type;
            bargeProperty.Taf_ID = d.Taf_ID;
            bargeProperty.Taf_ID_Atf = d.Taf_ID_Atf;
            bargeProperty.Mablagh = d.Mablagh;
            bargeProperty.Darsad = d.Darsad;
            bargeProperty.Value = d.Value;
            bargeProperty.PC_ID = d.PC_ID;
            bargeProperty.Guid = d.Guid;
            return bargeProperty;

        }
        /// <summary>
        /// Copies a row-level property. It differs from BargehProperty by carrying BD_ID, KS_ID and
        /// Car_ID instead of Bar_ID and PC_ID. BargehDetail.Clone calls this for each of its
        /// BargehDetailProperties.
        /// </summary>
        public static BargehDetailProperty Clone(this BargehDetailProperty d)
        {
            if (d == null)
                return null;
            BargehDetailProperty bargehDetailProperty = new BargehDetailProperty();
            bargehDetailProperty.ID = d.ID;
            bargehDetailProperty.BD_ID = d.BD_ID;
            bargehDetailProperty.Dom_ID_Type = d.Dom_ID_Type;
            bargehDetailProperty.Taf_ID = d.Taf_ID;
            bargehDetailProperty.Taf_ID_Atf = d.Taf_ID_Atf;
            bargehDetailProperty.Mablagh = d.Mablagh;
            bargehDetailProperty.Darsad = d.Darsad;
            bargehDetailProperty.Value = d.Value;
            bargehDetailProperty.KS_ID = d.KS_ID;
            bargehDetailProperty.Guid = d.Guid;
            bargehDetailProperty.Car_ID = d.Car_ID;
            return bargehDetailProperty;

        }

        /// <summary>
        /// Copies one GardesheChek row, including both debit and credit links and its
        /// DaryaftPardakht_ID. DaryaftPardakht.Clone does not call this; it shares its
        /// GardesheCheks list instead.
        /// </summary>
        public static GardesheChek Clone(this GardesheChek e)
        {
            if (e == null)
                return null;
            GardesheChek gardesheChek = new GardesheChek();
            gardesheChek.ID = e.ID;
            gardesheChek.Kar_ID = e.Kar_ID;
            gardesheChek.DaryaftPardakht_ID = e.DaryaftPardakht_ID;
            gardesheChek.Saat = e.Saat;
            gardesheChek.Tarikh = e.Tarikh;
            gardesheChek.Dom_ID_Vaziat = e.Dom_ID_Vaziat;
            gardesheChek.Taf_ID_BedehKar = e.Taf_ID_BedehKar;
            gardesheChek.Taf_ID_BestanKar = e.Taf_ID_BestanKar;
            gardesheChek.Dom_ID_VaziatSanad = e.Dom_ID_VaziatSanad;
            gardesheChek.Sharh = e.Sharh;
            gardesheChek.Taf_ID_Hazineh = e.Taf_ID_Hazineh;
            gardesheChek.Mablagh = e.Mablagh;
            gardesheChek.FC_ID = e.FC_ID;
            gardesheChek.Pro_ID_VahedMali = e.Pro_ID_VahedMali;
            gardesheChek.TarikhSabt = e.TarikhSabt;
            gardesheChek.PP_ID = e.PP_ID;
            gardesheChek.IsFirst = e.IsFirst;
            gardesheChek.Mat_ID = e.Mat_ID;
            gardesheChek.Guid = e.Guid;
            gardesheChek.AI_ID_Debit = e.AI_ID_Debit;
            gardesheChek.AI_ID_Credit = e.AI_ID_Credit;
            return gardesheChek;
        }

        /// <summary>
        /// Copies a DaryaftPardakht's scalar fields, covering its bank, amount, wage, discount and
        /// VAT values. The only collection it touches is GardesheCheks, which the clone shares with
        /// the source instead of copying.
        /// </summary>
        public static DaryaftPardakht Clone(this DaryaftPardakht d)
        {
            if (d == null)
                return null;
            DaryaftPardakht daryaftPardakht = new DaryaftPardakht();
            daryaftPardakht.ID = d.ID;
            daryaftPardakht.Code = d.Code;
            daryaftPardakht.Dom_ID_NoeMaster = d.Dom_ID_NoeMaster;
            daryaftPardakht.Tarikh = d.Tarikh;
            daryaftPardakht.Sharh = d.Sharh;
            daryaftPardakht.Bar_ID = d.Bar_ID;
            daryaftPardakht.Kar_ID = d.Kar_ID;
            daryaftPardakht.TarikhSabt = d.TarikhSabt;
            daryaftPardakht.SaatSabt = d.SaatSabt;
            daryaftPardakht.Dom_ID_Vaziat = d.Dom_ID_Vaziat;
            daryaftPardakht.IsAvalDoreh = d.IsAvalDoreh;
            daryaftPardakht.TarikhSodoor = d.TarikhSodoor;
            daryaftPardakht.ShomarehSanad = d.ShomarehSanad;
            daryaftPardakht.ShomareHesab = d.ShomareHesab;
            daryaftPardakht.NameBank = d.NameBank;
            daryaftPardakht.NameShobe = d.NameShobe;
            daryaftPardakht.NameSahebHesab = d.NameSahebHesab;
            daryaftPardakht.TarikheVosool = d.TarikheVosool;
            daryaftPardakht.Dom_ID_VaziatChek = d.Dom_ID_VaziatChek;
            daryaftPardakht.Mablagh = d.Mablagh;
            daryaftPardakht.Taf_ID_BedehKar = d.Taf_ID_BedehKar;
            daryaftPardakht.Taf_ID_BestanKar = d.Taf_ID_BestanKar;
            daryaftPardakht.Dom_ID_NoeDetail = d.Dom_ID_NoeDetail;
            daryaftPardakht.CodeDaryaftPardakhtParent = d.CodeDaryaftPardakhtParent;
            daryaftPardakht.AutoPasChek = d.AutoPasChek;
            daryaftPardakht.FC_ID = d.FC_ID;
            daryaftPardakht.Pro_ID_VahedMali = d.Pro_ID_VahedMali;
            daryaftPardakht.PP_ID = d.PP_ID;
            daryaftPardakht.Con_ID = d.Con_ID;
            daryaftPardakht.Mat_ID = d.Mat_ID;
            daryaftPardakht.PPI_ID = d.PPI_ID;
            daryaftPardakht.Booth_ID = d.Booth_ID;
            daryaftPardakht.Taf_ID_Wage = d.Taf_ID_Wage;
            daryaftPardakht.PriceWage = d.PriceWage;
            daryaftPardakht.PriceDiscount = d.PriceDiscount;
            daryaftPardakht.Taf_ID = d.Taf_ID;
            daryaftPardakht.Guid = d.Guid;
            daryaftPardakht.ShebaCode = d.ShebaCode;
            daryaftPardakht.Saat = d.Saat;
            daryaftPardakht.AI_ID = d.AI_ID;
            daryaftPardakht.AI_ID_Debit = d.AI_ID_Debit;
            daryaftPardakht.AI_ID_Credit = d.AI_ID_Credit;
            daryaftPardakht.Taf_ID_Vat = d.Taf_ID_Vat;
            daryaftPardakht.PriceVat = d.PriceVat;
            daryaftPardakht.Dom_ID_DocType = d.Dom_ID_DocType;
            // The list is only set when the source has entries. For a null or empty source list,
            // the clone keeps the constructor's value.
            if (d.GardesheCheks != null && d.GardesheCheks.Count > 0)
            {
                daryaftPardakht.GardesheCheks = new List<GardesheChek>();
                // This replaces the list created just before it with the source's own list.
                // Afterwards, adding or removing a GardesheChek through the clone changes the
                // source as well, and the other way round.
                daryaftPardakht.GardesheCheks = d.GardesheCheks;
            }
            return daryaftPardakht;

        }
        /// <summary>
        /// Copies a Bargeh header and its related rows. BargehProperties and BargehDetails are
        /// copied item by item, so the clone's rows can be edited on their own. DaryaftPardakhts
        /// ends up as the same list object in both the source and the clone.
        /// </summary>
        public static Bargeh Clone(this Bargeh d)
        {
            if (d == null)
                return null;
            Bargeh bargeh = new Bargeh();
            bargeh.ID = d.ID;
            bargeh.Code = d.Code;
            bargeh.DailyNumber = d.DailyNumber;
            bargeh.Dom_ID_Noe = d.Dom_ID_Noe;
            bargeh.Taf_ID_Moshtari = d.Taf_ID_Moshtari;
            bargeh.Tarikh = d.Tarikh;
            bargeh.Saat = d.Saat;
            bargeh.Sharh = d.Sharh;
            bargeh.Tavasot = d.Tavasot;
            bargeh.Taf_ID_Visitor = d.Taf_ID_Visitor;
            bargeh.DarsadeVisitor = d.DarsadeVisitor;
            bargeh.MablagheVisitor = d.MablagheVisitor;
            bargeh.Taf_ID_HazineVisitor = d.Taf_ID_HazineVisitor;
            bargeh.Kar_ID = d.Kar_ID;
            bargeh.TarikhSabt = d.TarikhSabt;
            bargeh.SaatSabt = d.SaatSabt;
            bargeh.Dom_ID_Vaziat = d.Dom_ID_Vaziat;
            bargeh.Taf_ID_Takhfif = d.Taf_ID_Takhfif;
            bargeh.MablaghTakhfif = d.MablaghTakhfif;
            bargeh.DarsadTakhfif = d.DarsadTakhfif;
            bargeh.Taf_ID_Ezafeh = d.Taf_ID_Ezafeh;
            bargeh.MablaghEzafeh = d.MablaghEzafeh;
            bargeh.DarsadEzafeh = d.DarsadEzafeh;
            bargeh.Bar_ID = d.Bar_ID;
            bargeh.Taf_ID_Sandoogh = d.Taf_ID_Sandoogh;
            bargeh.MablaghSandoogh = d.MablaghSandoogh;
            bargeh.FC_ID = d.FC_ID;
            bargeh.Pro_ID_VahedMali = d.Pro_ID_VahedMali;
            bargeh.PP_ID = d.PP_ID;
            bargeh.Con_ID = d.Con_ID;
            bargeh.Mat_ID = d.Mat_ID;
            bargeh.PPI_ID = d.PPI_ID;
            bargeh.Rep_ID = d.Rep_ID;
            bargeh.Pro_ID = d.Pro_ID;
            bargeh.SystemTitle = d.SystemTitle;
            // Each child collection follows the same rule: it is rebuilt only when the source has
            // at least one entry. Otherwise the clone keeps whatever the Bargeh constructor sets.
            if (d.BargehProperties != null && d.BargehProperties.Count > 0)
            {
                bargeh.BargehProperties = new List<BargehProperty>();
                foreach (var item in d.BargehProperties)
                {
                    bargeh.BargehProperties.Add(item.Clone());
                }
            }
            // Detail rows go through BargehDetail.Clone, which also copies each row's property
            // rows. Copying the header therefore copies two levels of children.
            if (d.BargehDetails != null && d.BargehDetails.Count > 0)
            {
                bargeh.BargehDetails = new List<BargehDetail>();
                foreach (var item in d.BargehDetails)
                {
                    bargeh.BargehDetails.Add(item.Clone());
                }
            }
            // DaryaftPardakht.Clone is not used here. The clone and the source share one list of
            // payment objects, so a change to a payment through either Bargeh is seen by both.
            if (d.DaryaftPardakhts != null && d.DaryaftPardakhts.Count > 0)
            {
                bargeh.DaryaftPardakhts = new List<DaryaftPardakht>();
                bargeh.DaryaftPardakhts = d.DaryaftPardakhts;
            }
            return bargeh;

        }
        /// <summary>
        /// Copies a Sanad header and then copies its SanadDetails one by one through
        /// SanadDetail.Clone.
        /// </summary>
        public static Sanad Clone(this Sanad d)
        {
            if (d == null)
                return null;
            Sanad sanad = new Sanad();
            sanad.ID = d.ID;
            sanad.Mat_ID = d.Mat_ID;
            sanad.Code = d.Code;
            sanad.FC_ID = d.FC_ID;
            sanad.Pro_ID_VahedMali = d.Pro_ID_VahedMali;
            sanad.Pro_ID_Subject = d.Pro_ID_Subject;
            sanad.Tarikh = d.Tarikh;
            sanad.Description = d.Description;
            sanad.Dom_ID_Noe = d.Dom_ID_Noe;
            sanad.CodeKarbar = d.CodeKarbar;
            sanad.TarikhSabt = d.TarikhSabt;
            sanad.SaatSabt = d.SaatSabt;
            sanad.Dom_ID_Vaziat = d.Dom_ID_Vaziat;
            sanad.Dom_ID_Marja = d.Dom_ID_Marja;
            // Unlike the other parent copies, this checks only for null and not for a count, and
            // it does not create a list. Items are appended to whatever collection the new Sanad
            // already holds after construction.
            if (d.SanadDetails != null)
            {
                foreach (var item in d.SanadDetails)
                {
                    sanad.SanadDetails.Add(item.Clone());
                }
            }

            return sanad;
        }




        /// <summary>
        /// Copies one SanadDetail row, keeping San_ID, so the copied row still names the source
        /// Sanad's ID.
        /// </summary>
        public static SanadDetail Clone(this SanadDetail d)
        {
            if (d == null)
                return null;
            SanadDetail sanadDetail = new SanadDetail();
            sanadDetail.ID = d.ID;
            sanadDetail.San_ID = d.San_ID;
            sanadDetail.AI_ID_Kol = d.AI_ID_Kol;
            sanadDetail.AI_ID_Moin = d.AI_ID_Moin;
            sanadDetail.Taf_ID = d.Taf_ID;
            sanadDetail.Taf2_ID = d.Taf2_ID;
            sanadDetail.Taf3_ID = d.Taf3_ID;
            sanadDetail.Debit = d.Debit;
            sanadDetail.Credit = d.Credit;
            sanadDetail.Title = d.Title;
            sanadDetail.Dom_ID_Marja = d.Dom_ID_Marja;
            sanadDetail.Refrence_ID = d.Refrence_ID;
            sanadDetail.SerialNo = d.SerialNo;
            sanadDetail.Guid = d.Guid;

            return sanadDetail;

        }

        /// <summary>
        /// Returns the same instance it was given, not a copy, so any change made through the
        /// result also changes the source. A null argument comes back as null.
        /// </summary>
        public static kala Clone(this kala d)
        {
            return d;
        }
        /// <summary>
        /// Copies a KalaDarAnbar field by field, including its opening stock and price values and
        /// its unit and booth links. Its property is spelled Fc_ID, unlike the FC_ID used on the
        /// other types.
        /// </summary>
        public static KalaDarAnbar Clone(this KalaDarAnbar d)
        {
            if (d == null)
                return null;
            KalaDarAnbar kalaDarAnbar = new KalaDarAnbar();
            kalaDarAnbar.ID = d.ID;
            kalaDarAnbar.Fc_ID = d.Fc_ID;
            kalaDarAnbar.Pro_ID_VahedMali = d.Pro_ID_VahedMali;
            kalaDarAnbar.Dom_ID_Status = d.Dom_ID_Status;
            kalaDarAnbar.Tarikh = d.Tarikh;
            kalaDarAnbar.Pro_ID_Anbar = d.Pro_ID_Anbar;
            kalaDarAnbar.Kal_ID = d.Kal_ID;
            kalaDarAnbar.MojoodiAvalDoreh = d.MojoodiAvalDoreh;
            kalaDarAnbar.GheymatAvalDoreh = d.GheymatAvalDoreh;
            kalaDarAnbar.Dom_ID_RowType = d.Dom_ID_RowType;
            kalaDarAnbar.Dom_ID_RestorationCode = d.Dom_ID_RestorationCode;
            kalaDarAnbar.Pro_ID_Unit = d.Pro_ID_Unit;
            kalaDarAnbar.Mat_ID = d.Mat_ID;
            kalaDarAnbar.AverageUnitValue = d.AverageUnitValue;
            kalaDarAnbar.LargeUnitValue = d.LargeUnitValue;
            kalaDarAnbar.TedadVahedMotevaset = d.TedadVahedMotevaset;
            kalaDarAnbar.TedadVahedBozorg = d.TedadVahedBozorg;
            kalaDarAnbar.Pro_ID_UnitAverage = d.Pro_ID_UnitAverage;
            kalaDarAnbar.Pro_ID_UnitLarge = d.Pro_ID_UnitLarge;
            kalaDarAnbar.Pro_ID_Size = d.Pro_ID_Size;
            kalaDarAnbar.Pro_ID_Color = d.Pro_ID_Color;
            kalaDarAnbar.Booth_ID = d.Booth_ID;
            kalaDarAnbar.Dom_ID_NatureRemind = d.Dom_ID_NatureRemind;
            return kalaDarAnbar;

        }
        /// <summary>
        /// Returns the argument itself, like kala.Clone, so the caller gets the source object back.
        /// </summary>
        public static KalaProperty Clone(this KalaProperty d)
        {
            return d;
        }

        /// <summary>
        /// Returns the argument itself; no new BarCode is created.
        /// </summary>
        public static BarCode Clone(this BarCode d)
        {
            return d;
        }

        /// <summary>
        /// Copies the ProductFormul header fields into a new object. The detail collection is not
        /// copied.
        /// </summary>
        public static ProductFormul Clone(this ProductFormul d)
        {
            if (d == null)
                return null;
            ProductFormul p = new ProductFormul();
            p.ID = d.ID;
            p.Code = d.Code;
            p.Kal_ID = d.Kal_ID;
            p.Sharh = d.Sharh;
            // The clone receives the source's collection reference, so both formulas share the
            // same ProductFormulDetail objects. ProductFormulDetail.Clone is available but not
            // called here.
            p.ProductFormulDetails = d.ProductFormulDetails;

            return p;

        }

        /// <summary>
        /// Copies one ProductFormulDetail row. For_ID is kept, so the copy still refers to the
        /// source formula's ID.
        /// </summary>
        public static ProductFormulDetail Clone(this ProductFormulDetail d)
        {
            if (d == null)
                return null;
            ProductFormulDetail p = new ProductFormulDetail();
            p.ID = d.ID;
            p.For_ID = d.For_ID;
            p.Kal_ID = d.Kal_ID;
            p.Taf_ID = d.Taf_ID;
            p.Price = d.Price;
            p.Dom_ID_Noe = d.Dom_ID_Noe;
            p.Tedad = d.Tedad;
            p.Sharh = d.Sharh;

            return p;

        }


        /// <summary>
        /// Copies a Product's scalar fields, including its PFC_ID and Prod_ID links. No child
        /// collection is touched.
        /// </summary>
        public static Product Clone(this Product d)
        {
            if (d == null)
                return null;
            Product p = new Product();
            p.Code = d.Code;
            p.ID = d.ID;
            p.FC_ID = d.FC_ID;
            p.Pro_ID_VahedMali = d.Pro_ID_VahedMali;
            p.Mat_ID = d.Mat_ID;
            p.Dom_ID_Type = d.Dom_ID_Type;
            p.Dom_ID_Vaziat = d.Dom_ID_Vaziat;
            p.Sharh = d.Sharh;
            p.PFC_ID = d.PFC_ID;
            p.Prod_ID = d.Prod_ID;
            p.Tarikh = d.Tarikh;
            return p;
        }



        /// <summary>
        /// Copies a ProductDetail row with its warehouse, item, price and quantity values. Prod_ID
        /// is kept, so the copy still belongs to the same Product.
        /// </summary>
        public static ProductDetail Clone(this ProductDetail d)
        {
            if (d == null)
                return null;
            ProductDetail b = new ProductDetail();
            b.ID = d.ID;
            b.Prod_ID = d.Prod_ID;
            b.FC_ID = d.FC_ID;
            b.Pro_ID_VahedMali = d.Pro_ID_VahedMali;
            b.Tarikh = d.Tarikh;
            b.Saat = d.Saat;
            b.Dom_ID_Noe = d.Dom_ID_Noe;
            b.Pro_ID_Anbar = d.Pro_ID_Anbar;
            b.Kal_ID = d.Kal_ID;
            b.Pro_ID = d.Pro_ID;
            b.Price = d.Price;
            b.Tedad = d.Tedad;
            b.Sharh = d.Sharh;
            b.Dom_ID_Restoration = d.Dom_ID_Restoration;
            b.Taf_ID = d.Taf_ID;
            b.Taf_ID2 = d.Taf_ID2;
            b.Pro_ID_Anbar = d.Pro_ID_Anbar;
            b.Pro_ID_Size = d.Pro_ID_Size;
            b.Pro_ID_Color = d.Pro_ID_Color;

            return b;
        }

        /// <summary>
        /// Copies a single Aghsat row. CodeBargeh is carried over as it is, so the copy still
        /// refers to the same Bargeh code.
        /// </summary>
        public static Aghsat Clone(this Aghsat d)
        {
            if (d == null)
                return null;
            Aghsat aghsat = new Aghsat();
            aghsat.ID = d.ID;
            aghsat.CodeBargeh = d.CodeBargeh;
            aghsat.Dom_ID_Noe = d.Dom_ID_Noe;
            aghsat.TarikhGhest = d.TarikhGhest;
            aghsat.Taf_ID_Moshtari = d.Taf_ID_Moshtari;
            aghsat.Taf_ID_Sandoogh = d.Taf_ID_Sandoogh;
            aghsat.Mablagh = d.Mablagh;
            aghsat.Sharh = d.Sharh;
            aghsat.Dom_ID_Vaziat = d.Dom_ID_Vaziat;
            aghsat.Use_ID_Creator = d.Use_ID_Creator;
            aghsat.TarikhSabt = d.TarikhSabt;
            aghsat.SaatSabt = d.SaatSabt;

            return aghsat;
        }

        /// <summary>
        /// Copies a Setting with both its Value and DefaultValue. Kar_ID and IsPublic are kept, so
        /// the copy applies to the same scope as the source.
        /// </summary>
        public static Setting Clone(this Setting d)
        {
            if (d == null)
                return null;
            Setting setting = new Setting();
            setting.ID = d.ID;
            setting.Gorooh = d.Gorooh;
            setting.Name = d.Name;
            setting.Value = d.Value;
            setting.DefaultValue = d.DefaultValue;
            setting.Kar_ID = d.Kar_ID;
            setting.Tag = d.Tag;
            setting.IsPublic = d.IsPublic;
            setting.FormName = d.FormName;

            return setting;
        }

        /// <summary>
        /// Copies every listed OtherProperty field, including its price and date ranges (the Az and
        /// Ela pairs) and its Pro_ID_Parent link. The assignments are not in declaration order.
        /// </summary>
        public static OtherProperty Clone(this OtherProperty d)
        {
            if (d == null)
                return null;
            OtherProperty o = new OtherProperty();
            o.Code = d.Code;
            o.CodeKarbar = d.CodeKarbar;
            o.Description = d.Description;
            o.Dom_ID = d.Dom_ID;
            o.Dom_ID_Detail = d.Dom_ID_Detail;
            o.flag = d.flag;
            o.ID = d.ID;
            o.Name = d.Name;
            o.Percent = d.Percent;
            o.Price = d.Price;
            o.PriceAz = d.PriceAz;
            o.PriceEla = d.PriceEla;
            o.Priority = d.Priority;
            o.Pro_ID = d.Pro_ID;
            o.SaatSabt = d.SaatSabt;
            o.Tarikh = d.Tarikh;
            o.TarikhAz = d.TarikhAz;
            o.TarikhEla = d.TarikhEla;
            o.TarikhSabt = d.TarikhSabt;
            o.Title = d.Title;
            o.Value = d.Value;
            o.Dom_ID_Status = d.Dom_ID_Status;
            o.Pro_ID_Parent = d.Pro_ID_Parent;
            o.SystemTitle = d.SystemTitle;
            return o;
        }

        /// <summary>
        /// Copies a SanadFormatDetail. Body and Title are strings, so sharing them with the source
        /// is harmless.
        /// </summary>
        public static SanadFormatDetail Clone(this SanadFormatDetail d)
        {
            if (d == null)
                return null;
            SanadFormatDetail s = new SanadFormatDetail();
            s.Body = d.Body;
            s.Dom_ID_Status = d.Dom_ID_Status;
            s.ID = d.ID;
            s.SF_ID = d.SF_ID;
            s.Title = d.Title;
            s.Priority = d.Priority;
            return s;
        }

        /// <summary>
        /// Copies a Voucher header and deep-copies its VoucherItems through VoucherItem.Clone, so
        /// the copied items can be edited without touching the source voucher's items.
        /// </summary>
        public static Voucher Clone(this Voucher d)
        {
            if (d == null)
                return null;
            Voucher v = new Voucher();
            v.ID = d.ID;
            v.Code = d.Code;
            v.Mat_ID = d.Mat_ID;
            v.FC_ID = d.FC_ID;
            v.Pro_ID_VahedMali = d.Pro_ID_VahedMali;
            v.Pro_ID_UsageType = d.Pro_ID_UsageType;
            v.Pro_ID_Subject = d.Pro_ID_Subject;
            v.SubjectTitle = d.SubjectTitle;
            v.Dom_ID_Noe = d.Dom_ID_Noe;
            v.Dom_ID_Vaziat = d.Dom_ID_Vaziat;
            v.Dom_ID_Marja = d.Dom_ID_Marja;
            v.Tarikh = d.Tarikh;
            v.Saat = d.Saat;
            v.Description = d.Description;
            v.CodeKarbar = d.CodeKarbar;
            v.TarikhSabt = d.TarikhSabt;
            v.SaatSabt = d.SaatSabt;
            // Items are rebuilt only when the source has at least one. An empty or null source
            // list leaves the clone's VoucherItems as the constructor set it.
            if (d.VoucherItems != null && d.VoucherItems.Count > 0)
            {
                v.VoucherItems = new List<VoucherItem>();
                foreach (var item in d.VoucherItems)
                {
                    v.VoucherItems.Add(item.Clone());
                }

            }

            return v;

        }

        /// <summary>
        /// Copies one VoucherItem row, including its four AI_ID_Taf levels and its Debit and
        /// Credit. Vou_ID still names the source voucher.
        /// </summary>
        public static VoucherItem Clone(this VoucherItem d)
        {
            if (d == null)
                return null;
            VoucherItem v = new VoucherItem();
            v.ID = d.ID;
            v.Vou_ID = d.Vou_ID;
            v.AI_ID_Kol = d.AI_ID_Kol;
            v.AI_ID_Moin = d.AI_ID_Moin;
            v.AI_ID_Taf1 = d.AI_ID_Taf1;
            v.AI_ID_Taf2 = d.AI_ID_Taf2;
            v.AI_ID_Taf3 = d.AI_ID_Taf3;
            v.AI_ID_Taf4 = d.AI_ID_Taf4;
            v.Acc_Code = d.Acc_Code;
            v.Acc_Title = d.Acc_Title;
            v.SerialNo = d.SerialNo;
            v.Title = d.Title;
            v.Debit = d.Debit;
            v.Credit = d.Credit;
            v.Refrence_ID = d.Refrence_ID;
            v.Dom_ID_Marja = d.Dom_ID_Marja;
            v.Guid = d.Guid;

            return v;
        }


        /// <summary>
        /// Copies a ContractProperty row. Con_ID and CSD_ID are kept, so the copy is tied to the
        /// same contract data.
        /// </summary>
        public static ContractProperty Clone(this ContractProperty d)
        {
            if (d == null)
                return null;
            ContractProperty c = new ContractProperty();
            c.ID = d.ID;
            c.Con_ID = d.Con_ID;
            c.Dom_ID = d.Dom_ID;
            c.CSD_ID = d.CSD_ID;
            c.Value = d.Value;
            c.Acc_ID = d.Acc_ID;
            c.AI_ID = d.AI_ID;
            c.Kar_ID_Creator = d.Kar_ID_Creator;
            c.TarikhSabt = d.TarikhSabt;
            c.SaatSabt = d.SaatSabt;

            return c;
        }

        /// <summary>
        /// Copies a StoreDocument header and deep-copies its items. Each item in turn deep-copies
        /// its reference rows, so the copy is independent of the source down to the
        /// StoreDocumentItemRefrenceID level.
        /// </summary>
        public static StoreDocument Clone(this StoreDocument d)
        {
            if (d == null)
                return null;
            StoreDocument s = new StoreDocument();
            s.ID = d.ID;
            s.Code = d.Code;
            s.Mat_ID = d.Mat_ID;
            s.FC_ID = d.FC_ID;
            s.Pro_ID_VahedMali = d.Pro_ID_VahedMali;
            s.Dom_ID_RowType = d.Dom_ID_RowType;
            s.Tarikh = d.Tarikh;
            s.Saat = d.Saat;
            s.Pro_ID_Anbar = d.Pro_ID_Anbar;
            s.Pro_ID_DocType = d.Pro_ID_DocType;
            s.Description = d.Description;
            s.Kar_ID_Creator = d.Kar_ID_Creator;
            s.TarikhSabt = d.TarikhSabt;
            s.SaatSabt = d.SaatSabt;

            // The item list is created only when the source has items. Otherwise the clone's
            // StoreDocumentItems keeps the constructor's value.
            if (d.StoreDocumentItems != null && d.StoreDocumentItems.Count > 0)
            {
                s.StoreDocumentItems = new List<StoreDocumentItem>();
                foreach (var item in d.StoreDocumentItems)
                {
                    s.StoreDocumentItems.Add(item.Clone());
                }
            }
            return s;


        }

        /// <summary>
        /// Copies one StoreDocumentItem, keeping SD_ID and SDI_ID as they are, and then clones each
        /// of its reference rows.
        /// </summary>
        public static StoreDocumentItem Clone(this StoreDocumentItem d)
        {
            if (d == null)
                return null;
            StoreDocumentItem s = new StoreDocumentItem();
            s.ID = d.ID;
            s.SD_ID = d.SD_ID;
            s.SDI_ID = d.SDI_ID;
            s.Kal_ID = d.Kal_ID;
            s.Pro_ID_Unit = d.Pro_ID_Unit;
            s.Dom_ID_Restoration = d.Dom_ID_Restoration;
            s.Quantity = d.Quantity;
            s.Price = d.Price;
            s.Description = d.Description;
            s.Kar_ID_Creator = d.Kar_ID_Creator;
            s.TarikhSabt = d.TarikhSabt;
            s.SaatSabt = d.SaatSabt;
            s.Guid = d.Guid;

            // Reference rows are copied one by one with their KDA_ID, BD_ID and ProductDetail_ID
            // links. The clone therefore points at the same KalaDarAnbar, BargehDetail and
            // ProductDetail records as the source, through separate row objects.
            if (d.StoreDocumentItemRefrenceIDs != null && d.StoreDocumentItemRefrenceIDs.Count > 0)
            {
                s.StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID>();
                foreach (var item in d.StoreDocumentItemRefrenceIDs)
                {
                    s.StoreDocumentItemRefrenceIDs.Add(item.Clone());
                }

            }

            return s;
        }



        /// <summary>
        /// Copies a StoreDocumentItemRefrenceID made up of ID-typed links only.
        /// StoreDocumentItem.Clone uses this for its reference rows.
        /// </summary>
        public static StoreDocumentItemRefrenceID Clone(this StoreDocumentItemRefrenceID d)
        {
            if (d == null)
                return null;
            StoreDocumentItemRefrenceID s = new StoreDocumentItemRefrenceID();
            s.ID = d.ID;
            s.SDI_ID = d.SDI_ID;
            s.KDA_ID = d.KDA_ID;
            s.BD_ID = d.BD_ID;
            s.ProductDetail_ID = d.ProductDetail_ID;
            return s;
        }



        /// <summary>
        /// Copies a Billing header, including its Serial, confirmation date and Guid. It then
        /// deep-copies its BillingItems through BillingItem.Clone.
        /// </summary>
        public static Billing Clone(this Billing d)
        {
            if (d == null)
                return null;
            Billing b = new Billing();
            b.ID = d.ID;
            b.FC_ID = d.FC_ID;
            b.Pro_ID_VahedMali = d.Pro_ID_VahedMali;
            b.Mat_ID = d.Mat_ID;
            b.Dom_ID_Type = d.Dom_ID_Type;
            b.Dom_ID_Status = d.Dom_ID_Status;
            b.Con_ID = d.Con_ID;
            b.Code = d.Code;
            b.Tarikh = d.Tarikh;
            b.TarikhConfirm = d.TarikhConfirm;
            b.Serial = d.Serial;
            b.Description = d.Description;
            b.Guid = d.Guid;
            // The items list is only rebuilt when the source has entries. For an empty or null
            // list, the constructor's value stays.
            if (d.BillingItems != null && d.BillingItems.Count > 0)
            {
                b.BillingItems = new List<BillingItem>();
                foreach (var item in d.BillingItems)
                {
                    b.BillingItems.Add(item.Clone());
                }

            }

            return b;

        }



        /// <summary>
        /// Copies one BillingItem, keeping both the requested and the confirmed Quantity and Price
        /// pairs side by side. Bil_ID still names the source Billing.
        /// </summary>
        public static BillingItem Clone(this BillingItem d)
        {
            if (d == null)
                return null;
            BillingItem b = new BillingItem();
            b.ID = d.ID;
            b.Bil_ID = d.Bil_ID;
            b.Dom_ID_RowType = d.Dom_ID_RowType;
            b.CI_ID = d.CI_ID;
            b.Kal_ID = d.Kal_ID;
            b.Taf_ID = d.Taf_ID;
            b.Title = d.Title;
            b.Quantity = d.Quantity;
            b.QuantityConfirm = d.QuantityConfirm;
            b.Price = d.Price;
            b.PriceConfirm = d.PriceConfirm;
            b.Description = d.Description;
            b.Guid = d.Guid;
            return b;
        }

    }

}
