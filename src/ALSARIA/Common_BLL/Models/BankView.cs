/*
 * Flat record of one bank and branch, with no logic. It holds the bank's Code and Name, the branch
 * code and name, a supervisor, the city, two phone lines, a fax number, a postal code and an
 * address.
 */
namespace ALSARIA.Common_BLL.Models
{
    /// <summary>
    /// Code is an int while CodeShobe is a string, so a branch code keeps any leading zeros and may
    /// hold non-digits; every text field may be null.
    /// </summary>
    public class BankView
    {
        /// <summary>
        /// کد
        /// </summary>
        public int Code { get; set; }


        /// <summary>
        /// اسم بانک
        /// </summary>
        public string Name { get; set; }


        /// <summary>
        /// کد شعبه
        /// </summary>
        public string CodeShobe { get; set; }


        /// <summary>
        /// نام شعبه
        /// </summary>
        public string NameShobe { get; set; }


        /// <summary>
        /// سرپرست
        /// </summary>
        public string Sarparast { get; set; }


        /// <summary>
        /// نام شهر
        /// </summary>
        public string NameShahr { get; set; }


        /// <summary>
        /// تلفن1
        /// </summary>
        public string Tel1 { get; set; }


        /// <summary>
        /// تلفن2
        /// </summary>
        public string Tel2 { get; set; }


        /// <summary>
        /// فکس
        /// </summary>
        public string Fax { get; set; }


        /// <summary>
        /// کد پستی
        /// </summary>
        public string CodePosti { get; set; }


        /// <summary>
        /// آدرس
        /// </summary>
        public string Address { get; set; }

    }
}
