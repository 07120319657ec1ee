/*
 * Runs a TCP server that lets remote screens join one of three services (stage display, live
 * screen or data transfer), checks their password and then pushes display, chat and dataset
 * messages to them. StartServer binds a TcpListener and starts ListenForClients, which gives each
 * accepted connection its own thread running handleClient. That thread sends the opening prompt,
 * buffers incoming UTF-8 text, cuts out each "<?xml ... </Veldatra>" frame and hands it to
 * ProcessReceivedData. A client must first name its service and then send a matching password
 * before it is marked Permitted and added to ClientList, which is shared by all threads and locked
 * wherever entries are added or marked closed. Outgoing traffic goes through SendMsgToThisClient
 * and SendMsgToClients, and StopServer ends every loop by clearing ServerRunning a second after
 * broadcasting a stop notice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data;
using System.Data.SQLite;

namespace Veldatra
{
    public class SocketServer
    {
        public int Port { get; set; }

        private bool runServer = true;
        /// <summary>
        /// Address the listener binds to, read from CommonMethods.GetIP each time StartServer runs.
        /// </summary>
        private IPAddress ServerIP;
        /// <summary>
        /// Set before the listener starts and cleared by a failed start or by StopListener;
        /// ListenForClients and every handleClient loop test it, so clearing it ends all of them.
        /// </summary>
        public bool ServerRunning = false;
        /// <summary>
        /// True only during the delay inside StopListener, between the stop broadcast and the
        /// listener being stopped.
        /// </summary>
        public bool ServerShuttingDown = false;
        private string ErrorMsg = "";
        /// <summary>
        /// Overwritten with the validated port argument in StartServer before the listener is
        /// created, so the 9701 here is only a starting value.
        /// </summary>
        private int MulticastPortNumber = 9701;
        /// <summary>
        /// Latest payload of each broadcast kind, stored by SendMsgToClients only when a message
        /// goes to every client (client number 0).
        /// </summary>
        public string WorshipListData = "";
        public string CurrentItemData = "";
        public string NextItemData = "";
        public string SlideData = "";
        private Thread listenThread;
        private int send = 0;

        /// <summary>
        /// Settings for one service: its type, client limit and the two passwords checked during
        /// the connect handshake.
        /// </summary>
        public class ServerData
        {
            internal MulticastService serviceDetails = new MulticastService();
            internal List<ClientData> clientList = new List<ClientData>();

            public ServerData()
            { }
        }
        /// <summary>
        /// Holds exactly three entries, created by the constructor; index 0 is stage display, 1
        /// live screen and 2 data transfer, the same numbering as ClientData.serviceTypeIndex.
        /// </summary>
        private List<ServerData> serverStream = new List<ServerData>();
        //==============================================================================================================
        public class ClientData : IDisposable
        {
            /// <summary>
            /// One connection's state, read and written both by its own handleClient thread and by
            /// the broadcast threads started from SendMsgToClients.
            /// </summary>
            public TcpClient Client = new TcpClient();      //The single client for this client handling thread
            internal CommonEnums.MulticastType serviceType;
            /// <summary>
            /// -5 until AddClientToClientList gives the client a number; -5 is also the value
            /// LookupClientNumber returns for an unknown name.
            /// </summary>
            public int ClientNumber = -5;
            public string ClientName = "";                  //Meaningfull name for the client
            /// <summary>
            /// Stays -1 until the client names its service; it is used directly as an index into
            /// serverStream.
            /// </summary>
            public int serviceTypeIndex = -1;               //Identifies which service type, of the three possible service types
            public bool Active = false;                     //Is the client connected and allocated to a slave...  
            public bool IsController = false;               //Identifies if its the controller monitor
            public DateTime StartTime = System.DateTime.Now;//Identifies the start time for the client
            /// <summary>
            /// Set to Permitted only after a password matches; almost every command in
            /// ProcessReceivedData is ignored until then, and SetClientStatusToClose sets it to
            /// Closed.
            /// </summary>
            public SocketCommandConnectStatus ConnectionStatus = SocketCommandConnectStatus.Undefined;
            public TextReader Reader;
            public TextWriter Writer;
            /// <summary>
            /// Text received but not yet cut into complete frames; handleClient keeps any partial
            /// frame here between reads.
            /// </summary>
            public string CompleteReceivedString = "";

            /// <summary>
            /// A one-message mailbox: a second PostMessage before CheckForPostedMessage runs
            /// overwrites the first message.
            /// </summary>
            public bool NewMessagePosted = false;           //Identifies a new message has been posted for the client
            public string NewMessage1 = "";                 //What was the message to the client

            /// <summary>
            /// Reader and Writer wrap the same NetworkStream; the writer uses StreamWriter's
            /// default UTF-8 encoding, while handleClient reads raw bytes from the stream itself.
            /// </summary>
            public ClientData(TcpClient inTcpClient)
            {
                Client = inTcpClient;
                NetworkStream NS = Client.GetStream();
                Reader = new StreamReader(NS);
                Writer = new StreamWriter(NS);
            }
            public void Dispose()
            { }
            public void ClearPostedMessage()
            {
                //Clear the new posted message stemming from the GUI
                NewMessagePosted = false;
                NewMessage1 = "";
            }
            /// <summary>
            /// Returns the posted message and empties the mailbox under the lock, or "" when
            /// nothing is waiting.
            /// </summary>
            public string CheckForPostedMessage(ref NetworkStream InNetworkStream)
            {
                //Called by the client thread to see if there are any messages to send to the client

                if (NewMessagePosted == true)
                {
                    //message detected
                    lock (this)
                    {
                        string RetVal = NewMessage1;
                        ClearPostedMessage();
                        return RetVal;
                    }
                }
                else
                {
                    return "";
                }
            }
            /// <summary>
            /// Both fields are set under the same lock that CheckForPostedMessage takes, so a
            /// reader sees the message and the flag together.
            /// </summary>
            public void PostMessage(string msg1)
            {
                //NListener calls this routine to post a new message into the new message buffer for sending to the client
                lock (this)
                {
                    NewMessage1 = msg1;
                    NewMessagePosted = true;
                }
            }
        }
        //==============================================================================================================
        public List<ClientData> ClientList = new List<ClientData>();    //List of clients connected
        private TcpListener listener = new TcpListener(IPAddress.Any, 9701);

        /// <summary>
        /// Creates the three per-service entries up front so StartServer and the Update methods can
        /// index 0 to 2 without checks.
        /// </summary>
        public SocketServer()
        {
            serverStream.Add(new ServerData());
            serverStream.Add(new ServerData());
            serverStream.Add(new ServerData());
        }

        /// <summary>
        /// Returns true if already running, false for an out-of-range port or a listener that
        /// cannot bind, otherwise binds to ServerIP on the validated port and starts the accept
        /// thread.
        /// </summary>
        internal bool StartServer(int inPort, List<MulticastService> inServices)
        {
            //Validate and start the Socket Server running

            try
            {
                // On the first call listenThread is still null, so this check throws and the empty
                // catch lets start-up continue.
                if (listenThread.IsAlive || ServerRunning)
                {
                    return true;
                }
            }
            catch { }

            // A port outside 1 to 65535 yields -1 and stops start-up here, before any settings are
            // changed.
            MulticastPortNumber = ValidatePortNumber(inPort);
            if (MulticastPortNumber < 1)
            {
                //This is a bad port number
                return false;
            }

            ServerIP = CommonMethods.GetIP();

            serverStream[0].serviceDetails.type = CommonEnums.MulticastType.StageDisplay;
            serverStream[1].serviceDetails.type = CommonEnums.MulticastType.LiveScreen;
            serverStream[2].serviceDetails.type = CommonEnums.MulticastType.DataTransfer;

            // Reads inServices[0] to [2], so the list must hold at least three services in the
            // same order as serverStream.
            LoadServiceDetails(inServices);

            ServerRunning = true;
            // Replaces the field's initial listener, which was never started, with one bound to
            // this machine's address and the chosen port.
            listener = new TcpListener(ServerIP, MulticastPortNumber);
            try
            {
                listener.Start();
            }
            catch (SocketException)
            {
                //The address or port is in use or not this machine's
                ServerRunning = false;
                return false;
            }
            // The accept loop runs on its own thread so that StartServer returns straight away.
            listenThread = new Thread(new ThreadStart(ListenForClients));
            listenThread.Start();
            return true;
        }

        internal void LoadServiceDetails(List<MulticastService> inServices)
        {
            // Copies limits and passwords but not the service type, which StartServer has just
            // set, and starts each service with an empty clientList.
            for (int s = 0; s < 3; s++)
            {
                serverStream[s].serviceDetails.maxClients = inServices[s].maxClients;
                serverStream[s].serviceDetails.generalPassword = inServices[s].generalPassword;
                serverStream[s].serviceDetails.controllerPassword = inServices[s].controllerPassword;
                serverStream[s].clientList = new List<ClientData>();
            }
        }

        /// <summary>
        /// Accepts connections until ServerRunning is cleared; after the first await the loop
        /// continues on a thread-pool thread, since a plain thread has no synchronisation context.
        /// </summary>
        private async void ListenForClients()
        {
            //Main listener for incoming clients            
            while (ServerRunning == true)
            {
                try
                {
                    //Wait for ANY client to attempt connect                    
                    TcpClient newClient = await listener.AcceptTcpClientAsync();
                    ClientData newClientData = new ClientData(newClient);
                    newClientData.Client = newClient;

                    //Create a new thread for the new client connection
                    Thread t = new Thread(handleClient);
                    t.Start(newClientData);
                }
                catch (System.Exception)
                {
                }

            }
        }

        /// <summary>
        /// Per-connection loop: it sends the opening prompt, then repeatedly reads, frames and
        /// dispatches messages until the client leaves, a handler returns false, an exception
        /// occurs or ServerRunning is cleared, and finally marks the client closed.
        /// </summary>
        private void handleClient(object inclient)
        {
            //This is a new thread created to handle the connected client
            ClientData clientData = (ClientData)inclient;
            TcpClient tcpClient = clientData.Client;
            NetworkStream networkStream = tcpClient.GetStream();
            byte[] bytes = new byte[8192];
            // One decoder is kept for the whole connection because it is stateful: a multi-byte
            // UTF-8 character split across two reads is completed on the next read instead of
            // being garbled.
            Decoder decoder = Encoding.UTF8.GetDecoder();
            // Sized for the worst case of 8192 bytes, so one GetChars call can never overflow the
            // char buffer.
            char[] chars = new char[Encoding.UTF8.GetMaxCharCount(bytes.Length)];

            //Initialise a new client connection procedure
            if (ProcessNewClientConnection(ref clientData) == false)
            {
                // If the opening prompt cannot be written, the socket is closed and the thread
                // ends before the client is ever counted.
                try
                {
                    tcpClient.Close();
                }
                catch { }
                return;
            }
            // The buffer starts empty so that no leftover text is parsed as part of the first
            // frame.
            clientData.CompleteReceivedString = "";

            while (ServerRunning)
            {
                // The loop is entered when bytes are waiting or a frame may still sit in the
                // buffer, since only one frame is handled per pass; otherwise a 10 ms read poll
                // with zero bytes available means the peer has closed.
                if (networkStream.DataAvailable || clientData.CompleteReceivedString != "")
                {
                    int i;
                    string receivedString = "";
                    try
                    {
                        if (networkStream.DataAvailable)
                        {
                            i = 1;
                            // Read returns at most 8192 bytes; 0 means the remote side closed the
                            // stream in an orderly way.
                            i = networkStream.Read(bytes, 0, bytes.Length);
                            if (i == 0)
                            {
                                //Client Disconnected
                                break;
                            }

                            // Converts just the bytes read; a partial trailing character stays
                            // inside the decoder until the next read.
                            receivedString = new string(chars, 0, decoder.GetChars(bytes, 0, i, chars, 0));
                        }

                        clientData.CompleteReceivedString = clientData.CompleteReceivedString + receivedString;
                        receivedString = "";
                        bool processingSuccess = true;
                        // Frames start with "<?xml" and end with "</Veldatra>"; both positions are
                        // the first occurrences in the whole buffer.
                        int startTag = clientData.CompleteReceivedString.IndexOf("<?xml");
                        int endTag = clientData.CompleteReceivedString.IndexOf("</Veldatra>");
                        string newCompleteReceivedString = "";
                        string xmlDataString = "";

                        if (startTag >= 0)
                        {
                            if (endTag >= 0)
                            {
                                // An end tag before the start tag means text from an earlier frame
                                // is left over; the text before "<?xml" is passed on and the
                                // buffer restarts at the start tag.
                                if (endTag < startTag)
                                {
                                    //Excess data in end of last attempt.... ignore
                                    newCompleteReceivedString = clientData.CompleteReceivedString.Substring(startTag);
                                    xmlDataString = clientData.CompleteReceivedString.Remove(startTag);
                                    processingSuccess = ProcessReceivedData(xmlDataString, ref clientData);
                                    clientData.CompleteReceivedString = newCompleteReceivedString;
                                }
                                else
                                {
                                    //valid xml string
                                    newCompleteReceivedString = clientData.CompleteReceivedString.Substring(endTag + "</Veldatra>".Length);
                                    // Example: buffer "<?xml a</Veldatra><?xml b" gives startTag 0
                                    // and endTag 7, so the frame is the first 18 characters and
                                    // "<?xml b" stays buffered until its end tag arrives.
                                    xmlDataString = clientData.CompleteReceivedString.Substring(startTag, (endTag + "</Veldatra>".Length) - startTag);
                                    processingSuccess = ProcessReceivedData(xmlDataString, ref clientData);
                                    clientData.CompleteReceivedString = newCompleteReceivedString;
                                }
                            }
                            else
                            {
                                //Missing an end tag - waiting for rest of the data to come through
                                clientData.CompleteReceivedString = clientData.CompleteReceivedString.Substring(startTag);
                            }
                        }
                        else
                        {
                            //No new start of xml data received......
                            if (endTag >= 0)
                            {
                                //Got an end tag but no start tag to match...... ignore
                                newCompleteReceivedString = clientData.CompleteReceivedString.Substring(endTag + "</Veldatra>".Length);
                                xmlDataString = clientData.CompleteReceivedString + clientData.CompleteReceivedString.Remove(endTag) + "</Veldatra>";
                                processingSuccess = ProcessReceivedData(xmlDataString, ref clientData);
                                clientData.CompleteReceivedString = newCompleteReceivedString;
                            }
                        }

                        // ProcessReceivedData returns false after a refusal or a close request,
                        // which ends this connection.
                        if (processingSuccess == false)
                        {
                            break;
                        }

                    }
                    catch (Exception)
                    {
                        //A major exception, such as a client disconnection
                        break;
                    }
                }
                else if (tcpClient.Client.Poll(10000, SelectMode.SelectRead) && tcpClient.Client.Available == 0)
                {
                    //The client has gone without saying so
                    break;
                }
            }
            // Runs on every exit path of the loop, so the client is marked closed before its
            // socket is released.
            SetClientStatusToClose(ref clientData);
            tcpClient.Close();
        }

        /// <summary>
        /// First step of the handshake: asks the client which service it wants; the ref parameter
        /// is kept for the client-handling call pattern and is not reassigned.
        /// </summary>
        public bool ProcessNewClientConnection(ref ClientData client)
        {
            try
            {
                SocketCommand command = new SocketCommand();
                string msg = "";

                //Notify Client that server will ask for connection type        
                msg = command.Command_ToCompleteXMLString(SocketCommandType.ToClient_ServerRequestWhichServiceRequired, 0, msg, "", "");
                SendMsgToThisClient(client, msg);
                return true;
            }
            catch (ObjectDisposedException)
            {
                //Server has forcibly disconnected with client
            }
            catch (SocketException)
            {
                //Server has forcibly disconnected with client
            }
            catch (IOException)
            {
                //Client has dropped the connection
            }

            return false;
        }

        /// <summary>
        /// Accepts 1 to 65535; for example 70000 shows a range message to the user and returns -1,
        /// which StartServer treats as failure.
        /// </summary>
        private int ValidatePortNumber(int InPort)
        {
            //Validate Port Number to see if its a valid port number

            try
            {
                int Val = Convert.ToInt32(InPort);

                if (InPort < 1 || InPort > 65535)
                {
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.SocketServer_ErrorPortRange, InPort.ToString()), "", false);
                    return -1;
                }
                return Val;
            }
            catch
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.SocketServer_ErrorNotValidPort, InPort.ToString()), "", false);
            }

            return -1;
        }

        /// <summary>
        /// Parses one complete frame, acts on its command and returns whether the connection should
        /// stay open; refusals and close requests return false.
        /// </summary>
        private bool ProcessReceivedData(string InString, ref ClientData client)
        {
            //Respond to xml data received by client
            bool keepAlive = true;
            SocketCommand recClientCommand = new SocketCommand();
            SocketCommand command = new SocketCommand();
            // The header supplies the command and up to three data fields, which each case below
            // reads in its own way.
            recClientCommand.LoadSocketHeader_FromXMLString(InString);

            string xmlHeadAck = "";
            string xmlBodyData1 = recClientCommand.HeaderInfo.MessageData1;
            string xmlBodyData2 = recClientCommand.HeaderInfo.MessageData2;
            string xmlBodyData3 = recClientCommand.HeaderInfo.MessageData3;
            string s = CommonValues.clockShowOnLiveScreens ? "1" : "0";
            string s2 = CommonValues.clockShowOnSubtitleScreens ? "1" : "0";
            string s3 = CommonValues.clockShowOnGridScreens ? "1" : "0";
            // One flag per screen kind, each followed by ";": live screens shown and grid screens
            // shown with subtitles hidden gives "1;0;1;".
            string clockString = s + ";" + s2 + ";" + s3 + ";";

            switch (recClientCommand.HeaderInfo.Command)
            {
                //=========================================================================================================================
                //Client sends the service requested and connection type (slave or master)
                case SocketCommandType.ToServer_ClientSendsServiceTypeNumber:
                    // Once a client is permitted, a repeated service request is ignored, so its
                    // service cannot be switched mid-session.
                    if (client.ConnectionStatus == SocketCommandConnectStatus.Permitted)
                    {
                        break;
                    }
                    // The first line of data field 1 names the service; the controller variants
                    // map to the same service index as their plain form.
                    string requestServiceType = CommonMethods.ExtractOneInfo(ref xmlBodyData1, '\n', true, true);
                    if (requestServiceType == CommonEnums.MulticastType.StageDisplay.ToString() ||
                        requestServiceType == CommonEnums.MulticastType.StageDisplayController.ToString())
                    {
                        client.serviceType = CommonEnums.MulticastType.StageDisplay;
                        client.serviceTypeIndex = 0;
                        // This controller flag is provisional: the password step later sets
                        // IsController from which password matched.
                        client.IsController = requestServiceType == CommonEnums.MulticastType.StageDisplayController.ToString() ? true : false;
                    }
                    else if (requestServiceType == CommonEnums.MulticastType.LiveScreen.ToString() ||
                        requestServiceType == CommonEnums.MulticastType.LiveScreenController.ToString())
                    {
                        client.serviceType = CommonEnums.MulticastType.LiveScreen;
                        client.serviceTypeIndex = 1;
                        client.IsController = requestServiceType == CommonEnums.MulticastType.LiveScreenController.ToString() ? true : false;
                    }
                    else if (requestServiceType == CommonEnums.MulticastType.DataTransfer.ToString())
                    {
                        client.serviceType = CommonEnums.MulticastType.DataTransfer;
                        client.serviceTypeIndex = 2;
                    }
                    else
                    {
                        xmlBodyData1 = "Requested Service Not Recognised\n";
                        xmlBodyData1 = command.Command_ToCompleteXMLString(SocketCommandType.ToClient_ServerRefusedConnection, 0, xmlBodyData1, "", "");
                        SendMsgToThisClient(client, xmlBodyData1);
                        // The four-second pause gives the refusal time to reach the client before
                        // false closes the socket.
                        Thread.Sleep(4000);
                        keepAlive = false;
                        return false;
                    }

                    //Validation of connection 1.0 check to see if service already saturated
                    if (TotalLiveConnections(client.serviceTypeIndex) >= serverStream[client.serviceTypeIndex].serviceDetails.maxClients)
                    {
                        // Counts only permitted clients of the requested service; with maxClients
                        // 3 and three permitted clients the fourth is refused, and maxClients 0
                        // refuses everyone.
                        xmlBodyData1 = CommonMethods.GetuiUserDefault(ui.SocketServer_TooManyConnections, CommonValues.MulticastServerName) + "\n";
                        xmlBodyData1 = command.Command_ToCompleteXMLString(SocketCommandType.ToClient_ServerRefusedConnection, 0, xmlBodyData1, "", "");
                        SendMsgToThisClient(client, xmlBodyData1);
                        Thread.Sleep(4000);
                        keepAlive = false;
                        return false;
                    }

                    // The server's RSA public key goes to the client so it can encrypt its
                    // password for the next step.
                    xmlBodyData1 = CommonValues.ServerRsaEncrypt.GetPublicKeyXML();

                    xmlHeadAck = command.Command_ToCompleteXMLString(SocketCommandType.ToClient_ServerRequestConnectPassword, 0, xmlHeadAck, xmlBodyData1, "");
                    SendMsgToThisClient(client, xmlHeadAck);
                    return true;
                //=========================================================================================================================
                case SocketCommandType.ToServer_ClientSendConnectPassword:
                    //Ack from the client to connect, client ID sent, Check if User wants to wait for connection, validate client details
                    string ClientName = CommonMethods.ExtractOneInfo(ref xmlBodyData1, '\n', true, true);
                    // Data field 1 carries the client name as its first line and the RSA-encrypted
                    // password after it; if no service was chosen yet, serviceTypeIndex -1 makes
                    // the lookups below throw and handleClient drops the connection.
                    string clientCryptedPassword = CommonValues.ServerRsaEncrypt.Decrypt(xmlBodyData1);
                    clientCryptedPassword = clientCryptedPassword.Trim();
                    bool passwordMatched = false;
                    bool passwordType = false;
                    // The general password is tried first; the controller password counts only
                    // when it is not empty, so an empty controller password can never grant
                    // controller rights.
                    if (clientCryptedPassword == serverStream[client.serviceTypeIndex].serviceDetails.generalPassword)
                    {
                        passwordMatched = true;
                        passwordType = false;
                    }
                    else if (serverStream[client.serviceTypeIndex].serviceDetails.controllerPassword != "" && clientCryptedPassword == serverStream[client.serviceTypeIndex].serviceDetails.controllerPassword)
                    {
                        // A controller password match makes this client a controller regardless of
                        // which service variant it asked for.
                        passwordMatched = true;
                        passwordType = true;
                    }

                    if (passwordMatched == true)
                    {
                        client.IsController = passwordType;
                        client.ConnectionStatus = SocketCommandConnectStatus.Permitted;
                        client.ClientName = ClientName;
                        string controllerIndicator = client.IsController == true ? CommonValues.multicastControllerIndicator : "x";

                        // Adding to ClientList may rename the client to keep names unique, so the
                        // welcome text below uses the final name.
                        AddClientToClientList(ref client);

                        // Data field 2 holds a key supplied by the client, used to encrypt the
                        // server's shared AES key and IV before sending them back.
                        string clientKey = xmlBodyData2;

                        string symmetricKey = CommonValues.ServerAesEncrypt.GetKey();
                        string symmetricIV = CommonValues.ServerAesEncrypt.GetIV();

                        string keyCrypted = CommonMethods.Encrypt(symmetricKey, clientKey);
                        string ivCrypted = CommonMethods.Encrypt(symmetricIV, clientKey);

                        // Reply lines: final client name, controller marker (or "x"), welcome line
                        // and server name, each ending in a newline.
                        xmlBodyData1 = client.ClientName + "\n" + controllerIndicator + "\n" + CommonMethods.GetuiUserDefault(ui.SocketServer_WelcomeMessage)
                            + ": " + client.ClientName + "\n" + CommonMethods.GetuiUserDefault(ui.SocketServer_ConnectedTo) + ": " + CommonValues.MulticastServerName + "\n";

                        xmlBodyData1 = command.Command_ToCompleteXMLString(SocketCommandType.ToClient_ServerAcceptsConnection, client.ClientName, xmlBodyData1,
                            keyCrypted, ivCrypted);
                        SendMsgToThisClient(client, xmlBodyData1);
                    }
                    else
                    {
                        // A wrong password is refused with a message and the connection is closed
                        // after the usual four-second pause.
                        xmlBodyData1 = CommonMethods.GetuiUserDefault(ui.SocketServer_PasswordIncorrect) + "\n" + CommonMethods.GetuiUserDefault(ui.SocketServer_EnterCorrectPassword) + "\n";
                        xmlBodyData1 = command.Command_ToCompleteXMLString(SocketCommandType.ToClient_ServerRefusedConnection, client.ClientName, xmlBodyData1, "", "");
                        SendMsgToThisClient(client, xmlBodyData1);
                        Thread.Sleep(4000);
                        keepAlive = false;
                    }
                    break;
                //=========================================================================================================================
                case SocketCommandType.ToServer_RefreshCurrentItem:
                    // Refresh requests are answered only for permitted clients; data transfer
                    // clients get nothing here.
                    if (client.ConnectionStatus != SocketCommandConnectStatus.Permitted)
                    {
                        break;
                    }

                    if (client.serviceType == CommonEnums.MulticastType.DataTransfer)
                    {
                        //Ignore data transfer class
                        break;
                    }

                    // A live screen receives a clock update followed by the cached current item in
                    // a single write, and nothing while the live screen is not running.
                    if (client.serviceType == CommonEnums.MulticastType.LiveScreen)
                    {
                        //Screen is Live Screen Multicast
                        if (CommonValues.LiveScreenRunning == false)
                        {
                            break;
                        }

                        //Send current clock and slide
                        xmlBodyData1 = command.Command_ToCompleteXMLString(SocketCommandType.ToClient_ClockChanged, 0, CommonValues.LiveScreenRunning
                            , CommonMethods.Item_GetCurrentSlideNumber(), CommonValues.RemoteItemID,
                                CommonValues.TotalWorshipListItems, 0, CommonMethods.SetRemoteClockDataString(), clockString, "") +
                        CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.CurrentItem);
                        SendMsgToThisClient(client, xmlBodyData1);
                        break;
                    }

                    if (client.serviceType == CommonEnums.MulticastType.StageDisplay)
                    {
                        //Screen is Stage Display Multicast
                        xmlBodyData1 = CommonMethods.InsertSubString(CommonMethods.GetCachedXMLString(
                            CommonEnums.CachedXMLString.CurrentItem), "<Image>", "</Image>");
                        // A stage display receives the cached current item after it has been
                        // passed through InsertSubString with the Image tags.
                        SendMsgToThisClient(client, xmlBodyData1);
                    }
                    break;
                //=========================================================================================================================
                case SocketCommandType.ToServer_RemoteScreenConnected:
                // RemoteScreenConnected is handled only for live screens and stage displays,
                // whereas RefreshAll is handled for any permitted client.
                case SocketCommandType.ToServer_RefreshAll:
                    //A newly connected remote screen is refreshed when it is a live screen or a stage display
                    if (recClientCommand.HeaderInfo.Command == SocketCommandType.ToServer_RemoteScreenConnected &&
                        client.serviceType != CommonEnums.MulticastType.LiveScreen &&
                        client.serviceType != CommonEnums.MulticastType.StageDisplay)
                    {
                        break;
                    }

                    if (client.ConnectionStatus != SocketCommandConnectStatus.Permitted)
                    {
                        break;
                    }

                    // For output items of type "F" the cached current item is rebuilt from
                    // RemoteItemID before it is sent.
                    if (CommonValues.OutputItem.Type == "F")
                    {
                        CommonMethods.SetCachedXMLString(CommonEnums.CachedXMLString.CurrentItem,
                            CommonMethods.Item_ToCompleteXMLString(CommonValues.RemoteItemID));
                    }

                    if (client.serviceType == CommonEnums.MulticastType.LiveScreen)
                    {
                        if (CommonValues.LiveScreenRunning == false)
                        {
                            break;
                        }

                        //Send current clock and slide
                        xmlBodyData1 = command.Command_ToCompleteXMLString(SocketCommandType.ToClient_ClockChanged, 0, CommonValues.LiveScreenRunning
                                        , CommonMethods.Item_GetCurrentSlideNumber(), CommonValues.RemoteItemID,
                                            CommonValues.TotalWorshipListItems, 0, CommonMethods.SetRemoteClockDataString(), clockString, "");

                        xmlBodyData3 = CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.CurrentItem);

                        xmlBodyData1 = xmlBodyData1 + xmlBodyData3;
                        SendMsgToThisClient(client, xmlBodyData1);
                        break;
                    }

                    // Clients other than live screens get schedule, clock, current item and next
                    // item joined into one write, in that order.
                    string schedule = CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.Schedule);
                    string clockChanged = command.Command_ToCompleteXMLString(SocketCommandType.ToClient_ClockChanged, 0, CommonValues.LiveScreenRunning
                                                , CommonMethods.Item_GetCurrentSlideNumber(), CommonValues.RemoteItemID,
                                                    CommonValues.TotalWorshipListItems, 0, CommonMethods.SetRemoteClockDataString(), clockString, "");
                    string currentItem = CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.CurrentItem);
                    string nextItem = command.Command_ToCompleteXMLString(SocketCommandType.ToClient_NextItemChanged, 0, CommonValues.LiveScreenRunning
                                                , CommonMethods.Item_GetCurrentSlideNumber(), CommonValues.RemoteItemID,
                                                    CommonValues.TotalWorshipListItems, 0, CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.NextItem), "", "");

                    xmlBodyData1 = schedule + clockChanged + currentItem + nextItem;
                    SendMsgToThisClient(client, xmlBodyData1);
                    break;
                //=========================================================================================================================
                case SocketCommandType.ToServer_NewChatMessage:
                    if (client.ConnectionStatus != SocketCommandConnectStatus.Permitted)
                    {
                        break;
                    }

                    //Retransmit to all the clients
                    string receivedString = CommonValues.ServerAesEncrypt.DecryptStringFromString(xmlBodyData1);
                    // Chat text arrives AES-encrypted with the shared key and is decrypted before
                    // it is routed.
                    if (CommonValues.EnableStageDisplayMessaging == true)
                    {
                        ValidateAndSendChatMessage(client.ClientName, receivedString);
                    }
                    else
                    {
                        // With messaging disabled a notice starting with ">" is sent instead; it
                        // has no "@" prefix, so ExtractClientDetails routes it to every client.
                        receivedString = ">" + CommonMethods.GetuiUserDefault(ui.SocketServer_ChatMessagingNotAvailable);
                        ValidateAndSendChatMessage(client.ClientName, receivedString);
                    }
                    break;
                //=========================================================================================================================
                case SocketCommandType.ToServer_AutoChatAcknowledge:
                    if (client.ConnectionStatus != SocketCommandConnectStatus.Permitted)
                    {
                        break;
                    }

                    // The decrypted text is handed on as given; SendAutoAcknowledgeChatMessage
                    // decides the recipient from it.
                    string decryptedMessage = CommonValues.ServerAesEncrypt.DecryptStringFromString(xmlBodyData1);
                    SendAutoAcknowledgeChatMessage(decryptedMessage);
                    break;
                //=========================================================================================================================                
                case SocketCommandType.ToServer_ControllerChangeRequest:
                    // Only permitted controllers may request a controller change; the number is
                    // parsed from data field 1 and stored for other code to act on.
                    if (client.ConnectionStatus != SocketCommandConnectStatus.Permitted || client.IsController == false)
                    {
                        break;
                    }
                    CommonValues.receiveControllerTagNumber = CommonMethods.StringToInt(xmlBodyData1, true);
                    break;
                //=========================================================================================================================                
                case SocketCommandType.ToServer_RemoteScreenClosed:
                    //end this client service, client has disconnected
                    SetClientStatusToClose(ref client);
                    // The client asked to close: it is marked closed here and false ends its
                    // handleClient loop.
                    keepAlive = false;
                    break;
                //=========================================================================================================================
                case SocketCommandType.ToServer_ConfirmRemoteItemID:
                    // Nothing is sent when the client already shows the server's current
                    // RemoteItemID.
                    if (client.ConnectionStatus != SocketCommandConnectStatus.Permitted ||
                        recClientCommand.HeaderInfo.RemoteItemID == CommonValues.RemoteItemID)
                    {
                        break;
                    }
                    if (client.serviceType == CommonEnums.MulticastType.LiveScreen)
                    {
                        if (CommonValues.LiveScreenRunning == false)
                        {
                            break;
                        }
                        xmlBodyData1 = CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.CurrentItem);
                        SendMsgToThisClient(client, xmlBodyData1);
                        break;
                    }
                    // Non-live clients get the same Image-tag processed current item as a stage
                    // display refresh.
                    xmlBodyData1 = CommonMethods.InsertSubString(CommonMethods.GetCachedXMLString(
                    CommonEnums.CachedXMLString.CurrentItem), "<Image>", "</Image>");
                    SendMsgToThisClient(client, xmlBodyData1);
                    break;
                //=========================================================================================================================
                case SocketCommandType.ToServer_DatasetSpecificRefIdRequest:
                    //Dataset Changed from server landed here from client
                    if (client.ConnectionStatus != SocketCommandConnectStatus.Permitted || xmlBodyData1 == "")
                    {
                        break;
                    }

                    // An empty file list means there is nothing to offer, so no reply is sent.
                    string fileList = CommonMethods.PrepareDatasetFiles(xmlBodyData1, CommonValues.datasetQRList);

                    if (fileList == "")
                    {
                        break;
                    }

                    // Tells the client which dataset files will follow; the client answers with
                    // DatasetToBeSentDetailsReceived and the folder name.
                    xmlBodyData1 = command.Command_ToCompleteXMLString(SocketCommandType.ToClient_DatasetToBeSentDetails, 0, false, 1, CommonValues.RemoteItemID, 0, 0, fileList, "", "");
                    SendMsgToThisClient(client, xmlBodyData1);

                    break;
                //=========================================================================================================================
                case SocketCommandType.ToClient_DatasetToBeSentDetailsReceived:
                    //Client received request to receive a Dataset
                    if (client.ConnectionStatus != SocketCommandConnectStatus.Permitted || xmlBodyData1 == "")
                    {
                        break;
                    }

                    // The folder name comes from the client, so the combined path must resolve
                    // inside the temp directory before any file is read.
                    string folder = Path.Combine(CommonValues.FullPathVeldaTraTempDir, xmlBodyData1);
                    if (!IsPathInsideFolder(CommonValues.FullPathVeldaTraTempDir, folder))
                    {
                        break;
                    }
                    // The loop reads rows 1 to totalFiles, so row 0 of this array is not read
                    // here; at most 32000 rows fit.
                    string[,] fileArray = new string[32000, 2];
                    int totalFiles = CommonMethods.ListAllFilesInFolder(folder, ".zip", ref fileArray);

                    if (totalFiles <= 0)
                    {
                        //No dataset selected!
                        break;
                    }

                    for (int i = 1; i <= totalFiles; i++)
                    {
                        string fileName = fileArray[i, 0];
                        string fileBase64 = CommonMethods.ConvertTextFileToBase64String(fileName);

                        if (fileBase64 == "")
                        {
                            //Error reading the file
                            continue;
                        }

                        string fileTitle = Path.GetFileNameWithoutExtension(fileName);
                        // Each zip is sent as its own message holding the Base64 content, the
                        // folder name and the file name without extension; unreadable files are
                        // skipped.
                        string datasetMessage = command.Command_ToCompleteXMLString(SocketCommandType.ToClient_DatasetAttached, 0, false, 1, CommonValues.RemoteItemID, 0, 0, fileBase64, xmlBodyData1, fileTitle);
                        SendMsgToThisClient(client, datasetMessage);
                    }

                    break;
                //=========================================================================================================================
                case SocketCommandType.Nothing:
                    // Empty and unknown commands keep the connection open and do nothing,
                    // permitted or not.
                    if (client.ConnectionStatus != SocketCommandConnectStatus.Permitted)
                    {
                        break;
                    }
                    break;
                //=========================================================================================================================
                default:
                    if (client.ConnectionStatus != SocketCommandConnectStatus.Permitted)
                    {
                        break;
                    }

                    break;
            }
            // True unless a case above set keepAlive false; refusal branches return false
            // directly.
            return keepAlive;
        }

        /// <summary>
        /// Both paths are made absolute, which resolves "..", and given exactly one trailing
        /// separator; "C:\Temp\abc" is then inside base "C:\Temp", "C:\TempOther" is not, and the
        /// base folder itself counts as inside.
        /// </summary>
        private static bool IsPathInsideFolder(string baseFolder, string path)
        {
            try
            {
                char[] separators = { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
                // An empty or null base is taken as the current directory.
                string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder).TrimEnd(separators) + Path.DirectorySeparatorChar;
                string fullPath = Path.GetFullPath(path).TrimEnd(separators) + Path.DirectorySeparatorChar;
                // Compared without case; any exception from an invalid path returns false.
                return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Locks the writer so threads writing to the same client cannot interleave messages; write
        /// errors are thrown to the caller, otherwise the result is always true.
        /// </summary>
        internal bool SendMsgToThisClient(ClientData client, string msg1)
        {
            lock (client.Writer)
            {
                client.Writer.Write(msg1);
                client.Writer.Flush();
            }
            return true;
        }

        /// <summary>
        /// Routes by number: 0 sends to every client, a positive number to that client only, -1 to
        /// -4 only record chat locally and -5 does nothing; delivery runs on a new thread and any
        /// exception is swallowed.
        /// </summary>
        internal void SendMsgToClients(SocketCommandType inCommand, int sendToClientNumber, string msg1, string msg2 = "")
        {
            //Send a message to all or one client

            try
            {
                // Only broadcasts update the cached data fields; messages for a single client
                // never change them.
                if (sendToClientNumber == 0)
                {
                    switch (inCommand)
                    {
                        case SocketCommandType.ToClient_WorshipListChanged:
                            WorshipListData = msg1;
                            break;
                        case SocketCommandType.ToClient_ItemChanged:
                            CurrentItemData = msg1;
                            break;
                        case SocketCommandType.ToClient_NextItemChanged:
                            NextItemData = msg1;
                            break;
                        case SocketCommandType.ToClient_SlideChanged:
                            SlideData = msg1;
                            break;
                    }

                    //Add to thread to post messages to the clients.
                    Thread thMessageToClients = new Thread(() => SendMsgToMulticastClients(sendToClientNumber, msg1, inCommand));
                    // Delivery is on its own thread so the caller does not wait on slow sockets or
                    // on the ClientList lock.
                    thMessageToClients.Start();
                    if (inCommand == SocketCommandType.ToClient_NewChatMessage || inCommand == SocketCommandType.ToClient_SystemChatMessage)
                    {
                        // Chat broadcasts are also recorded locally, with msg2 (the readable text)
                        // encrypted with the shared AES key.
                        string EncryptedMessage = CommonValues.ServerAesEncrypt.EncryptStringToString(msg2);
                        CommonMethods.LoadNewChatMessage(sendToClientNumber, EncryptedMessage);
                    }
                    //End of single message thread
                }
                else
                {
                    // For a single client the command is passed as Nothing, so the live-screen
                    // filter in SendMsgToMulticastClients never drops the message.
                    if (sendToClientNumber > 0)
                    {
                        //Add to thread to post messages to the clients.
                        Thread thMessageToClients = new Thread(() => SendMsgToMulticastClients(sendToClientNumber, msg1, SocketCommandType.Nothing));
                        thMessageToClients.Start();
                    }

                    if (inCommand == SocketCommandType.ToClient_NewChatMessage || inCommand == SocketCommandType.ToClient_SystemChatMessage)
                    {
                        // Only -1 to -4 are recorded locally here; -5, the unresolved-recipient
                        // value, is dropped.
                        if (sendToClientNumber > -5 && sendToClientNumber < 0)
                        {
                            //Target recipients are a set of lyrics monitors apart from the sender. (Operator, Lyrics Monitor, Public Monitor)
                            //load sent message to the send message for displaying on the operators pc IF operator is not targeted
                            string EncryptedMessage = CommonValues.ServerAesEncrypt.EncryptStringToString(msg2);
                            CommonMethods.LoadNewChatMessage(sendToClientNumber, EncryptedMessage);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Sends under the ClientList lock; a failure on one client is swallowed so the rest still
        /// receive the message.
        /// </summary>
        internal void SendMsgToMulticastClients(int SendToClientNumber, string msg1, SocketCommandType inCommand)
        {
            //Broadcast message to ALL the connected clients
            if (SendToClientNumber == 0)
            {
                //Send to All clients
                lock (ClientList)
                {
                    foreach (ClientData client in ClientList)
                    {
                        try
                        {
                            // While the live screen is not running, its clients skip item and
                            // slide changes but still get every other broadcast.
                            if (client.serviceType == CommonEnums.MulticastType.LiveScreen && CommonValues.LiveScreenRunning == false)
                            {
                                switch (inCommand)
                                {
                                    case SocketCommandType.ToClient_ItemChanged: continue;
                                    case SocketCommandType.ToClient_SlideChanged: continue;
                                }
                            }
                            SendMsgToThisClient(client, msg1);
                        }
                        catch (Exception)
                        {
                        }

                    }
                }
                return;
            }

            if (SendToClientNumber > 0)
            {
                //Send to single client
                lock (ClientList)
                {
                    // Sends to every entry whose ClientNumber matches.
                    foreach (ClientData client in ClientList.Where(r => r.ClientNumber == SendToClientNumber))
                    {
                        try
                        {
                            SendMsgToThisClient(client, msg1);
                        }
                        catch { }
                    }

                }
            }
        }

        internal int ValidateAndSendChatMessage(string SendFromClientName, string InMessage)
        {
            //Sends a chat message to either a specifier client or to everyone
            SocketCommand command = new SocketCommand();

            string formattedMessage = "";
            string compiledMessage = "";
            int SendToClient = -5;

            // No "@" prefix gives 0 (everyone); "@Bob hi" gives Bob's number with the message
            // reduced to "hi"; an unknown or malformed target gives -5 and an empty message.
            ExtractClientDetails(ref InMessage, ref SendToClient, ref formattedMessage);

            // The number is never below -5, so this test only requires a sender name.
            if (SendToClient >= -5 && SendFromClientName != "")
            {
                //To ensure lyrics monitor client has a name that's not too long.... avoid display problems
                SendFromClientName = SendFromClientName.Length > 12 ? SendFromClientName.Substring(0, 12) : SendFromClientName;

                //To ensure there are no spaces in the name
                SendFromClientName = SendFromClientName.Replace(" ", "_");
                // Example: sender "Christopher Smith" becomes "Christopher_" (12 characters,
                // spaces replaced), and "@Bob hi" becomes "@Christopher_ Bob hi", the format
                // ExtractFormattedMessage unpacks.
                if (SendToClient != 0 && formattedMessage != "")
                {
                    formattedMessage = "@" + SendFromClientName + " " + formattedMessage + " " + InMessage;
                    compiledMessage = CommonValues.ServerAesEncrypt.EncryptStringToString(formattedMessage);
                }
                else
                {
                    // Messages to everyone, or with no recipient name, are just "sender text", for
                    // example "Ann hello".
                    formattedMessage = SendFromClientName + " " + InMessage;
                    compiledMessage = CommonValues.ServerAesEncrypt.EncryptStringToString(formattedMessage);
                }

                //Server will manage the distribution of this message
                SendMsgToClients(SocketCommandType.ToClient_NewChatMessage, SendToClient,
                                    command.Command_ToCompleteXMLString(SocketCommandType.ToClient_NewChatMessage, SendFromClientName, compiledMessage, "", ""), formattedMessage);
            }
            return SendToClient;
        }

        internal void SendAutoAcknowledgeChatMessage(string InMessage)
        {
            SocketCommand command = new SocketCommand();
            // The recipient name is taken from the message with ";" as separator and resolved by
            // LookupClientNumber.
            string ToClientName = CommonMethods.ExtractOneInfo(ref InMessage, ';', true, false);
            int SendToClient = LookupClientNumber(ToClientName);

            // Blank names (0) and the results -3, -4 and -5 end here, so only the server name
            // (-1), the first lyrics monitor name (-2) and client numbers go on.
            if (SendToClient < -2 || SendToClient == 0)
            {
                //No point in sending an acknowledge to operator, Nothing to acknowledge, Come on man
                return;
            }

            // The leading space marks the text as a server message, which ExtractFormattedMessage
            // shows without a sender.
            string formattedMessage = " " + InMessage;

            string compiledMessage = CommonValues.ServerAesEncrypt.EncryptStringToString(formattedMessage);
            SendMsgToClients(SocketCommandType.ToClient_NewChatMessage, SendToClient,
                                command.Command_ToCompleteXMLString(SocketCommandType.ToClient_NewChatMessage, "", compiledMessage, "", ""), formattedMessage);
        }
        /// <summary>
        /// Rewrites a chat line for display in place and returns "sender;display text" for an
        /// addressed message whose sender and recipient differ, otherwise "".
        /// </summary>
        internal string ExtractFormattedMessage(ref string InFormattedChatMessage)
        {
            //System Message Format: Server/Operator >@Recipient: <message>   -extract 3rd section  - display 2nd section
            //Lyrics Monitor Format: @TargetClientName <Sender Client Name > <message>  - extract 2nd,3rd and 4th section - display sender>reciepient: message
            //Server Message Format: <message>   -extract whole message  - display it
            //       or <SenderName> <message>  -extract whole message  - display it

            string FullString = InFormattedChatMessage;
            string SenderClientName = "";
            string RecipientClientName = "";
            string targetRecipientName = "";

            if (FullString != "")
            {
                // " hello" loses its leading space and is shown as "hello".
                if (FullString.Substring(0, 1) == " ")
                {
                    //Format: <FROM_SERVER>
                    InFormattedChatMessage = FullString.Substring(1);
                }
                else if (FullString.Substring(0, 1) == "@")
                {
                    // "@Ann Bob hi" gives sender "Ann", recipient "Bob" and text "hi", shown as "(
                    // Ann>@Bob: hi )" and returned as "Ann;( Ann>@Bob: hi )" because the names
                    // differ.
                    int PosStart = FullString.IndexOf("@");
                    int PosSpace1 = FullString.IndexOf(" ", PosStart);
                    int PosSpace2 = PosSpace1 + 1;
                    int PosSpace3 = FullString.IndexOf(" ", PosSpace2);

                    SenderClientName = FullString.Substring(PosStart + 1, PosSpace1 - (PosStart + 1));
                    RecipientClientName = FullString.Substring(PosSpace2, PosSpace3 - PosSpace2);
                    string MessageData = FullString.Substring(PosSpace3 + 1);
                    InFormattedChatMessage = "( " + SenderClientName + ">@" + RecipientClientName + ": " + MessageData + " )";
                    if (SenderClientName.ToLower() != RecipientClientName.ToLower())
                    {
                        targetRecipientName = SenderClientName + ";" + "( " + SenderClientName + ">@" + RecipientClientName + ": " + MessageData + " )";
                    }
                }
                else
                {
                    // "Ann hi there" is shown as "Ann> hi there"; a line with no space keeps the
                    // whole text and has no sender.
                    int PosSpace1 = FullString.IndexOf(" ");
                    SenderClientName = PosSpace1 > 0 ? FullString.Substring(0, PosSpace1).Trim() : "";
                    string MessageData = FullString.Substring(PosSpace1 + 1);
                    InFormattedChatMessage = (SenderClientName != "" ? SenderClientName + "> " : "") + MessageData;
                }
            }
            return targetRecipientName;
        }

        internal void ExtractClientDetails(ref string inMessageData1, ref int ClientNumber, ref string ClientName)
        {
            //Controller may send a message to a specific client, this validates and extracts client details
            string Msg1 = inMessageData1.Trim();

            ClientName = "";
            ClientNumber = 0;

            if (Msg1.Length > 0)
            {
                // Only a leading "@" after trimming marks an addressed message; anything else
                // leaves the text unchanged and the number at 0.
                if (Msg1.Substring(0, 1) == "@")
                {
                    // The first space must come after at least one name character, so "@ hi" and
                    // "@Bob" with no space are rejected.
                    if (Msg1.IndexOf(" ") > 1)
                    {
                        Msg1 = inMessageData1;
                        try
                        {
                            int PosStart = Msg1.IndexOf("@");
                            int PosSpace = Msg1.IndexOf(" ", PosStart);
                            ClientName = inMessageData1.Substring(PosStart + 1, PosSpace - (PosStart + 1));
                            ClientNumber = LookupClientNumber(ClientName);
                            // A resolved name strips "@Name " from the text and returns;
                            // LookupClientNumber gives 0 only for a blank name.
                            if (ClientNumber != 0)
                            {
                                string NewString = inMessageData1.Substring(PosSpace + 1);
                                inMessageData1 = NewString;
                                return;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // Addressed messages with a missing or bad name are emptied and get -5, which
                    // SendMsgToClients does not send.
                    inMessageData1 = "";
                    ClientName = "";
                    ClientNumber = -5;
                    return;
                }
            }
        }

        /// <summary>
        /// Tries the name and then up to 1000 successive forms from IncrementEndNumericDash until
        /// one is free; if all are taken a unique ID is returned instead.
        /// </summary>
        public string ValidateClientName(string inName, int excludeLyricsMonitorNumber = 0)
        {
            //Search through the client names to find a new name that doesn't already exist

            string useName = inName;
            int index = 0;
            int limit = 1000;

            while (ClientNameExists(useName, excludeLyricsMonitorNumber) && index < limit)
            {
                useName = CommonMethods.IncrementEndNumericDash(useName, false, 4);
                index++;
            }

            if (index < limit)
            {
                return useName;
            }

            //Failed on finding a new connect name
            return CommonMethods.GetUniqueID(false);
        }

        /// <summary>
        /// A name is taken if it matches, without case, the server name, any permitted client or
        /// any lyrics monitor name other than the excluded one; inName is trimmed first.
        /// </summary>
        public bool ClientNameExists(string inName, int excludeLyricsMonitorNumber = 0)
        {
            //Make name specific comparisons child proof
            inName = inName.Trim();

            bool match = false;
            //Check server first, just in case.............. ie Controller
            if (CommonValues.MulticastServerName.ToLower() == inName.ToLower())
            {
                match = true;
            }

            //Check live clients
            if (match == false && serverStream[0] != null)
            {
                for (int x = 0; x < ClientList.Count; x++)
                {
                    if (ClientList[x].ConnectionStatus == SocketCommandConnectStatus.Permitted && ClientList[x].ClientName.ToLower() == inName.ToLower())
                    {
                        match = true;
                        break;
                    }
                }
            }

            //Check LMs
            if (match == false)
            {
                // Lyrics monitor names sit in LM_Name slots 1 to 3, the same slots
                // LookupClientNumber maps to -2, -3 and -4.
                for (int x = 1; x < 4; x++)
                {
                    if (CommonValues.LM_Name[x].ToLower() == inName.ToLower() && excludeLyricsMonitorNumber != x)
                    {
                        match = true;
                        break;
                    }
                }
            }

            return match;
        }

        /// <summary>
        /// Gives the client a non-blank unique name, appends it and numbers it with the list length
        /// after the append; returns that number, or -1 if anything throws.
        /// </summary>
        public int AddClientToClientList(ref ClientData client)
        {
            //Overall management of source clients
            try
            {
                lock (ClientList)
                {
                    // A blank name is replaced by a generated unique ID before uniqueness is
                    // checked.
                    client.ClientName = client.ClientName.Trim();
                    if (client.ClientName == "")
                    {
                        client.ClientName = CommonMethods.GetUniqueID(false);
                    }

                    string NewName = client.ClientName;
                    string ValidatedName = ValidateClientName(NewName, 0);
                    client.ClientName = ValidatedName;

                    int ClientCount = ClientList.Count;

                    ClientList.Add(client);
                    int NewCount = ClientList.Count;

                    if (NewCount > ClientCount)
                    {
                        // Example: with two entries already present, the new client becomes number
                        // 3.
                        ClientList[NewCount - 1].ClientNumber = NewCount;
                        client.ClientNumber = NewCount;

                        return NewCount;
                    }
                }
            }
            catch (Exception)
            {
            }
            return -1;
        }

        /// <summary>
        /// Finds the first entry with the same name, prefixes a unique ID to that name so later
        /// name checks and lookups no longer match it, and marks it and the given client Closed.
        /// </summary>
        public void SetClientStatusToClose(ref ClientData client)
        {
            //Set client to CLOSED so it gets removed from the list
            try
            {
                lock (ClientList)
                {
                    for (int X = 0; X < ClientList.Count; X++)
                    {
                        if (ClientList[X].ClientName == client.ClientName)
                        {
                            ClientList[X].ClientName = CommonMethods.GetUniqueID(false) + ClientList[X].ClientName;
                            ClientList[X].ConnectionStatus = SocketCommandConnectStatus.Closed;
                            client.ConnectionStatus = SocketCommandConnectStatus.Closed;
                            return;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps a name to a recipient number: blank gives 0, the server name -1, lyrics monitor
        /// names -2 to -4, a listed client its ClientNumber and anything else -5.
        /// </summary>
        public int LookupClientNumber(string InName)
        {
            if (InName.Trim() == "")
            {
                return 0;
            }

            try
            {
                if (CommonValues.MulticastServerName.ToLower() == InName.ToLower())
                {
                    return -1;
                }
                if (CommonValues.LM_Name[1].ToLower() == InName.ToLower())
                {
                    return -2;
                }
                if (CommonValues.LM_Name[2].ToLower() == InName.ToLower())
                {
                    return -3;
                }
                if (CommonValues.LM_Name[3].ToLower() == InName.ToLower())
                {
                    return -4;
                }

                // Unlike the fixed names above, client names must match exactly, including case.
                for (int X = 0; X < ClientList.Count; X++)
                {
                    if (ClientList[X].ClientName == InName)
                    {
                        return ClientList[X].ClientNumber;
                    }
                }
            }
            catch { }

            return -5;
        }

        /// <summary>
        /// Takes effect for the next password check; the value is trimmed as the handshake trims
        /// the decrypted password.
        /// </summary>
        public void UpdatePassword(int serviceIndex, string generalPassword)
        {
            serverStream[serviceIndex].serviceDetails.generalPassword = generalPassword.Trim();
        }

        public void UpdateControllerPassword(int serviceIndex, string controllerPassword)
        {
            serverStream[serviceIndex].serviceDetails.controllerPassword = controllerPassword.Trim();
        }

        public void UpdateMaxLiveClients(int serviceIndex, int maxClients)
        {
            serverStream[serviceIndex].serviceDetails.maxClients = maxClients;
        }

        public void UpdatePortNumber(int portNumber)
        {
            MulticastPortNumber = portNumber;
        }

        /// <summary>
        /// Broadcasts the stop notice first, then stops the listener on a separate thread so the
        /// caller is not blocked during the delay.
        /// </summary>
        public void StopServer()
        {
            //Kills the server process to free up the IP address properly
            SocketCommand command = new SocketCommand();
            string xmlstring = command.Command_ToCompleteXMLString(SocketCommandType.ToClient_ServerStopped, 0,
                "** " + CommonMethods.GetuiUserDefault(ui.RemoteLyricsMonitor_ServerStopped), "", "");

            //Perform Messgae to all clients that the server is stopped.
            SendMsgToClients(SocketCommandType.ToClient_ServerStopped, 0, xmlstring, "");

            //Wait a few seconds before closing down the listener
            Thread listenerthread = new Thread(() => StopListener(1));
            listenerthread.Start();
        }

        /// <summary>
        /// The delay lets the broadcast threads write the stop notice before ServerRunning is
        /// cleared.
        /// </summary>
        private void StopListener(int delaySeconds)
        {
            //Stop the listener, close down the thread

            ServerShuttingDown = true;

            //Kill all connections, write server has stopped message
            CommonValues.MulticastShuttingDownMessage = CommonMethods.GetuiUserDefault(ui.MulticastSettings_Stopping);

            //Wait for messages to clear
            Thread.Sleep(delaySeconds * 1000);
            // Clearing the flag ends every handleClient loop on its next pass and lets
            // ListenForClients exit once the accept below fails.
            ServerRunning = false;
            ServerShuttingDown = false;
            listener.Stop();
        }

        /// <summary>
        /// Counts permitted clients whose serviceTypeIndex equals the given index.
        /// </summary>
        internal int TotalClients(int serviceIndex)
        {
            //Count total clients for a service, useful if receive ToClient has been executed
            int found = 0;
            try
            {
                lock (ClientList)
                {
                    for (int i = 0; i < ClientList.Count; i++)
                    {
                        if (ClientList[i].ConnectionStatus == SocketCommandConnectStatus.Permitted && ClientList[i].serviceTypeIndex == serviceIndex)
                        {
                            found++;
                        }
                    }
                }
            }
            catch (Exception) { }
            return found;
        }

        /// <summary>
        /// Clears the ListView and lists each permitted client of the service, adding a controller
        /// marker for controllers; returns the count, or the count so far if something throws.
        /// </summary>
        public int TotalLiveConnections(int serviceIndex, ref ListView InListView)
        {
            //Total number of connections and populate the listview of the connections
            int found = 0;
            try
            {
                ListViewItem x = new ListViewItem();
                InListView.Items.Clear();
                lock (ClientList)
                {
                    for (int i = 0; i < ClientList.Count; i++)
                    {
                        if (ClientList[i].ConnectionStatus == SocketCommandConnectStatus.Permitted && ClientList[i].serviceTypeIndex == serviceIndex)
                        {
                            found++;
                            InListView.Items.Add(ClientList[i].ClientName + (ClientList[i].IsController == true ?
                                " " + CommonMethods.GetuiUserDefault(ui.MulticastSettings_ControllerCM) : ""));
                        }
                    }
                }
            }
            catch (Exception) { }
            return found;
        }

        /// <summary>
        /// Maps 0, 1 and 2 to their service types and returns -1 for any other index.
        /// </summary>
        public int TotalLiveConnections(int serviceIndex)
        {
            //Total number of connections for a service
            if (serviceIndex == 0)
            {
                return TotalLiveConnections(CommonEnums.MulticastType.StageDisplay);
            }

            if (serviceIndex == 1)
            {
                return TotalLiveConnections(CommonEnums.MulticastType.LiveScreen);
            }

            if (serviceIndex == 2)
            {
                return TotalLiveConnections(CommonEnums.MulticastType.DataTransfer);
            }
            return -1;
        }

        internal int TotalLiveConnections(CommonEnums.MulticastType serviceType)
        {
            int index = 0;
            if (serviceType == CommonEnums.MulticastType.StageDisplay)
            {
                index = 0;
            }
            else if (serviceType == CommonEnums.MulticastType.LiveScreen)
            {
                index = 1;
            }
            else
            {
                // Any type other than stage display or live screen, including the controller
                // variants, counts under index 2.
                index = 2;
            }

            //Total number of connections for a service type
            int found = 0;
            try
            {
                lock (ClientList)
                {
                    for (int i = 0; i < ClientList.Count; i++)
                    {
                        if (ClientList[i].ConnectionStatus == SocketCommandConnectStatus.Permitted &&
                            ClientList[i].serviceTypeIndex == index)
                        {
                            found++;
                        }
                    }
                }
            }
            catch (Exception) { }
            return found;
        }
    }
}
