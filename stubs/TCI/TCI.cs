// Stand-in for the TCI caller-ID device's API (its native wrapper is not in the tree): no device is
// attached here, so GetNewAnswer always reports "no message" and the readers give zeros and empty numbers.
using System;

public static class TCI
{
    public static short GetNewAnswer(byte[] messageBuf) { return 0; }
    public static void GetAnswer(out IntPtr connectionId, out IntPtr lineId) { connectionId = IntPtr.Zero; lineId = IntPtr.Zero; }
    public static void GetCallerID(out IntPtr connectionId, out IntPtr lineId, byte[] telNumber) { connectionId = IntPtr.Zero; lineId = IntPtr.Zero; }
    public static void GetHockOn(out IntPtr connectionId, out IntPtr lineId, out int hockState) { connectionId = IntPtr.Zero; lineId = IntPtr.Zero; hockState = 0; }
    public static void GetHockOff(out IntPtr connectionId, out IntPtr lineId) { connectionId = IntPtr.Zero; lineId = IntPtr.Zero; }
    public static void GetMissedCall(out IntPtr connectionId, out IntPtr lineId, out IntPtr logicEvent) { connectionId = IntPtr.Zero; lineId = IntPtr.Zero; logicEvent = IntPtr.Zero; }
    public static void GetDialNumber2(out IntPtr connectionId, out IntPtr lineId, byte[] telNumber) { connectionId = IntPtr.Zero; lineId = IntPtr.Zero; }
    public static void GetRing(out IntPtr connectionId, out IntPtr lineId, out IntPtr logicEvent) { connectionId = IntPtr.Zero; lineId = IntPtr.Zero; logicEvent = IntPtr.Zero; }
    public static void GetLineDisconnect(out IntPtr connectionId, out IntPtr lineId) { connectionId = IntPtr.Zero; lineId = IntPtr.Zero; }
    public static void GetDeviceConnect(out IntPtr connectionId, out IntPtr deviceId, out IntPtr maxLineCount) { connectionId = IntPtr.Zero; deviceId = IntPtr.Zero; maxLineCount = IntPtr.Zero; }
    public static void GetDeviceDisConnect(out IntPtr connectionId) { connectionId = IntPtr.Zero; }
    public static void SendLastCommandToNetwork(string command) { }
}
