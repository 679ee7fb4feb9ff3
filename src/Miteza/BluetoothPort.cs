/*
 * Manages one Bluetooth serial connection through static state that every caller shares. The
 * constructor or the BluetoothAdresse setter records the target address, COM port name and PIN.
 * ConectDevices or SearchDevices then runs discovery and picks a matching device. ConectDevices
 * passes the match to CreateVitualPort, which pairs with the PIN if one is given and binds the COM
 * port name to the device's serial-port service, leaving the port in VirtualPort. Close releases
 * the port and puts a fresh client in place, and discovery and port creation swallow their
 * failures.
 */
using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Ports;
using InTheHand.Net.Sockets;
using System;
using System.Windows.Forms;

namespace Miteza
{
    internal class BluetoothPort
    {
        public const string PINCODE = "1234";
        public const string PRINTERNAME = "ASL Ap1300-BT";
        /// <summary>
        /// Created at load and replaced by Close, so a reference taken from BTClient before a Close
        /// still points at the closed instance.
        /// </summary>
        private static BluetoothClient m_bthCl = new BluetoothClient();
        private static BluetoothDeviceInfo[] m_devices;
        /// <summary>
        /// Set by a successful match in SearchDevices or ConectDevices and never cleared, so a
        /// match from an earlier call persists.
        /// </summary>
        private static BluetoothDeviceInfo m_ConnectedDevice = null;
        private static BluetoothEndPoint m_connectedDeviceEndPoint;
        private static BluetoothSerialPort m_bthVirtualPort;
        private static BluetoothAddress m_bthAddress;
        private static string m_bluetoothAddress;
        /// <summary>
        /// Set only by the constructor, and ConectDevices uses it as the port name, so an instance
        /// must be built before a port can be created.
        /// </summary>
        private static string m_BluetoothCOMPort;
        private static string m_pin_code;

        public static BluetoothSerialPort VirtualPort => m_bthVirtualPort;

        public static BluetoothClient BTClient => m_bthCl;

        public static BluetoothDeviceInfo[] DeviceName => m_devices;

        public static string BluetoothAdresse
        {
            get
            {
                return m_bluetoothAddress;
            }
            set
            {
                m_bluetoothAddress = value;
                // Parses at once so the address used for matching stays in step with the stored
                // string.
                m_bthAddress = new BluetoothAddress(ConvertBtAdresse(value));
            }
        }

        public static string PinCode
        {
            get
            {
                return m_pin_code;
            }
            set
            {
                m_pin_code = value;
            }
        }

        /// <summary>
        /// Writes only static fields, so a second instance overwrites the settings of the first.
        /// </summary>
        public BluetoothPort(string port, string bluetoothAddress, string pin_code)
        {
            m_BluetoothCOMPort = port;
            m_bluetoothAddress = bluetoothAddress;
            m_pin_code = pin_code;
            m_bthAddress = new BluetoothAddress(ConvertBtAdresse(bluetoothAddress));
        }

        /// <summary>
        /// Closes the virtual port if one was created; the shared client is closed and replaced
        /// by a new one in m_bthCl.
        /// </summary>
        public static void Close()
        {
            // The null-conditional calls let Close run when no port was ever created.
            m_bthVirtualPort?.Close();
            m_bthVirtualPort?.Dispose();
            m_bthVirtualPort = null;
            m_bthCl.Close();
            m_bthCl = new BluetoothClient();
            // Only the string is cleared; the parsed m_bthAddress and the matched device remain.
            m_bluetoothAddress = "";
        }

        /// <summary>
        /// Reads 12 hex digits in reverse pair order, so "00112233AABB" gives bytes BB, AA, 33, 22,
        /// 11, 00. Null or empty input leaves the array zero-filled. On short or non-hex input the
        /// exception is caught and any bytes parsed before the failure are kept.
        /// </summary>
        public static byte[] ConvertBtAdresse(string bt_adresse)
        {
            byte[] numArray = new byte[6] { 0, 0, 0, 0, 0, 0 };
            try
            {
                if (bt_adresse != null && bt_adresse != "")
                {
                    numArray[0] = Convert.ToByte(bt_adresse.Substring(10, 2), 16);
                    numArray[1] = Convert.ToByte(bt_adresse.Substring(8, 2), 16);
                    numArray[2] = Convert.ToByte(bt_adresse.Substring(6, 2), 16);
                    numArray[3] = Convert.ToByte(bt_adresse.Substring(4, 2), 16);
                    numArray[4] = Convert.ToByte(bt_adresse.Substring(2, 2), 16);
                    numArray[5] = Convert.ToByte(bt_adresse.Substring(0, 2), 16);
                }
                return numArray;
            }
            catch (Exception)
            {
                return numArray;
            }
        }

        public static void SearchDevices()
        {
            try
            {
                // Discovery blocks until the inquiry ends, and any failure, including an unset
                // m_bthAddress, is swallowed.
                m_devices = m_bthCl.DiscoverDevices();
                foreach (BluetoothDeviceInfo m_device in m_devices)
                {
                    // If several devices share the address, the last one in discovery order wins.
                    if (m_bthAddress.Equals(m_device.DeviceAddress))
                        m_ConnectedDevice = m_device;
                }
                if (m_ConnectedDevice == null)
                    MainForm.myMessageBox.Show(Texte.msg_str_59, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch (Exception)
            {
            }
        }

        public static void ConectDevices(string device_name, string bt_adresse, string pin_code)
        {
            try
            {
                if (bt_adresse != "")
                    m_bthAddress = new BluetoothAddress(ConvertBtAdresse(bt_adresse));
                m_pin_code = pin_code;
                m_devices = m_bthCl.DiscoverDevices();
                foreach (BluetoothDeviceInfo m_device in m_devices)
                {
                    // A device matches if its name equals device_name or its address equals
                    // bt_adresse, and each test is skipped when its argument is empty. The first
                    // clause adds nothing beyond the other two, and the last match in discovery
                    // order wins.
                    if (device_name != "" && bt_adresse != "" && m_device.DeviceName == device_name && m_bthAddress.Equals(m_device.DeviceAddress) || device_name != "" && m_device.DeviceName == device_name || bt_adresse != "" && m_bthAddress.Equals(m_device.DeviceAddress))
                        m_ConnectedDevice = m_device;
                }
                // Otherwise the port is created from the constructor's COM port name and the
                // matched device's address. The returned port is dropped here and read back
                // through VirtualPort.
                if (m_ConnectedDevice == null)
                    MainForm.myMessageBox.Show(Texte.msg_str_59, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                else
                    CreateVitualPort(m_BluetoothCOMPort, m_ConnectedDevice.DeviceAddress.ToString(), pin_code);
            }
            catch (Exception)
            {
            }
        }

        public static BluetoothSerialPort CreateVitualPort(
          string port,
          string bluetoothAddress,
          string pin_code)
        {
            try
            {
                m_bthAddress = new BluetoothAddress(ConvertBtAdresse(bluetoothAddress));
                m_connectedDeviceEndPoint = new BluetoothEndPoint(m_bthAddress, BluetoothService.SerialPort);
                // Uses the field set by ConectDevices or the constructor rather than the pin_code
                // parameter, and an empty PIN skips pairing.
                if (m_pin_code != "")
                    BluetoothSecurity.SetPin(m_bthAddress, m_pin_code);
                m_bthVirtualPort = BluetoothSerialPort.CreateClient(port, m_connectedDeviceEndPoint);
                return m_bthVirtualPort;
            }
            catch (Exception)
            {
                // Callers get null on any failure, while m_bthVirtualPort keeps its earlier value.
                return null;
            }
        }
    }
}
