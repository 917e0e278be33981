/*
 * Talks to a weighing scale over either a TCP link or a serial port, and a non-empty addressIP
 * selects the TCP path in the connect and disconnect methods. On TCP, ListenForPackets reads raw
 * bytes and hands them to ImportDataToDLL. On serial, the DataReceivedHandler event collects text.
 * Both routes decode with code page 1256 and pass the text, with a timestamp, to BufferProcessing.
 * Outgoing commands are built as byte arrays, turned into chars with the same code page and sent
 * through sendTOcom. The flags started, isPortOpen, isActiveIPport and lastOnlineCheck, and the
 * busy flags, are shared across these methods. isNewProtocol and NewVersion choose between a
 * framed packet layout and an older layout made of five-byte groups.
 */
namespace SolriVel {
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Data.OleDb;

using System.Collections.Generic;
using System.Text;
using System.Net.NetworkInformation;
using System.Net;
using System.Threading;
using System.IO.Ports;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Versioning;
using System.Security.Policy;
using System.Net.Configuration;
using System.ComponentModel;
using Models;


[ComVisible(true)]
[Guid("7DEE7A79-C1C6-41E0-9989-582D97E0D9F2")]
public partial class SolriVel
{
    /// <summary>
    /// Selects how packets are built and checked: when true, ActivateScale sends the framed
    /// five-byte command and IsValidLenghtPacket and IsValidPacket apply the framed length and
    /// check-byte rules.
    /// </summary>
    public bool NewVersion { get; set; }
    public bool IsProcesssedSale { get; set; }

    public int FactorDifferenceCount { get; set; }

    /// <summary>
    /// Returns the constant 77, which ActivateScale places as the first byte of every framed
    /// command it sends.
    /// </summary>
    private byte UniqueCodePC
    {
        get
        {
            return _uniqueCodePC;
        }        
    }

    private byte UniqueCodeServer
    {
        get
        {
            return _uniqueCodeServer;
        }
    }
    
    /// <summary>
    /// Returns the constant 88. IsValidLenghtPacket requires incoming framed packets to start with
    /// this byte, and a different first byte marks the packet as a failed sale packet.
    /// </summary>
    private byte UniqueCodeScale
    {
        get
        {
            return _uniqueCodeScale;
        }
    }

    private byte UniqueCodeReadyForSaleCommand
    {
        get
        {
            return _uniqueCodeReadyForSaleCommand;
        }
    }

    public bool GreenStatus { get; set; }

    /// <summary>
    /// Runs while started is true, normally on its own thread. Before each read it checks that
    /// tcpClient, its socket and its Connected state all exist; if any check fails it clears
    /// started, which ends the loop on the next test. Every exit leaves started false, so the loop
    /// has to be started again after any drop.
    /// </summary>
    private void ListenForPackets()
    {
        while (started)
        {
            int result = 0;
            try
            {               
                if (tcpClient != null)
                {
                    if (tcpClient.Client != null)
                    {
                        if (tcpClient.Client.Connected)
                        {
                            try
                            {                                
                                // Read blocks until data arrives and fills at most
                                // receivedList.Length bytes, which is 2048.
                                netWorkStream = tcpClient.GetStream();
                                // Read blocks until data arrives. A result of 0 means the peer
                                // closed the link, and the loop then ends.
                                result= tcpClient.GetStream().Read(receivedList, 0, receivedList.Length);
                                if (result == 0)
                                {
                                    tcpClient.Close();
                                    started = false;
                                    continue;
                                }
                                netWorkStream = tcpClient.GetStream();
                                lastOnlineCheck = DateTime.Now;
                                int last = new IPEndPoint(IPAddress.Parse(addressIP), Convert.ToInt32(addressIPport)).Address.GetAddressBytes()[3];
                                // Data is passed as an empty string so that ImportDataToDLL
                                // decodes the first result bytes of the buffer itself.
                                ImportDataToDLL("", receivedList, result, last);
                                // A new 2048-byte buffer is allocated for the next read, so later
                                // reads never write into the array that was just handed on.
                                receivedList = new byte[2048];
                            }
                            catch (Exception)
                            {
                                // Any failure while reading or forwarding closes the link and
                                // stops listening. Nothing reconnects here.
                                tcpClient.Close();
                                started = false;
                            }
                        }
                        else
                        {
                            started = false;
                        }                        
                    }
                    else
                    {
                        started = false;
                    }
                }
                else
                {
                    started = false;
                }
            }
            catch (Exception)
            {
                // An error outside the inner block leaves the loop at once through break, rather
                // than waiting for the while test.
                started = false;
                break;
            }            
        }
        started = false;
    }

    /// <summary>
    /// Closes the TCP client and clears started, which also ends ListenForPackets. A null client is
    /// ignored.
    /// </summary>
    private void Disconnect()
    {
        if (tcpClient == null)
        {
            return;
        }
        tcpClient.Close();
        started = false;
    }

    public int ActivateWithoutSaleNumber { get; set; }

    public bool BeforeStatus { get; set; }

    /// <summary>
    /// The TCP connection shared by ListenForPackets, AciveIPport, openIPport, CloseConnection and
    /// Dispose. Many of these read Connected or Client on it directly.
    /// </summary>
    public TcpClient tcpClient { get; set; }

    public TcpListener tcpListener { get; set; }

    /// <summary>
    /// Stamped with the current time whenever data arrives, both in ListenForPackets and
    /// ImportDataToDLL and in DataReceivedHandler.
    /// </summary>
    public DateTime lastOnlineCheck { get; set; }

    public int solriVelsID { get; set; }

    public bool IPhandlerBusy { get; set; }

    public bool isActiveIPport { get; set; }

    /// <summary>
    /// Passed to OpenSerialPort by ActiveSerialPort. A value of 0 makes OpenSerialPort pick its
    /// default rate.
    /// </summary>
    public int BaudRate { get; set; }

    public bool isActive { get; set; }

    public bool isAvailable { get; set; }

    public bool FindIPsState { get; set; }

    public bool IsLock { get; set; }

    public long Weight { get; set; }

    /// <summary>
    /// Set to true by openIPport, OpenSerialPort and DataReceivedHandler. It is cleared by the
    /// serial branch of CloseConnection and when OpenSerialPort fails.
    /// </summary>
    public bool isPortOpen;
    public bool isConnected
    {
        get
        {
            return _isConnected;
        }
    }

    /// <summary>
    /// Reports tcpClient.Connected directly, so a null tcpClient raises NullReferenceException to
    /// the caller.
    /// </summary>
    private bool connectTOport()
    {
        return tcpClient.Connected;
    }

    /// <summary>
    /// Copies tcpClient.Connected into isActiveIPport and reports the result through SetErrComment.
    /// When the client is not connected, it also closes the client. Any exception, such as a null
    /// tcpClient, is swallowed and the method returns false.
    /// </summary>
    public bool AciveIPport()
    {
        bool result = false;
        try
        {            
            result = tcpClient.Connected;
            isActiveIPport = result;
            if (result)
                SetErrComment("AciveIPport : ", 0);
            else
            {
                SetErrComment("AciveIPport : ", 1);
                tcpClient.Close();
                tcpClient.Close();
            }
        }
        catch (Exception)
        {
        }
        return result;
    }

    /// <summary>
    /// Clears isActiveIPport and always returns false. It does not touch tcpClient, so the socket
    /// itself stays as it was.
    /// </summary>
    public bool DeAciveIPport()
    {
        bool result = isActiveIPport;
        try
        {
            result = false;
            isActiveIPport = result;
        }
        catch
        {
            isActiveIPport = result;
        }
        return result;
    }

    public bool isReceivedSalePacket { get; set; }

    public bool isAcceptBarcode { get; set; }

    public OleDbConnection cn { get; set; }

    public bool isLogStart { get; set; }

    public int databaseID { get; set; }

    public bool isSaveStart { get; set; }

    public string bufferString { get; set; }

    public bool resReadScaleInfo { get; set; }

    public bool resReadFactorNumber { get; set; }

    public bool resReadDescription { get; set; }

    public bool resReadRDM { get; set; }

    public int FactorNumber { get; set; }

    public byte DeviceVersion { get; set; }

    public string CommPort { get; set; }
    /// <summary>
    /// A non-empty value selects the TCP path in CloseConnection, DeActiveSerialPort and
    /// ActiveSerialPort, and its last octet serves as the scale id. Those methods read .Length on
    /// it, so it must not be null.
    /// </summary>
    public string addressIP { get; set; }
    public string addressIPport { get; set; }
    private bool NetWork { get; set; }

    public int MaxScaleNo { get; set; }

    public string ShopName { get; set; }

    public string EndMessage { get; set; }

    public byte Model { get; set; }

    public string ModelName { get; set; }

    public byte Version { get; set; }

    public uint Version1 { get; set; }

    public uint Version2 { get; set; }

    public ushort MemoryCapacity { get; set; }

    public string SerialNumber { get; set; }

    /// <summary>
    /// Holds serial text between reads inside DataReceivedHandler. It is emptied once each batch is
    /// handed to BufferProcessing.
    /// </summary>
    private string indata = "";
    /// <summary>
    /// Only stores the port name; the new name is used the next time OpenSerialPort creates or
    /// configures the port.
    /// </summary>
    public void refreshData(string commPort)
    {
        CommPort = commPort;
    }

    public string TmpS { get; set; }

    public string SIndex { get; set; }

    public byte sentCommandNumber { get; set; }

    public byte receiveCommandNumber { get; set; }

    public bool isCommand { get; set; }

    public bool isWaitForComplete { get; set; }

    public bool isValid { get; set; }

    public bool isBoot { get; set; }

    public bool isSale { get; set; }

    public ulong AnswerSerialNumber { get; set; }

    public ulong LogSerialNumbe { get; set; }

    public byte SaleNumber { get; set; }

    public string ErrComment { get; set; }

    public string ErrDetail { get; set; }

    
    public List<object> Answer { get; set; }

    
    public List<object> SalesArray { get; set; }

    private Queue<string> packetQueue { get; set; }    
    
    public bool SAnswered { get; set; }

    public bool WaitingTime { get; set; }

    public bool SBusy { get; set; }

    public bool SValid { get; set; }

    public bool STimedOut { get; set; }

    public bool OCXBusy { get; set; }

    public bool ConfigurationBusy { get; set; }

    public bool MemoryManageBusy { get; set; }

    public bool DisplayBusy { get; set; }

    public bool AppendKalaBusy { get; set; }

    public bool PreFillBusy { get; set; }

    public bool InputBusy { get; set; }

    public bool LineBusy { get; set; }

    public bool ActivationBusy { get; set; }

    public bool WrongAck { get; set; }

    public bool WaitingAck { get; set; }

    public byte CurrentAckNo { get; set; }

    public byte CurrentAckLen { get; set; }

    public byte CurrentCommand { get; set; }

    public byte CurrentCommandLen { get; set; }

    public ushort SpecialDelay { get; set; }

    public byte ErrValue { get; set; }

    public bool isActiveSerialPort { get; set; }

    /// <summary>
    /// When true, OpenSerialPort opens nothing and simply reports success. IsValidLenghtPacket and
    /// IsValidPacket then apply the framed rules.
    /// </summary>
    public bool isNewProtocol = false;
    private string ConnectionType { get; set; }
    public int minCommandLenght = 5;

    public int FactorCount { get; set; }

    public int RecordCount { get; set; }

    public double SumWeight { get; set; }

    public double SumPrice { get; set; }

    public int PreFactorNo { get; set; }

    public int FactorNo { get; set; }

    public bool deleted { get; set; }

    private string ActivationCode { get; set; }

    private string License { get; set; }

    private bool terminateCommand;

    private Thread threadCheckScaleAvailibility;

    /// <summary>
    /// The byte constants below are protocol values: unique header codes, acknowledge and delay
    /// values, and command numbers carrying a C suffix. SaleMemoryValueC and GeneralAcknowledge
    /// share the value 170.
    /// </summary>
    public const byte BusyAck = 85;

    private const byte _uniqueCodeScale = 88;
    
    private const byte _uniqueCodeReadyForSaleCommand = 66;
    
    private const byte _uniqueCodePC = 77;
    
    private const byte _uniqueCodeServer = 27;
    
    public const byte GeneralAcknowledge = 170;
    
    public const byte DelayTime = 60;
    
    public const byte SingleTry = 1;
    
    public const byte SubDelay = 1;
    
    public const byte SafeTime = 10;
    
    public const byte WritingDelay = 10;
    
    public const byte OverDelay = 10;
    
    private const byte WriteLockTimerC = 1;
    
    private const byte ReadLockTimerC = 2;
    
    private const byte LockTimerValueC = 3;
    
    private const byte WriteLockPasswordC = 4;
    
    private const byte ReadLockPasswordC = 5;
    
    private const byte LockPasswordValueC = 6;
    
    private const byte WriteScaleInfoC = 17;
    
    private const byte SetLockFlagC = 30;
    
    private const byte EraseE2promC = 31;
    
    private const byte DefaultEEromC = 32;
    
    private const byte WriteScalAndPavilionNoC = 26;
    
    private const byte ReadEEPRomC = 44;
    
    private const byte WriteDescriptionC = 7;
    
    private const byte ReadDescriptionC = 8;
    
    private const byte DescriptionValueC = 9;
    
    private const byte WriteFactorNumberC = 10;
    
    private const byte ReadFactorNumberC = 11;
    
    private const byte FactorNumberValueC = 12;
    
    private const byte ManagerLockOnC = 13;
    
    private const byte ManagerLockOffC = 14;
    
    private const byte ReadScalInfoC = 15;
    
    private const byte ScalInfoValueC = 16;
    
    private const byte WriteClockDateC = 18;
    
    private const byte ReadSaleMemoryC = 19;
    
    private const byte SaleMemoryValueC = 170;
    
    private const byte WriteDirectMemoryC = 21;
    
    private const byte ReadDirectMemoryC = 22;
    
    private const byte DirectMemoryValueC = 23;
    
    private const byte ReadDisplayC = 24;
    
    private const byte DisplayValueC = 25;
    
    private const byte WriteAccessCodeC = 27;
    
    private const byte ReadClockDateC = 28;
    
    private const byte ClockDateValueC = 29;
    
    private const byte ReadManagerLockC = 33;
    
    private const byte ManagerLockValueC = 34;
    
    private const byte ReadWeightC = 35;
    
    private const byte ReadWeightValueC = 36;
    
    private const byte ReadVersionC = 37;
    
    private const byte ReadVersionValueC = 38;
    
    private const byte ReadCalibInfoC = 39;
    
    private const byte SetScaleIDC = 41;
    
    private const byte SendKeyC = 42;
    
    private const byte SendPrintC = 43;
    
    private const byte ReadScaleVersionModelC = 45;
    
    private const byte ScaleVersionModelValueC = 46;
    
    private const byte ActivateScaleOldSale = 47;
    
    private const byte ActivateScaleNewSale = 48;
    
    public const string PreBar = "MSN";
    
    /// <summary>
    /// Error codes passed around as bytes, numbered in sequence from 0 for ErrNot up to 43 for
    /// ErrNotInternet.
    /// </summary>
    private const byte ErrNot = 0;
    
    private const byte ErrCom = 1;
    
    private const byte ErrLineBusy = 2;
    
    private const byte ErrOff = 3;
    
    private const byte ErrBad = 4;
    
    private const byte ErrReq = 5;
    
    private const byte ErrScaleBusy = 6;
    
    private const byte ErrValid = 7;
    
    private const byte ErrActive = 8;
    
    private const byte ErrSaleInput = 9;
    
    private const byte ErrTimedOut = 10;
    
    private const byte ErrPacketSizeLessThan4 = 11;
    
    private const byte ErrBootPacketSizeIs4 = 12;
    
    private const byte ErrDataPacketSizeIs4 = 13;
    
    private const byte ErrBootPacketSizeGreaterThan4 = 14;
    
    private const byte ErrPacketSizeIs1 = 15;
    
    private const byte ErrReceiveAck = 16;
    
    private const byte ErrReceiveCommandResult = 17;
    
    private const byte ErrReceiveCommandrResultIsTooLow = 18;
    
    private const byte ErrReceiveInvalidCommand = 19;
    
    private const byte ErrSendActivateReq = 20;
    
    private const byte ErrNotSendActivateReq = 21;
    
    private const byte ErrSendCommandSuccess = 22;
    
    private const byte ErrSendCommandFailed = 23;
    
    private const byte ErrResponseWithoutWaitingAck = 24;
    
    private const byte ErrBusyWithoutWaitingAck = 25;
    
    private const byte ErrSoftwareBusy = 26;
    
    private const byte ErrWaitingBusy = 27;
    
    private const byte ErrAckWithActivationAndWaiting = 28;
    
    private const byte ErrAckWithoutActivationAndWaiting = 29;
    
    private const byte ErrDefault = 30;
    
    private const byte ErrInitializeDLL = 31;
    
    private const byte ErrInitializeStatus = 32;
    
    private const byte ErrTimedOutActivation = 33;
    
    private const byte ErrBusyWithWaitingAckAndActivation = 34;
    
    private const byte ErrConfigurationBusy = 35;
    
    private const byte ErrPreFillBusy = 36;
    
    private const byte ErrAppenkKala = 37;
    
    private const byte ErrDisplayBusy = 38;
    
    private const byte ErrInputStr = 39;
    
    private const byte ErrMemoryManageBusy = 40;
    
    private const byte ErrProtect = 41;

    private const byte ErrEndLisence = 42;

    private const byte ErrNotInternet = 43;

    /// <summary>
    /// Created lazily by OpenSerialPort and set back to null by the serial branch of
    /// CloseConnection, so the next open builds a fresh SerialPort.
    /// </summary>
    private System.IO.Ports.SerialPort mySerialPort;
    
    /// <summary>
    /// Loop flag for ListenForPackets. Disconnect, and any read failure or missing connection, set
    /// it to false.
    /// </summary>
    public bool started = false;
    
    private byte VersionBord;
    
    /// <summary>
    /// Receive buffer for the TCP read. It is replaced with a new 2048-byte array after each
    /// successful read.
    /// </summary>
    private byte[] receivedList = new byte[2048];
    
    public NetworkStream netWorkStream;
    
    public bool isNetWork = false;
    
    /// <summary>
    /// Aborted by the serial branch of CloseConnection and by Dispose, each inside its own try.
    /// </summary>
    private Thread threadListenForPackets;
    
    public string lockCodeProducted = "-1";

    private byte[] KeyArray = new byte[48];        
    
    /// <summary>
    /// A lookup indexed by a raw byte value, 0 to 255. FillShopAndDirectKeyToIndex fills it.
    /// </summary>
    private byte[] ShopDirTable = new byte[256];    
    
    private byte[] Scale2ShopDir = new byte[256];    
    
    private byte[] codelist = new byte[255];    
    
    /// <summary>
    /// IsValidPacket indexes this by the last IPv4 octet, or by 0 when addressIP is empty, so it
    /// has one slot for each possible octet value.
    /// </summary>
    private string[] strTemp = new string[256];

    private bool protectState = true;

    private DateTime dt = new DateTime();
    public string ipAddressAnswer = "";
    private bool isSalePacketFail = false;

    private bool flagWriteDateForScale = false;

    private string[] _Words = new string[0x31];
    
    public int inCompeletSalePacketCount = 0;
    
    private string[] _TrueWords = new string[0x31];

    /// <summary>
    /// Container handed to the SerialPort constructor. OpenSerialPort replaces it whenever it
    /// configures a port that is not open.
    /// </summary>
    private IContainer components1 = null;

    private bool _isConnected = false;

    /// <summary>
    /// Indexed by command number. ActivateScale reads entry 19 to load the expected command length,
    /// ack number, ack length and delay.
    /// </summary>
    private Command[] commands = new Command[50];    
    
    private Command[] commandsFor20000 = new Command[83];

    public SolriVel()     
    {
    }        

    /// <summary>
    /// Sets all 256 entries to 44, then gives specific byte values their own index from 0 to 45.
    /// Entries 48 to 57 map to 0 to 9 in order. Later assignments win, so 0x98 and 0xdf both map to
    /// 0x23, and 0x20 ends up at 0x2c, which is the same as the default 44.
    /// </summary>
    public void FillShopAndDirectKeyToIndex()
    {
        for (int i = 0; i < 256; i++)
        {
            ShopDirTable[i] = 44;
        }
        ShopDirTable[48] = 0;
        ShopDirTable[0x31] = 1;
        ShopDirTable[50] = 2;
        ShopDirTable[0x33] = 3;
        ShopDirTable[52] = 4;
        ShopDirTable[0x35] = 5;
        ShopDirTable[0x36] = 6;
        ShopDirTable[0x37] = 7;
        ShopDirTable[0x38] = 8;
        ShopDirTable[0x39] = 9;
        ShopDirTable[199] = 11;
        ShopDirTable[194] = 10;
        if (Model == 3)
        {
            ShopDirTable[199] = 11;
            ShopDirTable[194] = 10;
        }
        ShopDirTable[200] = 12;
        ShopDirTable[0x81] = 13;
        ShopDirTable[0xca] = 14;
        ShopDirTable[0xcb] = 15;
        ShopDirTable[0xcc] = 16;
        ShopDirTable[0x8d] = 0x11;
        ShopDirTable[0xcd] = 0x12;
        ShopDirTable[0xce] = 0x13;
        ShopDirTable[0xcf] = 20;
        ShopDirTable[0xd0] = 0x15;
        ShopDirTable[0xd1] = 0x16;
        ShopDirTable[210] = 0x17;
        ShopDirTable[0x8e] = 0x18;
        ShopDirTable[0xd3] = 0x19;
        ShopDirTable[0xd4] = 0x1a;
        ShopDirTable[0xd5] = 0x1b;
        ShopDirTable[0xd6] = 0x1c;
        ShopDirTable[0xd8] = 0x1d;
        ShopDirTable[0xd9] = 30;
        ShopDirTable[0xda] = 0x1f;
        ShopDirTable[0xdb] = 0x20;
        ShopDirTable[221] = 0x21;
        ShopDirTable[0xde] = 0x22;
        ShopDirTable[0x98] = 0x23;
        ShopDirTable[0xdf] = 0x23;
        ShopDirTable[0x90] = 0x24;
        ShopDirTable[0xe1] = 0x25;
        ShopDirTable[0xe3] = 0x26;
        ShopDirTable[0xe4] = 0x27;
        ShopDirTable[230] = 40;
        ShopDirTable[0xe5] = 0x29;
        ShopDirTable[0xed] = 0x2a;
        ShopDirTable[0xc1] = 0x2b;
        ShopDirTable[0x20] = 0x2c;
        ShopDirTable[220] = 0x2d;
    }

    /// <summary>
    /// On the TCP path this only clears isActiveIPport through DeAciveIPport. The serial path runs
    /// only when mySerialPort exists. It shuts down and closes the TCP client, disposes and closes
    /// the port, aborts the listener thread and disposes the container. Each step sits in its own
    /// try, so one failure does not skip the rest. The path ends by nulling the port and clearing
    /// isPortOpen.
    /// </summary>
    public void CloseConnection()
    {        
        bool flag = false;
        if (addressIP.Length > 0)
        {
            flag = DeAciveIPport();
        }
        else if (mySerialPort != null)
        {
            try
            {
                tcpClient.Client.Shutdown(SocketShutdown.Both);
            }
            catch (Exception)
            {
            }
            try
            {
                tcpClient.Close();
            }
            catch (Exception)
            {
            }
            try
            {
                mySerialPort.Dispose();
            }
            catch (Exception)
            {
            }
            try
            {
                threadListenForPackets.Abort();
            }
            catch (Exception)
            {
            }
            try
            {
                mySerialPort.Close();
            }
            catch (Exception)
            {
            }
            try
            {
                components1.Dispose();
            }
            catch (Exception)
            {
            }
            mySerialPort = null;
            isPortOpen = false;
        }
    }

    /// <summary>
    /// Copies tcpClient.Connected into isPortOpen and isActiveIPport and returns it. It does not
    /// open a socket, so tcpClient must already exist and be connected for the method to return
    /// true.
    /// </summary>
    public bool openIPport()
    {
        bool result = true;
        int timeoutFromLastOnline = DateTime.Now.Hour * 60 * 60 + DateTime.Now.Minute * 60 + DateTime.Now.Second - (lastOnlineCheck.Hour * 60 * 60 + lastOnlineCheck.Minute * 60 + lastOnlineCheck.Second);
        if (tcpClient.Connected)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        isPortOpen = result;
        isActiveIPport = result;
        return result;
    }
    
    /// <summary>
    /// Sets isPortOpen and isActiveSerialPort to true up front and clears both at the end only when
    /// flag is false. When isNewProtocol is true, nothing is opened and the method returns true. A
    /// port that is already open returns true at once. A null port makes the IsOpen check throw,
    /// which sets flag to false. With flag false, an empty CommPort reports an error and returns
    /// false.
    /// </summary>
    public bool OpenSerialPort(int baudRate)
    {        
        bool flag = true;
        isPortOpen = true;
        isActiveSerialPort = true;
        if (!isNewProtocol)
        {
            try
            {
                flag = mySerialPort.IsOpen;
            }
            catch (Exception)
            {
                flag = false;
            }
            if (flag)
            {
                isPortOpen = true;
                SetErrComment("OpenSerialPort111 : ", 2);
            }
            else
            {
                if (CommPort == "")
                {
                    SetErrComment("OpenSerialPort222 : ", 5);
                }
                else
                {
                    try
                    {
                        if (mySerialPort == null)
                        {
                            try
                            {
                                components1 = new Container();
                            }
                            catch (Exception)
                            {
                            }
                            mySerialPort = new System.IO.Ports.SerialPort(components1);
                            mySerialPort.PortName = CommPort;
                        }
                        else
                        {
                            if (!mySerialPort.IsOpen)
                                components1 = new Container();
                            mySerialPort.PortName = CommPort;
                        }

                        // Inside this branch isNewProtocol is always false, so a baudRate of 0
                        // resolves to 9600, and any other value is used as given.
                        if (baudRate != 0)
                        {
                            if (isNewProtocol)
                                mySerialPort.BaudRate = baudRate;
                            else
                                mySerialPort.BaudRate = baudRate;
                            mySerialPort.BaudRate = baudRate;
                        }
                        else
                        {
                            if (isNewProtocol)
                                mySerialPort.BaudRate = 115200;
                            else
                                mySerialPort.BaudRate = 9600;
                        }
                        // The line is set to 8 data bits, no parity, one stop bit and no
                        // handshake. Reads time out after 5000 ms, writes after 500 ms, and DTR
                        // and RTS are raised.
                        mySerialPort.Parity = System.IO.Ports.Parity.None;
                        mySerialPort.StopBits = System.IO.Ports.StopBits.One;
                        mySerialPort.DataBits = 8;
                        mySerialPort.Handshake = System.IO.Ports.Handshake.None;
                        mySerialPort.ReadTimeout = 5000;
                        mySerialPort.WriteTimeout = 500;
                        mySerialPort.DtrEnable = true;
                        mySerialPort.RtsEnable = true;
                        try
                        {
                            mySerialPort.Close();
                            mySerialPort.Dispose();
                        }
                        catch (Exception)
                        {
                        }
                        isActiveSerialPort = true;
                        Thread.Sleep(200);
                        // Open throws when the port name is wrong or the port is in use, which
                        // sends control to the retry block below.
                        mySerialPort.Open();
                        // Subscribing here makes later incoming bytes reach DataReceivedHandler
                        // and, through it, BufferProcessing.
                        mySerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler);
                        isPortOpen = true;
                        flag = true;
                        SetErrComment("OpenSerialPort333 : " + CommPort, 0);
                    }
                    catch (Exception err)
                    {
                        // Tries once more from scratch. DeActiveSerialPort runs CloseConnection,
                        // which sets mySerialPort to null, so the code below normally builds a new
                        // SerialPort with the same settings. It then waits 100 ms before opening.
                        try
                        {                            
                            try
                            {
                                DeActiveSerialPort();
                            }
                            catch (Exception)
                            {
                            }
                            if (mySerialPort == null)
                            {
                                components1 = new Container();
                                mySerialPort = new System.IO.Ports.SerialPort(components1);
                                mySerialPort.PortName = CommPort;
                            }
                            else
                            {
                                if (!mySerialPort.IsOpen)
                                    components1 = new Container();
                                mySerialPort.PortName = CommPort;
                            }                            
                            if (baudRate != 0)
                            {
                                if (isNewProtocol)
                                    mySerialPort.BaudRate = baudRate;
                                else
                                    mySerialPort.BaudRate = baudRate;
                            }
                            else
                            {
                                if (isNewProtocol)
                                    mySerialPort.BaudRate = 115200;
                                else
                                    mySerialPort.BaudRate = 9600;
                            }
                            mySerialPort.Parity = System.IO.Ports.Parity.None;
                            mySerialPort.StopBits = System.IO.Ports.StopBits.One;
                            mySerialPort.DataBits = 8;
                            mySerialPort.Handshake = System.IO.Ports.Handshake.None;
                            mySerialPort.ReadTimeout = 5000;
                            mySerialPort.WriteTimeout = 500;
                            mySerialPort.DtrEnable = true;
                            mySerialPort.RtsEnable = true;
                            isActiveSerialPort = true;

                            try
                            {
                                mySerialPort.Close();
                                mySerialPort.Dispose();
                            }
                            catch (Exception)
                            {
                            }
                            Thread.Sleep(100);
                            mySerialPort.Open();
                            mySerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler);
                            isPortOpen = true;
                            flag = true;
                            SetErrComment("OpenSerialPort333 : " + CommPort, 0);
                        }
                        catch (Exception)
                        {
                            // Both failure messages report the first exception, err, not the one
                            // from the retry.
                            SetErrComment("OpenSerialPort444 : " + err.Message, 1);                            
                        }
                        
                        // If the retry threw before any port existed, mySerialPort can be null
                        // here, and this check throws out of the method.
                        if (!mySerialPort.IsOpen)
                        {
                            SetErrComment("OpenSerialPort444 : " + err.Message, 1);                            
                        }
                    }
                }
            }
        }
        if (!flag)
        {
            isPortOpen = false;
            isActiveSerialPort = false;
        }
        return flag;
    }
    
    /// <summary>
    /// With NewVersion, the command is sent only when isReadyForSendCommand2 allows it, and OCXBusy
    /// is held around the send; otherwise the method returns false without sending. The framed
    /// packet is five bytes: UniqueCodePC, a check byte, the length 5, command 100 and ItemQty. In
    /// the other branch, command 19 is sent as two five-byte groups, each made of four bytes
    /// followed by their CRC value.
    /// </summary>
    public bool ActivateScale(byte ItemQty, bool BeforeSale)
    {
        if (NewVersion)
        {
            bool Acceptance = false;
            if (isReadyForSendCommand2())
            {
                OCXBusy = true;
                _InitializForSendCommand(100);

                byte length = 5;
                byte[] EscData = new byte[] { UniqueCodePC, 0x00, 0x05, 100, 0x00 };
                EscData[4] = ItemQty;
                // The check byte is computed by BSD from index 2 over the length held in byte 2.
                // It is filled in last, after ItemQty is set, so it covers the final contents.
                EscData[1] = BSD(EscData, 2, EscData[2]);                
                // Code page 1256 is a single-byte encoding, so each byte becomes one char and
                // sendTOcom gets the packet one char per byte.
                Char[] charBuffer = System.Text.Encoding.GetEncoding(1256).GetChars(EscData);                
                Acceptance = sendTOcom(length, charBuffer);
                OCXBusy = false;
            }
            return Acceptance;
        }
        else
        {
            bool isAccept = false;
            // Command number 19 also appears as byte 0x13 in the first group. The Current fields
            // set from commands[19] record what acknowledgement and delay this send should expect.
            sentCommandNumber = 19;
            CurrentCommand = sentCommandNumber;
            CurrentCommandLen = commands[sentCommandNumber].commandLen;
            CurrentAckNo = commands[sentCommandNumber].ackNo;
            CurrentAckLen = commands[sentCommandNumber].ackPackLen;
            SpecialDelay = (ushort)commands[sentCommandNumber].specialDelay;
            // The second group carries the sale type: 0 when BeforeSale is true and 0xAA
            // otherwise, followed by three zero bytes and their CRC.
            byte SaleType = 0xAA;
            if (BeforeSale)
                SaleType = 0;
            byte[] array = new byte[] { 0, 0, 0x13, 1, CRC(0, 0, 0x13, 1), SaleType, 0, 0, 0, 0 };
            array[9] = CRC(array[5], array[6], array[7], array[8]);
            Char[] charBuffer = System.Text.Encoding.GetEncoding(1256).GetChars(array);
            isAccept = sendTOcom(10, charBuffer);
            // The send result is passed through TeminatingSendCommand, and its return value
            // replaces the raw result of sendTOcom.
            isAccept = TeminatingSendCommand(isAccept);
            return isAccept;
        }
    }

    /// <summary>
    /// Returns false on both paths. On TCP it calls DeAciveIPport, which always returns false. On
    /// serial, flag is never set. Callers therefore cannot use the return value to detect success.
    /// The serial path tears the port down through CloseConnection.
    /// </summary>
    public bool DeActiveSerialPort()
    {        
        bool flag = false;
        if (addressIP.Length > 0)
        {
            flag = DeAciveIPport();
        }
        else
        {
            bool flag1 = true;
            CloseConnection();
            if (isPortOpen)
                flag1 = false;
        }
        return flag;
    }

    /// <summary>
    /// Stores the message in ErrDetail and also writes it to the log through SaveLog.
    /// </summary>
    private void SetErrDetail(string exceptionMessage)
    {
        ErrDetail = exceptionMessage;
        SaveLog("SetErrDetail : " + exceptionMessage);
    }

    /// <summary>
    /// Dispatches on addressIP: a non-empty address checks the TCP link through AciveIPport, and an
    /// empty one opens the serial port at BaudRate. An exception from OpenSerialPort is recorded
    /// through SetErrDetail and the method returns false.
    /// </summary>
    public bool ActiveSerialPort()
    {        
        bool result = false;
        if (addressIP.Length > 0)
        {
            result = AciveIPport();
        }
        else
        {
            bool flag = true;
            try
            {
                if (OpenSerialPort(BaudRate))
                {
                    if (isActiveSerialPort)
                    {
                        SetErrComment("ActiveSerialPort111 : ", 2);
                    }
                }
                else
                {
                    flag = false;                
                    SetErrComment("ActiveSerialPort555 : ", 1);
                }
            }            
            catch (Exception err)
            {
                flag = false;
                SetErrDetail("ActiveSerialPort666 : " + err.Message);
            }
            result = flag;
        }        
        return result;
    }
    
    /// <summary>
    /// When Data is empty and count is positive, it decodes the first count bytes with code page
    /// 1256 and processes that text. It always marks the IP port active and stamps dt and
    /// lastOnlineCheck, even for empty input. BufferProcessing runs only for non-empty text, and
    /// its errors are logged rather than thrown.
    /// </summary>
    public void ImportDataToDLL(string Data, byte[] bytes, int count, int scaleID)
    {
        // addressIP is parsed before the try, so an empty or malformed address throws to the
        // caller. In ListenForPackets, such an error closes the link.
        IPEndPoint iPEndPoint = new IPEndPoint(IPAddress.Parse(addressIP), 0);
        string stringData = "";        
        try
        {
            if (count > 0 && Data.Length == 0)
            {
                stringData = System.Text.Encoding.GetEncoding(1256).GetString(bytes, 0, count);
                Data = stringData;
            }
            isActiveIPport = true;
            dt = DateTime.Now;
            lastOnlineCheck = DateTime.Now;
            if (Data.Length > 0)
            {                
                BufferProcessing(dt, Data);
            }            
        }
        catch (Exception er)
        {
            SaveLog("DataReceivedHandlerIP2 : Can not cal BufferProcessing : " + er.Message);
        }
    }
    
    /// <summary>
    /// Returns false while memory management, item appending, pre-fill or configuration is busy.
    /// When the method is ready and an activation is pending, it moves the busy state from
    /// ActivationBusy to DisplayBusy. The flag state is logged on every call, whatever the result.
    /// </summary>
    public bool IsReadyForReceiveDisplayPacket()
    {
        bool result = true;
        if ((MemoryManageBusy || AppendKalaBusy || PreFillBusy) || ConfigurationBusy)
        {
            result = false;
        }
        if (result && ActivationBusy)
        {
            ActivationBusy = false;
            DisplayBusy = true;
        }
        SaveLog("IsReadyForReceiveDisplayPacket : MemoryManageBusy=" + MemoryManageBusy.ToString() + "DisplayBusy=" + DisplayBusy.ToString() + "AppendKalaBusy=" + AppendKalaBusy.ToString() + "PreFillBusy=" + PreFillBusy.ToString() + "ConfigurationBusy=" + ConfigurationBusy.ToString() + "WaitingAck=" + WaitingAck.ToString() + "ActivationBusy=" + ActivationBusy.ToString());        
        return result;
    }
    
    public void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
    {
        System.IO.Ports.SerialPort sp = (System.IO.Ports.SerialPort)sender;        
        // Setting the encoding to code page 1256 makes ReadExisting return one char per received
        // byte, matching how the rest of the class decodes data.
        sp.Encoding = System.Text.Encoding.GetEncoding(1256);
        SaveLog("Start Data Receive Handle");
        string buffer = "";
        string received = "";
        // Drains everything currently buffered on the port into indata. buffer is a copy of indata
        // taken on each pass.
        while (sp.BytesToRead > 0)
        {
            received = sp.ReadExisting();
            indata += received;
            buffer = indata;
            isPortOpen = true;
            dt = DateTime.Now;
            lastOnlineCheck = DateTime.Now;            
        }
        // The 50 ms pause comes after draining, so bytes that arrive during the pause stay on the
        // port for a later event.
        Thread.Sleep(50);        
        if (indata.Length > 0)
        {
            SaveLog("input data     :   " + received.Length);
            SaveLog("send input buffer   :   " + buffer.Length);
            // After the loop, buffer equals indata, so normally indata is cleared here. The
            // Substring branch keeps only text appended after the copy was taken. The full copy in
            // buffer is what goes to BufferProcessing.
            if (indata.Length > buffer.Length)
                indata = indata.Substring(buffer.Length);
            else
                indata = "";
            byte[] array = System.Text.Encoding.GetEncoding(1256).GetBytes(indata.ToCharArray());
            BufferProcessing(dt, buffer);            
        }
        SaveLog("End Data Receive Handle");
    }
    
    /// <summary>
    /// Joins the byte values as decimal numbers, with a dash after each one. For example, {0, 19,
    /// 255} gives "0-19-255-", and an empty array gives "".
    /// </summary>
    private string convertPByteToString(byte[] p)
    {
        string result = "";
        for (int i = 0; i < p.Length; i++)
        {
            result = result + p[i].ToString() + "-";
        }
        return result;
    }
    
    /// <summary>
    /// p[3] gives the number of data bytes, and one group is checked for every four of them,
    /// rounded up. For example, 6 gives 6/4 = 1 and a remainder of 2, so 2 groups, and bytes 4 and
    /// 9 of s are compared with the CRC of the four bytes before each. Any mismatch makes the
    /// result false. s must hold at least five bytes per group, or indexing throws.
    /// </summary>
    private bool CRCTest(byte[] p, string s)
    {
        bool result = true;

        int count = p[3];
        count = (int)Math.Floor((double)(count / 4));
        if (p[3] % 4 > 0)
            count += 1;

        int len = count;
        count *= 5;
        byte[] array = System.Text.Encoding.GetEncoding(1256).GetBytes(s.ToCharArray());
        for (int i = 0; i < len; i++)
        {
            if (array[4 + i * 5] != CRC(array[0 + i * 5], array[1 + i * 5], array[2 + i * 5], array[3 + i * 5]))
                result = false;
        }
        return result;
    }
    
    /// <summary>
    /// Resets isSalePacketFail on each call. On both framed paths, a packet starting 0, 0, 46, 4,
    /// 21 is accepted only when it has at least 10 bytes. Otherwise a packet is accepted when it
    /// starts with 88 and is at least as long as its length byte, bytes[2]. Any other first byte
    /// marks a failed sale packet. The first byte is read without a length check, so an empty array
    /// throws.
    /// </summary>
    private bool IsValidLenghtPacket(byte[] bytes)
    {
        bool result = false;
        isSalePacketFail = false;
        if (isNewProtocol)
        {
            if ((bytes[0] == 0 && bytes[1] == 0 && bytes[2] == 46 && bytes[3] == 4 && bytes[4] == 21) && bytes.Length >= 10)
            {                
                result = true;
            }                        
            else if ((bytes[0] == 0 && bytes[1] == 0 && bytes[2] == 46 && bytes[3] == 4 && bytes[4] == 21) && bytes.Length < 10)
            {
                result = false;
            }
            else if (bytes.Length >= bytes[2] && bytes[0] == UniqueCodeScale)
            {
                result = true;
            }
            else if (bytes[0] != UniqueCodeScale)
            {
                isSalePacketFail = true;
            }
        }
        else if (NewVersion)
        {
            if ((bytes[0] == 0 && bytes[1] == 0 && bytes[2] == 46 && bytes[3] == 4 && bytes[4] == 21) && bytes.Length >= 10)
            {
                result = true;
            }
            else if ((bytes[0] == 0 && bytes[1] == 0 && bytes[2] == 46 && bytes[3] == 4 && bytes[4] == 21) && bytes.Length < 10)
            {
                result = false;
            }
            else if (bytes.Length >= bytes[2] && bytes[0] == UniqueCodeScale)
            {
                result = true;
            }
            else if (bytes[0] != UniqueCodeScale)
            {
                isSalePacketFail = true;
            }
        }
        else
        {
            // In the older format a packet must start with 0 and hold at least 5 bytes. Apart from
            // the 0, 0, 46, 4, 21 case, its length must be a multiple of five: 10 bytes passes,
            // while 12 bytes starting 0, 0 is flagged as a failed sale packet.
            if (bytes[0] == 0 && bytes.Length >= 5)
            {
                if ((bytes[0] == 0 && bytes[1] == 0 && bytes[2] == 46 && bytes[3] == 4 && bytes[4] == 21) && bytes.Length >= 10)
                {
                    result = true;
                }
                else if ((bytes[0] == 0 && bytes[1] == 0 && bytes[2] == 46 && bytes[3] == 4 && bytes[4] == 21) && bytes.Length < 10)
                {
                    result = false;
                }
                else
                {
                    if (bytes.Length % 5 == 0)
                    {
                        result = true;
                    }
                    else if (bytes[0] == 0 && bytes[1] == 0)
                    {
                        isSalePacketFail = true;
                    }
                }
            }
        }
        return result;
    }
    
    /// <summary>
    /// Only the framed formats are checked: byte 1 must equal the check byte that BSD computes from
    /// index 2 over the declared length. With the older format, the method returns true unless
    /// decoding throws. Any exception, such as a null or too short strTemp slot, makes it return
    /// false.
    /// </summary>
    private bool IsValidPacket(string strPacket)
    {
        bool result = true;
        try
        {
            byte[] array = System.Text.Encoding.GetEncoding(1256).GetBytes(strPacket.ToCharArray());
            string text = strPacket;
            byte b = 0;
            if (isNewProtocol || NewVersion)
            {
                if (array[2] < strPacket.Length)
                {
                    int num = 0;
                    if (addressIP.Length > 0)
                        num = IPAddress.Parse(addressIP).GetAddressBytes()[3];
                    text = strTemp[num].Substring(0, array[2]);
                    array = System.Text.Encoding.GetEncoding(1256).GetBytes(text.ToCharArray());
                    b = BSD(array, 2, array[2]);
                }
                else if (array[2] == strPacket.Length)
                {
                    b = BSD(array, 2, array[2]);
                }
            }
            if (isNewProtocol || NewVersion)
            {
                if (array[1] != b)
                {
                    result = false;
                }
            }
        }
        catch (Exception)
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Stops the listener thread, closes and shuts down the TCP client, aborts the availability
    /// thread, yields, and finally runs DeActiveSerialPort, which reaches CloseConnection on the
    /// serial path. Each step has its own try, so a null thread or client does not stop the later
    /// steps.
    /// </summary>
    public void Dispose()
    {
        try
        {
            threadListenForPackets.Abort();
        }
        catch (Exception)
        {
        }

        try
        {
            tcpClient.Close();
        }
        catch (Exception)
        {
        }

        try
        {
            tcpClient.Client.Shutdown(SocketShutdown.Both);
        }
        catch (Exception)
        {
        }

        try
        {
            threadCheckScaleAvailibility.Abort();            
        }
        catch (Exception)
        {
        }

        try
        {
            Thread.Yield();
        }
        catch (Exception)
        {
        }

        try
        {
            DeActiveSerialPort();                    
        }
        catch (Exception)
        {
        }
    }
}
}
