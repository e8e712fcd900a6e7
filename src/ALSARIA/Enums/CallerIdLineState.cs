/*
 * Lists caller-ID line states. The Recieve states and LineFree use 2997–3001, separate from
 * 1046–1050 and LineConnect at 1508.
 */
namespace ALSARIA.Enums
{
    public enum CallerIdLineState { NotInitialized = 1046, Disconnected = 1047, DeviceNotAvailable = 1048, HookedOff = 1049, HookedOn = 1050, LineConnect = 1508, RecieveHookOn = 2997, RecieveHookOff = 2998, RecieveDisconnect = 2999, LineFree = 3000, RecieveChangePhoneState = 3001 }

}
