// Stand-in for WMI's System.Management.ManagementObject, which this machine (Mono on Linux) lacks.
// It only answers the property RowWord reads, VolumeSerialNumber, with a serial made from this machine's host name.
using System;

namespace System.Management
{
    public class ManagementObject
    {
        private string path;

        public ManagementObject(string path)
        {
            this.path = path;
        }

        public void Get()
        {
        }

        public object GetPropertyValue(string propertyName)
        {
            if (propertyName != "VolumeSerialNumber")
                throw new ArgumentException("Not found: " + propertyName + " of " + path);
            uint hash = 2166136261;
            foreach (char c in Environment.MachineName.ToLowerInvariant())
                hash = (hash ^ c) * 16777619;
            return hash.ToString("X8");
        }
    }
}
