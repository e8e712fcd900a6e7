/*
 * Declares two parameterless void delegates hidden from COM, plus an enumeration whose members are
 * numbered consecutively from zero.
 */
namespace TINYLib {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DTinyEvents_TinyDisconnectEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DTinyEvents_TinyHIDDidconnectEventHandler();

    public enum __MIDL_ITinyPlusCtrl_0001 {
        /// <summary>
        /// Later members count up implicitly from this zero, so TPLUS_TAXPAYERS equals 8, and
        /// inserting a member shifts every value after it.
        /// </summary>
        TPLUS_SERIALNUMBER = 0,
        TPLUS_SPECIALID,
        TPLUS_DATAPARTITION,
        TPLUS_COUNTER,
        TPLUS_TIMER,
        TPLUS_NETWORKUSER,
        TPLUS_MAXNETWORKUSER,
        TPLUS_ONLINEUSER,
        TPLUS_TAXPAYERS
    }
}
