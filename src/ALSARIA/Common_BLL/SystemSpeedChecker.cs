/*
 * Rates the machine from 0 to 4 by probing memory through WMI, the first processor's clock, the
 * core count and a timed temp-file write. Each probe catches any exception and returns a fixed
 * fallback. GetSystemSpeed scores each measure 0 to 100 and maps the total, at most 300, to a
 * SystemSpeed value.
 */
using System;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Management;
using ALSARIA.Entity;
using ALSARIA.Utility;

namespace ALSARIA.Common_BLL
{
    public class SystemSpeedChecker
    {
        public static double GetSystemMemory()
        {
            try
            {
                var winQuery = new ObjectQuery("select * from Win32_LogicalMemoryConfiguration");
                var searcher = new ManagementObjectSearcher(winQuery);
                double res = 0;
                foreach (ManagementObject queryObj in searcher.Get())
                {
                    // Each instance's TotalPhysicalMemory is multiplied by 1024 and summed.
                    // GetSystemSpeed divides the result by 1024*1024, so it is treated as bytes.
                    res += double.Parse(queryObj["TotalPhysicalMemory"].ToString()) * 1024;
                }
                return res;
            }
            catch
            {
                // Fallback of 1,000,000,000, which becomes about 953.7 MB and scores 25.
                return 1000 * 1000 * 1000;
            }
        }

        public static double GetClockSpeed()
        {
            try
            {
                var winQuery = new ObjectQuery("select * from Win32_processor");
                var searcher = new ManagementObjectSearcher(winQuery);
                double res = 0;
                foreach (ManagementObject queryObj in searcher.Get())
                {
                    res += Types.ToDouble(queryObj["MaxClockSpeed"].ToString());
                    // Returns inside the loop, so only the first processor's MaxClockSpeed counts.
                    // No instances yields 0.
                    return res;
                }
                return res;
            }
            catch
            {
                return 2400;
            }
        }

        public static int GetCPUCoresCount()
        {
            return System.Environment.ProcessorCount;
        }

        public static int GetHardSpeedPerSecond()
        {
            try
            {
                var buffer = new byte[4094];
                var tempFilePath = Path.GetTempFileName();
                var result = 0;
                using (FileStream fileStream = new FileStream(tempFilePath, FileMode.Create))
                {
                    Stopwatch stopwatch = new Stopwatch();
                    stopwatch.Start();
                    // Writes a 4094-byte buffer 4096 times, 16,769,024 bytes in all. The flush is
                    // inside the timed span.
                    for (int i = 0; i < 1024 * 4; i++) fileStream.Write(buffer, 0, buffer.Length);
                    fileStream.Flush();
                    stopwatch.Stop();
                    // Bytes divided by elapsed seconds gives bytes per second. For example, 0.1 s
                    // gives 167,690,240.
                    result = (int)((buffer.Length * 1024 * 4) / stopwatch.Elapsed.TotalSeconds);
                }
                File.Delete(tempFilePath);
                return result;
            }
            catch
            {
                return 100000;
            }
        }

        public static SystemSpeed GetSystemSpeed()
        {
            // The memory total in bytes becomes MB.
            var system_Memory_MB = SystemSpeedChecker.GetSystemMemory() / (1024 * 1024);
            var system_Speed_MHZ = SystemSpeedChecker.GetClockSpeed();
            // Integer division turns bytes per second into KB per second.
            var system_Hard_Speed_KBPerSecond = SystemSpeedChecker.GetHardSpeedPerSecond() / 1024;
            var systemCpuCoreCount = SystemSpeedChecker.GetCPUCoresCount();
            var count = 0;

            // Clock times cores, so 4 cores at 2400 MHz gives 9600, which scores 100.
            var proccessorSpeed = systemCpuCoreCount * system_Speed_MHZ;

            count += (double)proccessorSpeed < 2000 ? 0 : (double)proccessorSpeed < 2500 ? 25 : (double)proccessorSpeed < 5000 ? 50 : (double)proccessorSpeed < 8000 ? 75 : 100;
            count += system_Memory_MB < 300 ? 0 : system_Memory_MB < 1000 ? 25 : system_Memory_MB < 1700 ? 50 : system_Memory_MB < 2200 ? 75 : 100;
            count += system_Hard_Speed_KBPerSecond < 50000 ? 0 : system_Hard_Speed_KBPerSecond < 100000 ? 25 : system_Hard_Speed_KBPerSecond < 150000 ? 50 : system_Hard_Speed_KBPerSecond < 200000 ? 75 : 100;

            // Example: processor 9600 gives 100, 953 MB gives 25 and 120,000 KB/s gives 50. The
            // total of 175 is under 180, so the result is 2.
            return (SystemSpeed)(count < 60 ? 0 : count < 120 ? 1 : count < 180 ? 2 : count < 240 ? 3 : 4);
        }
    }
}
