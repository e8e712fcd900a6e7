/*
 * Defines the trial balance filter and its result row; the row derives a net balance from its F
 * and T totals and shows it on one side.
 */
namespace ALSARIA.EntityView
{
    using ALSARIA.Enums;
    using System.Collections.Generic;

    public class TrialBalanceFilter
    {
        public List<int> lstFc { get; set; }
        public List<int> lstOrg { get; set; }
        public List<int> lstVaziat { get; set; }
        public List<int> lstNoe { get; set; }
        public List<int> lstMarjaAkhz { get; set; }
        public List<int> lstUser { get; set; }
        public bool IsFilterDateTime { get; set; }
        public int DateTimeFrom { get; set; }
        public int DateTimeTo { get; set; }
        public bool IsFilterVouCode { get; set; }
        public int VouCodeFrom { get; set; }
        public int VouCodeTo { get; set; }
        public int TrialBalanceColumn { get; set; }
        public AccountFilterFields AccountFilter { get; set; }
        public TrialBalanceFilter()
        {

        }
    }

    public class TrialBalanceView
    {
        public string Ai_Code1 { get; set; }
        public string Ai_Code2 { get; set; }
        public string Ai_Code3 { get; set; }
        public string Ai_Code4 { get; set; }
        public string Ai_Code5 { get; set; }
        public string Ai_Code6 { get; set; }
        public string Acc_Code { get; set; }
        public string Acc_Title { get; set; }
        public decimal FDebit { get; set; }
        public decimal FCredit { get; set; }
        public decimal TDebit { get; set; }
        public decimal TCredit { get; set; }
        public decimal JDebit
        {
            // Net debit is all debits minus all credits if positive, else 0, e.g. FDebit 100,
            // TDebit 50, FCredit 30, TCredit 20 gives 100.
            get { return FDebit + TDebit - (FCredit + TCredit) > 0 ? FDebit + TDebit - (FCredit + TCredit) : 0; }
            // The empty setter drops assigned values, so the result always comes from the four
            // totals.
            set { }
        }
        public decimal JCredit
        {
            // With the same example JCredit is 0; at most one of JDebit and JCredit is above zero,
            // and both are 0 when balanced.
            get { return FCredit + TCredit - (FDebit + TDebit) > 0 ? FCredit + TCredit - (FDebit + TDebit) : 0; }
            set { }
        }
        /// <summary>
        /// PDebit and PCredit return JDebit and JCredit unchanged.
        /// </summary>
        public decimal PDebit { get { return JDebit; } set { } }
        public decimal PCredit { get { return JCredit; } set { } }
        public TrialBalanceView()
        {

        }
    }
}
