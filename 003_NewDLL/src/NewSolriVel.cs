/*
 * Manages up to 256 weighing scales of type SolriVel.SolriVel, reached either through a serial
 * port or as TCP clients that connect to a local listener, and exposes this class to COM.
 * Start-up, through the constructor with arguments or StartNewSolriVel, picks the mode. Serial
 * mode builds and identifies one scale at once through PrefillScaleForm. Network mode runs
 * ActiveFoundScale, which starts the FoundScales accept loop on a second thread and raises
 * FindIPEvent with the IP table after ten seconds; startFounder places each accepted client in a
 * slot of solriVels, and InitializeScaleRefrash identifies it by repeated calls to Initialize. An
 * identified scale is reported through FindScaleEvent with the whole table and its slot, and
 * Dispose stops the threads and listener and releases every scale.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.IO.Ports;
using SolriVel;
using System.Threading;
using System.Runtime.InteropServices;


namespace NewDLL
{
    /// <summary>
    /// Fixed COM class identifier; together with ComVisible it lets COM clients create and call
    /// this class, so changing the GUID changes the identity those clients register against.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7DEE7A79-C1C6-41E0-9989-582D97E0D9F2")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public class NewSolriVel
    {
        /// <summary>
        /// Scale table of 256 slots indexed by scale id: in serial mode the id is the digit taken
        /// from the port name in PrefillScaleForm, in network mode it is the last byte of the
        /// client's IPv4 address (see startFounder). Empty slots are null.
        /// </summary>
        public SolriVel.SolriVel[] solriVels;
        /// <summary>
        /// Created and started by FoundScales on its own thread; stopped in Dispose.
        /// </summary>
        private TcpListener tcpListener;

        /// <summary>
        /// Runs FoundScales, the endless accept loop; started by ActiveFoundScale.
        /// </summary>
        private Thread threadFoundScales;
       
        /// <summary>
        /// Runs ActiveFoundScale in network mode; started by the start-up code.
        /// </summary>
        private Thread threadActiveFoundScales;
        /// <summary>
        /// Set true only when serial start-up identified a scale through PrefillScaleForm; reset to
        /// false at the start of each start-up.
        /// </summary>
        public bool AddScaleBySerialPort;
       
       
      

        /// <summary>
        /// Holds the last error message, set by serial start-up or by FoundScales when the listener
        /// cannot start.
        /// </summary>
        private string Error { get; set; }
        /// <summary>
        /// Either "net" or "com", chosen at start-up; InitializeScaleRefrash disposes an
        /// unidentified scale only in "net" mode.
        /// </summary>
        private string RunningMode { get; set; }
        public int BaudRate { get; set; }
        /// <summary>
        /// Passed to the serial scale built in PrefillScaleForm; network scales are created in
        /// startFounder with false in that position instead.
        /// </summary>
        public bool isNewProtcol { get; set; }
        /// <summary>
        /// Address text per slot, written by startFounder for each new network client at the slot
        /// derived from its address, and passed as a whole to FindIPEvent. Dispose sets it to null.
        /// </summary>
        public string[] IPs;
        /// <summary>
        /// Set to true by ActiveFoundScale just before FindIPEvent is raised, after its ten-second
        /// wait.
        /// </summary>
        public bool isActiveEventIP;

        /// <summary>
        /// Slot chosen for the serial scale in PrefillScaleForm; the start-up code reads it
        /// afterwards to fetch the error comment of a scale that failed.
        /// </summary>
        private int selectedScaleID { get; set; }

        /// <summary>
        /// Allocates both 256-slot tables so a COM client can create the object first and call
        /// StartNewSolriVel later.
        /// </summary>
        public NewSolriVel()
        {
            if (solriVels == null) { solriVels = new SolriVel.SolriVel[256]; }
            if (IPs == null) { IPs = new string[256]; }

        }

        /// <summary>
        /// Starts the object in network or serial mode. In network mode it returns at once after
        /// starting the background thread, so scales appear later through the events. In serial
        /// mode it refuses a port already held by an active scale and otherwise tries to identify a
        /// scale on that port before returning.
        /// </summary>
        public void StartNewSolriVel(bool Network, string ServerIP, int PortNumber, string ComPort, int _BaudRate, bool _isNewProtcol)
        {
            isNewProtcol = _isNewProtcol;
            BaudRate = _BaudRate;
            if (solriVels == null)
            {
                solriVels = new SolriVel.SolriVel[256];
            }
            this.AddScaleBySerialPort = false;
            // k records that at least one empty slot was seen and l counts empty slots among 0 to
            // 254, the range the loop below checks.
            bool k = false;
            int l = 0;


            if (IPs == null)
            {
                IPs = new string[256];
            }
            if (Network)
            {
                this.RunningMode = "net";
                this.threadActiveFoundScales = new Thread(() => ActiveFoundScale(ServerIP, PortNumber));
                this.threadActiveFoundScales.Start();
            }
            else
            {
                this.RunningMode = "com";
                // On the first active scale whose CommPort equals ComPort, Error is set to a fixed
                // message and the method returns without opening the port.
                for (int p = 0; p < 255; p++)
                {
                    if (solriVels[p] != null)
                    {
                        if (ComPort == solriVels[p].CommPort && solriVels[p].isActive)
                        {
                            this.Error = "قبلا یک ترازو روی این پورت متصل شده است.لطفا از گزینه دیگری استفاده نمائید";
                            return;
                        }
                    }
                    else
                    {
                        l++;
                        k = true;
                    }

                }
                // The serial scale is built only when l reached 255, meaning every checked slot
                // from 0 to 254 was null; any non-null slot, active or not, leaves l below 255 and
                // no port is opened. Since & on bools evaluates both sides, k is always true when
                // l is 255.
                if (l == 255 & k)
                {
                    if (this.PrefillScaleForm(-1, "", ComPort, false, BaudRate))
                    {
                        this.AddScaleBySerialPort = true;
                    }
                    else
                    {
                        // On failure the scale left in selectedScaleID's slot supplies its
                        // ErrComment, because PrefillScaleForm disposes it but keeps it in the
                        // table; if the slot is null, Error becomes null.
                        this.Error = this.solriVels[this.selectedScaleID] != null ? this.solriVels[this.selectedScaleID].ErrComment : null;
                    }
                }
            }
        }

        /// <summary>
        /// The constructor of the class.
        /// </summary>
        /// <param name="ComPort">درصورت استفاده از درگاه سریال نمره درگاه سریال</param>
        public NewSolriVel(bool Network, string ServerIP, int PortNumber, string ComPort, int _BaudRate, bool _isNewProtcol)
        {
            // Does the same start-up as StartNewSolriVel, so the object is usable as soon as it is
            // constructed; the mode rules are described on that method.
            isNewProtcol = _isNewProtcol;
            BaudRate = _BaudRate;
            if (solriVels == null)
            {
                solriVels = new SolriVel.SolriVel[256];
            }
            this.AddScaleBySerialPort = false;
            bool k = false;
            int l = 0;


            if (IPs == null)
            {
                IPs = new string[256];
            }
            if (Network)
            {
                this.RunningMode = "net";
                this.threadActiveFoundScales = new Thread(() => ActiveFoundScale(ServerIP, PortNumber));
                this.threadActiveFoundScales.Start();
            }
            else
            {
                this.RunningMode = "com";
                for (int p = 0; p < 255; p++)
                {
                    if (solriVels[p] != null)
                    {
                        if (ComPort == solriVels[p].CommPort && solriVels[p].isActive)
                        {
                            this.Error = "قبلا یک ترازو روی این پورت متصل شده است.لطفا از گزینه دیگری استفاده نمائید";
                            return;
                        }
                    }
                    else
                    {
                        l++;
                        k = true;
                    }

                }
                if (l == 255 & k)
                {
                    if (this.PrefillScaleForm(-1, "", ComPort, false, BaudRate))
                    {
                        this.AddScaleBySerialPort = true;
                    }
                    else
                    {
                        this.Error = this.solriVels[this.selectedScaleID] != null ? this.solriVels[this.selectedScaleID].ErrComment : null;
                    }
                }
            }
        }
        /// <summary>
        /// Tears down in order: stop the network threads and listener, drop the IP table, then
        /// release each non-null scale and empty its slot. Each step has its own try, so a failing
        /// step, such as a thread or listener that was never created in serial mode, does not
        /// prevent the later ones.
        /// </summary>
        public void Dispose()
        {

            try
            {

                try
                {
                    // Aborting this thread first keeps a pending ten-second wait in
                    // ActiveFoundScale from going on to raise FindIPEvent during teardown.
                    threadActiveFoundScales.Abort();
                    threadActiveFoundScales = null;
                }
                catch (Exception ex) { }

                try
                {

                    tcpListener.Stop();
                }
                catch { }


                try {
                    threadFoundScales.Abort();
                }catch(Exception ex) { }

                try
                {
                    Thread.Yield();
                }
                catch { }



                try
                {
                    tcpListener.Stop();
                   

                }
                catch(Exception ex) { }

               

                try
                {
                    IPs = null;
                }
                catch (Exception ex) { }
                // For every slot holding a scale: dispose it, close and shut down its TCP
                // connection, close its serial port, then clear the slot. Each call is guarded
                // separately because a scale uses only one kind of link and the other calls may
                // throw.
                for (int k = 0; k < Convert.ToInt32(solriVels.Length); k++)
                {
                    if (solriVels[k] != null)
                    {
                        try {
                            solriVels[k].Dispose();
                        } catch(Exception ex) { }
                        try {
                            solriVels[k].tcpClient.Close();
                        }
                        catch (Exception ex) { }

                        try
                        {
                            solriVels[k].tcpClient.Client.Shutdown(SocketShutdown.Both);
                        }
                        catch (Exception ex) { }
                        try {
                            solriVels[k].DeActiveSerialPort();
                        } catch(Exception ex) { }
                     solriVels[k] = null;

                        }
                    }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Body of the network start-up thread. It starts the accept loop on its own thread, waits
        /// ten seconds so scales already on the network can connect and be entered in IPs, then
        /// sets isActiveEventIP and raises FindIPEvent once with the IPs table. With no handler
        /// attached, Invoke throws and the catch absorbs it.
        /// </summary>
        public void ActiveFoundScale(string serverIP, int PortNumber)
        {
            threadFoundScales = new Thread(()=> FoundScales(serverIP, PortNumber));
            threadFoundScales.Start();
            
            object obj;
            try
            {
                Thread.Sleep(10000);
            }
            catch (Exception ex) { }

            isActiveEventIP = true;

            // The array is passed by reference, so handlers see the live table, which later
            // connections keep changing.
            obj = IPs;
            try
            {
                FindIPEvent.Invoke(obj);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Identifies the network scale that startFounder just placed in slot id and reports it.
        /// Initialize is tried once; if model, active flag or Version1 is still missing, four more
        /// rounds follow, each retrying after a 50 ms pause when the model reads "Unknown" and
        /// retrying at once while data is still missing. A null slot does nothing.
        /// </summary>
        private void InitializeScaleRefrash(int id)
        {
            object obj2 = new object[] { null };
            if (solriVels[id] != null)
            {
             
                this.Initialize(ref id);
                // Passes only when ModelName is non-empty, isActive is set and Version1 is
                // non-zero; any one of these missing starts the retry rounds.
                if (!((!string.IsNullOrEmpty(solriVels[id].ModelName) && this.solriVels[id].isActive) && (this.solriVels[id].Version1 != 0L)))
                {
                    Thread.Sleep(50);
                    this.Initialize(ref id);
                    if ((!string.IsNullOrEmpty(solriVels[id].ModelName) && this.solriVels[id].isActive) && (this.solriVels[id].Version1 != 0L))
                    {
                        if (solriVels[id].ModelName == "Unknown")
                        {
                            Thread.Sleep(50);
                            this.Initialize(ref id);
                        }
                    }
                    else
                    {
                        this.Initialize(ref id);
                    }
                    if ((!string.IsNullOrEmpty(solriVels[id].ModelName) && this.solriVels[id].isActive) && (this.solriVels[id].Version1 != 0L))
                    {
                        if (solriVels[id].ModelName == "Unknown")
                        {
                            Thread.Sleep(50);
                            this.Initialize(ref id);
                        }
                    }
                    else
                    {
                        this.Initialize(ref id);
                    }
                    if ((!string.IsNullOrEmpty(solriVels[id].ModelName) && this.solriVels[id].isActive) && (this.solriVels[id].Version1 != 0L))
                    {
                        if (solriVels[id].ModelName == "Unknown")
                        {
                            Thread.Sleep(50);
                            this.Initialize(ref id);
                        }
                    }
                    else
                    {
                        this.Initialize(ref id);
                    }
                    if ((!string.IsNullOrEmpty(solriVels[id].ModelName) && this.solriVels[id].isActive) && (this.solriVels[id].Version1 != 0L))
                    {
                        if (solriVels[id].ModelName == "Unknown")
                        {
                            Thread.Sleep(50);
                            this.Initialize(ref id);
                        }
                    }
                    else
                    {
                        this.Initialize(ref id);
                    }

                }
                else if (solriVels[id].ModelName == "Unknown")
                {
                        Thread.Sleep(50);
                        this.Initialize(ref id);
                }
                // Reports the scale when it has a real model (non-empty, active and not "Unknown")
                // or, on its own, a non-zero Version1; for example a scale whose model reads
                // "Unknown" but whose Version1 is 5 is still reported.
                if ((!(string.IsNullOrEmpty(solriVels[id].ModelName) || !solriVels[id].isActive || !(solriVels[id].ModelName != "Unknown"))) ||
                     (solriVels[id].Version1 != 0L))
                {

                    obj2 = solriVels;
                    
                    // The whole table and the slot go to the handler. This call has no try, so an
                    // exception here, including having no handler, skips the FindIPsState reset
                    // and is caught by FoundScales.
                    FindScaleEvent.Invoke(obj2, id);
                    this.solriVels[id].FindIPsState = false;
                   
                }
                else if (this.RunningMode == "net")
                {
                    // Only network scales are dropped here; the disposed object stays in its slot,
                    // and startFounder takes that slot over again when the same address
                    // reconnects, since it matches on addressIP.
                    this.solriVels[id].Dispose();
                   

                }


            }
            

        }

        /// <summary>
        /// Builds the serial scale for strPort, puts it in the slot derived from the port name and
        /// identifies it with the same retry scheme as InitializeScaleRefrash, using 100 ms pauses.
        /// Returns true after reporting an identified scale through FindScaleEvent, and false after
        /// disposing an unidentified one or on any exception. The slot comes from strPort; the
        /// _selectedScaleID argument is overwritten.
        /// </summary>
        private bool PrefillScaleForm(int _selectedScaleID, string strIP, string strPort, bool isNetwork, int BaudRate)
        {
            bool flag = true;
           

            try
            {
                SolriVel.SolriVel scale;
                TcpClient client = new TcpClient();
                if (strPort != "")
                {
                    // The slot is the single character at index 3 of the port name: "COM3" gives
                    // 3, while "COM12" gives 1. An empty strPort keeps the previous
                    // selectedScaleID; a name shorter than four characters or a non-digit at that
                    // position throws, and the method returns false.
                    this.selectedScaleID =Convert.ToInt32(strPort.Substring(3, 1));
                }

                scale = new SolriVel.SolriVel(false, strPort, "", ref client, BaudRate, isNewProtcol);
                

                // The scale starts inactive and becomes active only if Initialize identifies it.
                scale.isActive = false;
                scale.databaseID = 0;
                _selectedScaleID = this.selectedScaleID;
                this.solriVels[this.selectedScaleID] = scale;
               

                this.Initialize(ref _selectedScaleID);
                // Retries unless ModelName is non-empty, isActive is set and Version1 is non-zero.
                if ((!(!string.IsNullOrEmpty(this.solriVels[_selectedScaleID].ModelName) && this.solriVels[_selectedScaleID].isActive) || (this.solriVels[_selectedScaleID].Version1 == 0L)))
                {
                    Thread.Sleep(100);
                    this.Initialize(ref _selectedScaleID);
                    if (!(!string.IsNullOrEmpty(this.solriVels[_selectedScaleID].ModelName) && this.solriVels[_selectedScaleID].isActive) || (this.solriVels[_selectedScaleID].Version1 == 0L))
                    {
                        this.Initialize(ref _selectedScaleID);
                    }
                    else
                    {
                        if (this.solriVels[_selectedScaleID].ModelName == "Unknown")
                        {
                            Thread.Sleep(100);
                            this.Initialize(ref _selectedScaleID);
                        }
                    }
                    if (!(!string.IsNullOrEmpty(this.solriVels[_selectedScaleID].ModelName) && this.solriVels[_selectedScaleID].isActive) || (this.solriVels[_selectedScaleID].Version1 == 0L))
                    {
                        this.Initialize(ref _selectedScaleID);
                    }
                    else
                    {
                        if (this.solriVels[_selectedScaleID].ModelName == "Unknown")
                        {
                            Thread.Sleep(100);
                            this.Initialize(ref _selectedScaleID);
                        }
                    }
                    if (!(!string.IsNullOrEmpty(this.solriVels[_selectedScaleID].ModelName) && this.solriVels[_selectedScaleID].isActive) || (this.solriVels[_selectedScaleID].Version1 == 0L))
                    {
                        this.Initialize(ref _selectedScaleID);
                    }
                    else
                    {
                        if (this.solriVels[_selectedScaleID].ModelName == "Unknown")
                        {
                            Thread.Sleep(100);
                            this.Initialize(ref _selectedScaleID);
                        }
                    }
                    if (!(!string.IsNullOrEmpty(this.solriVels[_selectedScaleID].ModelName) && this.solriVels[_selectedScaleID].isActive) || (this.solriVels[_selectedScaleID].Version1 == 0L))
                    {
                        this.Initialize(ref _selectedScaleID);
                    }
                    else
                    {
                        if (this.solriVels[_selectedScaleID].ModelName == "Unknown")
                        {
                            Thread.Sleep(100);
                            this.Initialize(ref _selectedScaleID);
                        }
                    }

                }
                else if (solriVels[_selectedScaleID].ModelName == "Unknown")
                {
                    
                    Thread.Sleep(100);
                    this.Initialize(ref _selectedScaleID);
                }
                if (!(string.IsNullOrEmpty(this.solriVels[_selectedScaleID].ModelName) || !this.solriVels[_selectedScaleID].isActive || !(this.solriVels[_selectedScaleID].ModelName != "Unknown")) ||
                     (this.solriVels[_selectedScaleID].Version1 != 0L))
                {
                    // This local hides the field of the same name and is pointed at the whole
                    // scale table before being passed to the handler; unlike in
                    // InitializeScaleRefrash, a handler exception here is swallowed.
                    object[] solriVels = new object[] { null };
                    solriVels = this.solriVels;
                    try
                    {
                        FindScaleEvent.Invoke(solriVels, _selectedScaleID);
                    }catch(Exception ex) { }
                    this.solriVels[_selectedScaleID].FindIPsState = false;

                   

                    flag = true;
                }
                else
                {
                    // The disposed scale stays in its slot so the start-up code can read its
                    // ErrComment.
                    this.solriVels[_selectedScaleID].Dispose();
                   

                    flag = false;
                }

               
            }

            catch (Exception exception1)
            {
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// Accept loop run on threadFoundScales. It binds the listener to serverIP and PortNumber;
        /// if Start fails, it stores the message in Error and ends the thread. It then loops
        /// without end, taking one client at a time: startFounder assigns the slot and
        /// InitializeScaleRefrash identifies the scale before the next client is accepted, so a
        /// slow scale delays the others. An exception for one client is swallowed and the loop
        /// continues.
        /// </summary>
        private void FoundScales(string serverIP, int PortNumber)
        {
            string str = "";
            
            // Parse throws on an invalid address string before the try below, so the thread ends
            // without setting Error.
            IPAddress ipaddress = IPAddress.Parse(serverIP);
            this.tcpListener = new TcpListener(ipaddress, PortNumber);
            try
            {
                this.tcpListener.Start();
            }
            catch (Exception exception1)
            {
                this.Error = exception1.Message + "نرم افزار نمیتواند با شبکه ارتباط برقرار کند . لطفا تنظیمات شبکه را اصلاح نمائید";
                return;
            }
            int num2 = 0;
            while (true)
            {
                num2++;
                try
                {

                    TcpClient client = this.tcpListener.AcceptTcpClient();
                    IPEndPoint remoteEP = (IPEndPoint)client.Client.RemoteEndPoint;
                    str = remoteEP.Address.ToString();
                  
                    NetworkStream stream = client.GetStream();
                    int id = this.startFounder(ref client, ref stream);

                 
                    this.InitializeScaleRefrash(id);
                    



                }

                catch (Exception exception2)
                {
                }
            }
        }
        /// <summary>
        /// Places an accepted client in the scale table and returns its slot. A client whose
        /// address matches a scale's addressIP takes over that scale: its status is reset, the old
        /// connection is closed, the new client, stream and port are attached, and its packet
        /// listener is restarted. Otherwise a new network scale is created in the slot equal to the
        /// last byte of the address, replacing whatever was there.
        /// </summary>
        private int startFounder(ref TcpClient client, ref NetworkStream nsx)
        {
            int num2 = -1;

            IPEndPoint remoteEP = (IPEndPoint)client.Client.RemoteEndPoint;
            string strIP = remoteEP.Address.ToString();
            string Port = remoteEP.Port.ToString();

            if (client.Connected)
            {
                try
                {
                    strIP = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
                  
                    int index = -1;
                    // Scans every slot; if several scales share the address, the last match wins.
                    for (int lx = 0; lx < this.solriVels.Length; lx++)
                    {
                        if ((this.solriVels[lx] != null))
                            if ((this.solriVels[lx].addressIP == strIP))
                        {
                            index = lx;
                        }

                    }
                    if (index >= 0)
                    {
                        // ResetStatus and closing the old client come before the new client and
                        // stream are attached, and StartThreadListenForPackets is called last,
                        // once the new stream and flags are in place.
                        this.solriVels[index].ResetStatus();
                        this.solriVels[index].tcpClient.Close();
                        this.solriVels[index].tcpClient = client;
                        this.solriVels[index].tcpClient.Client = client.Client;
                        this.solriVels[index].netWorkStream = nsx;
                        this.solriVels[index].started = true;
                        this.solriVels[index].lastOnlineCheck = DateTime.Now;
                        this.solriVels[index].isActiveIPport = true;
                        this.solriVels[index].isAvailable = true;
                        this.solriVels[index].isActive = true;
                        this.solriVels[index].SaveLog(strIP + " :  is Reconnected  with scaleID=" + num2);
                        this.solriVels[index].addressIPport = Port;
                        this.solriVels[index].StartThreadListenForPackets();
                      
                        num2 = index;
                    }
                    else
                    {
                        IPEndPoint ep = new IPEndPoint(IPAddress.Parse(strIP), 0);
                        num2 = ep.Address.GetAddressBytes()[3];

                        IPs[num2] = strIP;


                        // New network scales are created with false for the protocol flag, whereas
                        // the serial scale receives isNewProtcol.
                        SolriVel.SolriVel item = new SolriVel.SolriVel(true, "", strIP, ref client,BaudRate,false);

                       

                        item.addressIPport = Port;
                        item.addressIP = strIP;
                        item.tcpClient = client;
                        item.netWorkStream = nsx;
                        item.isActiveIPport = true;
                        item.isAvailable = true;
                        // FindIPsState stays true until Initialize identifies the scale or the
                        // scale is reported.
                        item.FindIPsState = true ;
                        item.lastOnlineCheck = DateTime.Now;
                        this.solriVels[num2] = item;
                    }



                }


                catch (Exception exception1)
                {
                   
                }

            }
            // Returns -1 when the client is not connected or an exception occurs before a slot is
            // chosen; InitializeScaleRefrash then indexes solriVels with -1, which throws, and
            // FoundScales catches that and moves on to the next connection.
            return num2;

        }

        /// <summary>
        /// Handler type for FindIPEvent; IP receives the IPs string array boxed as object.
        /// </summary>
        public delegate void FindIPDelegate(object IP);

        /// <summary>
        /// Raised at most once per network start-up, by ActiveFoundScale after its wait.
        /// </summary>
        public event FindIPDelegate FindIPEvent;



        /// <summary>
        /// Asks the scale in slot ScaleId for its version and model, choosing the call sequence by
        /// protocol, and marks the scale active on success. Scales flagged for the new protocol use
        /// _GetFirmwareVersion then _GetScaleModel. Others first try ReadScaleVersionModel unless
        /// NewVersion or isNewProtocol is already set; if that read succeeds or either flag ends up
        /// set, the scale is handled as new, otherwise it is read with ReadVersion and
        /// ReadScaleInfo. Every exception is swallowed, so callers judge the outcome only from the
        /// scale's fields.
        /// </summary>
        private void Initialize(ref int ScaleId)
        {

            try
            {


                bool returnValue = true;
                bool isSuccess = false;

                try
                {
                    if (solriVels[ScaleId] != null)
                    {
                       
                        string strIP = solriVels[ScaleId].addressIP;
                        TcpClient client = solriVels[ScaleId].tcpClient;

                        if (solriVels[ScaleId].isNewProtocol)
                        {
                            if (solriVels[ScaleId]._GetFirmwareVersion())
                            {
                                solriVels[ScaleId].BeforeStatus = false;
                                // A 50 ms gap separates the firmware request from the model
                                // request.
                                Thread.Sleep(50);
                                if (solriVels[ScaleId]._GetScaleModel())
                                {
                                    isSuccess = true;
                                    
                                }
                            }
                        }
                        else
                        {
                            bool IsNew = false;
                            if (!(solriVels[ScaleId].NewVersion || solriVels[ScaleId].isNewProtocol))
                            {
                                if (solriVels[ScaleId].ReadScaleVersionModel())
                                {
                                    IsNew = true;
                                }
                                else
                                {
                                    if (solriVels[ScaleId].NewVersion || solriVels[ScaleId].isNewProtocol)
                                    {
                                        IsNew = true;
                                    }
                                }
                            }

                            if (solriVels[ScaleId].NewVersion || solriVels[ScaleId].isNewProtocol)
                            {
                                IsNew = true;
                            }


                            if (IsNew)
                            {

                                

                                

                                if (solriVels[ScaleId].ModelName != null)
                                { 
                                    // A model name containing "PLUS" after its first character, or
                                    // equal to "MDS20000", uses the firmware and model sequence
                                    // with BeforeStatus false; a name starting with "PLUS" gives
                                    // IndexOf 0 and takes the ReadVersion and _GetScaleCapacity
                                    // path.
                                    if ((solriVels[ScaleId].ModelName.IndexOf("PLUS") > 0) || (solriVels[ScaleId].ModelName == @"MDS20000"))
                                    {
                                    
                                        

                                        solriVels[ScaleId].BeforeStatus = false;
                                        if ((solriVels[ScaleId]._GetFirmwareVersion()))
                                        {
                                            if ((solriVels[ScaleId]._GetScaleModel()))
                                            {
                                                isSuccess = true;
                                            }
                                           
                                        }


                                    }
                                    else
                                    {
                                        
                                         
                                        if ((solriVels[ScaleId].ReadVersion()))
                                        {
                                            if ((solriVels[ScaleId]._GetScaleCapacity()))
                                            {
                                                solriVels[ScaleId].BeforeStatus = true;
                                                isSuccess = true;
                                            }
                                        }
                                    }

                                }
                                else
                                {
                                    
                                    // With no model name yet, NewVersion takes precedence over
                                    // isNewProtocol when the sequence is chosen.
                                    if (solriVels[ScaleId].NewVersion)
                                    {
                                       
                                        
                                        if ((solriVels[ScaleId].ReadVersion()))
                                        {
                                            if ((solriVels[ScaleId]._GetScaleCapacity()))
                                            {
                                                solriVels[ScaleId].BeforeStatus = true;
                                                isSuccess = true;
                                            }
                                        }
                                    }
                                    else if (solriVels[ScaleId].isNewProtocol)
                                    {

                                        
                                        solriVels[ScaleId].BeforeStatus = false;
                                        if ((solriVels[ScaleId]._GetFirmwareVersion()))
                                        {
                                            if ((solriVels[ScaleId]._GetScaleModel()))
                                            {
                                                isSuccess = true;
                                            }
                                        }
                                        
                                    }
                                }
                            }
                            else
                            {
                                // Scales not handled as new are read with ReadVersion then
                                // ReadScaleInfo, with BeforeStatus set to true.
                                solriVels[ScaleId].BeforeStatus = true;
                                if ((solriVels[ScaleId].ReadVersion()))
                                {
                                    if ((solriVels[ScaleId].ReadScaleInfo()))

                                    {
                                        isSuccess = true;
                                    }

                                }
                            }
                        }
                          



                        
                        try
                        {
                            // Success needs both a successful call sequence and a non-empty
                            // ModelName; only then is the scale marked active and taken out of the
                            // finding state. Otherwise the scale gets a log entry, and this method
                            // leaves isActive unchanged.
                            if (isSuccess && !string.IsNullOrEmpty(solriVels[ScaleId].ModelName))
                            {
                                returnValue = false;

                                solriVels[ScaleId].isActive = true;
                                solriVels[ScaleId].FindIPsState = false;
                              
                            }
                            else
                            {

                                solriVels[ScaleId].SaveLog("ترازوی یافته شده برای ثبت ارسال نشد");
                               
                            }
                        }
                        catch (Exception ex) { }
                    }
                }

                catch (Exception ex) { }

            }
            catch (Exception ex) { }
        }


        /// <summary>
        /// scale is the whole SolriVel table; Id is the slot of the scale that was just
        /// identified.
        /// </summary>
        public delegate void FindScaleDelegate(object scale, int Id);

        /// <summary>
        /// Raised by InitializeScaleRefrash for network scales and by PrefillScaleForm for the
        /// serial scale, at most once per identification attempt.
        /// </summary>
        public event FindScaleDelegate FindScaleEvent;
    }
}
