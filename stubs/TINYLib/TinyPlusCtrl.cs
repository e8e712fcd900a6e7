// Stand-in for the TINY+ hardware-lock SDK (TINYLib COM control): no lock is attached here, so every
// search reports "not found" (1) and no data can be read.
namespace TINYLib
{
    public enum EnumTPlusData
    {
        TPD_SerialNumber,
        TPD_NetworkUser,
        P4_SerialNumber
    }

    public interface TinyPlusCtrl
    {
        short FindFirstTPlus(string userKey, string safeKey1, string safeKey2);
        short FindNextTPlus();
        short FindNetTPlus(string ipServer, string userKey);
        object GetTPlusData(EnumTPlusData data);
        string GetTPlusVersion();
    }

    public class TinyPlusCtrlClass : TinyPlusCtrl
    {
        public const short NotFound = 1;

        public short FindFirstTPlus(string userKey, string safeKey1, string safeKey2) => NotFound;
        public short FindNextTPlus() => NotFound;
        public short FindNetTPlus(string ipServer, string userKey) => NotFound;
        public object GetTPlusData(EnumTPlusData data) => "";
        public string GetTPlusVersion() => "";
    }
}
