/*
 * Classifies bank accounts as current, saving, short deposit, long deposit or backup, with codes
 * 757–761.
 */
namespace ALSARIA.Enums
{
    public enum BankAccountType { CurrentAccount = 757, SavingAccount = 758, ShortDeposit = 759, LongDeposit = 760, BackupAccount = 761 }
}
