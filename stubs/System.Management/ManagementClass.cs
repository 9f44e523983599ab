// System.Management (WMI) の代替 (stand-in)。
// Mono の System.Management は NotImplementedException を投げるため、MitaRix が呼ぶメンバーだけを持つ。
// Win32_SerialPort のインスタンスはこのマシンのシリアルポート (SerialPort.GetPortNames()) で、
// DeviceID はポート名、Caption は説明 (ttyUSB / ttyACM は "USB" で始まる)。
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;

namespace System.Management
{
    public class ManagementObject : IDisposable
    {
        readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object GetPropertyValue(string propertyName)
        {
            object value;
            // A missing property gives null in this stub, whereas System.Management throws a
            // ManagementException.
            return properties.TryGetValue(propertyName, out value) ? value : null;
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>, IDisposable
    {
        public void Dispose()
        {
        }
    }

    public class ManagementClass : IDisposable
    {
        readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            var instances = new ManagementObjectCollection();
            // Any other class yields no instances here, where WMI would enumerate that class.
            if (className != "Win32_SerialPort")
                return instances;

            foreach (var port in SerialPort.GetPortNames())
            {
                var name = Path.GetFileName(port);
                var usb = name.StartsWith("ttyUSB") || name.StartsWith("ttyACM");
                instances.Add(new ManagementObject(new Dictionary<string, object>()
                {
                    { "DeviceID", port },
                    { "Caption", (usb ? "USB Serial Port (" : "Serial Port (") + name + ")" },
                }));
            }
            return instances;
        }

        public void Dispose()
        {
        }
    }
}
