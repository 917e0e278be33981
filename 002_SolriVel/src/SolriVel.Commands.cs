using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SolriVel
{
    public partial class SolriVel
    {
        private const byte SetKalaC = 101;

        private readonly object logLock = new object();

        /// <summary>
        /// A network scale starts listening on the given client at once. A serial port is opened
        /// here, before the protocol flag is set, because OpenSerialPort leaves the port closed
        /// under the new protocol; with no rate given the new protocol runs at 115200.
        /// </summary>
        public SolriVel(bool isNetwork, string commPort, string ip, ref TcpClient client, int baudRate, bool isNewProtocol)
        {
            NetWork = isNetwork;
            isNetWork = isNetwork;
            CommPort = commPort;
            addressIP = ip;
            BaudRate = baudRate;
            tcpClient = client;
            lastOnlineCheck = DateTime.Now;
            // The old sale activation takes its reply from the table: the sale memory answers 0xAA.
            commands[ReadSaleMemoryC].commandLen = 10;
            commands[ReadSaleMemoryC].ackNo = SaleMemoryValueC;
            if (isNetwork)
                StartThreadListenForPackets();
            else
                OpenSerialPort(baudRate == 0 && isNewProtocol ? 115200 : baudRate);
            this.isNewProtocol = isNewProtocol;
            threadCheckScaleAvailibility = new Thread(checkScaleAvailibility);
            threadCheckScaleAvailibility.IsBackground = true;
            threadCheckScaleAvailibility.Start();
        }

        public void StartThreadListenForPackets()
        {
            started = true;
            threadListenForPackets = new Thread(ListenForPackets);
            threadListenForPackets.IsBackground = true;
            threadListenForPackets.Start();
        }

        public void ResetStatus()
        {
            OCXBusy = false;
            WaitingAck = false;
            SAnswered = false;
            WrongAck = false;
            STimedOut = false;
            SBusy = false;
            ActivationBusy = false;
            AppendKalaBusy = false;
            strTemp[BufferIndex()] = "";
        }

        /// <summary>
        /// The error number is kept in ErrValue and appended to the comment.
        /// </summary>
        private void SetErrComment(string comment, int errNo)
        {
            ErrValue = (byte)errNo;
            ErrComment = comment + errNo.ToString();
            SaveLog("SetErrComment : " + ErrComment);
        }

        /// <summary>
        /// Appends a timed line to SolriVelLog.txt beside the program while isLogStart is set.
        /// </summary>
        public void SaveLog(string text)
        {
            if (!isLogStart)
                return;
            try
            {
                lock (logLock)
                    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SolriVelLog.txt"), DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + " " + addressIP + CommPort + " " + text + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// CRC-8 (polynomial x^8+x^2+x+1, starting at 0) of the four data bytes of one 5-byte group.
        /// </summary>
        private byte CRC(byte b0, byte b1, byte b2, byte b3)
        {
            int crc = 0;
            foreach (byte b in new byte[] { b0, b1, b2, b3 })
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                    crc = (crc & 0x80) != 0 ? ((crc << 1) ^ 0x07) & 0xff : (crc << 1) & 0xff;
            }
            return (byte)crc;
        }

        /// <summary>
        /// 8-bit BSD checksum of p[start] up to p[len - 1]: rotate right one bit, then add the next
        /// byte. len is the frame's total length, so a frame is covered from byte 2 to its end.
        /// </summary>
        private byte BSD(byte[] p, int start, int len)
        {
            int sum = 0;
            for (int i = start; i < len; i++)
                sum = (((sum >> 1) | ((sum & 1) << 7)) + p[i]) & 0xff;
            return (byte)sum;
        }

        private int BufferIndex()
        {
            if (addressIP.Length > 0)
                return IPAddress.Parse(addressIP).GetAddressBytes()[3];
            return 0;
        }

        /// <summary>
        /// Collects received text per scale until a whole frame is there, checks it, and takes the
        /// reply: the command number into receiveCommandNumber and the values it carries.
        /// </summary>
        private void BufferProcessing(DateTime time, string Data)
        {
            int num = BufferIndex();
            strTemp[num] += Data;
            Encoding enc = Encoding.GetEncoding(1256);
            byte[] array = enc.GetBytes(strTemp[num].ToCharArray());
            SaveLog("BufferProcessing : " + convertPByteToString(array));
            if (array.Length < minCommandLenght)
                return;
            if (!IsValidLenghtPacket(array))
            {
                if (isSalePacketFail)
                    strTemp[num] = "";
                return;
            }
            try
            {
                isValid = IsValidPacket(strTemp[num]);
                byte[] data;
                if (isNewProtocol || NewVersion)
                {
                    // [scale code 88, checksum, total length, command, data]
                    receiveCommandNumber = array[3];
                    data = new byte[array[2] - 4];
                    Array.Copy(array, 4, data, 0, data.Length);
                }
                else
                {
                    // Header group {0, 0, command, data count, CRC}, then four data bytes and a CRC per group.
                    isValid = isValid && CRCTest(array, strTemp[num]);
                    receiveCommandNumber = array[2];
                    data = new byte[array[3]];
                    for (int i = 0; i < data.Length; i++)
                        data[i] = array[5 + i / 4 * 5 + i % 4];
                }
                if (!isValid)
                {
                    WrongAck = true;
                    SetErrComment("BufferProcessing : ", ErrBad);
                }
                else if (receiveCommandNumber == BusyAck)
                {
                    SBusy = true;
                    WrongAck = true;
                    SetErrComment("BufferProcessing : ", ErrScaleBusy);
                }
                else if (receiveCommandNumber == ReadVersionValueC)
                {
                    Version1 = BitConverter.ToUInt16(data, 0);
                    Version2 = BitConverter.ToUInt16(data, 2);
                }
                else if (receiveCommandNumber == ScaleVersionModelValueC)
                    ModelName = enc.GetString(data);
                else if (receiveCommandNumber == ScalInfoValueC)
                {
                    MemoryCapacity = BitConverter.ToUInt16(data, 0);
                    SerialNumber = enc.GetString(data, 2, data.Length - 2);
                }
            }
            catch (Exception err)
            {
                WrongAck = true;
                SetErrComment("BufferProcessing : " + err.Message, ErrReceiveCommandResult);
            }
            strTemp[num] = "";
            SAnswered = true;
        }

        /// <summary>
        /// Writes len bytes to the TCP link or the serial port. A new exchange starts here, so the
        /// previous answer is cleared first.
        /// </summary>
        private bool sendTOcom(int len, char[] buffer)
        {
            bool result = false;
            SAnswered = false;
            WrongAck = false;
            receiveCommandNumber = 0;
            try
            {
                byte[] bytes = Encoding.GetEncoding(1256).GetBytes(buffer, 0, len);
                SaveLog("sendTOcom : " + convertPByteToString(bytes));
                if (addressIP.Length > 0)
                    tcpClient.GetStream().Write(bytes, 0, len);
                else
                    mySerialPort.Write(bytes, 0, len);
                result = true;
            }
            catch (Exception err)
            {
                SetErrComment("sendTOcom : " + err.Message, ErrCom);
            }
            return result;
        }

        /// <summary>
        /// Waits for the reply, up to 1.2 s plus the command's own delay; true when the awaited
        /// reply came valid.
        /// </summary>
        private bool TeminatingSendCommand(bool isSent)
        {
            bool result = false;
            if (isSent)
            {
                DateTime until = DateTime.Now.AddMilliseconds(DelayTime * 20 + SpecialDelay);
                while (!SAnswered && DateTime.Now < until)
                    Thread.Sleep(SubDelay);
                STimedOut = !SAnswered;
                result = SAnswered && !WrongAck && receiveCommandNumber == CurrentAckNo;
                SetErrComment("TeminatingSendCommand : ", result ? ErrSendCommandSuccess : STimedOut ? ErrTimedOut : ErrReceiveInvalidCommand);
            }
            else
                SetErrComment("TeminatingSendCommand : ", ErrSendCommandFailed);
            WaitingAck = false;
            OCXBusy = false;
            return result;
        }

        private bool isReadyForSendCommand2()
        {
            bool result = false;
            if (OCXBusy)
                SetErrComment("isReadyForSendCommand2 : ", ErrSoftwareBusy);
            else if (addressIP.Length > 0 ? tcpClient.Connected : isPortOpen)
                result = true;
            else
                SetErrComment("isReadyForSendCommand2 : ", ErrOff);
            return result;
        }

        private void _InitializForSendCommand(int command)
        {
            sentCommandNumber = (byte)command;
            CurrentCommand = sentCommandNumber;
            STimedOut = false;
            SBusy = false;
            WaitingAck = true;
        }

        /// <summary>
        /// Sends one command and waits for the reply ackNo. The new protocol (or a NewVersion
        /// scale) takes one frame [PC code 77, BSD checksum, total length, command, data]; the old
        /// one 5-byte groups: header {0, 0, command, data count, CRC}, then four data bytes and
        /// their CRC per group.
        /// </summary>
        private bool SendCommand(byte command, byte ackNo, byte[] data)
        {
            bool result = false;
            if (isReadyForSendCommand2())
            {
                OCXBusy = true;
                _InitializForSendCommand(command);
                CurrentAckNo = ackNo;
                byte[] frame;
                if (isNewProtocol || NewVersion)
                {
                    frame = new byte[4 + data.Length];
                    frame[0] = UniqueCodePC;
                    frame[2] = (byte)frame.Length;
                    frame[3] = command;
                    data.CopyTo(frame, 4);
                    frame[1] = BSD(frame, 2, frame[2]);
                }
                else
                {
                    frame = new byte[5 + (data.Length + 3) / 4 * 5];
                    frame[2] = command;
                    frame[3] = (byte)data.Length;
                    for (int i = 0; i < data.Length; i++)
                        frame[5 + i / 4 * 5 + i % 4] = data[i];
                    for (int i = 0; i < frame.Length; i += 5)
                        frame[i + 4] = CRC(frame[i], frame[i + 1], frame[i + 2], frame[i + 3]);
                }
                CurrentCommandLen = (byte)frame.Length;
                result = TeminatingSendCommand(sendTOcom(frame.Length, Encoding.GetEncoding(1256).GetChars(frame)));
            }
            return result;
        }

        /// <summary>
        /// Version1 and Version2 from the reply.
        /// </summary>
        public bool _GetFirmwareVersion()
        {
            return SendCommand(ReadVersionC, ReadVersionValueC, new byte[0]);
        }

        public bool ReadVersion()
        {
            return _GetFirmwareVersion();
        }

        /// <summary>
        /// ModelName from the reply.
        /// </summary>
        public bool _GetScaleModel()
        {
            return SendCommand(ReadScaleVersionModelC, ScaleVersionModelValueC, new byte[0]);
        }

        /// <summary>
        /// Only a scale of the new version knows this query, so an answer marks it NewVersion.
        /// </summary>
        public bool ReadScaleVersionModel()
        {
            bool result = _GetScaleModel();
            if (result)
                NewVersion = true;
            return result;
        }

        /// <summary>
        /// MemoryCapacity and SerialNumber from the reply.
        /// </summary>
        public bool _GetScaleCapacity()
        {
            return SendCommand(ReadScalInfoC, ScalInfoValueC, new byte[0]);
        }

        public bool ReadScaleInfo()
        {
            return _GetScaleCapacity();
        }

        public bool _SetDateClock(ushort year, byte month, byte day, byte weekDay, byte hour, byte minute, byte second)
        {
            byte[] y = BitConverter.GetBytes(year);
            return SendCommand(WriteClockDateC, GeneralAcknowledge, new byte[] { y[0], y[1], month, day, weekDay, hour, minute, second });
        }

        public bool WriteClockDate(byte minute, byte hour, byte day, byte month, ushort year)
        {
            byte[] y = BitConverter.GetBytes(year);
            return SendCommand(WriteClockDateC, GeneralAcknowledge, new byte[] { minute, hour, day, month, y[0], y[1] });
        }

        /// <summary>
        /// Writes one item to the scale. Numbers go little-endian (code 2 bytes, price 8, years 2);
        /// texts in code page 1256 (the Persian ی, which it lacks, as its ي), each after its length
        /// byte and cut to 60 bytes so the frame stays within its one-byte length.
        /// </summary>
        public bool _SetKala(short Code, bool Active, string DesK, byte LenBarcode, string Barcode, byte Vaziat, long FiForoosh, byte Gorooh, int YearTarikhTolid, byte MonthTarikhTolid, byte DayTarikhTolid, short YearTarikhEngheza, byte MonthTarikhEngheza, byte DayTarikhEngheza, byte GoroohTakhfif, string Sharh)
        {
            List<byte> data = new List<byte>();
            data.AddRange(BitConverter.GetBytes(Code));
            data.Add((byte)(Active ? 1 : 0));
            data.Add(Vaziat);
            data.AddRange(BitConverter.GetBytes(FiForoosh));
            data.Add(Gorooh);
            data.AddRange(BitConverter.GetBytes((short)YearTarikhTolid));
            data.Add(MonthTarikhTolid);
            data.Add(DayTarikhTolid);
            data.AddRange(BitConverter.GetBytes(YearTarikhEngheza));
            data.Add(MonthTarikhEngheza);
            data.Add(DayTarikhEngheza);
            data.Add(GoroohTakhfif);
            data.Add(LenBarcode);
            foreach (string text in new string[] { Barcode, DesK, Sharh })
            {
                byte[] b = Encoding.GetEncoding(1256).GetBytes((text ?? "").Replace('ی', 'ي'));
                int len = Math.Min(b.Length, 60);
                data.Add((byte)len);
                data.AddRange(new ArraySegment<byte>(b, 0, len));
            }
            AppendKalaBusy = true;
            bool result = SendCommand(SetKalaC, GeneralAcknowledge, data.ToArray());
            AppendKalaBusy = false;
            return result;
        }
    }
}
