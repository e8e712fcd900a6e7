namespace ALSARIA.Enums
{
    public enum CampaignItemRowStatus { Waiting = 1486, Progress = 1487, Done = 1488 }
}
