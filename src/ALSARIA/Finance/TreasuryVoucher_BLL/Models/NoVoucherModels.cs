// Rows of the 163 screens that list treasury documents without a voucher (written from those screens: the
// members they read and the grid columns they name; a column of another version that these rows cannot
// fill stays empty). Selected is the tick of the row; ID and Tarikh go to the voucher settings.
namespace ALSARIA.Finance.TreasuryVoucher_BLL.Models
{
    /// <summary>A received or paid cheque (slip row of kind cheque).</summary>
    public class ChequeNoVoucherModelView
    {
        public bool Selected { get; set; }
        public int ID { get; set; }
        public int RowNumber { get; set; }
        public int Tarikh { get; set; }
        public string Serial { get; set; }
        public decimal MablaghFi { get; set; }
        public decimal Amount { get; set; }
        public string TankhahgrdanBankName { get; set; }
        public string HesabBankNo { get; set; }
        public string Sharh { get; set; }
    }

    /// <summary>A movement of a received cheque.</summary>
    public class GardeshChequeDaryaftiNoVoucherModelView
    {
        public bool Selected { get; set; }
        public int ID { get; set; }
        public int Code { get; set; }
        public int ShomareGardesh { get; set; }
        public string ShomareCheck { get; set; }
        public string Akharin_Vazeiat { get; set; }
        public string NahveyeDaryaft { get; set; }
        public string NoeGardesh { get; set; }
        public int Tarikh { get; set; }
        public string نام_حساب { get; set; }
        public string شماره_حساب { get; set; }
        public string نام_شعبه { get; set; }
        public string Type { get; set; }
        public decimal Mablagh { get; set; }
    }

    /// <summary>A movement of a paid cheque.</summary>
    public class GardeshChequePardakhtiNoVoucherModelView
    {
        public bool Selected { get; set; }
        public int ID { get; set; }
        public string NameHesabBank { get; set; }
        public string CheckNo { get; set; }
        public int Tarikh { get; set; }
        public bool IsAccept { get; set; }
        public int DateAccept { get; set; }
        public bool IsReturnCheck { get; set; }
        public int NoGardeshChequePardakhti { get; set; }
        public string NameMarkazHazine { get; set; }
        public string NameProject { get; set; }
        public decimal MablaqSanad { get; set; }
    }

    /// <summary>A received or paid draft (slip row of kind transfer).</summary>
    public class HavalehNoVoucherModelView
    {
        public bool Selected { get; set; }
        public int ID { get; set; }
        public int Tarikh { get; set; }
        public string ShomareHavaleh { get; set; }
        public string ShomareHesab { get; set; }
        public string NameBank { get; set; }
        public string NameCity { get; set; }
        public string Shenase { get; set; }
        public string NameJari2 { get; set; }
        public decimal Mablag { get; set; }
        public decimal Price { get; set; }
    }

    /// <summary>An accounting transfer.</summary>
    public class HavalehHesabdariNoVoucherModelView
    {
        public bool Selected { get; set; }
        public int ID { get; set; }
        public int Tarikh { get; set; }
        public int ReqNo { get; set; }
        public int ReqDate { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>A cash receipt (slip row of kind cash).</summary>
    public class VojoohNoVoucherModelView
    {
        public bool Selected { get; set; }
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public string Sharh { get; set; }
        public string CheckNo { get; set; }
        public string BankShobeh_Title { get; set; }
        public string NoePardakht_Text { get; set; }
        public string NoeHesabText { get; set; }
        public string FC_Title { get; set; }
        public decimal Mablagh { get; set; }
    }

    /// <summary>An expense slip.</summary>
    public class HazinehNoVoucherModelView
    {
        public bool Selected { get; set; }
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public string NoeHazineh { get; set; }
        public decimal ArzAmount { get; set; }
    }

    /// <summary>A detail-account opening balance.</summary>
    public class FirstPeriodNoVoucherModelView
    {
        public bool Selected { get; set; }
        public int ID { get; set; }
        public int Tarikh { get; set; }
        public long Taf_ID { get; set; }
        public string Taf_Title { get; set; }
        public decimal Price { get; set; }
    }
}
