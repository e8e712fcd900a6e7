namespace ALSARIA.Enums
{
    public enum B_TRANSFER_REMIND_ACCOUNTS { AccountRemindTransferAdd = 1498, AccountRemindTransferDelete = 1499, AccountRemindTransferView = 1500 }
}
