/*
 * Flat record of one bank account's ledger details: a long account code, name, branch, account
 * number, phone, opening balance, cheque-book count, active flag and a second long Code, with no
 * logic.
 */
namespace ALSARIA.Common_BLL.Models
{
    public class BankTafsiliView
    {
        /// <summary>
        /// کد حسابداری
        /// </summary>
        public long CodeHesab { get; set; }


        /// <summary>
        /// نام حساب
        /// </summary>
        public string Name { get; set; }


        /// <summary>
        /// شعبه
        /// </summary>
        public string NameShobe { get; set; }


        /// <summary>
        /// شماره حساب
        /// </summary>
        public string ShomareHesab { get; set; }


        /// <summary>
        /// تلفن بانک
        /// </summary>
        public string Tel { get; set; }


        /// <summary>
        /// موجودی اول دوره
        /// </summary>
        public decimal MojoodiAvalDore { get; set; }


        /// <summary>
        /// تعداد دسته چک
        /// </summary>
        public int TedadDasteChek { get; set; }


        /// <summary>
        /// آیا فعال است؟
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// Held apart from CodeHesab; nothing in this class derives one from the other.
        /// </summary>
        public long Code { get; set; }

    }
}
