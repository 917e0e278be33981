/*
 * Wraps serial and TCP links for COM clients, with the serial port, baud rate, IP address and IP
 * port kept under a per-user registry key. The connection type is static, so every instance shares
 * it; it decides whether open, close and send act on the serial port or do nothing. For serial
 * use, the order is ConstructSrPort, open, send, then close or DestructSrPort. For TCP use,
 * ethernetSendMessage connects if needed and keeps the stream. ethernetRecieveMessage reads one
 * length-prefixed reply from that stream and then closes the client, so the next send reconnects.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Runtime.InteropServices;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;

namespace MIREREN
{
    [Guid("9d3ba75f-28a6-4b3e-9361-0947410b5dd5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComClass("9d3ba75f-28a6-4b3e-9361-0947410b5dd5", "ba9644b6-ab60-43a1-b046-3fffb5aa3674", "3ae47138-9530-4782-b956-f5ed14d411df")]
    public class clsCommunication : clsCommunication._clsCommunication
    {
        /// <summary>
        /// These are the same three values as in the Guid and ComClass attributes on the class.
        /// </summary>
        public const string ClassId = "9d3ba75f-28a6-4b3e-9361-0947410b5dd5";
        public const string InterfaceId = "ba9644b6-ab60-43a1-b046-3fffb5aa3674";
        public const string EventsId = "3ae47138-9530-4782-b956-f5ed14d411df";
        const string userRoot = "HKEY_CURRENT_USER";
        const string subkey = "PCPOS_Settings";
        /// <summary>
        /// Registry.GetValue and SetValue take the full key path including the hive name, which
        /// this concatenation builds.
        /// </summary>
        const string keyName = userRoot + "\\" + subkey;
        private static int _TimeOut;
        private byte firstByte;
        private static int _IPPort;
        private static string _IPAddress;
        public enum connectionType
        {
            COM_USB = 0,
            ETHERNET = 1,
        };
        
        /// <summary>
        /// This is static, so setting ConnType on one instance changes the behaviour of all
        /// instances.
        /// </summary>
        private static connectionType _connectionType;
        public TcpClient tc;
        public NetworkStream stm;
        public SerialPort srPort;
        private int port = 0;
        private int buadrate = 0;
        public byte[] bufOut;

        public clsCommunication()
        {
            // GetValue returns null when the key itself is missing and the supplied default -1
            // when only the value is missing. Either case writes the default port and baud rate,
            // so later reads find real values.
            if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Registry.GetValue(keyName, "PortNumber", -1), null, false), Operators.CompareObjectEqual(Registry.GetValue(keyName, "PortNumber", -1), -1, false))))
            {
                COMSetting();
            }
            tc = new TcpClient();
        }

        /// <summary>
        /// Skips the registry check and leaves tc unassigned. Serial use still needs
        /// ConstructSrPort before open.
        /// </summary>
        public clsCommunication(int i)
        {

        }
        public void ConstructSrPort()
        {
            // The port name is "COM" plus the stored number, so a stored "3" gives "COM3". If the
            // value is missing, it falls back to COM1 at 115200 baud, with 8 data bits, no parity
            // and one stop bit.
            this.srPort = new SerialPort("COM" + Registry.GetValue(keyName, "PortNumber", 1).ToString(), Conversions.ToInteger(Registry.GetValue(keyName, "BuadRate", 115200).ToString()), Parity.None, 8, StopBits.One);
            this.srPort.WriteBufferSize = 4096;
            this.srPort.ReadBufferSize = 2048;
        }

        public void DestructSrPort()
        {
            if (this.srPort != null)
            {
                if (this.srPort.IsOpen)
                {
                    this.srPort.DiscardInBuffer();
                    this.srPort.DiscardOutBuffer();
                }
                this.srPort.Close();
                this.srPort = null;
            }
            this.srPort = null;
        }

        public int PortNumber
        {
            get
            {
                // The setter stores a string and COMSetting stores an integer.
                // Conversions.ToInteger accepts both.
                return Conversions.ToInteger(Registry.GetValue(keyName, "PortNumber", 1));
            }
            set
            {
                Registry.SetValue(keyName, "PortNumber", value.ToString());
            }
        }
        public int BaundRate
        {
            get
            {
                // Unlike ConstructSrPort, which defaults to 115200, this getter returns 1 when the
                // value is missing.
                return Conversions.ToInteger(Registry.GetValue(keyName, "BuadRate", 1));
            }
            set
            {
                Registry.SetValue(keyName, "BuadRate", value.ToString());
            }
        }
        public int TimeOut
        {
            get

            {
                return _TimeOut;
            }
            set
            {

                // In COM_USB mode the given value is ignored and 1 is stored. Set ConnType before
                // TimeOut for the value to take effect.
                if (ConnType == 0)
                {
                    _TimeOut = 1;

                }
                else
                {
                    _TimeOut = value;

                }
            }
        }

        public int ConnType
        {
            get
            {
                return (int)_connectionType;
            }
            set
            {
                // There is no range check. Callers only compare against 0, so any nonzero value is
                // treated as ethernet.
                _connectionType = (connectionType)value;
            }
        }
        
        public string IPAddress
        {
            get
            {
                // Each read refreshes the static cache from the registry, so a value set by
                // another instance is seen here.
                _IPAddress = Registry.GetValue(keyName, "IPAddress", "0.0.0.0").ToString();
                return _IPAddress;
            }
            set
            {
                _IPAddress = value;
                Registry.SetValue(keyName, "IPAddress", _IPAddress.ToString());
            }
        }
        public int IPPort
        {
            get
            {
                // Convert.ToInt32 throws if the stored text is not a number.
                _IPPort = Convert.ToInt32(Registry.GetValue(keyName, "IPPort", 1).ToString());
                return _IPPort;
            }
            set
            {
                _IPPort = value;
                Registry.SetValue(keyName, "IPPort", _IPPort.ToString());
            }
        }
        public static void COMSetting()
        {
           Registry.SetValue(keyName, "PortNumber", 1);
           Registry.SetValue(keyName, "BuadRate", 115200);
        }
        /// <summary>
        /// Returns 0 when the bytes were written, -1 when the connection could not be made, and -2
        /// on any exception.
        /// </summary>
        public int ethernetSendMessage(byte[] msg)
        {
            try
            {
                // A disconnected client is replaced with a new one because a closed TcpClient
                // cannot connect again.
                if (tc.Client == null || !tc.Connected)
                {
                    tc.Close();
                    tc = new TcpClient();
                    tc.Connect(IPAddress, IPPort);
                }
                if (tc.Connected)
                {
                    // The stream is kept in stm because ethernetRecieveMessage reads from it; a
                    // send must come before any receive.
                    stm = tc.GetStream();
                    stm.Write(msg, 0, msg.Length);
                    return 0;

                }
                else return -1;
            }
            catch
            {
                // After Close, Connected is false, so the next call reconnects.
                tc.Close();
                return -2;
            }
        }
        /// <summary>
        /// Expects a reply whose first three bytes are ASCII decimal digits giving the payload
        /// length, followed by the payload.
        /// </summary>
        public Byte[] ethernetRecieveMessage()
        {
            Byte[] rtndata = new Byte[513];
            Byte[] rtndataFormat = new Byte[0];
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();

            try
            {
                // Only one Read is done, so only what has arrived by then, up to 512 bytes, is
                // parsed.
                stm.Read(rtndata, 0, 512);
                int lenth = int.Parse(asciiEncoding.GetString(rtndata, 0, 3));
                // For example, "005HELLO" gives lenth 5 and a 6-byte array. EndPlace is 7, so
                // bytes 3 through 7 go into indexes 0 through 4, and the last byte stays 0.
                rtndataFormat = new Byte[lenth + 1];
                int EndPlace = lenth + 3 - 1;
                int z = 0;
                for (int i = 3; i <= EndPlace; i += z + 1)
                {
                    rtndataFormat[i - 3] = rtndata[i];
                }
                // The client is closed after every reply, so each exchange uses a new connection.
                tc.Close();
            }
            catch
            {
                // If the length cannot be parsed, the empty array is returned. If copying fails,
                // the array allocated so far is returned.
                tc.Close();
            }
            return rtndataFormat;
        }
        /// <summary>
        /// For ethernet this returns true without connecting; the connection is made by
        /// ethernetSendMessage. In serial mode, a missing srPort throws inside the try and the
        /// method returns false.
        /// </summary>
        public bool open()
        {
            try
            {
                bool result;
                if (ConnType == 0)
                {

                    if (!srPort.IsOpen)
                    {
                        {
                            srPort.WriteBufferSize = 4096;
                            srPort.ReadBufferSize = 2048;
                            srPort.Open();
                        }
                    }
                }
                result = true;
                return result;
            }
            catch
            {
                bool result = false;
                return result;
            }
        }

        public void close(bool isExocurred=true)
        {
            try
            {
                if (ConnType == 0)
                {
                    // isExocurred defaults to true, so a plain close() in serial mode always
                    // closes and disposes the port.
                    if (srPort.IsOpen || isExocurred)
                    {
                        srPort.Close();
                        srPort.Dispose();
                    }
                    else
                    {

                        // This branch runs only in serial mode, when the port is already closed
                        // and isExocurred is false.
                        if (tc.Connected)
                        {
                            stm.Close(500);
                            tc.Close();
                        }
                    }

                }
            }
            catch
            {
            }
        }

        public void send(byte[] buffer, int len)
        {
            try
            {
                // Sending is done only in serial mode; ethernet data goes through
                // ethernetSendMessage.
                if (ConnType != 0)
                {
                    return;
                }
                // Unsent bytes from an earlier write are dropped before the new buffer is written.
                srPort.DiscardOutBuffer();
                srPort.Write(buffer, 0, len);
            }
            catch
            {
                // Any write failure closes and disposes the serial port.
                close();
            }
        }



        /// <summary>
        /// Returns firstByte followed by all bytes waiting on the port. For example, with 4 bytes
        /// waiting the result has 5 bytes.
        /// </summary>
        private byte[] comreceive_sub()
        {
            try
            {
                int Num = checked(this.srPort.BytesToRead + 1);
                this.bufOut = new byte[checked(Num - 1 + 1)];
                this.bufOut[0] = this.firstByte;
                for (int i = 1; i <= Num - 1; i = checked(i + 1))
                {
                    this.bufOut[i] = (byte)this.srPort.ReadByte();
                }
            }
            catch
            {
                // On failure the result is a fixed 14-byte array with every byte set to 1.
                this.bufOut = new byte[]
				{
					1,
					1,
					1,
					1,
					1,
					1,
					1,
					1,
					1,
					1,
					1,
					1,
					1,
					1
				};             
            }
            return this.bufOut;
        }

        /// <summary>
        /// Keeps only the digit characters, so "COM12" gives 12. A string with no digits makes
        /// Int64.Parse throw FormatException.
        /// </summary>
        public long GetNumberFromStringUsingSB(string theString)
        {
            var totalDigits = new StringBuilder(theString.Length);
            foreach (char c in theString)
                if (Char.IsDigit(c))
                    totalDigits.Append(c);

            return Int64.Parse(totalDigits.ToString());
        }
        /// <summary>
        /// Returns each port's number as text, in the order SerialPort.GetPortNames lists them, for
        /// example "3" for COM3.
        /// </summary>
        public string[] getPorts()
        {
            string[] ports = new string[SerialPort.GetPortNames().Length];
            int i = 0;
            foreach (string s in SerialPort.GetPortNames())
            {
                ports.SetValue(GetNumberFromStringUsingSB(s).ToString(), i);
                i += 1;
            }
            return ports;
        }

        /// <summary>
        /// COM clients call members through these DispIds, so changing an id changes the late-bound
        /// interface.
        /// </summary>
        [Guid("ba9644b6-ab60-43a1-b046-3fffb5aa3674")]
        [ComVisible(true)]
        public interface _clsCommunication
        {
            [DispId(1)]
            int PortNumber
            {
                [DispId(1)]
                get;
                [DispId(1)]
                set;
            }
            [DispId(2)]
            int BaundRate
            {
                [DispId(2)]
                get;
                [DispId(2)]
                set;
            }
            [DispId(3)]
            int TimeOut
            {
                [DispId(3)]
                get;
                [DispId(3)]
                set;
            }
            [DispId(4)]
            int ConnType
            {
                [DispId(4)]
                get;
                [DispId(4)]
                set;
            }
            [DispId(5)]
            string IPAddress
            {
                [DispId(5)]
                get;
                [DispId(5)]
                set;
            }
            [DispId(6)]
            int IPPort
            {
                [DispId(6)]
                get;
                [DispId(6)]
                set;
            }
            [DispId(7)]
            int ethernetSendMessage(byte[] msg);
            [DispId(8)]
            byte[] ethernetRecieveMessage();
            [DispId(9)]
            bool open();
            [DispId(10)]
            void close(bool isExocurred = true);
            [DispId(11)]
            void send(byte[] buffer, int len);
            [DispId(13)]
            long GetNumberFromStringUsingSB(string theString);
            [DispId(14)]
            string[] getPorts();
            [DispId(15)]
            void DestructSrPort();
            [DispId(16)]
            void ConstructSrPort();
        }

    }
}
