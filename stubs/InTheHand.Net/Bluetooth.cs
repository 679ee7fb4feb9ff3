// Stand-in for the InTheHand.Net Bluetooth library and the Bluetooth radio behind it.
// The devices in range are the lines of ./bluetooth.txt in the working folder, each
// "address name" with the address as 12 hex digits, most significant byte first; a device that
// asks for a PIN ends its line with "PIN=nnnn" and pairs only when the program set that PIN.
// A virtual serial port is handed out only for a listed device whose port (./COM7 for the
// printer stand-in) exists in the working folder.
using System;
using System.Collections.Generic;
using System.IO;
using InTheHand.Net.Sockets;

namespace InTheHand.Net
{
    public class BluetoothAddress
    {
        private readonly byte[] bytes;   // least significant byte first

        public BluetoothAddress(byte[] address)
        {
            bytes = (byte[])address.Clone();
        }

        internal static BluetoothAddress Parse(string s)
        {
            byte[] b = new byte[6];
            for (int i = 0; i < 6; i++)
                b[5 - i] = Convert.ToByte(s.Substring(2 * i, 2), 16);
            return new BluetoothAddress(b);
        }

        public override bool Equals(object obj)
        {
            BluetoothAddress other = obj as BluetoothAddress;
            return other != null && ToString() == other.ToString();
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }

        public override string ToString()
        {
            string s = "";
            for (int i = 5; i >= 0; i--)
                s += bytes[i].ToString("X2");
            return s;
        }
    }

    public class BluetoothEndPoint
    {
        public BluetoothEndPoint(BluetoothAddress address, Guid service)
        {
            Address = address;
            Service = service;
        }

        public BluetoothAddress Address { get; }
        public Guid Service { get; }
    }
}

namespace InTheHand.Net.Bluetooth
{
    public static class BluetoothService
    {
        // Serial Port Profile UUID of the Bluetooth specification.
        public static readonly Guid SerialPort = new Guid("00001101-0000-1000-8000-00805F9B34FB");
    }

    public static class BluetoothSecurity
    {
        internal static readonly Dictionary<BluetoothAddress, string> Pins = new Dictionary<BluetoothAddress, string>();

        public static bool SetPin(BluetoothAddress device, string pin)
        {
            Pins[device] = pin;
            return true;
        }
    }
}

namespace InTheHand.Net.Sockets
{
    public class BluetoothDeviceInfo
    {
        public string DeviceName { get; internal set; }
        public BluetoothAddress DeviceAddress { get; internal set; }
        internal string Pin { get; set; }
    }

    public class BluetoothClient
    {
        public BluetoothDeviceInfo[] DiscoverDevices()
        {
            List<BluetoothDeviceInfo> devices = new List<BluetoothDeviceInfo>();
            if (File.Exists("bluetooth.txt"))
                foreach (string line in File.ReadAllLines("bluetooth.txt"))
                {
                    string[] parts = line.Trim().Split(new[] { ' ' }, 2);
                    if (parts.Length == 2 && parts[0].Length == 12)
                    {
                        int p = parts[1].LastIndexOf(" PIN=");
                        devices.Add(new BluetoothDeviceInfo { DeviceAddress = BluetoothAddress.Parse(parts[0]),
                            DeviceName = (p < 0 ? parts[1] : parts[1].Substring(0, p)).Trim(), Pin = p < 0 ? null : parts[1].Substring(p + 5).Trim() });
                    }
                }
            return devices.ToArray();
        }

        public void Close()
        {
        }
    }
}

namespace InTheHand.Net.Ports
{
    public class BluetoothSerialPort : IDisposable
    {
        public string PortName { get; private set; }

        public static BluetoothSerialPort CreateClient(string portName, BluetoothEndPoint endPoint)
        {
            BluetoothDeviceInfo device = Array.Find(new BluetoothClient().DiscoverDevices(), d => d.DeviceAddress.Equals(endPoint.Address));
            if (device == null)
                throw new IOException("Bluetooth device " + endPoint.Address + " not in range");
            string pin;
            if (device.Pin != null && !(InTheHand.Net.Bluetooth.BluetoothSecurity.Pins.TryGetValue(endPoint.Address, out pin) && pin == device.Pin))
                throw new IOException("Bluetooth device " + endPoint.Address + " refuses pairing: wrong PIN");
            if (!File.Exists(portName))
                throw new IOException("port " + portName + " not reachable");
            File.Create(portName + ".bt").Close();     // the virtual port exists: COM7: arrives
            return new BluetoothSerialPort { PortName = portName };
        }

        public void Close()
        {
            if (PortName != null) File.Delete(PortName + ".bt");
            PortName = null;
        }

        public void Dispose()
        {
            Close();
        }
    }
}
