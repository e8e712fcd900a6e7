/*
 * Lists Bargeh statuses in tax, from ReadyToSend at 1568 through the AwaitingInquiry variants to
 * Draft at 2876. The codes are not contiguous.
 */
namespace ALSARIA.Enums
{
    public enum BargehStatusTypeInTax { ReadyToSend = 1568, Pending = 1569, Failed = 1570, Success = 1571, AwaitingInquiryMain = 1721, AwaitingInquiryCorrective = 1722, AwaitingInquiryCancellation = 1723, AwaitingInquirySaleBack = 1724, NotFound = 1787, InProgress = 1798, Unknown = 1799, SuccessManual = 2023, Draft = 2876 }
}
