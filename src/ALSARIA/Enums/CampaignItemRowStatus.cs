/*
 * Lists campaign item statuses: Waiting, Progress and Done, then six more at codes 3002–3007.
 */
namespace ALSARIA.Enums
{
    public enum CampaignItemRowStatus { Waiting = 1486, Progress = 1487, Done = 1488, PENDING = 3002, ORIGINATING = 3003, END = 3004, Called = 3005, New = 3006, Call = 3007 }
}
