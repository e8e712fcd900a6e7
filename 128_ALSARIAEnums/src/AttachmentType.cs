namespace ALSARIA.Enums
{
    public enum AttachmentType { PeoplePicture = 635, ReportsFile = 636, GoodAttachments = 637, ReceptionMoney = 638, ReceptionReceipt = 639, ReceptionCheque = 640, PaymentMoney = 641, PaymentReceipt = 642, PaymentCheque = 643, Cost = 644, TransferAccounting = 645, Sale = 646, Purchase = 647, BackFromSale = 648, BackFromPurchase = 649, AccountigDocument = 650, ManagmentJobAttachment = 651, PossessionAttachment = 652, Other = 653, TransferStore = 907, Contract = 938, TrustedGoodsDaryafti = 1160, TrustedGoodsPardakhti = 1161, TrustedGoodsSale = 1164, TrustedGoodsPurchase = 1165, PeopleAttachments = 1330, Daramad = 1579, Guarantee = 2026, Billing = 2027 }
}
