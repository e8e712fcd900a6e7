namespace ALSARIA.Enums
{
    public enum CallerIdLineState { NotInitialized = 1046, Disconnected = 1047, DeviceNotAvailable = 1048, HookedOff = 1049, HookedOn = 1050, LineConnect = 1508 }

}
