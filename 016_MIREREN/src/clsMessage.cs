/*
 * Builds, MAC-signs, sends and parses the fixed-layout messages exchanged with a payment terminal,
 * and exposes that work to COM through IClsMessage. Request data comes either from the request_s
 * struct in _request (withClass 0) or from the clsrequests object in _crequest (any other class
 * value). CreateMessage and CreateMessageBuf write its fields into a 1024-byte buffer through
 * bufApp, append an 8-byte MAC from generateMAC, and leave the finished bytes in bufOrg.
 * SendMessage sends bufOrg over a serial port or TCP, depending on com.ConnType, then waits until
 * a reply has been parsed into _response or _cresponse or CancelTimeout seconds pass, in which
 * case it builds and sends a cancellation instead. The build, send and receive steps share the
 * write cursor bufferLen, bufOrg, the saved class WClass and the TimerTick and RecievedDataFlag
 * flags, so calls on one instance must not overlap.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;

namespace MIREREN {
    [Guid("3dd0c242-2a69-43f3-97db-b0a5610a05f3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComClass("3dd0c242-2a69-43f3-97db-b0a5610a05f3", "882d860d-365b-4949-98d5-22eb325199ff",
    "30ad70d6-a661-4339-a5f7-5d578708a0c1")]
    public class clsMessage : clsMessage.IClsMessage {
        /// <summary>
        /// Leaves the reversing state cleared, as reversing expects on entry, and creates a fresh
        /// clsrequests, clsresponses and clsCommunication. _request and _response keep default
        /// struct values, so their string fields stay null until a caller assigns a request. A
        /// class-0 build calls PadLeft on terminalID and amount, so both must be set first.
        /// </summary>
        public clsMessage()
        {
            number = false;
            En = false;
            other = false;
            number_pos_first = 0;
            number_pos_last = 0;
            En_pos_first = 0;
            En_pos_last = 0;
            Recieving = 0;
            _crequest = new clsrequests();
            _cresponse = new clsresponses();
            _messageLen = 0;
            bufferLen = 0;
            com = new clsCommunication();
        }

        /// <summary>
        /// These must match the Guid and ComClass attributes on the class; COM registration reads
        /// the attribute values, so changing only one side leaves them out of step.
        /// </summary>
        public const string ClassId = "3dd0c242-2a69-43f3-97db-b0a5610a05f3";
        public const string InterfaceId = "882d860d-365b-4949-98d5-22eb325199ff";
        public const string EventsId = "30ad70d6-a661-4339-a5f7-5d578708a0c1";

        /// <summary>
        /// Only the names matter on the wire. CreateMessage writes, and ParseMessage reads,
        /// four-character codes instead: 0200 for Sale, 0231 BalanceInquiry, 0217 BillPayment, 0220
        /// SpecialPayment, 0230 SpecialPaymentWithID, 0500 StanReq, 0300 Cancelation and 0100 ACK.
        /// The numeric enum values are never sent.
        /// </summary>
        public enum MsgType {
            Sale = 0,
            BalanceInquiry = 1,
            BillPayment = 2,
            SpecialPayment = 3,
            SpecialPaymentWithID = 4,
            StanReq = 5,
            Cancelation = 6,
            ACK = 7
        }

        /// <summary>
        /// Input for withClass 0 builds. terminalID is left-padded to 8 characters and amount to
        /// 12, both in place. printStr is only sent for Sale; billID and paymentID feed
        /// BillPayment; spServiceID feeds both special payment types; the MultiAcc fields extend
        /// Sale and SpecialPayment. POSSerialData, when POSSerialEnable is set, follows the
        /// two-byte length of the trailing block. bankId picks the 12-character application name,
        /// and any value outside 1 to 5 is treated like 1.
        /// </summary>
        public struct request_s {
            public MsgType msgTyp;
            public string terminalID;
            public string amount;
            public string printStr;
            public string billID;
            public string paymentID;
            public string spServiceID;
            public string spPaymentID;
            public string spAccountNo;
            public string spAmount;
            public int bankId;
            public bool MultiAccEnable;
            public string MultiAccData;
            public bool MultiAccTableVer;
            public string MultiAccTableVerData;
            public bool POSSerialEnable;
            public string POSSerialData;
        }

        /// <summary>
        /// Filled by ParseMessage and EthernetParseMessage for withClass 0, with every field cut
        /// from a fixed ASCII position in the reply. For ACK and Cancelation replies, parsing stops
        /// after SwitchResponseCode, so the later fields keep whatever the previous reply left. The
        /// discount, percent, text and version fields are reset to "0" or " " before the tag block
        /// is read.
        /// </summary>
        public struct response_s {
            public string BankingAppName;
            public MsgType msgTyp;
            public string AppResponseCode;
            public string SwitchResponseCode;
            public string TerminalID;
            public string Amount;
            public string STAN;
            public string PAN;
            public string Timee;
            public string Datee;
            public string SystemTraceNumber;
            public string ApprovalCode;
            public string BillPaidDate;
            public bool oldResponse;
            public string PaymentCode;
            public string POSSerialNo;
            public string AmountDiscounted;
            public string DiscountAmount;
            public string Percent;
            public string IrSysTextStr;
            public string TextStr;
            public string POSAppVersion;
        }

        /// <summary>
        /// Full key path handed to Registry.GetValue and SetValue, which need the root hive name in
        /// front. The "stan" value under it holds the trace number that getStan reads and incrStan
        /// advances.
        /// </summary>
        private const string userRoot = "HKEY_CURRENT_USER";
        private const string subkey = "PCPOS_Settings";
        private const string keyName = userRoot + "\\" + subkey;

        /// <summary>
        /// Supplies the connection type, serial port, IP settings and send helpers. SendMessage
        /// treats ConnType 0 as serial and any other value as TCP, and EthernetParseMessage skips
        /// two extra leading bytes when ConnType is 1.
        /// </summary>
        private clsCommunication com;
        /// <summary>
        /// Exact copy of the last message built, bufferLen bytes long. SendMessage, CancelMessage
        /// and the timeout path of ethernetSendMessage send this array, and every build replaces
        /// it.
        /// </summary>
        private byte[] bufOrg;
        private bool _MACActive;
        /// <summary>
        /// Raw copy of the additional-data block from a Sale reply parsed while MultiAccEnable was
        /// set on the matching request. It stays null until such a reply arrives and is replaced by
        /// the next one.
        /// </summary>
        private byte[] addBuffer;
        /// <summary>
        /// State for reversing. status sets exactly one of number, En and other to mark which kind
        /// of run the scan is in, and the four positions below mark where the current digit or
        /// letter run starts and ends.
        /// </summary>
        private bool number;
        private bool En;
        private bool other;
        private int number_pos_first;
        private int number_pos_last;
        private int En_pos_first;
        private int En_pos_last;
        private System.Threading.AutoResetEvent WaitEvents;
        private CallBackThread thrd;

        public byte[] MultiAccData {
            get { return addBuffer; }
        }

        /// <summary>
        /// Count of bytes collected in RecievedData by the serial handler. It is reset to 0 after a
        /// successful parse, and also when the next chunk would overflow the 4096-byte buffer.
        /// </summary>
        private int recievedLenght = 0;
        /// <summary>
        /// Copy of the collected bytes trimmed to recievedLenght; ReceiveMessage makes it and
        /// passes it to ParseMessage.
        /// </summary>
        private byte[] TempData = null;
        private int Recieving;

        public int IsRecievingData {
            get { return Recieving; }
            set { Recieving = value; }
        }

        public bool MACActive {
            get { return _MACActive; }
            set { _MACActive = value; }
        }

        /// <summary>
        /// Held as a struct, so the request property hands out a copy. Changing a field of the
        /// returned value has no effect; callers must assign a whole request_s through the setter
        /// before building.
        /// </summary>
        private request_s _request;

        public request_s request {
            get { return _request; }
            set { _request = value; }
        }

        /// <summary>
        /// Read-only to callers and returned by value, so each read of response is a snapshot taken
        /// after the last parse.
        /// </summary>
        private response_s _response;

        public response_s response {
            get { return _response; }
        }

        /// <summary>
        /// Used instead of _request whenever the class value passed to the build methods is
        /// non-zero.
        /// </summary>
        private clsrequests _crequest;

        public clsrequests crequest {
            get { return _crequest; }
            set { _crequest = value; }
        }

        /// <summary>
        /// Replaced by a new clsresponses at the start of every SendMessage, so values from an
        /// earlier exchange do not carry into the next one.
        /// </summary>
        private clsresponses _cresponse;

        public clsresponses cresponse {
            get { return _cresponse; }
        }

        /// <summary>
        /// Set to bufferLen at the end of every build, which is the length of bufOrg.
        /// </summary>
        private int _messageLen;

        private int MessageLen {
            get { return _messageLen; }
        }

        /// <summary>
        /// Class value saved by CreateMessage. The serial handler, ReceiveMessage and
        /// ethernetSendMessage read it to choose between _request/_response and
        /// _crequest/_cresponse. CreateMessageBuf does not update it.
        /// </summary>
        private int _wclass;

        private int WClass {
            get { return _wclass; }
            set { _wclass = value; }
        }

        private int _retResponse;

        public int RetResponse {
            get { return _retResponse; }
            set { _retResponse = value; }
        }

        public CallBackThread getThread {
            get { return thrd; }
            set { thrd = value; }
        }

        /// <summary>
        /// Number of seconds SendMessage and ethernetSendMessage wait for a reply before sending a
        /// cancellation. It starts at 0, in which case the first timeout check already fires, so
        /// callers set it before sending.
        /// </summary>
        private int _cancelTimeout;

        public int CancelTimeout {
            get { return _cancelTimeout; }
            set { _cancelTimeout = value; }
        }

        #region Serial Function

        /// <summary>
        /// Write cursor into the build buffer. Both bufApp overloads advance it and bufReset clears
        /// it. generateMAC reads it as the length to authenticate, and com.send receives it as the
        /// byte count. Parsing overwrites it with the reply length minus 8.
        /// </summary>
        private int bufferLen;
        /// <summary>
        /// 4096-byte collection buffer for serial input. It is created on the first DataReceived
        /// event and recreated after each successful parse.
        /// </summary>
        private byte[] RecievedData;
        /// <summary>
        /// Set by the serial handler once a reply has parsed. The wait loop in SendMessage ends
        /// when it sees the flag, and SendMessage clears it before and after each exchange.
        /// </summary>
        private bool RecievedDataFlag;
        /// <summary>
        /// Set once a timeout cancellation has been sent. It ends the wait loops in SendMessage and
        /// ethernetSendMessage, and both reset it to false afterwards so the next exchange starts
        /// clear.
        /// </summary>
        private bool TimerTick = false;

        /// <summary>
        /// Runs on the serial port's event thread each time bytes arrive. It appends the new bytes
        /// to RecievedData and asks ReceiveMessage to parse everything collected so far; until that
        /// returns 0, the bytes stay and later chunks extend them. For example, a reply arriving as
        /// 64 and then 65 bytes is skipped at length 64 and parsed at 129. After that the buffer is
        /// renewed and RecievedDataFlag tells SendMessage the reply is in.
        /// </summary>
        private void SrPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try {
                if (RecievedData == null) {
                    RecievedData = new byte[4096];
                }
                int numBytes = com.srPort.BytesToRead;
                byte[] dataBuffer = new byte[numBytes];
                com.srPort.Read(dataBuffer, 0, numBytes);
                // A single chunk larger than the whole collection buffer is dropped without being
                // stored.
                if (dataBuffer.Length > RecievedData.Length)
                    return;
                // When the chunk would run past the end of the buffer, writing restarts at index
                // 0, so the partial reply collected so far is overwritten.
                if (recievedLenght + dataBuffer.Length > RecievedData.Length)
                    recievedLenght = 0;
                for (int i = 0; i <= dataBuffer.Length - 1; i++) {
                    RecievedData[recievedLenght] = dataBuffer[i];
                    recievedLenght += 1;
                }
                // ReceiveMessage returns 0 only after a successful ParseMessage. Any other value,
                // including 100 for a length it does not parse yet, keeps the collected bytes for
                // the next event.
                if (ReceiveMessage(this.WClass) == 0) {
                    RecievedData = null;
                    RecievedData = new byte[4096];
                    recievedLenght = 0;
                    RecievedDataFlag = true;
                }
            } catch (Exception ex) {
                TextLog(ex);
            }
        }

        #endregion

        #region Basic Function

        /// <summary>
        /// Packs a string of decimal digits two per byte, with the first digit in the high nibble.
        /// Shifting an ASCII digit (0x30 to 0x39) left by four and truncating to a byte leaves only
        /// the digit value in the high nibble, and subtracting 48 from the second character gives
        /// the low nibble. Example: "0034" becomes {0x00, 0x34}. The loop reads data[i + 1], so the
        /// input needs an even length; every caller passes a four-digit length string.
        /// </summary>
        private byte[] str2bcd(string str)
        {
            char[] data = str.ToCharArray();
            // For even lengths this equals length / 2: "0034" gives round(2 - 1) + 1 = 2 bytes.
            byte[] buf = new byte[System.Convert.ToInt32(Math.Round((str.Length / 2.0) - 1.0, 0) + 1)];
            int j = 0;
            for (int i = 0; i <= str.Length - 1; i += 2) {
                byte temp = System.Convert.ToByte((byte)(System.Convert.ToByte(data[i]) << 4) + (System.Convert.ToByte(data[i + 1]) - 48));
                buf[j] = temp;
                j += 1;
            }
            return buf;
        }

        /// <summary>
        /// Unpacks each byte into two characters, high nibble first, by adding 48 to each nibble;
        /// {0x00, 0x27} gives "0027". The output array holds one byte more than two per input byte,
        /// and that last byte stays 0, so the returned string ends in a NUL character after the
        /// digits. Nibble values above 9 come out as the characters that follow '9'.
        /// </summary>
        public string bcd2str(byte[] buf)
        {
            byte[] high = new byte[buf.Length * 2 + 1];
            ASCIIEncoding ascii = new ASCIIEncoding();
            for (int i = 0; i <= buf.Length - 1; i++) {
                int h = buf[i];
                byte temp1 = System.Convert.ToByte((h >> 4) + 48);
                byte temp2 = System.Convert.ToByte((h & 0x0f) + 48);
                high[i * 2] = temp1;
                high[i * 2 + 1] = temp2;
            }
            return ascii.GetString(high);
        }

        /// <summary>
        /// XORs the first size bytes of the two arrays into a new 8-byte array. size must not
        /// exceed 8 or the writes run past the result, and both inputs need at least size bytes.
        /// </summary>
        private byte[] xore(byte[] data1, byte[] data2, int size)
        {
            byte[] tempbuf = new byte[8];
            for (int i = 0; i <= size - 1; i++) {
                int temp1 = data1[i];
                int temp2 = data2[i];
                tempbuf[i] = System.Convert.ToByte(temp1 ^ temp2);
            }
            return tempbuf;
        }

        /// <summary>
        /// Builds the 8-byte key by reading the first eight characters of the terminal ID as hex
        /// digits and using each as an offset from dataOffset into the message. With dataOffset 12
        /// and terminal ID "00001234", the key is data[12] four times, then data[13], data[14],
        /// data[15] and data[16]. Any character that is not a hex digit makes Convert.ToByte throw.
        /// The ID needs at least eight characters, which the PadLeft(8) in the builders ensures.
        /// </summary>
        private byte[] generateKey(byte[] data, string terminalID, int dataOffset)
        {
            byte[] key = new byte[8];
            char[] p = terminalID.ToCharArray();
            int i = 0;
            do {
                int m = System.Convert.ToByte(p[i].ToString(), 16);
                key[i] = data[dataOffset + m];
                i += 1;
            } while (!(i > 7));
            return key;
        }

        /// <summary>
        /// Produces the MAC by chaining 8-byte blocks. m0 starts at zero; each block is XORed with
        /// m0, and Encryption.stdDES is called with m0, the XOR result and the key, with m0
        /// carrying the chaining value into the next block. After the last block, the eight bytes
        /// of m0 become the new mac array. The length comes from bufferLen, not data.Length, so
        /// this must run after the last field is appended and before the MAC itself. It always
        /// returns 1.
        /// </summary>
        private int generateMAC(byte[] data, byte[] key, ref byte[] mac)
        {
            byte[] val = new byte[8];
            byte[] m0 = new byte[16];
            System.Security.Cryptography.DES dce = System.Security.Cryptography.DES.Create();
            dce.Mode = System.Security.Cryptography.CipherMode.ECB;
            dce.KeySize = 64;
            dce.BlockSize = 64;
            dce.Key = key;
            dce.CreateEncryptor();
            // Rounds bufferLen up to a whole number of 8-byte blocks. For bufferLen 61 this gives
            // 61 + 8 - 5 = 64, so eight blocks are processed and bytes 61 to 63 come from the
            // zeroed tail of the buffer.
            int request = (bufferLen % 8 == 0 ? bufferLen : bufferLen + 8 - bufferLen % 8);
            int p = 0;
            do {
                m0[p] = 0;
                p += 1;
            } while (!(p > 7));
            int l = request - 1;
            for (int j = 0; j <= l; j += 8) {
                int i = 0;
                do {
                    // Bytes past the end of data are taken as 0, so a rounded length beyond the
                    // array is padded with zeros.
                    val[i] = (j + i >= data.Length ? (byte)0 : data[j + i]);
                    i += 1;
                } while (!(i > 7));
                byte[] m1 = xore(m0, val, 8);
                Encryption.stdDES(m0, m1, key);
            }
            mac = new byte[8];
            int n = 0;
            do {
                mac[n] = m0[n];
                n += 1;
            } while (!(n > 7));
            return 1;
        }

        /// <summary>
        /// Appends the ASCII bytes of field at the cursor and advances bufferLen by field.Length.
        /// That equals the byte count because ASCIIEncoding writes one byte per character and
        /// replaces non-ASCII characters with '?'. Writing past the 1025-byte build buffer throws,
        /// and a null field throws before anything is written.
        /// </summary>
        private void bufApp(byte[] buf, string field)
        {
            byte[] str = new ASCIIEncoding().GetBytes(field);
            int j = field.Length - 1;
            int i = 0;
            for (; i <= j; i++) {
                buf[bufferLen + i] = str[i];
            }
            bufferLen += field.Length;
        }

        /// <summary>
        /// Same as the string overload, for raw bytes such as BCD lengths, the print block and the
        /// MAC.
        /// </summary>
        private void bufApp(byte[] buf, byte[] field)
        {
            int j = System.Convert.ToInt32(field.Length - 1);
            int i = 0;
            for (; i <= j; i++) {
                buf[bufferLen + i] = field[i];
            }
            bufferLen += field.Length;
        }

        /// <summary>
        /// Zeroes the first len bytes and moves the cursor back to the start. The builders call it
        /// first because bufApp writes wherever bufferLen points, and after a parse that is the
        /// reply length.
        /// </summary>
        private void bufReset(byte[] buf, int len)
        {
            for (long i = 0; i <= len - 1; i++) {
                buf[i] = 0;
            }
            bufferLen = 0;
        }

        /// <summary>
        /// Weighted modulo-11 check. Digits are read from the right, starting flag positions before
        /// the end, with weights 2 up to 7 and then back to 2. For a remainder r of the sum, the
        /// expected character code is 11 - r + 48 (remainders 0 and 1 give 0), and the result is 0
        /// when it equals id[id.Length - flag], -1 otherwise. Example: "12345" with flag 1 sums 4*2
        /// + 3*3 + 2*4 + 1*5 = 30, so r = 8 and '3' is expected; comparing with '5' gives -1.
        /// Non-digits make Convert.ToByte throw.
        /// </summary>
        private int pmtCheckDigit(char[] id, int flag)
        {
            int total = 0;
            int j = 2;
            for (int i = id.Length - 1 - flag; i >= 0; i--) {
                if (j > 7)
                    j = 2;
                total += System.Convert.ToByte(id[i].ToString()) * j;
                j += 1;
            }
            return (total % 11 <= 1 ? 0 : 11 - total % 11 + 48) != id[id.Length - flag] ? -1 : 0;
        }

        /// <summary>
        /// Returns the stored trace number, or "000001" in two cases: the value is missing under an
        /// existing key (the GetValue default), or the key itself does not exist (GetValue returns
        /// null). A value stored as anything other than a string makes the cast throw.
        /// </summary>
        private string getStan()
        {
            return (Registry.GetValue(keyName, "stan", "000001") == null ? "1".PadLeft(6, '0') : (string)Registry.GetValue(keyName, "stan", "000001"));
        }

        /// <summary>
        /// Reads the number, adds one and writes back six digits, so "000041" becomes "000042".
        /// Past "999999" the result is "1000000", seven characters, which would widen the STAN
        /// field in every later message. Only the parsers call this, after an approved reply, so a
        /// message resent before approval reuses the same number.
        /// </summary>
        private void incrStan()
        {
            Registry.SetValue(keyName, "stan", (System.Convert.ToInt64(getStan()) + 1).ToString().PadLeft(6, '0'));
        }

        /// <summary>
        /// Adds str to the left ('L') or right ('R') of data round(len / 2) times; any other
        /// padding character returns data unchanged. With str "20", len counts hex characters: len
        /// 18 adds nine "20" pairs, 18 characters. Math.Round rounds halves to even, so an odd len
        /// such as 5 gives two repetitions, not three.
        /// </summary>
        private string padString(string data, int len, string str, char padding)
        {
            for (long i = 1; i <= Math.Round(len / 2.0, 0); i++) {
                switch (padding) {
                    case 'L':
                        data = str + data;
                        break;

                    case 'R':
                        data = data + str;
                        break;

                    default:
                        break;
                }
            }
            return data;
        }

        /// <summary>
        /// Sets exactly one of other (0), number (1) or En (2). Any other value, as reversing
        /// passes when it finishes, clears all three.
        /// </summary>
        private void status(int type)
        {
            switch (type) {
                case 0:
                    other = true;
                    number = false;
                    En = false;
                    break;

                case 1:
                    other = false;
                    number = true;
                    En = false;
                    break;

                case 2:
                    other = false;
                    number = false;
                    En = true;
                    break;

                default:
                    other = false;
                    number = false;
                    En = false;
                    break;
            }
        }

        /// <summary>
        /// Builds the reversed string one character at a time, so "ab 1" becomes "1 ba".
        /// </summary>
        private string reverseString(string input)
        {
            string tempOutput = "";
            // usage of for loop to reverse the string
            for (long i = input.Length - 1; i >= 0L; i -= 1L) {
                tempOutput = tempOutput + input[(int)i];
            }
            // return the reversed output
            return tempOutput;
        }

        /// <summary>
        /// Only ASCII letters count; accented or non-Latin letters fall through to the "other"
        /// branch of reversing.
        /// </summary>
        private bool isEnLetter(char c)
        {
            return c >= 'a' && c <= 'z' || c >= 'A' && c <= 'Z';
        }

        /// <summary>
        /// Reverses each run of ASCII digits and each run of ASCII letters in place, leaving all
        /// other characters where they are; the builders call it before handing the print text to
        /// clsIranSystem. A space after letters keeps the letter run open, so it is reversed with
        /// them. Trace for "ab 12": at '1' the run "ab " becomes " ba" and a digit run starts at 3;
        /// after the loop "12" becomes "21", giving " ba21". Each swap replaces a substring with
        /// one of equal length, so scan indices stay valid.
        /// </summary>
        private string reversing(string data)
        {
            // CR LF pairs are removed first, so line breaks take no part in runs and shorten the
            // text. A result of one character or none is returned as is.
            data = data.Replace("\r\n", "");
            if (data.Length > 1) {
                int i = 0;
                for (; i < data.Length; i++) {
                    if (char.IsDigit(data[i])) {
                        // A digit run starts only on the first digit after something else. An open
                        // letter run ends here and is reversed before the state switches to
                        // digits.
                        if (!number)
                            number_pos_first = i;
                        if (En) {
                            En_pos_last = i - 1;
                            int len = En_pos_last - En_pos_first + 1;
                            string temp = reverseString(data.Substring(En_pos_first, len));
                            data = data.Remove(En_pos_first, len).Insert(En_pos_first, temp);
                        }
                        status(1);
                    } else if (isEnLetter(data[i])) {
                        if (!En)
                            En_pos_first = i;
                        if (number) {
                            number_pos_last = i - 1;
                            int len = number_pos_last - number_pos_first + 1;
                            string temp = reverseString(data.Substring(number_pos_first, len));
                            data = data.Remove(number_pos_first, len).Insert(number_pos_first, temp);
                        }
                        status(2);
                    } else {
                        // Any other character closes an open digit run; it closes a letter run
                        // only when it is not a space.
                        if (number) {
                            number_pos_last = i - 1;
                            int len = number_pos_last - number_pos_first + 1;
                            string temp = reverseString(data.Substring(number_pos_first, len));
                            data = data.Remove(number_pos_first, len).Insert(number_pos_first, temp);
                        } else if (En && Operators.CompareString(Conversions.ToString(data[i]), " ", false) != 0) {
                            En_pos_last = i - 1;
                            int len = En_pos_last - En_pos_first + 1;
                            string temp = reverseString(data.Substring(En_pos_first, len));
                            data = data.Remove(En_pos_first, len).Insert(En_pos_first, temp);
                        }
                        // A space inside a letter run keeps the state at letters. Every other
                        // character, and a space after digits, moves the state to "other".
                        if (Operators.CompareString(Conversions.ToString(data[i]), " ", false) == 0 & En)
                            status(2);
                        else
                            status(0);
                    }
                }
                // A run still open at the end of the text ends at its last character and is
                // reversed here. status(3) then clears the flags so the next call starts from a
                // clean state.
                if (number) {
                    number_pos_last = i - 1;
                    int len = number_pos_last - number_pos_first + 1;
                    string temp = reverseString(data.Substring(number_pos_first, len));
                    data = data.Remove(number_pos_first, len).Insert(number_pos_first, temp);
                } else if (En) {
                    En_pos_last = i - 1;
                    int len = En_pos_last - En_pos_first + 1;
                    string temp = reverseString(data.Substring(En_pos_first, len));
                    data = data.Remove(En_pos_first, len).Insert(En_pos_first, temp);
                }
                status(3);
            }

            return data;
        }

        #endregion

        #region Create Message

        /// <summary>
        /// Lays out one request in the build buffer and returns its length, or -1 when a Sale
        /// carries a zero amount. The order is a 12-character application name, the four-character
        /// type code, the 8-character terminal ID, the 12-digit amount, the six-digit STAN, the
        /// print field, a type-specific block starting with a two-byte BCD length, and the 8-byte
        /// MAC. ACK and Cancelation stop after the type code and carry no MAC. The request is
        /// changed in place, and the result is left in bufOrg for SendMessage or CancelMessage.
        /// </summary>
        private int CreateMessage(int withClass)
        {
            // One byte larger than the 1024 bytes bufReset clears; every field must fit or bufApp
            // throws.
            byte[] buf = new byte[1024 + 1];
            // return buffer
            byte[] mac = new byte[] {
                1,
                1,
                1,
                1,
                1,
                1,
                1,
                1
            };
            // MAC 
            ASCIIEncoding @ascii = new ASCIIEncoding();
            // Ends up either null, meaning the 24-space default print field is sent as text, or
            // holding the encoded print block.
            byte[] valUint8 = new byte[0];
            int outRetLen = 0;
            // Saved so that the receive side later parses into the matching response object.
            WClass = withClass;
            // Message Class is depend on SDK version
            bufReset(buf, 1024);
            if (withClass == 0) {
                // PadLeft never shortens, so an ID longer than 8 characters or an amount longer
                // than 12 stays long and moves every later field.
                this._request.terminalID = this._request.terminalID.PadLeft(8, '0');
                this._request.amount = this._request.amount.PadLeft(12, '0');
                // VB string comparison treats null and an empty string alike, so both lead to the
                // 24-space default here.
                if (Operators.CompareString(this._request.printStr, null, false) == 0) {
                    _request.printStr = " ".PadRight(24, ' ');
                    valUint8 = null;
                } else if (_request.printStr.Length == 0 | (int)_request.msgTyp != (int)MsgType.Sale) {
                    _request.printStr = " ".PadRight(24, ' ');
                    valUint8 = null;
                } else {
                    // Converts the print text in steps. Digit and letter runs are reversed, and
                    // clsIranSystem turns the text into a list of entries. The entries between the
                    // first and the last are joined, and every "C7" in the joined text is replaced
                    // by "90". The result is then padded and read two characters at a time as hex
                    // bytes.
                    clsIranSystem _clsIranSystem = new clsIranSystem();
                    // Join ASCII Codes
                    string t = "";
                    // str temprory
                    string s = reversing(_request.printStr);
                    // Chanign order from RTL to LTR
                    List<string> temp = _clsIranSystem.get_Unicode_To_IranSystem(s);
                    // Skips the first and last entries of the list; with fewer than three entries
                    // nothing is joined and t stays empty.
                    int i = temp.Count - 2;
                    for (int k = 1; k <= i; k++) {
                        t += temp[k];
                    }
                    string ret = Strings.Replace(t, "C7", "90", 1, -1, CompareMethod.Binary);
                    // Add Space
                    if (ret.Length % 48 != 0) {
                        int lenn = 48 - ret.Length % 48;
                        _request.printStr = padString(ret, lenn, "20", 'L');
                    } else
                        _request.printStr = ret;
                    // HEX printStr
                    // Message BIT 60
                    valUint8 = new byte[(System.Convert.ToInt32(Math.Round(_request.printStr.Length / 2.0 + 2.0, 0)) + 1)];
                    // Byte count written as three ASCII digits: 48 hex characters give "24",
                    // padded to "024".
                    string textLen = (_request.printStr.Length / 2.0).ToString().PadLeft(3, '0');
                    valUint8[0] = System.Convert.ToByte(textLen[0]);
                    valUint8[1] = System.Convert.ToByte(textLen[1]);
                    valUint8[2] = System.Convert.ToByte(textLen[2]);
                    int j = 0;
                    // Index of the last pair. For 48 characters i is 23, so 24 bytes are parsed
                    // into positions 3 to 26. A character that is not a hex digit makes
                    // Convert.ToByte throw.
                    i = System.Convert.ToInt32(Math.Round(_request.printStr.Length / 2.0 - 1.0, 0));
                    for (long j1 = 0; j1 <= i; j1 += 1L) {
                        valUint8[j1 + 3] = System.Convert.ToByte(_request.printStr.Substring(j, 2), 16);
                        j += 2;
                    }
                }
                // A Sale with amount "000000000000" is refused before anything is appended, though
                // the print text has already been rewritten by then.
                if ((int)_request.msgTyp == (int)MsgType.Sale && Operators.CompareString(_request.amount, "000000000000", false) == 0)
                {
                    return -1;
                }
                // Every name is exactly 12 characters. That keeps the type code at offset 12,
                // where generateKey looks for key material, with the terminal ID right after it.
                string bankId = "TEJARAT_BANK";
                switch (_request.bankId) {
                    case 1:
                        bankId = "TEJARAT_BANK";
                        break;

                    case 2:
                        bankId = "Day_Bank    ";
                        break;

                    case 3:
                        bankId = "PasargadBank";
                        break;

                    case 4:
                        bankId = "_KESHAVARZI_";
                        break;

                    case 5:
                        bankId = "_MABNA_CARD_";
                        break;

                    default:
                        break;
                }
                bufApp(buf, bankId);
                // BankingAppName
                switch (_request.msgTyp) {
                    case MsgType.Sale:
                        bufApp(buf, "0200");
                        break;

                    case MsgType.BalanceInquiry:
                        bufApp(buf, "0231");
                        break;

                    case MsgType.BillPayment:
                        bufApp(buf, "0217");
                        break;

                    case MsgType.SpecialPayment:
                        bufApp(buf, "0220");
                        break;

                    case MsgType.SpecialPaymentWithID:
                        // CR: 04/01/2012
                        bufApp(buf, "0230");
                        break;

                    case MsgType.StanReq:
                        bufApp(buf, "0500");
                        break;

                    case MsgType.Cancelation:
                        bufApp(buf, "0300");
                        break;

                    case MsgType.ACK:
                        bufApp(buf, "0100");
                        break;
                }
                // ACK and Cancelation consist of the name and type code only, 16 bytes, and are
                // sent without a MAC.
                if (_request.msgTyp == MsgType.ACK | _request.msgTyp == MsgType.Cancelation) {
                    bufOrg = new byte[(bufferLen - 1 + 1)];
                    for (int last = bufferLen - 1, i = 0; i <= last; i++) {
                        bufOrg[i] = buf[i];
                    }
                    _messageLen = bufferLen;
                    outRetLen = bufOrg.Length;
                    return outRetLen;
                } else {
                    bufApp(buf, _request.terminalID);
                    // BalanceInquiry sends twelve zeros instead of the amount.
                    if (_request.msgTyp == MsgType.BalanceInquiry | _request.msgTyp == MsgType.Cancelation)
                        bufApp(buf, "0".PadLeft(12, '0'));
                    else
                        bufApp(buf, _request.amount);
                    // CR :04/01/2011
                    bufApp(buf, getStan());
                    // The encoded print block goes in as raw bytes; otherwise the 24-space text
                    // default is written.
                    if (!(valUint8 == null))
                        bufApp(buf, valUint8);
                    else
                        bufApp(buf, _request.printStr);
                    // BillPayment block: a total length counting both two-byte length prefixes and
                    // their data, then the optional POS serial, then billID and paymentID, each
                    // behind its own BCD length. Example: a 13-character bill ID and a
                    // 10-character payment ID give 2 + 13 + 2 + 10 = 27, written as {0x00, 0x27},
                    // followed by {0x00, 0x13}, the bill ID, {0x00, 0x10} and the payment ID. A
                    // 12-character serial raises the total to 39.
                    if (_request.msgTyp == MsgType.BillPayment) {
                        string billIDLen = _request.billID.Length.ToString().PadLeft(4, '0');
                        int paymentIDLen = _request.paymentID.Length;
                        string paymentIDLen1 = paymentIDLen.ToString().PadLeft(4, '0');
                        string msgLen = System.Convert.ToString(2 + _request.billID.Length + 2 + _request.paymentID.Length).PadLeft(4, '0');
                        if (_request.POSSerialEnable) {
                            // paymentIDLen is reused for the new total. paymentIDLen1 was
                            // formatted earlier, so the payment ID's own prefix still holds its
                            // plain length.
                            paymentIDLen = System.Convert.ToInt32(int.Parse(msgLen) + _request.POSSerialData.Length);
                            msgLen = paymentIDLen.ToString().PadLeft(4, '0');
                        }
                        bufApp(buf, str2bcd(msgLen));
                        if (_request.POSSerialEnable)
                            bufApp(buf, _request.POSSerialData);
                        bufApp(buf, str2bcd(billIDLen));
                        bufApp(buf, _request.billID);
                        bufApp(buf, str2bcd(paymentIDLen1));
                        bufApp(buf, _request.paymentID);
                    } else if (_request.msgTyp == MsgType.SpecialPayment) {
                        string multiAccDataLen = "0000";
                        string spServiceIDLen = _request.spServiceID.Length.ToString().PadLeft(4, '0');
                        string msgLen = (_request.MultiAccEnable == false ? (2 + int.Parse(spServiceIDLen)).ToString().PadLeft(4, '0') : (2 + int.Parse(spServiceIDLen) + 2 + _request.MultiAccData.Length).ToString().PadLeft(4, '0'));
                        if (_request.POSSerialEnable) {
                            msgLen = (int.Parse(msgLen) + _request.POSSerialData.Length).ToString().PadLeft(4, '0');
                        }
                        if (_request.MultiAccEnable) {
                            multiAccDataLen = _request.MultiAccData.Length.ToString().PadLeft(4, '0');
                            if (int.Parse(multiAccDataLen) > 0 && _request.MultiAccTableVer) {
                                msgLen = (int.Parse(msgLen) + 4).ToString().PadLeft(4, '0');
                            }
                        }
                        bufApp(buf, str2bcd(msgLen));
                        if (_request.POSSerialEnable)
                            bufApp(buf, _request.POSSerialData);
                        bufApp(buf, str2bcd(spServiceIDLen));
                        bufApp(buf, _request.spServiceID);
                        bufApp(buf, str2bcd(multiAccDataLen));
                        // A null MultiAccData is written as nothing, matching the "0000" length.
                        // The table version, left-padded to 4 characters, is appended whenever
                        // MultiAccTableVer is set.
                        bufApp(buf, _request.MultiAccData ?? "");
                        if (_request.MultiAccTableVer)
                            bufApp(buf, _request.MultiAccTableVerData.PadLeft(4, '0'));
                    } else if (_request.msgTyp == MsgType.Sale && _request.MultiAccEnable) {
                        string multiAccDataLen = _request.MultiAccData.Length.ToString().PadLeft(4, '0');
                        if (int.Parse(multiAccDataLen) > 0) {
                            if (_request.MultiAccTableVer) {
                                multiAccDataLen = (int.Parse(multiAccDataLen) + 4).ToString().PadLeft(4, '0');
                            }
                            if (_request.POSSerialEnable) {
                                multiAccDataLen = (int.Parse(multiAccDataLen) + _request.POSSerialData.Length).ToString().PadLeft(4, '0');
                            }
                            bufApp(buf, str2bcd(multiAccDataLen));
                            if (_request.POSSerialEnable)
                                bufApp(buf, _request.POSSerialData);
                            bufApp(buf, _request.MultiAccData);
                            if (_request.MultiAccTableVer)
                                bufApp(buf, _request.MultiAccTableVerData.PadLeft(4, '0'));
                        }
                    } else if (_request.msgTyp == MsgType.SpecialPaymentWithID) {
                        // CR: 04/01/2012
                        string spServiceIDLen = _request.spServiceID.Length.ToString().PadLeft(4, '0');
                        // SpecialPaymentWithID: the total is the service ID plus its two-byte
                        // prefix, plus the POS serial when enabled; no multi-account data follows.
                        string msgLen = (2 + int.Parse(spServiceIDLen)).ToString().PadLeft(4, '0');
                        if (_request.POSSerialEnable) {
                            msgLen = (int.Parse(msgLen) + _request.POSSerialData.Length).ToString().PadLeft(4, '0');
                        }
                        bufApp(buf, str2bcd(msgLen));
                        if (_request.POSSerialEnable)
                            bufApp(buf, _request.POSSerialData);
                        bufApp(buf, str2bcd(spServiceIDLen));
                        bufApp(buf, _request.spServiceID);
                    } else {
                        // The remaining types (BalanceInquiry, StanReq, and Sale without
                        // multi-account data) carry an empty block: a zero length, or just the POS
                        // serial with its length.
                        string msgLen = "0000";
                        if (_request.POSSerialEnable) {
                            msgLen = (int.Parse(msgLen) + _request.POSSerialData.Length).ToString().PadLeft(4, '0');
                        }
                        bufApp(buf, str2bcd(msgLen));
                        if (_request.POSSerialEnable)
                            bufApp(buf, _request.POSSerialData);
                    }
                }
            } else {
                // The same layout, built from _crequest. The print, bank name, type and block
                // rules follow the class-0 branch, and paymentIDLen below serves only as scratch
                // for computed totals.
                this._crequest.terminalID = this._crequest.terminalID.PadLeft(8, '0');
                this._crequest.amount = this._crequest.amount.PadLeft(12, '0');
                // Null, empty and non-Sale all take the 24-space default in one test here.
                if (Operators.CompareString(this._crequest.printStr, null, false) == 0 || (this._crequest.printStr.Length == 0) || (int)_crequest.msgTyp != (int)MsgType.Sale) {
                    _crequest.printStr = " ".PadRight(24, ' ');
                    valUint8 = null;
                } else {
                    clsIranSystem _clsIranSystem = new clsIranSystem();
                    // Join ASCII Codes
                    string t = "";
                    // str temprory
                    string s = reversing(_crequest.printStr);
                    // Chanign order from RTL to LTR
                    List<string> temp = _clsIranSystem.get_Unicode_To_IranSystem(s);
                    int i = temp.Count - 2;
                    for (int k = 1; k <= i; k++) {
                        t += temp[k];
                    }
                    string ret = Strings.Replace(t, "C7", "90", 1, -1, CompareMethod.Binary);
                    // Add Space
                    if (ret.Length % 48 != 0) {
                        int lenn = 48 - ret.Length % 48;
                        _crequest.printStr = padString(ret, lenn, "20", 'L');
                    } else
                        _crequest.printStr = ret;
                    // HEX printStr
                    // Message BIT 60
                    valUint8 = new byte[(System.Convert.ToInt32(Math.Round(_crequest.printStr.Length / 2.0 + 2.0, 0)) + 1)];
                    string textLen = (_crequest.printStr.Length / 2.0).ToString().PadLeft(3, '0');
                    valUint8[0] = System.Convert.ToByte(textLen[0]);
                    valUint8[1] = System.Convert.ToByte(textLen[1]);
                    valUint8[2] = System.Convert.ToByte(textLen[2]);
                    int j = 0;
                    i = System.Convert.ToInt32(Math.Round(_crequest.printStr.Length / 2.0 - 1.0, 0));
                    for (long j1 = 0; j1 <= i; j1 += 1L) {
                        valUint8[j1 + 3] = System.Convert.ToByte(_crequest.printStr.Substring(j, 2), 16);
                        j += 2;
                    }
                }
                if ((int)_crequest.msgTyp == (int)MsgType.Sale && Operators.CompareString(_crequest.amount, "000000000000", false) == 0)
                {
                    return -1;
                }
                string bankId = "TEJARAT_BANK";
                switch (_crequest.bankId) {
                    case 1:
                        bankId = "TEJARAT_BANK";
                        break;

                    case 2:
                        bankId = "Day_Bank    ";
                        break;

                    case 3:
                        bankId = "PasargadBank";
                        break;

                    case 4:
                        bankId = "_KESHAVARZI_";
                        break;

                    case 5:
                        bankId = "_MABNA_CARD_";
                        break;
                }
                bufApp(buf, bankId);
                // BankingAppName
                switch (_crequest.msgTyp) {
                    case MsgType.Sale:
                        bufApp(buf, "0200");
                        break;

                    case MsgType.BalanceInquiry:
                        bufApp(buf, "0231");
                        break;

                    case MsgType.BillPayment:
                        bufApp(buf, "0217");
                        break;

                    case MsgType.SpecialPayment:
                        bufApp(buf, "0220");
                        break;

                    case MsgType.SpecialPaymentWithID:
                        // CR: 04/01/2012
                        bufApp(buf, "0230");
                        break;

                    case MsgType.StanReq:
                        bufApp(buf, "0500");
                        break;

                    case MsgType.Cancelation:
                        bufApp(buf, "0300");
                        break;

                    case MsgType.ACK:
                        bufApp(buf, "0100");
                        break;
                }
                if (_crequest.msgTyp == MsgType.ACK | _crequest.msgTyp == MsgType.Cancelation) {
                    bufOrg = new byte[(bufferLen - 1 + 1)];
                    for (int last = bufferLen - 1, i = 0; i <= last; i++) {
                        bufOrg[i] = buf[i];
                    }
                    _messageLen = bufferLen;
                    outRetLen = bufOrg.Length;
                    return outRetLen;
                } else {
                    bufApp(buf, _crequest.terminalID);
                    if (_crequest.msgTyp == MsgType.BalanceInquiry | _crequest.msgTyp == MsgType.Cancelation)
                        bufApp(buf, "0".PadLeft(12, '0'));
                    else
                        bufApp(buf, _crequest.amount);
                    // CR :04/01/2011
                    bufApp(buf, getStan());
                    if (!(valUint8 == null))
                        bufApp(buf, valUint8);
                    else
                        bufApp(buf, _crequest.printStr);
                    // Holds intermediate totals only; each value is formatted into msgLen or
                    // multiAccDataLen before it is written.
                    int paymentIDLen;
                    if (_crequest.msgTyp == MsgType.BillPayment) {
                        string billIDLen = _crequest.billID.Length.ToString().PadLeft(4, '0');
                        paymentIDLen = _crequest.paymentID.Length;
                        string paymentIDLen1 = paymentIDLen.ToString().PadLeft(4, '0');
                        string msgLen = System.Convert.ToString(2 + _crequest.billID.Length + 2 + _crequest.paymentID.Length).PadLeft(4, '0');
                        if (_crequest.POSSerialEnable) {
                            paymentIDLen = System.Convert.ToInt32(int.Parse(msgLen) + _crequest.POSSerialData.Length);
                            msgLen = paymentIDLen.ToString().PadLeft(4, '0');
                        }
                        bufApp(buf, str2bcd(msgLen));
                        if (_crequest.POSSerialEnable)
                            bufApp(buf, _crequest.POSSerialData);
                        bufApp(buf, str2bcd(billIDLen));
                        bufApp(buf, _crequest.billID);
                        bufApp(buf, str2bcd(paymentIDLen1));
                        bufApp(buf, _crequest.paymentID);
                    } else if (_crequest.msgTyp == MsgType.SpecialPayment) {
                        string multiAccDataLen = "0000";
                        string spServiceIDLen = _crequest.spServiceID.Length.ToString().PadLeft(4, '0');
                        string msgLen = (_crequest.MultiAccEnable == false ? (2 + int.Parse(spServiceIDLen)).ToString().PadLeft(4, '0') : (2 + int.Parse(spServiceIDLen) + 2 + _crequest.MultiAccData.Length).ToString().PadLeft(4, '0'));
                        if (_crequest.POSSerialEnable) {
                            paymentIDLen = System.Convert.ToInt32(int.Parse(msgLen) + _crequest.POSSerialData.Length);
                            msgLen = paymentIDLen.ToString().PadLeft(4, '0');
                        }
                        if (_crequest.MultiAccEnable) {
                            paymentIDLen = _crequest.MultiAccData.Length;
                            multiAccDataLen = paymentIDLen.ToString().PadLeft(4, '0');
                            if (int.Parse(multiAccDataLen) > 0 && _crequest.MultiAccTableVer) {
                                paymentIDLen = System.Convert.ToInt32(int.Parse(msgLen) + 4);
                                msgLen = paymentIDLen.ToString().PadLeft(4, '0');
                            }
                        }
                        bufApp(buf, str2bcd(msgLen));
                        if (_crequest.POSSerialEnable)
                            bufApp(buf, _crequest.POSSerialData);
                        bufApp(buf, str2bcd(spServiceIDLen));
                        bufApp(buf, _crequest.spServiceID);
                        bufApp(buf, str2bcd(multiAccDataLen));
                        bufApp(buf, _crequest.MultiAccData ?? "");
                        if (_crequest.MultiAccTableVer)
                            bufApp(buf, _crequest.MultiAccTableVerData.PadLeft(4, '0'));
                    } else if (_crequest.msgTyp == MsgType.Sale && _crequest.MultiAccEnable) {
                        string multiAccDataLen = _crequest.MultiAccData.Length.ToString().PadLeft(4, '0');
                        if (int.Parse(multiAccDataLen) > 0) {
                            if (_crequest.MultiAccTableVer) {
                                multiAccDataLen = (int.Parse(multiAccDataLen) + 4).ToString().PadLeft(4, '0');
                            }
                            if (_crequest.POSSerialEnable) {
                                paymentIDLen = System.Convert.ToInt32(int.Parse(multiAccDataLen) + _crequest.POSSerialData.Length);
                                multiAccDataLen = paymentIDLen.ToString().PadLeft(4, '0');
                            }
                            bufApp(buf, str2bcd(multiAccDataLen));
                            if (_crequest.POSSerialEnable)
                                bufApp(buf, _crequest.POSSerialData);
                            bufApp(buf, _crequest.MultiAccData);
                            if (_crequest.MultiAccTableVer)
                                bufApp(buf, _crequest.MultiAccTableVerData.PadLeft(4, '0'));
                        }
                    } else if (_crequest.msgTyp == MsgType.SpecialPaymentWithID) {
                        // CR: 04/01/2012
                        string spServiceIDLen = _crequest.spServiceID.Length.ToString().PadLeft(4, '0');
                        string msgLen = (2 + int.Parse(spServiceIDLen)).ToString().PadLeft(4, '0');
                        if (_crequest.POSSerialEnable) {
                            paymentIDLen = System.Convert.ToInt32(int.Parse(msgLen) + _crequest.POSSerialData.Length);
                            msgLen = paymentIDLen.ToString().PadLeft(4, '0');
                        }
                        bufApp(buf, str2bcd(msgLen));
                        if (_crequest.POSSerialEnable)
                            bufApp(buf, _crequest.POSSerialData);
                        bufApp(buf, str2bcd(spServiceIDLen));
                        bufApp(buf, _crequest.spServiceID);
                    } else {
                        string msgLen = "0000";
                        if (_crequest.POSSerialEnable) {
                            paymentIDLen = System.Convert.ToInt32(int.Parse(msgLen) + _crequest.POSSerialData.Length);
                            msgLen = paymentIDLen.ToString().PadLeft(4, '0');
                        }
                        bufApp(buf, str2bcd(msgLen));
                        if (_crequest.POSSerialEnable)
                            bufApp(buf, _crequest.POSSerialData);
                    }
                }
            }
            // Generate MAC
            if (withClass == 0)
                generateMAC(buf, generateKey(buf, _request.terminalID, 12), ref mac);
            else
                generateMAC(buf, generateKey(buf, _crequest.terminalID, 12), ref mac);
            // The MAC covers every byte written so far, and its key comes from offset 12 using the
            // already padded terminal ID. Appending it moves bufferLen past the MAC so bufOrg
            // includes it.
            bufApp(buf, mac);
            // bufOrg is sized to exactly bufferLen, so sending it needs no separate length.
            bufOrg = new byte[(bufferLen - 1 + 1)];
            int m = bufferLen - 1;
            for (int j = 0; j <= m; j++) {
                bufOrg[j] = buf[j];
            }
            _messageLen = bufferLen;
            outRetLen = bufOrg.Length;
            return outRetLen;
        }

        /// <summary>
        /// Builds the same bytes as CreateMessage but returns them, or an empty array when the
        /// request is refused. It also refuses a class-0 BillPayment whose bill or payment ID is
        /// shorter than 6 characters after trimming. Unlike CreateMessage, it has no short path for
        /// ACK or Cancelation, so every type goes through the full layout and gets a MAC. It leaves
        /// WClass unchanged but still updates bufOrg and _messageLen.
        /// </summary>
        public byte[] CreateMessageBuf(int withClass)
        {
            byte[] buf = new byte[1024 + 1];
            // return buffer
            byte[] mac = new byte[] {
                1,
                1,
                1,
                1,
                1,
                1,
                1,
                1
            };
            // MAC 
            ASCIIEncoding ascii = new ASCIIEncoding();
            byte[] valUint8 = new byte[0];
            bufReset(buf, 1024);
            if (withClass == 0) {
                this._request.terminalID = this._request.terminalID.PadLeft(8, '0');
                this._request.amount = this._request.amount.PadLeft(12, '0');
                if (Operators.CompareString(this._request.printStr, null, false) == 0 || (this._request.printStr.Length == 0) || (int)this._request.msgTyp != (int)MsgType.Sale) {
                    _request.printStr = " ".PadRight(24, ' ');
                    valUint8 = null;
                } else {
                    clsIranSystem _clsIranSystem = new clsIranSystem();
                    // Join ASCII Codes
                    string t = "";
                    // str temprory
                    string s = reversing(_request.printStr);
                    // Chanign order from RTL to LTR
                    List<string> temp = _clsIranSystem.get_Unicode_To_IranSystem(s);
                    int i = temp.Count - 2;
                    for (int k = 1; k <= i; k++) {
                        t = t + temp[k];
                    }
                    string ret = Strings.Replace(t, "C7", "90", 1, -1, CompareMethod.Binary);
                    // Add Space
                    if (ret.Length % 48 != 0) {
                        int lenn = 48 - ret.Length % 48;
                        _request.printStr = padString(ret, lenn, "20", 'L');
                    } else
                        _request.printStr = ret;
                    // HEX printStr
                    // Message BIT 60
                    valUint8 = new byte[(System.Convert.ToInt32(Math.Round(_request.printStr.Length / 2.0 + 2.0, 0)) + 1)];
                    string textLen = (_request.printStr.Length / 2.0).ToString().PadLeft(3, '0');
                    valUint8[0] = System.Convert.ToByte(textLen[0]);
                    valUint8[1] = System.Convert.ToByte(textLen[1]);
                    valUint8[2] = System.Convert.ToByte(textLen[2]);
                    int j = 0;
                    i = System.Convert.ToInt32(Math.Round(_request.printStr.Length / 2.0 - 1.0, 0));
                    for (long j1 = 0; j1 <= i; j1 += 1L) {
                        valUint8[j1 + 3] = System.Convert.ToByte(_request.printStr.Substring(j, 2), 16);
                        j += 2;
                    }
                }
                // A zero-amount Sale gives an empty array rather than -1, so callers test the
                // returned length.
                if ((int)_request.msgTyp == (int)MsgType.Sale && Operators.CompareString(_request.amount, "000000000000", false) == 0)
                {
                    return new byte[0];
                }
                // This ID-length check exists only here and only for class 0.
                if (_request.msgTyp == MsgType.BillPayment && (_request.billID.Trim().Length < 6 || _request.paymentID.Trim().Length < 6)) {
                    return new byte[0];
                }
                string bankId = "TEJARAT_BANK";
                switch (_request.bankId) {
                    case 1:
                        bankId = "TEJARAT_BANK";
                        break;

                    case 2:
                        bankId = "Day_Bank    ";
                        break;

                    case 3:
                        bankId = "PasargadBank";
                        break;

                    case 4:
                        bankId = "_KESHAVARZI_";
                        break;

                    case 5:
                        bankId = "_MABNA_CARD_";
                        break;
                }
                bufApp(buf, bankId);
                // BankingAppName
                switch (_request.msgTyp) {
                    case MsgType.Sale:
                        bufApp(buf, "0200");
                        break;

                    case MsgType.BalanceInquiry:
                        bufApp(buf, "0231");
                        break;

                    case MsgType.BillPayment:
                        bufApp(buf, "0217");
                        break;

                    case MsgType.SpecialPayment:
                        bufApp(buf, "0220");
                        break;

                    case MsgType.SpecialPaymentWithID:
                        // CR: 04/01/2012
                        bufApp(buf, "0230");
                        break;

                    case MsgType.StanReq:
                        bufApp(buf, "0500");
                        break;

                    case MsgType.Cancelation:
                        bufApp(buf, "0300");
                        break;
                }
                bufApp(buf, _request.terminalID);
                if (_request.msgTyp == MsgType.BalanceInquiry | _request.msgTyp == MsgType.Cancelation)
                    bufApp(buf, "0".PadLeft(12, '0'));
                else
                    bufApp(buf, _request.amount);
                bufApp(buf, getStan());
                if (!(valUint8 == null))
                    bufApp(buf, valUint8);
                else
                    bufApp(buf, _request.printStr);
                if (_request.msgTyp == MsgType.BillPayment) {
                    string billIDLen = _request.billID.Length.ToString().PadLeft(4, '0');
                    string paymentIDLen = _request.paymentID.Length.ToString().PadLeft(4, '0');
                    string msgLen = System.Convert.ToString(2 + _request.billID.Length + 2 + _request.paymentID.Length).PadLeft(4, '0');
                    if (_request.POSSerialEnable)
                        msgLen = (int.Parse(msgLen) + _request.POSSerialData.Length).ToString().PadLeft(4, '0');
                    bufApp(buf, str2bcd(msgLen));
                    if (_request.POSSerialEnable)
                        bufApp(buf, _request.POSSerialData);
                    bufApp(buf, str2bcd(billIDLen));
                    bufApp(buf, _request.billID);
                    bufApp(buf, str2bcd(paymentIDLen));
                    bufApp(buf, _request.paymentID);
                } else if (_request.msgTyp == MsgType.SpecialPayment) {
                    string multiAccDataLen = "0000";
                    string spServiceIDLen = _request.spServiceID.Length.ToString().PadLeft(4, '0');
                    string msgLen = (_request.MultiAccEnable == false ? (2 + int.Parse(spServiceIDLen)).ToString().PadLeft(4, '0') : (2 + int.Parse(spServiceIDLen) + 2 + _request.MultiAccData.Length).ToString().PadLeft(4, '0'));
                    if (_request.POSSerialEnable) {
                        msgLen = (int.Parse(msgLen) + _request.POSSerialData.Length).ToString().PadLeft(4, '0');
                    }
                    if (_request.MultiAccEnable) {
                        multiAccDataLen = _request.MultiAccData.Length.ToString().PadLeft(4, '0');
                        if (int.Parse(multiAccDataLen) > 0 && _request.MultiAccTableVer) {
                            msgLen = (int.Parse(msgLen) + 4).ToString().PadLeft(4, '0');
                        }
                    }
                    bufApp(buf, str2bcd(msgLen));
                    if (_request.POSSerialEnable)
                        bufApp(buf, _request.POSSerialData);
                    bufApp(buf, str2bcd(spServiceIDLen));
                    bufApp(buf, _request.spServiceID);
                    bufApp(buf, str2bcd(multiAccDataLen));
                    bufApp(buf, _request.MultiAccData ?? "");
                    if (_request.MultiAccTableVer)
                        bufApp(buf, _request.MultiAccTableVerData.PadLeft(4, '0'));
                } else if (_request.msgTyp == MsgType.Sale && _request.MultiAccEnable) {
                    string multiAccDataLen = _request.MultiAccData.Length.ToString().PadLeft(4, '0');
                    if (int.Parse(multiAccDataLen) > 0) {
                        if (_request.MultiAccTableVer) {
                            multiAccDataLen = (int.Parse(multiAccDataLen) + 4).ToString().PadLeft(4, '0');
                        }
                        if (_request.POSSerialEnable) {
                            multiAccDataLen = (int.Parse(multiAccDataLen) + _request.POSSerialData.Length).ToString().PadLeft(4, '0');
                        }
                        bufApp(buf, str2bcd(multiAccDataLen));
                        if (_request.POSSerialEnable)
                            bufApp(buf, _request.POSSerialData);
                        bufApp(buf, _request.MultiAccData);
                        if (_request.MultiAccTableVer)
                            bufApp(buf, _request.MultiAccTableVerData.PadLeft(4, '0'));
                    }
                } else if (_request.msgTyp == MsgType.SpecialPaymentWithID) {
                    // CR: 04/01/2012
                    string spServiceIDLen = _request.spServiceID.Length.ToString().PadLeft(4, '0');
                    string msgLen = (2 + int.Parse(spServiceIDLen)).ToString().PadLeft(4, '0');
                    if (_request.POSSerialEnable) {
                        msgLen = (int.Parse(msgLen) + _request.POSSerialData.Length).ToString().PadLeft(4, '0');
                    }
                    bufApp(buf, str2bcd(msgLen));
                    if (_request.POSSerialEnable)
                        bufApp(buf, _request.POSSerialData);
                    bufApp(buf, str2bcd(spServiceIDLen));
                    bufApp(buf, _request.spServiceID);
                } else {
                    string msgLen = "0000";
                    if (_request.POSSerialEnable) {
                        msgLen = (int.Parse(msgLen) + _request.POSSerialData.Length).ToString().PadLeft(4, '0');
                    }
                    bufApp(buf, str2bcd(msgLen));
                    if (_request.POSSerialEnable)
                        bufApp(buf, _request.POSSerialData);
                }
            } else {
                // The class-non-zero build, as in CreateMessage, without the ID-length check.
                this._crequest.terminalID = this._crequest.terminalID.PadLeft(8, '0');
                this._crequest.amount = this._crequest.amount.PadLeft(12, '0');
                if (Operators.CompareString(this._crequest.printStr, null, false) == 0 || (this._crequest.printStr.Length == 0) || (int)this._crequest.msgTyp != (int)MsgType.Sale) {
                    _crequest.printStr = " ".PadRight(24, ' ');
                    valUint8 = null;
                } else {
                    clsIranSystem _clsIranSystem = new clsIranSystem();
                    // Join ASCII Codes
                    string t = "";
                    // str temprory
                    string s = reversing(_crequest.printStr);
                    // Chanign order from RTL to LTR
                    List<string> temp = _clsIranSystem.get_Unicode_To_IranSystem(s);
                    int i = temp.Count - 2;
                    for (int k = 1; k <= i; k++) {
                        t += temp[k];
                    }
                    string ret = Strings.Replace(t, "C7", "90", 1, -1, CompareMethod.Binary);
                    // Add Space
                    if (ret.Length % 48 != 0) {
                        int lenn = 48 - ret.Length % 48;
                        _crequest.printStr = padString(ret, lenn, "20", 'L');
                    } else
                        _crequest.printStr = ret;
                    // HEX printStr
                    // Message BIT 60
                    valUint8 = new byte[(System.Convert.ToInt32(Math.Round(_crequest.printStr.Length / 2.0 + 2.0, 0)) + 1)];
                    string textLen = (_crequest.printStr.Length / 2.0).ToString().PadLeft(3, '0');
                    valUint8[0] = System.Convert.ToByte(textLen[0]);
                    valUint8[1] = System.Convert.ToByte(textLen[1]);
                    valUint8[2] = System.Convert.ToByte(textLen[2]);
                    int j = 0;
                    i = System.Convert.ToInt32(Math.Round(_crequest.printStr.Length / 2.0 - 1.0, 0));
                    for (long j1 = 0; j1 <= i; j1 += 1L) {
                        valUint8[j1 + 3] = System.Convert.ToByte(_crequest.printStr.Substring(j, 2), 16);
                        j += 2;
                    }
                }
                if ((int)_crequest.msgTyp == (int)MsgType.Sale && Operators.CompareString(_crequest.amount, "000000000000", false) == 0)
                {
                    return new byte[0];
                }
                string bankId = "TEJARAT_BANK";
                switch (_crequest.bankId) {
                    case 1:
                        bankId = "TEJARAT_BANK";
                        break;

                    case 2:
                        bankId = "Day_Bank    ";
                        break;

                    case 3:
                        bankId = "PasargadBank";
                        break;

                    case 4:
                        bankId = "_KESHAVARZI_";
                        break;

                    case 5:
                        bankId = "_MABNA_CARD_";
                        break;
                    }
                bufApp(buf, bankId);
                // BankingAppName
                switch (_crequest.msgTyp) {
                    case MsgType.Sale:
                        bufApp(buf, "0200");
                        break;

                    case MsgType.BalanceInquiry:
                        bufApp(buf, "0231");
                        break;

                    case MsgType.BillPayment:
                        bufApp(buf, "0217");
                        break;

                    case MsgType.SpecialPayment:
                        bufApp(buf, "0220");
                        break;

                    case MsgType.SpecialPaymentWithID:
                        // CR: 04/01/2012
                        bufApp(buf, "0230");
                        break;

                    case MsgType.StanReq:
                        bufApp(buf, "0500");
                        break;

                    case MsgType.Cancelation:
                        bufApp(buf, "0300");
                        break;
                }
                bufApp(buf, _crequest.terminalID);
                if (_crequest.msgTyp == MsgType.BalanceInquiry | _crequest.msgTyp == MsgType.Cancelation)
                    bufApp(buf, "0".PadLeft(12, '0'));
                else
                    bufApp(buf, _crequest.amount);
                bufApp(buf, getStan());
                if (!(valUint8 == null))
                    bufApp(buf, valUint8);
                else
                    bufApp(buf, _crequest.printStr);
                int paymentIDLen;
                if (_crequest.msgTyp == MsgType.BillPayment) {
                    string billIDLen = _crequest.billID.Length.ToString().PadLeft(4, '0');
                    string paymentIDLen1 = _crequest.paymentID.Length.ToString().PadLeft(4, '0');
                    string msgLen = System.Convert.ToString(2 + _crequest.billID.Length + 2 + _crequest.paymentID.Length).PadLeft(4, '0');
                    if (_crequest.POSSerialEnable) {
                        paymentIDLen = System.Convert.ToInt32(int.Parse(msgLen) + _crequest.POSSerialData.Length);
                        msgLen = paymentIDLen.ToString().PadLeft(4, '0');
                    }
                    bufApp(buf, str2bcd(msgLen));
                    if (_crequest.POSSerialEnable)
                        bufApp(buf, _crequest.POSSerialData);
                    bufApp(buf, str2bcd(billIDLen));
                    bufApp(buf, _crequest.billID);
                    bufApp(buf, str2bcd(paymentIDLen1));
                    bufApp(buf, _crequest.paymentID);
                } else if (_crequest.msgTyp == MsgType.SpecialPayment) {
                    string multiAccDataLen = "0000";
                    string spServiceIDLen = _crequest.spServiceID.Length.ToString().PadLeft(4, '0');
                    string msgLen = (_crequest.MultiAccEnable == false ? (2 + int.Parse(spServiceIDLen)).ToString().PadLeft(4, '0') : (2 + int.Parse(spServiceIDLen) + 2 + _crequest.MultiAccData.Length).ToString().PadLeft(4, '0'));
                    if (_crequest.POSSerialEnable) {
                        paymentIDLen = System.Convert.ToInt32(int.Parse(msgLen) + _crequest.POSSerialData.Length);
                        msgLen = paymentIDLen.ToString().PadLeft(4, '0');
                    }
                    if (_crequest.MultiAccEnable) {
                        paymentIDLen = _crequest.MultiAccData.Length;
                        multiAccDataLen = paymentIDLen.ToString().PadLeft(4, '0');
                        if (int.Parse(multiAccDataLen) > 0 && _crequest.MultiAccTableVer) {
                            paymentIDLen = System.Convert.ToInt32(int.Parse(msgLen) + 4);
                            msgLen = paymentIDLen.ToString().PadLeft(4, '0');
                        }
                    }
                    bufApp(buf, str2bcd(msgLen));
                    if (_crequest.POSSerialEnable)
                        bufApp(buf, _crequest.POSSerialData);
                    bufApp(buf, str2bcd(spServiceIDLen));
                    bufApp(buf, _crequest.spServiceID);
                    bufApp(buf, str2bcd(multiAccDataLen));
                    bufApp(buf, _crequest.MultiAccData ?? "");
                    if (_crequest.MultiAccTableVer)
                        bufApp(buf, _crequest.MultiAccTableVerData.PadLeft(4, '0'));
                } else if (_crequest.msgTyp == MsgType.Sale && _crequest.MultiAccEnable) {
                    string multiAccDataLen = _crequest.MultiAccData.Length.ToString().PadLeft(4, '0');
                    if (int.Parse(multiAccDataLen) > 0) {
                        if (_crequest.MultiAccTableVer) {
                            multiAccDataLen = (int.Parse(multiAccDataLen) + 4).ToString().PadLeft(4, '0');
                        }
                        if (_crequest.POSSerialEnable) {
                            paymentIDLen = System.Convert.ToInt32(int.Parse(multiAccDataLen) + _crequest.POSSerialData.Length);
                            multiAccDataLen = paymentIDLen.ToString().PadLeft(4, '0');
                        }
                        bufApp(buf, str2bcd(multiAccDataLen));
                        if (_crequest.POSSerialEnable)
                            bufApp(buf, _crequest.POSSerialData);
                        bufApp(buf, _crequest.MultiAccData);
                        if (_crequest.MultiAccTableVer)
                            bufApp(buf, _crequest.MultiAccTableVerData.PadLeft(4, '0'));
                    }
                } else if (_crequest.msgTyp == MsgType.SpecialPaymentWithID) {
                    // CR: 04/01/2012
                    string spServiceIDLen = _crequest.spServiceID.Length.ToString().PadLeft(4, '0');
                    string msgLen = (2 + int.Parse(spServiceIDLen)).ToString().PadLeft(4, '0');
                    if (_crequest.POSSerialEnable) {
                        paymentIDLen = System.Convert.ToInt32(int.Parse(msgLen) + _crequest.POSSerialData.Length);
                        msgLen = paymentIDLen.ToString().PadLeft(4, '0');
                    }
                    bufApp(buf, str2bcd(msgLen));
                    if (_crequest.POSSerialEnable)
                        bufApp(buf, _crequest.POSSerialData);
                    bufApp(buf, str2bcd(spServiceIDLen));
                    bufApp(buf, _crequest.spServiceID);
                } else {
                    string msgLen = "0000";
                    if (_crequest.POSSerialEnable) {
                        paymentIDLen = System.Convert.ToInt32(int.Parse(msgLen) + _crequest.POSSerialData.Length);
                        msgLen = paymentIDLen.ToString().PadLeft(4, '0');
                    }
                    bufApp(buf, str2bcd(msgLen));
                    if (_crequest.POSSerialEnable)
                        bufApp(buf, _crequest.POSSerialData);
                }
            }
            // Generate MAC
            if (withClass == 0)
                generateMAC(buf, generateKey(buf, _request.terminalID, 12), ref mac);
            else
                generateMAC(buf, generateKey(buf, _crequest.terminalID, 12), ref mac);
            bufApp(buf, mac);
            bufOrg = new byte[(bufferLen - 1 + 1)];
            int m = bufferLen - 1;
            for (int j = 0; j <= m; j++) {
                bufOrg[j] = buf[j];
            }
            _messageLen = bufferLen;
            // The returned array is the same object now held in bufOrg.
            return bufOrg;
        }

        /// <summary>
        /// Copies length bytes from srcArray, starting at srcArrayPos, into desArray starting at
        /// index 0; desArray needs at least length elements. Example: memcpy(tmpBuf, buffer, 57, 6)
        /// fills tmpBuf[0..5] from buffer[57..62].
        /// </summary>
        public void memcpy(byte[] desArray, byte[] srcArray, int srcArrayPos, int length)
        {
            int i = 0;
            int j = srcArrayPos;
            for (int last = srcArrayPos + length - 1, j1 = j; j1 <= last; j1++) {
                desArray[i] = srcArray[j1];
                i += 1;
            }
        }

        #endregion

        #region Parse Message

        /// <summary>
        /// Decodes a reply into _response (withClass 0) or _cresponse (other values); returns 0 on
        /// success, -1 for a short, malformed or unknown-type reply, and -21 for a failure after
        /// decoding. Layout: a version byte, the 12-character application name, the four-character
        /// type and two-character application and switch codes. Then come terminal ID (8), amount
        /// (12), STAN (6), PAN (19), time (6), date (8), trace number (12), approval code (6), a
        /// BCD-length additional block, a 12-character POS serial, optional tags and 8 closing
        /// bytes.
        /// </summary>
        public int ParseMessage(byte[] buffer, int withClass)
        {
            try {
                ASCIIEncoding ascii = new ASCIIEncoding();

                int iBufLen = buffer.Length;
                int pos = 0;

                // A reply of 8 bytes or fewer cannot hold more than the closing bytes.
                if (buffer.Length <= 8) {
                    return -1;
                    // BAD RESP
                }

                // Holds the reply without its last 8 bytes; only its length is kept, in bufferLen.
                byte[] buf = new byte[(buffer.Length - 8) - 1 + 1];

                // Any exception while reading fields, such as a reply shorter than the offsets
                // below, is caught by this block and returns -1. The outer handler returns -21 for
                // failures in the STAN step after it.
                try {
                    // BUF DD SIGNATURE
                    for (int i = 0; i <= buffer.Length - 9; i++) {
                        buf[i] = buffer[i];
                    }

                    // response.oldResponse = buffer[0]
                    byte m = buffer[0];
                    // The version byte is read directly from buffer[0], so pos only has to step
                    // past it.
                    pos += 1;

                    // Response version
                    if (withClass == 0) {
                        // OldResponse
                        if (m == 1) {
                            _response.oldResponse = true;
                        } else {
                            _response.oldResponse = false;
                        }
                        // BankingAppName
                        _response.BankingAppName = ascii.GetString(buffer, pos, 12);
                        pos = pos + 12;

                        // MsgType
                        string tmsgType;
                        // The type code sits at offsets 13 to 16; an unrecognised code ends
                        // parsing with -1 and leaves the earlier fields already written.
                        tmsgType = ascii.GetString(buffer, pos, 4);
                        if (Operators.CompareString(tmsgType, "0200", false) == 0) {
                            _response.msgTyp = clsMessage.MsgType.Sale;
                        } else if (Operators.CompareString(tmsgType, "0231", false) == 0) {
                            _response.msgTyp = clsMessage.MsgType.BalanceInquiry;
                        } else if (Operators.CompareString(tmsgType, "0217", false) == 0) {
                            _response.msgTyp = clsMessage.MsgType.BillPayment;
                        } else if (Operators.CompareString(tmsgType, "0220", false) == 0) {
                            _response.msgTyp = clsMessage.MsgType.SpecialPayment;
                        } else if (Operators.CompareString(tmsgType, "0230", false) == 0) {
                            // CR: 04/01/2012
                            _response.msgTyp = clsMessage.MsgType.SpecialPaymentWithID;
                        } else if (Operators.CompareString(tmsgType, "0300", false) == 0) {
                            _response.msgTyp = clsMessage.MsgType.Cancelation;
                        } else if (Operators.CompareString(tmsgType, "0100", false) == 0) {
                            _response.msgTyp = clsMessage.MsgType.ACK;
                        } else if (Operators.CompareString(tmsgType, "0500", false) == 0) {
                            _response.msgTyp = clsMessage.MsgType.StanReq;
                        } else {
                            return -1;
                        }
                        pos += 4;

                        // Bank Response Code
                        _response.AppResponseCode = ascii.GetString(buffer, pos, 2);
                        pos += 2;

                        // Switch Response Code
                        _response.SwitchResponseCode = ascii.GetString(buffer, pos, 2);
                        pos += 2;

                        // ACK and Cancelation replies end after the two response codes and return
                        // 0 here. That is before the STAN step at the end, so they never advance
                        // it.
                        if (Operators.CompareString(tmsgType, "0100", false) == 0 | Operators.CompareString(tmsgType, "0300", false) == 0) {
                            return 0;
                        }

                        //  Terminal ID
                        _response.TerminalID = ascii.GetString(buffer, pos, 8);
                        pos += 8;

                        //  Amount
                        _response.Amount = ascii.GetString(buffer, pos, 12);
                        pos += 12;

                        //  STAN
                        _response.STAN = ascii.GetString(buffer, pos, 6);
                        pos += 6;

                        //  PAN
                        _response.PAN = ascii.GetString(buffer, pos, 19);
                        pos += 19;

                        //  Time
                        _response.Timee = ascii.GetString(buffer, pos, 6);
                        pos += 6;

                        //  Date
                        _response.Datee = ascii.GetString(buffer, pos, 8);
                        pos += 8;

                        //  SystemTraceNumber
                        _response.SystemTraceNumber = ascii.GetString(buffer, pos, 12);
                        pos += 12;

                        //  ApprovalCode
                        _response.ApprovalCode = ascii.GetString(buffer, pos, 6);
                        pos += 6;

                        //  AdditionalData70
                        string add70Len = bcd2str(new byte[] {
                            buffer[pos],
                            buffer[pos + 1]
                        });
                        pos += 2;
                        // After the approval code pos is 98. The two BCD bytes at 98 and 99 give
                        // the block length, so {0x00, 0x15} means 15, and pos moves to 100.
                        int add70Len_i = System.Convert.ToInt16(add70Len);

                        //  AddData
                        if (add70Len_i != 0) {
                            // For BillPayment the block holds its own BCD length and that many
                            // ASCII characters of paid date; pos moves past both.
                            if (_response.msgTyp == MsgType.BillPayment) {
                                string pcodeLen = bcd2str(new byte[] {
                                    buffer[pos],
                                    buffer[pos + 1]
                                });
                                pos += 2;
                                int pcodeLen_i = System.Convert.ToInt16(pcodeLen);
                                _response.BillPaidDate = ascii.GetString(buffer, pos, pcodeLen_i);
                                pos += pcodeLen_i;
                            } else if (_response.msgTyp == MsgType.SpecialPayment) {
                                string pcodeLen = bcd2str(new byte[] {
                                    buffer[pos],
                                    buffer[pos + 1]
                                });
                                pos += 2;
                                int pcodeLen_i = System.Convert.ToInt16(pcodeLen);
                                _response.PaymentCode = ascii.GetString(buffer, pos, pcodeLen_i);
                                pos += pcodeLen_i;
                            } else if (_response.msgTyp == clsMessage.MsgType.Sale && _request.MultiAccEnable) {
                                // For Sale, the block is copied raw into addBuffer only when the
                                // request that was sent had MultiAccEnable set; the flag comes
                                // from _request, not from the reply.
                                addBuffer = new byte[(add70Len_i - 1 + 1)];
                                for (int i = 0; i <= add70Len_i - 1; i++) {
                                    addBuffer[i] = buffer[i + pos];
                                }
                                pos += add70Len_i;
                            }
                        }
                        // CR :04/01/2011
                        _response.POSSerialNo = ascii.GetString(buffer, pos, 12);
                        // After the 12-character POS serial, pos is 112 when the additional block
                        // was empty.
                        pos = pos + 12;

                        // Defaults so that callers see "0" or " " for anything the tags below do
                        // not supply.
                        _response.POSAppVersion = "0";
                        _response.AmountDiscounted = "0";
                        _response.DiscountAmount = "0";
                        _response.IrSysTextStr = " ";
                        _response.TextStr = " ";
                        _response.Percent = "0";
                        int rembytlen;
                        rembytlen = (iBufLen) - (pos);
                        // Tags are read only for Sale and the two special payment types, and only
                        // while more than the 8 closing bytes remain. Each tag is one BCD type
                        // byte, a two-byte BCD length and the value.
                        if (rembytlen > 8 && (_response.msgTyp == MsgType.Sale | _response.msgTyp == MsgType.SpecialPayment | _response.msgTyp == MsgType.SpecialPaymentWithID)) {
                            do {
                                if (rembytlen > 3) {
                                    string tagTyp = bcd2str(new byte[] {
                                        buffer[pos]
                                    });
                                    pos += 1;
                                    long tmp;
                                    tmp = int.Parse(bcd2str(new byte[] {
                                        buffer[pos],
                                        buffer[pos + 1]
                                    }));
                                    pos += 2;
                                    // Tag 1 is the application version as ASCII, tag 2 a discount
                                    // record, and tag 3 a text that clsIranSytemToUnicode
                                    // converts.
                                    switch (int.Parse(tagTyp)) {
                                        case 1:
                                            if (tmp > 0)
                                                _response.POSAppVersion = ascii.GetString(buffer, pos, (int)tmp);
                                            pos += (int)tmp;
                                            break;

                                        case 2:
                                            byte[] tmpBuf = new byte[6];
                                            byte[] tmpBuf1 = new byte[6];

                                            // A discount record longer than 12 bytes is read as
                                            // two 6-byte BCD amounts (12 digits each) and a type
                                            // byte, 13 bytes in all. Shorter records are skipped
                                            // by their stated length.
                                            if (tmp > 12) {
                                                memcpy(tmpBuf, buffer, pos, 6);
                                                pos += 6;
                                                memcpy(tmpBuf1, buffer, pos, 6);
                                                pos += 6;
                                                byte cal_Type = buffer[pos];
                                                pos += 1;
                                                _response.DiscountAmount = bcd2str(tmpBuf1);
                                                _response.AmountDiscounted = bcd2str(tmpBuf);
                                                // Type 1 derives a percentage: amount discounted
                                                // 100000 and discount 15000 give 15000 * 100 /
                                                // 100000 = 15. Math.Round on decimal rounds halves
                                                // to even, so 12.5 gives 12. A zero AmountDiscounted
                                                // makes decimal.Divide throw, and the block handler
                                                // returns -1.
                                                if (cal_Type == 1) {
                                                    _response.Percent = Math.Round(decimal.Divide(decimal.Multiply(decimal.Parse(_response.DiscountAmount), 100), decimal.Parse(_response.AmountDiscounted))).ToString();
                                                }
                                            } else {
                                                pos += (int)tmp;
                                            }
                                            break;

                                        case 3:
                                            if (tmp > 0) {
                                                // IrSysTextStr keeps the raw bytes as ASCII text.
                                                // TextStr gets the converted text, and a failed
                                                // conversion leaves it at " ".
                                                _response.IrSysTextStr = ascii.GetString(buffer, pos, (int)tmp);
                                                try {
                                                    clsIranSytemToUnicode is2u = new clsIranSytemToUnicode();
                                                    // One byte larger than the text; the extra byte
                                                    // stays 0.
                                                    byte[] tmpBuf2 = new byte[(tmp + 1)];
                                                    memcpy(tmpBuf2, buffer, pos, (int)tmp);
                                                    _response.TextStr = is2u.ConvertToUTF(tmpBuf2, (int)tmp);
                                                } catch (Exception ex) {
                                                    TextLog(ex);
                                                }
                                            }
                                            pos += (int)tmp;
                                            break;
                                    }
                                }
                                // The remaining count is recomputed after every tag so the loop
                                // ends once only the closing 8 bytes are left.
                                rembytlen = (iBufLen) - (pos);
                            } while (!(rembytlen <= 8));
                        }
                    } else {
                        if (m == 1) {
                            // Here oldResponse is a string, "True" or "False" from
                            // bool.ToString().
                            _cresponse.oldResponse = true.ToString();
                        } else {
                            _cresponse.oldResponse = false.ToString();
                        }
                        // BankingAppName
                        _cresponse.BankingAppName = ascii.GetString(buffer, pos, 12);
                        pos = pos + 12;

                        // MsgType
                        string tmsgType;
                        tmsgType = ascii.GetString(buffer, pos, 4);
                        if (Operators.CompareString(tmsgType, "0200", false) == 0) {
                            _cresponse.msgTyp = clsMessage.MsgType.Sale;
                        } else if (Operators.CompareString(tmsgType, "0231", false) == 0) {
                            _cresponse.msgTyp = clsMessage.MsgType.BalanceInquiry;
                        } else if (Operators.CompareString(tmsgType, "0217", false) == 0) {
                            _cresponse.msgTyp = clsMessage.MsgType.BillPayment;
                        } else if (Operators.CompareString(tmsgType, "0220", false) == 0) {
                            _cresponse.msgTyp = clsMessage.MsgType.SpecialPayment;
                        } else if (Operators.CompareString(tmsgType, "0230", false) == 0) {
                            // CR: 04/01/2012
                            _cresponse.msgTyp = clsMessage.MsgType.SpecialPaymentWithID;
                        } else if (Operators.CompareString(tmsgType, "0300", false) == 0) {
                            _cresponse.msgTyp = clsMessage.MsgType.Cancelation;
                        } else if (Operators.CompareString(tmsgType, "0100", false) == 0) {
                            _cresponse.msgTyp = clsMessage.MsgType.ACK;
                        } else if (Operators.CompareString(tmsgType, "0500", false) == 0) {
                            _cresponse.msgTyp = clsMessage.MsgType.StanReq;
                        } else {
                            return -1;
                        }
                        pos += 4;

                        // Bank Response Code
                        _cresponse.AppResponseCode = ascii.GetString(buffer, pos, 2);
                        pos += 2;

                        // Switch Response Code
                        _cresponse.SwitchResponseCode = ascii.GetString(buffer, pos, 2);
                        pos += 2;

                        if (Operators.CompareString(tmsgType, "0100", false) == 0 | Operators.CompareString(tmsgType, "0300", false) == 0) {
                            return 0;
                        }

                        //  Terminal ID
                        _cresponse.TerminalID = ascii.GetString(buffer, pos, 8);
                        pos += 8;

                        //  Amount
                        _cresponse.Amount = ascii.GetString(buffer, pos, 12);
                        pos += 12;

                        //  STAN
                        _cresponse.STAN = ascii.GetString(buffer, pos, 6);
                        pos += 6;

                        //  PAN
                        _cresponse.PAN = ascii.GetString(buffer, pos, 19);
                        pos += 19;

                        //  Time
                        _cresponse.Timee = ascii.GetString(buffer, pos, 6);
                        pos += 6;

                        //  Date
                        _cresponse.Datee = ascii.GetString(buffer, pos, 8);
                        pos += 8;

                        //  SystemTraceNumber
                        _cresponse.SystemTraceNumber = ascii.GetString(buffer, pos, 12);
                        pos += 12;

                        //  ApprovalCode
                        _cresponse.ApprovalCode = ascii.GetString(buffer, pos, 6);
                        pos += 6;

                        //  AdditionalData70
                        string add70Len = bcd2str(new byte[] {
                            buffer[pos],
                            buffer[pos + 1]
                        });
                        pos += 2;
                        int add70Len_i = System.Convert.ToInt16(add70Len);

                        //  AddData
                        if (add70Len_i != 0) {
                            if (_cresponse.msgTyp == MsgType.BillPayment) {
                                string pcodeLen = bcd2str(new byte[] {
                                    buffer[pos],
                                    buffer[pos + 1]
                                });
                                pos += 2;
                                int pcodeLen_i = System.Convert.ToInt16(pcodeLen);
                                _cresponse.BillPaidDate = ascii.GetString(buffer, pos, pcodeLen_i);
                                pos += pcodeLen_i;
                            } else if (_cresponse.msgTyp == MsgType.SpecialPayment) {
                                string pcodeLen = bcd2str(new byte[] {
                                    buffer[pos],
                                    buffer[pos + 1]
                                });
                                pos += 2;
                                int pcodeLen_i = System.Convert.ToInt16(pcodeLen);
                                _cresponse.PaymentCode = ascii.GetString(buffer, pos, pcodeLen_i);
                                pos += pcodeLen_i;
                            } else if (_cresponse.msgTyp == clsMessage.MsgType.Sale && _crequest.MultiAccEnable) {
                                addBuffer = new byte[(add70Len_i - 1 + 1)];
                                for (int i = 0; i <= add70Len_i - 1; i++) {
                                    addBuffer[i] = buffer[i + pos];
                                }
                                pos += add70Len_i;
                            }
                        }
                        // CR :04/01/2011
                        _cresponse.POSSerialNo = ascii.GetString(buffer, pos, 12);
                        pos = pos + 12;

                        _cresponse.POSAppVersion = "0";
                        _cresponse.AmountDiscounted = "0";
                        _cresponse.DiscountAmount = "0";
                        _cresponse.IrSysTextStr = " ";
                        _cresponse.TextStr = " ";
                        _cresponse.Percent = "0";
                        int rembytlen;
                        rembytlen = (iBufLen) - (pos);
                        if (rembytlen > 8 && (_cresponse.msgTyp == MsgType.Sale | _cresponse.msgTyp == MsgType.SpecialPayment | _cresponse.msgTyp == MsgType.SpecialPaymentWithID)) {
                            bool lastTag = false;
                            // The class-non-zero tag loop stops after a text tag or any unknown
                            // tag type, and needs more than 10 bytes left rather than 8.
                            while (!lastTag && rembytlen > 10 && rembytlen > 3) {
                                string tagTyp = bcd2str(new byte[] {
                                    buffer[pos]
                                });
                                pos += 1;
                                long tmp;
                                tmp = int.Parse(bcd2str(new byte[] {
                                    buffer[pos],
                                    buffer[pos + 1]
                                }));
                                pos += 2;
                                switch (int.Parse(tagTyp)) {
                                    case 1:
                                        if (tmp > 0)
                                            _cresponse.POSAppVersion = ascii.GetString(buffer, pos, (int)tmp);
                                        pos += (int)tmp;
                                        break;

                                    case 2:
                                        byte[] tmpBuf = new byte[6];
                                        byte[] tmpBuf1 = new byte[6];

                                        if (tmp > 12) {
                                            memcpy(tmpBuf, buffer, pos, 6);
                                            pos += 6;
                                            memcpy(tmpBuf1, buffer, pos, 6);
                                            pos += 6;
                                            byte cal_Type = buffer[pos];
                                            pos += 1;
                                            _cresponse.DiscountAmount = bcd2str(tmpBuf1);
                                            _cresponse.AmountDiscounted = bcd2str(tmpBuf);
                                            if (cal_Type == 1) {
                                                _cresponse.Percent = Math.Round(decimal.Divide(decimal.Multiply(decimal.Parse(_cresponse.DiscountAmount), 100), decimal.Parse(_cresponse.AmountDiscounted))).ToString();
                                            }
                                        } else
                                            pos += (int)tmp;
                                        break;

                                    case 3:
                                        if (tmp > 0) {
                                            byte[] tmpBuf2 = new byte[(tmp + 1)];
                                            memcpy(tmpBuf2, buffer, pos, (int)tmp);
                                            _cresponse.IrSysTextStr = ascii.GetString(buffer, pos, (int)tmp);
                                            try {
                                                clsIranSytemToUnicode is2u = new clsIranSytemToUnicode();
                                                _cresponse.TextStr = is2u.ConvertToUTF(tmpBuf2, (int)tmp);
                                            } catch (Exception ex) {
                                                TextLog(ex);
                                            }
                                        }
                                        pos += (int)tmp;
                                        // The text tag is treated as the last one, so anything
                                        // after it is not read.
                                        lastTag = true;
                                        break;

                                    default:
                                        lastTag = true;
                                        break;
                                }
                                rembytlen = (iBufLen) - (pos);
                            }
                        }
                    }

                    // Reached only when parsing got this far. ACK, Cancelation and failed parses
                    // return earlier and leave bufferLen alone.
                    bufferLen = buf.Length;
                } catch (Exception ex) {
                    TextLog(ex);
                    return -1;
                    // BAD RESP
                }

                // The STAN advances on application code "00" even when the switch code then turns
                // it into "98". Replacing the code makes callers see a switch refusal as a
                // failure. Order matters: the increment test must read the original code.
                if (withClass == 0) {
                    if (Operators.CompareString(_response.AppResponseCode, "00", false) == 0)
                        incrStan();
                    if (Operators.CompareString(_response.AppResponseCode, "00", false) == 0 & Operators.CompareString(_response.SwitchResponseCode, "00", false) != 0) {
                        _response.AppResponseCode = "98";
                    }
                } else {
                    if (Operators.CompareString(_cresponse.AppResponseCode, "00", false) == 0)
                        incrStan();
                    if (Operators.CompareString(_cresponse.AppResponseCode, "00", false) == 0 & Operators.CompareString(_cresponse.SwitchResponseCode, "00", false) != 0) {
                        _cresponse.AppResponseCode = "98";
                    }
                }
                return 0;
            } catch (Exception ex) {
                TextLog(ex);
                return -21;
            }
        }

        /// <summary>
        /// Collects buffer[start] through buffer[start + to] inclusive, which is to + 1 bytes,
        /// skipping zero bytes; each byte becomes the character with the same code. Example: start
        /// 2 and to 3 read indices 2 to 5.
        /// </summary>
        public string AsciiEncode(int start, int to, byte[] buffer)
        {
            string output = string.Empty;
            for (int i = start; i <= start + to; i++) {
                if (buffer[i] != 0)
                    output = output + ((char)buffer[i]).ToString();
            }
            return output;
        }

        /// <summary>
        /// Same decoding, error codes and STAN handling as ParseMessage, for packets assembled by
        /// ethernetSendMessage.
        /// </summary>
        private int EthernetParseMessage(byte[] buffer, int withClass)
        {
            try {
                ASCIIEncoding ascii = new ASCIIEncoding();

                int iBufLen = buffer.Length;
                int pos = 0;

                // For ConnType 1, parsing starts two bytes further in. ethernetSendMessage leaves
                // indices 0 to 2 of its packet zero and stores the reply from index 3, so pos 2
                // plus the version step reads the application name from index 3. The version byte
                // is still taken from buffer[0], which in such a packet is 0, so oldResponse comes
                // out false.
                if (com.ConnType == 1)
                    pos = 2;
                else
                    pos = 0;

                if (buffer.Length <= 8) {
                    return -1;
                    // BAD RESP
                }

                byte[] buf = new byte[(buffer.Length - 8) - 1 + 1];

                try {
                    // BUF DD SIGNATURE
                    for (int i = 0; i <= buffer.Length - 9; i++) {
                        buf[i] = buffer[i];
                    }

                    // response.oldResponse = buffer[0]
                    byte m = buffer[0];
                    pos += 1;

                    // Response version
                    if (withClass == 0) {
                        // OldResponse
                        if (m == 1) {
                            _response.oldResponse = true;
                        } else {
                            _response.oldResponse = false;
                        }
                        // BankingAppName
                        _response.BankingAppName = ascii.GetString(buffer, pos, 12);
                        pos = pos + 12;

                        // MsgType
                        string tmsgType;
                        tmsgType = ascii.GetString(buffer, pos, 4);
                        if (Operators.CompareString(tmsgType, "0200", false) == 0) {
                            _response.msgTyp = clsMessage.MsgType.Sale;
                        } else if (Operators.CompareString(tmsgType, "0231", false) == 0) {
                            _response.msgTyp = clsMessage.MsgType.BalanceInquiry;
                        } else if (Operators.CompareString(tmsgType, "0217", false) == 0) {
                            _response.msgTyp = clsMessage.MsgType.BillPayment;
                        } else if (Operators.CompareString(tmsgType, "0220", false) == 0) {
                            _response.msgTyp = clsMessage.MsgType.SpecialPayment;
                        } else if (Operators.CompareString(tmsgType, "0230", false) == 0) {
                            // CR: 04/01/2012
                            _response.msgTyp = clsMessage.MsgType.SpecialPaymentWithID;
                        } else if (Operators.CompareString(tmsgType, "0300", false) == 0) {
                            _response.msgTyp = clsMessage.MsgType.Cancelation;
                        } else if (Operators.CompareString(tmsgType, "0100", false) == 0) {
                            _response.msgTyp = clsMessage.MsgType.ACK;
                        } else if (Operators.CompareString(tmsgType, "0500", false) == 0) {
                            _response.msgTyp = clsMessage.MsgType.StanReq;
                        } else {
                            return -1;
                        }
                        pos += 4;

                        // Bank Response Code
                        _response.AppResponseCode = ascii.GetString(buffer, pos, 2);
                        pos += 2;

                        // Switch Response Code
                        _response.SwitchResponseCode = ascii.GetString(buffer, pos, 2);
                        pos += 2;

                        // ACK and Cancelation replies return here, as in ParseMessage, before the
                        // STAN step.
                        if (Operators.CompareString(tmsgType, "0100", false) == 0 | Operators.CompareString(tmsgType, "0300", false) == 0) {
                            return 0;
                        }

                        //  Terminal ID
                        _response.TerminalID = ascii.GetString(buffer, pos, 8);
                        pos += 8;

                        //  Amount
                        _response.Amount = ascii.GetString(buffer, pos, 12);
                        pos += 12;

                        //  STAN
                        _response.STAN = ascii.GetString(buffer, pos, 6);
                        pos += 6;

                        //  PAN
                        _response.PAN = ascii.GetString(buffer, pos, 19);
                        pos += 19;

                        //  Time
                        _response.Timee = ascii.GetString(buffer, pos, 6);
                        pos += 6;

                        //  Date
                        _response.Datee = ascii.GetString(buffer, pos, 8);
                        pos += 8;

                        //  SystemTraceNumber
                        _response.SystemTraceNumber = ascii.GetString(buffer, pos, 12);
                        pos += 12;

                        //  ApprovalCode
                        _response.ApprovalCode = ascii.GetString(buffer, pos, 6);
                        pos += 6;

                        //  AdditionalData70
                        string add70Len = bcd2str(new byte[] {
                            buffer[pos],
                            buffer[pos + 1]
                        });
                        pos += 2;
                        int add70Len_i = System.Convert.ToInt16(add70Len);

                        //  AddData
                        if (add70Len_i != 0) {
                            if (_response.msgTyp == MsgType.BillPayment) {
                                string pcodeLen = bcd2str(new byte[] {
                                    buffer[pos],
                                    buffer[pos + 1]
                                });
                                pos += 2;
                                int pcodeLen_i = System.Convert.ToInt16(pcodeLen);
                                _response.BillPaidDate = ascii.GetString(buffer, pos, pcodeLen_i);
                                pos += pcodeLen_i;
                            } else if (_response.msgTyp == MsgType.SpecialPayment) {
                                string pcodeLen = bcd2str(new byte[] {
                                    buffer[pos],
                                    buffer[pos + 1]
                                });
                                pos += 2;
                                int pcodeLen_i = System.Convert.ToInt16(pcodeLen);
                                _response.PaymentCode = ascii.GetString(buffer, pos, pcodeLen_i);
                                pos += pcodeLen_i;
                            } else if (_response.msgTyp == clsMessage.MsgType.Sale && _request.MultiAccEnable) {
                                addBuffer = new byte[(add70Len_i - 1 + 1)];
                                for (int i = 0; i <= add70Len_i - 1; i++) {
                                    addBuffer[i] = buffer[i + pos];
                                }
                                pos += add70Len_i;
                            }
                        }

                        _response.POSSerialNo = ascii.GetString(buffer, pos, 12);
                        pos = pos + 12;

                        _response.POSAppVersion = "0";
                        _response.AmountDiscounted = "0";
                        _response.DiscountAmount = "0";
                        _response.IrSysTextStr = " ";
                        _response.TextStr = " ";
                        _response.Percent = "0";
                        int rembytlen;
                        rembytlen = (iBufLen) - (pos);
                        // Tags for class 0 are read exactly as in ParseMessage, down to the last 8
                        // bytes of the packet.
                        if (rembytlen > 8 && (_response.msgTyp == MsgType.Sale | _response.msgTyp == MsgType.SpecialPayment | _response.msgTyp == MsgType.SpecialPaymentWithID)) {
                            do {
                                if (rembytlen > 3) {
                                    string tagTyp = bcd2str(new byte[] {
                                        buffer[pos]
                                    });
                                    pos += 1;
                                    long tmp;
                                    tmp = int.Parse(bcd2str(new byte[] {
                                        buffer[pos],
                                        buffer[pos + 1]
                                    }));
                                    pos += 2;
                                    switch (int.Parse(tagTyp)) {
                                        case 1:
                                            if (tmp > 0)
                                                _response.POSAppVersion = ascii.GetString(buffer, pos, (int)tmp);
                                            pos += (int)tmp;
                                            break;

                                        case 2:
                                            byte[] tmpBuf = new byte[6];
                                            byte[] tmpBuf1 = new byte[6];

                                            if (tmp > 12) {
                                                memcpy(tmpBuf, buffer, pos, 6);
                                                pos += 6;
                                                memcpy(tmpBuf1, buffer, pos, 6);
                                                pos += 6;
                                                byte cal_Type = buffer[pos];
                                                pos += 1;
                                                _response.DiscountAmount = bcd2str(tmpBuf1);
                                                _response.AmountDiscounted = bcd2str(tmpBuf);
                                                if (cal_Type == 1) {
                                                    _response.Percent = Math.Round(decimal.Divide(decimal.Multiply(decimal.Parse(_response.DiscountAmount), 100), decimal.Parse(_response.AmountDiscounted))).ToString();
                                                }
                                            } else {
                                                pos += (int)tmp;
                                            }
                                            break;

                                        case 3:
                                            if (tmp > 0) {
                                                _response.IrSysTextStr = ascii.GetString(buffer, pos, (int)tmp);
                                                try {
                                                    clsIranSytemToUnicode is2u = new clsIranSytemToUnicode();
                                                    byte[] tmpBuf2 = new byte[(tmp + 1)];
                                                    memcpy(tmpBuf2, buffer, pos, (int)tmp);
                                                    _response.TextStr = is2u.ConvertToUTF(tmpBuf2, (int)tmp);
                                                } catch (Exception ex) {
                                                    TextLog(ex);
                                                }
                                            }
                                            pos += (int)tmp;
                                            break;
                                    }
                                }
                                rembytlen = (iBufLen) - (pos);
                            } while (!(rembytlen <= 8));
                        }
                    } else {
                        if (m == 1) {
                            _cresponse.oldResponse = true.ToString();
                        } else {
                            _cresponse.oldResponse = false.ToString();
                        }
                        // BankingAppName
                        _cresponse.BankingAppName = ascii.GetString(buffer, pos, 12);
                        pos = pos + 12;

                        // MsgType
                        string tmsgType;
                        tmsgType = ascii.GetString(buffer, pos, 4);
                        if (Operators.CompareString(tmsgType, "0200", false) == 0) {
                            _cresponse.msgTyp = clsMessage.MsgType.Sale;
                        } else if (Operators.CompareString(tmsgType, "0231", false) == 0) {
                            _cresponse.msgTyp = clsMessage.MsgType.BalanceInquiry;
                        } else if (Operators.CompareString(tmsgType, "0217", false) == 0) {
                            _cresponse.msgTyp = clsMessage.MsgType.BillPayment;
                        } else if (Operators.CompareString(tmsgType, "0220", false) == 0) {
                            _cresponse.msgTyp = clsMessage.MsgType.SpecialPayment;
                        } else if (Operators.CompareString(tmsgType, "0230", false) == 0) {
                            // CR: 04/01/2012
                            _cresponse.msgTyp = clsMessage.MsgType.SpecialPaymentWithID;
                        } else if (Operators.CompareString(tmsgType, "0300", false) == 0) {
                            _cresponse.msgTyp = clsMessage.MsgType.Cancelation;
                        } else if (Operators.CompareString(tmsgType, "0100", false) == 0) {
                            _cresponse.msgTyp = clsMessage.MsgType.ACK;
                        } else if (Operators.CompareString(tmsgType, "0500", false) == 0) {
                            _cresponse.msgTyp = clsMessage.MsgType.StanReq;
                        } else {
                            return -1;
                        }
                        pos += 4;

                        // Bank Response Code
                        _cresponse.AppResponseCode = ascii.GetString(buffer, pos, 2);
                        pos += 2;

                        // Switch Response Code
                        _cresponse.SwitchResponseCode = ascii.GetString(buffer, pos, 2);
                        pos += 2;

                        if (Operators.CompareString(tmsgType, "0100", false) == 0 | Operators.CompareString(tmsgType, "0300", false) == 0) {
                            return 0;
                        }

                        //  Terminal ID
                        _cresponse.TerminalID = ascii.GetString(buffer, pos, 8);
                        pos += 8;

                        //  Amount
                        _cresponse.Amount = ascii.GetString(buffer, pos, 12);
                        pos += 12;

                        //  STAN
                        _cresponse.STAN = ascii.GetString(buffer, pos, 6);
                        pos += 6;

                        //  PAN
                        _cresponse.PAN = ascii.GetString(buffer, pos, 19);
                        pos += 19;

                        //  Time
                        _cresponse.Timee = ascii.GetString(buffer, pos, 6);
                        pos += 6;

                        //  Date
                        _cresponse.Datee = ascii.GetString(buffer, pos, 8);
                        pos += 8;

                        //  SystemTraceNumber
                        _cresponse.SystemTraceNumber = ascii.GetString(buffer, pos, 12);
                        pos += 12;

                        //  ApprovalCode
                        _cresponse.ApprovalCode = ascii.GetString(buffer, pos, 6);
                        pos += 6;

                        //  AdditionalData70
                        string add70Len = bcd2str(new byte[] {
                            buffer[pos],
                            buffer[pos + 1]
                        });
                        pos += 2;
                        int add70Len_i = System.Convert.ToInt16(add70Len);

                        //  AddData
                        if (add70Len_i != 0) {
                            if (_cresponse.msgTyp == MsgType.BillPayment) {
                                string pcodeLen = bcd2str(new byte[] {
                                    buffer[pos],
                                    buffer[pos + 1]
                                });
                                pos += 2;
                                int pcodeLen_i = System.Convert.ToInt16(pcodeLen);
                                _cresponse.BillPaidDate = ascii.GetString(buffer, pos, pcodeLen_i);
                                pos += pcodeLen_i;
                            } else if (_cresponse.msgTyp == MsgType.SpecialPayment) {
                                string pcodeLen = bcd2str(new byte[] {
                                    buffer[pos],
                                    buffer[pos + 1]
                                });
                                pos += 2;
                                int pcodeLen_i = System.Convert.ToInt16(pcodeLen);
                                _cresponse.PaymentCode = ascii.GetString(buffer, pos, pcodeLen_i);
                                pos += pcodeLen_i;
                            } else if (_cresponse.msgTyp == clsMessage.MsgType.Sale && _crequest.MultiAccEnable) {
                                addBuffer = new byte[(add70Len_i - 1 + 1)];
                                for (int i = 0; i <= add70Len_i - 1; i++) {
                                    addBuffer[i] = buffer[i + pos];
                                }
                                pos += add70Len_i;
                            }
                        }

                        _cresponse.POSSerialNo = ascii.GetString(buffer, pos, 12);
                        pos = pos + 12;

                        _cresponse.POSAppVersion = "0";
                        _cresponse.AmountDiscounted = "0";
                        _cresponse.DiscountAmount = "0";
                        _cresponse.IrSysTextStr = " ";
                        _cresponse.TextStr = " ";
                        _cresponse.Percent = "0";
                        int rembytlen;
                        rembytlen = (iBufLen) - (pos);
                        if (rembytlen > 8 && (_cresponse.msgTyp == MsgType.Sale | _cresponse.msgTyp == MsgType.SpecialPayment | _cresponse.msgTyp == MsgType.SpecialPaymentWithID)) {
                            bool lastTag = false;
                            // The class-non-zero loop again stops after a text tag or an unknown
                            // tag type.
                            while (!lastTag && rembytlen > 10 && rembytlen > 3) {
                                string tagTyp = bcd2str(new byte[] {
                                    buffer[pos]
                                });
                                pos += 1;
                                long tmp;
                                tmp = int.Parse(bcd2str(new byte[] {
                                    buffer[pos],
                                    buffer[pos + 1]
                                }));
                                pos += 2;
                                switch (int.Parse(tagTyp)) {
                                    case 1:
                                        if (tmp > 0)
                                            _cresponse.POSAppVersion = ascii.GetString(buffer, pos, (int)tmp);
                                        pos += (int)tmp;
                                        break;

                                    case 2:
                                        byte[] tmpBuf = new byte[6];
                                        byte[] tmpBuf1 = new byte[6];

                                        if (tmp > 12) {
                                            memcpy(tmpBuf, buffer, pos, 6);
                                            pos += 6;
                                            memcpy(tmpBuf1, buffer, pos, 6);
                                            pos += 6;
                                            byte cal_Type = buffer[pos];
                                            pos += 1;
                                            _cresponse.DiscountAmount = bcd2str(tmpBuf1);
                                            _cresponse.AmountDiscounted = bcd2str(tmpBuf);
                                            if (cal_Type == 1) {
                                                _cresponse.Percent = Math.Round(decimal.Divide(decimal.Multiply(decimal.Parse(_cresponse.DiscountAmount), 100), decimal.Parse(_cresponse.AmountDiscounted))).ToString();
                                            }
                                        } else
                                            pos += (int)tmp;
                                        break;

                                    case 3:
                                        if (tmp > 0) {
                                            byte[] tmpBuf2 = new byte[(tmp + 1)];
                                            memcpy(tmpBuf2, buffer, pos, (int)tmp);
                                            _cresponse.IrSysTextStr = ascii.GetString(buffer, pos, (int)tmp);
                                            try {
                                                clsIranSytemToUnicode is2u = new clsIranSytemToUnicode();
                                                _cresponse.TextStr = is2u.ConvertToUTF(tmpBuf2, (int)tmp);
                                            } catch (Exception ex) {
                                                TextLog(ex);
                                            }
                                        }
                                        pos += (int)tmp;
                                        lastTag = true;
                                        break;

                                    default:
                                        lastTag = true;
                                        break;
                                }
                                rembytlen = (iBufLen) - (pos);
                            }
                        }
                    }

                    bufferLen = buf.Length;
                } catch (Exception ex) {
                    TextLog(ex);
                    return -1;
                    // BAD RESP
                }

                // Approved TCP replies advance the same registry STAN as serial ones, and a switch
                // refusal is again reported as "98".
                if (withClass == 0) {
                    if (Operators.CompareString(_response.AppResponseCode, "00", false) == 0)
                        incrStan();
                    if (Operators.CompareString(_response.AppResponseCode, "00", false) == 0 & Operators.CompareString(_response.SwitchResponseCode, "00", false) != 0) {
                        _response.AppResponseCode = "98";
                    }
                } else {
                    if (Operators.CompareString(_cresponse.AppResponseCode, "00", false) == 0)
                        incrStan();
                    if (Operators.CompareString(_cresponse.AppResponseCode, "00", false) == 0 & Operators.CompareString(_cresponse.SwitchResponseCode, "00", false) != 0) {
                        _cresponse.AppResponseCode = "98";
                    }
                }
                return 0;
            } catch (Exception ex) {
                TextLog(ex);
                return -21;
            }
        }

        /// <summary>
        /// Hex dump with a space after each byte and no zero padding: {0x0A, 0xFF, 0x05} gives "A
        /// FF 5 ".
        /// </summary>
        private string byte2str(byte[] buf)
        {
            string S = "";
            foreach (byte bByte in buf) {
                S += string.Format("{0:X} ", bByte);
            }
            return S;
        }

        #endregion

        #region Send Message

        /// <summary>
        /// Opens a new TCP connection, writes msg and reads the reply one byte at a time. The first
        /// three bytes are ASCII digits giving msgLen, and the packet is parsed once count reaches
        /// msgLen. Returns 0 when that parse succeeds, 5 when CancelTimeout passed and a
        /// cancellation was written on the same stream, -2 on any exception and -1 otherwise. The
        /// connection is closed on every path.
        /// </summary>
        public int ethernetSendMessage(byte[] msg)
        {
            int tReturn = -1;
            Byte[] recPacket = null;
            TcpClient client = new TcpClient();
            int count = 0;
            int msgLen = -1;
            byte[] dataLength = new byte[3];
            const byte zero = 0;

            try {
                client.Connect(com.IPAddress, com.IPPort);
                NetworkStream clientStream = client.GetStream();

                if (client.Connected) {
                    clientStream.Write(msg, 0, msg.Length);

                    DateTime Start = DateTime.Now;

                    // The loop ends when the timeout branch sets TimerTick, or the method returns
                    // after a successful parse.
                    while (!TimerTick) {
                        // On timeout, the active request is turned into a Cancelation with its
                        // terminal ID, amount and print text reset. CreateMessage rebuilds it, and
                        // the 16-byte result is written on the open stream.
                        if (TimerTick || ((DateTime.Now - Start).TotalSeconds >= CancelTimeout)) {
                            //  Send cancellation
                            if (this.WClass == 0) {
                                _request.msgTyp = clsMessage.MsgType.Cancelation;
                                _request.terminalID = "0";
                                _request.amount = "0";
                                _request.printStr = " ";
                            } else {
                                _crequest.msgTyp = clsMessage.MsgType.Cancelation;
                                _crequest.terminalID = "0";
                                _crequest.amount = "0";
                                _crequest.printStr = " ";
                            }
                            if (CreateMessage(this.WClass) < 0)
                                tReturn = -1;
                            clientStream.Write(bufOrg, 0, bufOrg.Length);
                            tReturn = 5;
                            TimerTick = true;
                            break;

                        } else {
                            // Poll waits up to 100000 microseconds, 100 ms, for readable data;
                            // with none, the loop goes back to the timeout check.
                            if (!client.Client.Poll(100000, SelectMode.SelectRead))
                                continue;
                            byte received = (byte)clientStream.ReadByte();

                            // Once all three length bytes are non-zero and the length is not yet
                            // known, a zero byte is dropped without being counted. This can only
                            // happen at count 3.
                            if (dataLength[0] != zero && dataLength[1] != zero && dataLength[2] != zero && received == zero && msgLen == -1)
                                continue;

                            // The first three bytes are the ASCII length, for example "150".
                            if (count < 3) {
                                dataLength[count] = received;
                            }

                            if (count == 3) {

                                if (msgLen == -1) {
                                    // "150" gives msgLen 150; a non-digit makes int.Parse throw,
                                    // and the catch returns -2.
                                    msgLen = int.Parse(new System.Text.ASCIIEncoding().GetString(dataLength, 0, 3));
                                }
                            }

                            if (msgLen != -1) {

                                // The array holds msgLen + 3 bytes. Bytes are stored at their
                                // count index from 3 onward, so indices 0 to 2 stay zero. For
                                // "150", indices 3 to 150 are filled and parsing runs when count
                                // reaches 150.
                                if (recPacket == null)
                                    recPacket = new byte[msgLen + 3];

                                recPacket[count] = received;

                                if (count == msgLen)
                                {
                                    if (this.EthernetParseMessage(recPacket, this.WClass) == 0) {
                                        client.Close();
                                        client = null;
                                        return 0;
                                    }
                                }
                            }
                            count += 1;
                        }
                    }
                    //  Timeout
                    count = 0;
                    // Reached only after a timeout cancellation: the counters and flag are reset
                    // and the stream and client closed, leaving tReturn at 5.
                    recPacket = null;
                    TimerTick = false;
                    clientStream.Close();
                    client.Close();
                    client = null;
                } else
                    tReturn = -1;
            } catch (Exception) {
                // TimerTick is reset so the next exchange does not start in the timed-out state;
                // failures while closing are ignored.
                TimerTick = false;
                try {
                    client.Close();
                    client = null;
                } catch {
                }
                tReturn = -2;
            }

            return tReturn;
        }

        /// <summary>
        /// Runs one exchange: clears the flags and _cresponse, builds with CreateMessage, and sends
        /// bufOrg by serial or TCP, waiting for the reply on serial. Returns the reply's numeric
        /// application code from cresponse when it parses as an integer. Otherwise it returns the
        /// transport result: 1000 after a plain serial send, -1 when the build fails, -2 when the
        /// port cannot be opened, or ethernetSendMessage's code. Exceptions are rethrown after the
        /// serial port is drained, closed and dropped.
        /// </summary>
        public int SendMessage(int withClass)
        {
            int retCode = 1000;

            try {
                RecievedDataFlag = false;
                TimerTick = false;
                _cresponse = new clsresponses();
                if (CreateMessage(withClass) < 0) {
                    retCode = -1;
                    //The value of the retCode is given as -1 in case of error while creatng the message.
                } else if (com.ConnType == 0) {
                    // The port is created on demand and the handler attached right after, so
                    // DataReceived feeds this instance. The end of this method detaches the
                    // handler and destroys the port again.
                    if (com.srPort == null) {
                        com.ConstructSrPort();
                        com.srPort.DataReceived += SrPort_DataReceived;
                    }

                    if (!com.srPort.IsOpen)
                        com.srPort.Open();

                    if (com.srPort.IsOpen) {
                        // com.send gets bufferLen as the count, which equals bufOrg.Length after
                        // CreateMessage.
                        com.send(bufOrg, bufferLen);
                    } else
                    {
                        retCode = -2;
                    }
                } else {
                    // The TCP path is synchronous: ethernetSendMessage sends, waits, parses and
                    // cancels on its own, so the serial wait below is skipped.
                    retCode = ethernetSendMessage(bufOrg);
                }

                if (com.ConnType == 0) {
                    //For Serial Port Messages
                    DateTime Start = DateTime.Now;
                    // Polls until the serial handler flags a parsed reply or CancelTimeout seconds
                    // pass, leaving on whichever comes first.
                    while (!TimerTick | !RecievedDataFlag) {
                        // On timeout a cancellation is sent as class 1, whatever withClass was,
                        // and TimerTick ends the loop.
                        if ((DateTime.Now - Start).TotalSeconds >= CancelTimeout) {
                            // Send Cancellation
                            CancelMessage(1);
                            TimerTick = true;
                        }
                        if (TimerTick || RecievedDataFlag) {
                            break;

                        }
                    }
                }
                int responseCode;
                // Reads cresponse even when withClass was 0, whose reply went to _response.
                // Because _cresponse was renewed at the start, any code found there comes from
                // this exchange.
                if (int.TryParse(cresponse.AppResponseCode, out responseCode)) {
                    retCode = responseCode;
                }
                // Overwrites the reply amount with the request amount. After a serial timeout,
                // CancelMessage has already set crequest.amount to "0", which CreateMessage padded
                // to twelve zeros.
                cresponse.Amount = crequest.amount;
                RecievedDataFlag = false;
                TimerTick = false;
                // Detaching before destroying the port keeps a late DataReceived event from
                // reaching this instance once the exchange has ended.
                if (com != null && com.srPort != null) {
                    com.srPort.DataReceived -= SrPort_DataReceived;
                    com.DestructSrPort();
                }
                return retCode;
            } catch (Exception ex) {
                TextLog(ex);
                if (com != null && com.srPort != null) {
                    if (com.srPort.IsOpen) {
                        com.srPort.DiscardInBuffer();
                        com.srPort.DiscardOutBuffer();
                        com.srPort.Close();
                    }
                    com.srPort = null;
                }
                throw ex;
            }
        }

        /// <summary>
        /// Turns the selected request into a Cancelation and builds the 16-byte message: terminal
        /// ID "0" padded to eight zeros, amount "0" padded to twelve, print text a single space. It
        /// sends without waiting for a reply. Returns 0 after a serial send, -2 if the port will
        /// not open, or com.ethernetSendMessage's result for TCP. CreateMessage returns -1 only for
        /// a zero-amount Sale, so the build does not fail here. On serial, com.srPort must already
        /// exist, as it does while SendMessage waits.
        /// </summary>
        public int CancelMessage(int withClass)
        {
            // Send Cancellation 
            if (withClass == 0) {
                _request.msgTyp = clsMessage.MsgType.Cancelation;
                _request.terminalID = "0";
                _request.amount = "0";
                _request.printStr = " ";
            } else {
                _crequest.msgTyp = clsMessage.MsgType.Cancelation;
                _crequest.terminalID = "0";
                _crequest.amount = "0";
                _crequest.printStr = " ";
            }
            int retCode;
            if (CreateMessage(withClass) < 0)
                retCode = -1;
            else if (com.ConnType == 0) {
                if (!com.srPort.IsOpen)
                    com.srPort.Open();
                if (com.srPort.IsOpen) {
                    com.send(bufOrg, bufferLen);
                    retCode = 0;
                } else
                    retCode = -2;
            } else
                retCode = com.ethernetSendMessage(bufOrg);
            return retCode;
        }

        #endregion

        #region Recieve Message

        private void TextLog(Exception ex)
        {
        }

        private void TextLog(string info)
        {
        }

        /// <summary>
        /// Copies the collected serial bytes into TempData and parses them with the class saved in
        /// WClass, returning ParseMessage's result. Parsing happens only when recievedLenght is 113
        /// or at least 129; any other length returns 100, which the serial handler treats as
        /// incomplete. For a non-zero ConnType the bytes come from com.ethernetRecieveMessage
        /// instead, still gated by recievedLenght. A null result returns -1, and exceptions return
        /// 100 unless ParseMessage had already returned.
        /// </summary>
        public int ReceiveMessage(int withClass)
        {
            int retCode;
            int retResp1 = 100;
            try {
                TempData = new byte[recievedLenght];
                for (int i = 0; i <= recievedLenght - 1; i++) {
                    TempData[i] = RecievedData[i];
                }

                byte[] length;

                if (com.ConnType != 0)
                    length = com.ethernetRecieveMessage();
                else
                    length = (TempData);
                if (length == null) {
                    retCode = -1;
                } else {
                    if ((recievedLenght == 113 | recievedLenght == 129) || recievedLenght > 129) {
                        TextLog(recievedLenght.ToString());
                        retResp1 = ParseMessage(length, this.WClass);
                    }
                    TextLog("ReceiveMessage Done: " + recievedLenght.ToString());

                    if (retResp1 == 0) {
                        TextLog("success");
                    } else {
                        TextLog("failed");
                    }
                    retCode = retResp1;
                }
            } catch (TimeoutException ex) {
                TextLog(ex);
                retCode = retResp1;
            } catch (Exception ex) {
                TextLog(ex);
                retCode = retResp1;
            }
            return retCode;
        }

        #endregion

        /// <summary>
        /// COM-visible interface for the class. Late-bound COM callers reach each member by its
        /// DispId, so renumbering or reusing an id changes what existing callers reach; property
        /// accessors share their property's id. Private members, ethernetSendMessage and
        /// AsciiEncode are not listed, so COM clients cannot call them through this interface.
        /// </summary>
        [Guid("882d860d-365b-4949-98d5-22eb325199ff")]
        [ComVisible(true)]
        public interface IClsMessage {
            [DispId(1)]
            byte[] MultiAccData {
                [DispId(1)]
                get;
            }
            [DispId(2)]
            int IsRecievingData {
                [DispId(2)]
                get;
                [DispId(2)]
                set;
            }
            [DispId(3)]
            bool MACActive {
                [DispId(3)]
                get;
                [DispId(3)]
                set;
            }
            /// <summary>
            /// request and response pass structs by value through COM as well, so a caller changes
            /// the request only by setting the whole value.
            /// </summary>
            [DispId(4)]
            clsMessage.request_s request {
                [DispId(4)]
                get;
                [DispId(4)]
                set;
            }
            [DispId(5)]
            clsMessage.response_s response {
                [DispId(5)]
                get;
            }
            [DispId(6)]
            clsrequests crequest {
                [DispId(6)]
                get;
                [DispId(6)]
                set;
            }
            [DispId(7)]
            clsresponses cresponse {
                [DispId(7)]
                get;
            }
            [DispId(8)]
            int RetResponse {
                [DispId(8)]
                get;
                [DispId(8)]
                set;
            }
            [DispId(9)]
            CallBackThread getThread {
                [DispId(9)]
                get;
                [DispId(9)]
                set;
            }
            /// <summary>
            /// CreateMessageBuf and SendMessage return empty arrays or codes rather than throwing
            /// for refused requests; SendMessage alone rethrows exceptions to the COM caller.
            /// </summary>
            [DispId(10)]
            string bcd2str(byte[] buf);

            [DispId(11)]
            byte[] CreateMessageBuf(int withClass);

            [DispId(12)]
            void memcpy(byte[] desArray, byte[] srcArray, int srcArrayPos, int length);

            [DispId(13)]
            int ParseMessage(byte[] buffer, int withClass);

            [DispId(14)]
            int SendMessage(int withClass);

            [DispId(15)]
            int CancelMessage(int withClass);

            [DispId(16)]
            int ReceiveMessage(int withClass);
        }
    }
}
