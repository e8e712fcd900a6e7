/*
 * Carries one row of values (two ints, three strings and four decimals) through plain get/set
 * properties over private fields. Nothing here computes, checks or links one value to another, so
 * each property returns what was last assigned or its default of 0 or null.
 */
using System.Runtime.CompilerServices;

namespace ALSARIA.EntityView
{
    public class CombinatorySubsidaryDetailView
    {
        #region Properties

        private int _tarikh;

        public int Tarikh
        {
            get { return this._tarikh; }
            set { 
                    this._tarikh = value;
            }
        }
        private int _vouCode;

        public int Vou_Code
        {
            get { return this._vouCode; }
            set { 
                    this._vouCode = value;
            }
        }
        private string _vouSubjectTitle;

        public string Vou_SubjectTitle
        {
            get { return this._vouSubjectTitle; }
            set { 
                    this._vouSubjectTitle = value;
            }
        }
        /// <summary>
        /// Acc_Code is a string while Vou_Code is an int, so leading zeros survive in Acc_Code
        /// ("012" stays "012") but would be lost in an int.
        /// </summary>
        private string _accCode;

        public string Acc_Code
        {
            get { return this._accCode; }
            set { 
                    this._accCode = value;
            }
        }
        private string _accTitle;

        public string Acc_Title
        {
            get { return this._accTitle; }
            set { 
                    this._accTitle = value;
            }
        }
        /// <summary>
        /// Debit, Credit, RemindDebit and RemindCredit are decimal, so a sum such as 0.1 + 0.2
        /// gives exactly 0.3 rather than the binary rounding a double would show.
        /// </summary>
        private decimal _debit;

        public decimal Debit
        {
            get { return this._debit; }
            set { 
                    this._debit = value;
            }
        }
        private decimal _credit;

        public decimal Credit
        {
            get { return this._credit; }
            set { 
                    this._credit = value;
            }
        }
        /// <summary>
        /// RemindDebit and RemindCredit are stored apart from Debit and Credit, and this class
        /// never derives them, so any agreement between the four rests on whoever fills the object.
        /// </summary>
        private decimal _remindDebit;

        public decimal RemindDebit
        {
            get { return this._remindDebit; }
            set { 
                    this._remindDebit = value;
            }
        }
        private decimal _remindCredit;

        public decimal RemindCredit
        {
            get { return this._remindCredit; }
            set { 
                    this._remindCredit = value;
            }
        }
        #endregion
    }
}
