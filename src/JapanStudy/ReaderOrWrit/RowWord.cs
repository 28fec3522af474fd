/*
 * Asks WMI for drive C's volume serial number and returns it as text. The registration form shows
 * this string as the machine code that a registration code must decrypt to.
 */
using System;
using System.Management;

namespace JapanStudy.ReaderOrWrit
{
    /// <summary>
    /// 读取本机C盘的卷序列号，作为注册用的机器码。
    /// </summary>
    public class RowWord
    {
        public RowWord()
        {
        }

        public string GetDiskVolumeSerialNumber()
        {
            ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"c:\"");
            disk.Get();
            return disk.GetPropertyValue("VolumeSerialNumber").ToString();
        }
    }
}
