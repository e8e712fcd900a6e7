/*
 * Gives AccountRemindTransfer add, delete and view codes 1498–1500. The two numbered names are
 * aliases of add and view.
 */
namespace ALSARIA.Enums
{
    public enum B_TRANSFER_REMIND_ACCOUNTS { AccountRemindTransferAdd = 1498, AccountRemindTransferDelete = 1499, AccountRemindTransferView = 1500, REGISTER_REMIND_ACCOUNTS_1498 = AccountRemindTransferAdd, VIEW_REMIND_ACCOUNTS_1500 = AccountRemindTransferView }
}
