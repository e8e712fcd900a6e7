namespace ALSARIA.Resource
{
    /// <summary>
    /// Gif类型
    /// </summary>
    public enum GifType
    {
        Refresh_24,
        Refresh_32,
        CallIncoming_16,
        CallIncoming_24,
        CallIncoming_32,
        CallIncoming_48,
        CallIncoming_64,
        CallIncoming_128,
        CallIncoming_256,
        CallIncoming_512,
        Loading_16,
        Loading_24,
        Loading_48,
        PhoneRinging_16,
        PhoneRinging_24,
        PhoneRinging_32,
        PhoneRinging_48,
        PhoneRinging_64,
        PhoneRinging_100,
        Ripple_16,
        Ripple_20,
        Ripple_22,
        Ripple_24,
        Ripple_32,
        Ripple_48,
        Ripple_64,
        Ripple_128,
        Ripple_256,
        Ripple_512,
        OkGif_16,
        OkGif_24,
        OkGif_32,
        AudioWave_16,
        AudioWave_24,
        AudioWave_32,
        AudioWave_48,
        AudioWave_64,
        AudioWave_72,
        AudioWave_80,
        PhoneRinging2_16,
        PhoneRinging2_24,
        PhoneRinging2_32,
        PhoneRinging2_48,
        MobileRing_16,
        MobileRing_24,
        MobileRing_30,
        PhoneBusy_16,
        PhoneBusy_24

    }
}
