/*
 * Flat view record for one bank account: its codes and its account and Sheba numbers, then type,
 * bank, branch and status keys. Each key has a matching String-suffixed text property. It also
 * carries a decimal Mojoodi and its Moin and Tafsili ledger codes and titles.
 */
using System;


namespace ALSARIA.Common_BLL.Models
{
    public class BankAccountView
    {

        public int ID { get; set; }

        public string Code { get; set; }

        public string AccountNumber { get; set; }

        public string ShebaNumber { get; set; }

        public int Dom_ID_AccountType { get; set; }


        public string Dom_ID_AccountTypeString { get; set; }

        public int Pro_ID_Bank { get; set; }


        public string Pro_ID_BankString { get; set; }


        public int Pro_ID_Branch { get; set; }


        public string Pro_ID_BranchString { get; set; }


        public int Dom_ID_Status { get; set; }


        public string Dom_ID_StatusString { get; set; }


        public string Tel { get; set; }


        public string Description { get; set; }


        public decimal Mojoodi { get; set; }

        public string Acc_Title { get; set; }

        public string Acc_Code { get; set; }

        public string AI_Code_Moin { get; set; }

        public string AI_Title_Moin { get; set; }

        public string AI_Code_Tafsili { get; set; }

        public string AI_Title_Tafsili { get; set; }

        /// <summary>
        /// True only when AI_Code_Moin is non-null and holds a non-whitespace character: null
        /// compares as false, and "  " trims to length 0, also false.
        /// </summary>
        public bool HasAI_Moin { get { return AI_Code_Moin?.Trim().Length > 0; } }

        /// <summary>
        /// Same rule as HasAI_Moin, applied to AI_Code_Tafsili.
        /// </summary>
        public bool HasAI_Tafsili { get { return AI_Code_Tafsili?.Trim().Length > 0; } }
    }
}
