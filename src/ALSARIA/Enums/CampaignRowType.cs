/*
 * Marks a campaign row as VoiceMessage, AutoCaller or DynamicCall, with codes 1810–1812.
 */
namespace ALSARIA.Enums
{
    public enum CampaignRowType { VoiceMessage = 1810, AutoCaller = 1811, DynamicCall = 1812 }
}
