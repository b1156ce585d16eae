using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.SqlServer.Server;
using Microsoft.Win32;
using ElneLio.ViewModels;
using SuperSimpleTcp;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Transactions;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Threading;

namespace ElneLio.Wrappers
{
    /// <summary>
    /// Worldpay functionality
    /// </summary>
    public class WorldpayWrapper
    {
        /// <summary>
        /// Worldpay userid
        /// </summary>
        private string WorldpayUserId = "";

        /// <summary>
        /// World pay password
        /// </summary>
        private string WorldpayPassword = "";

        /// <summary>
        /// Worldpay countryid
        /// </summary>
        private string WorldpayCountryId = "";

        /// <summary>
        /// World pay ipaddress
        /// </summary>
        private string WorldpayIP = "";

        /// <summary>
        /// Worldpay transaction amount
        /// </summary>
        private double worldpayAmount { get; set; }

        /// <summary>
        /// Worldpay Transaction amount timer
        /// </summary>
        private DispatcherTimer worldpayAmountTimer = new DispatcherTimer();

        /// <summary>
        /// Worldpay command timer, sending the queued commands
        /// </summary>
        private System.Timers.Timer commandTimer;

        /// <summary>
        /// Worldpay card processing status
        /// </summary>
        public string CardProcessingStatus
        {
            get
            {
                return _CardProcessingStatus;
            }
            set
            {
                if (_CardProcessingStatus != value)
                {
                    _CardProcessingStatus = value;
                }
            }
        }

        private string _CardProcessingStatus;

        /// <summary>
        /// Show signature buttons
        /// </summary>
        public bool DisplayWorldpaySignatureButtons
        {
            get
            {
                return _DisplayWorldpaySignatureButtons;
            }
            set
            {
                if (_DisplayWorldpaySignatureButtons != value)
                {
                    _DisplayWorldpaySignatureButtons = value;
                }
            }
        }

        private bool _DisplayWorldpaySignatureButtons;

        /// <summary>
        /// Transaction started
        /// </summary>
        private bool transactionStarted = false;

        /// <summary>
        /// Transaction declined
        /// </summary>
        private bool isTransactionDeclined = false;

        /// <summary>
        /// Command is being executed
        /// </summary>
        static bool CommandsExecuting = false;

        /// <summary>
        /// Class for command buffer
        /// </summary>
        public class CommandBuffer
        {
            /// <summary>
            /// Constructor for command buffer
            /// </summary>
            public CommandBuffer(SimpleTcpClient p_Client, string p_Command)
            {
                client = p_Client;
                Cmd = p_Command;
            }
            /// <summary>
            /// Client
            /// </summary>
            public SimpleTcpClient client { get; private set; }

            /// <summary>
            /// Command
            /// </summary>
            public String Cmd { get; private set; }
        }

        /// <summary>
        /// Command queue for sending commands
        /// </summary>
        public ConcurrentQueue<CommandBuffer> commands = new ConcurrentQueue<CommandBuffer>();

        /// <summary>
        /// Commands added in the Queue
        /// </summary>
        int commandsAdded = 0;

        /// <summary>
        /// Commands executed in the Queue
        /// </summary>
        int commandsExecuted = 0;

        /// <summary>
        /// Raised on the UI thread when the command port reports the transaction done (response 0).
        /// </summary>
        public event Action TransactionApproved;

        /// <summary>
        /// Initialize Worldpay transaction related values with amount and call the process worldpay transaction function 
        /// </summary>
        public void Initialize(double p_Amount)
        {
            // The terminal address and login are the Worldpay columns of the Settings row.
            WorldpayIP = Data.Entities.GlobalEntities.Setting.WorldpayIP;
            WorldpayUserId = Data.Entities.GlobalEntities.Setting.WorldpayUserId;
            WorldpayPassword = Data.Entities.GlobalEntities.Setting.WorldpayPassword;
            WorldpayCountryId = Data.Entities.GlobalEntities.Setting.WorldpayCountryId;
            worldpayAmount = p_Amount;
            // The timer sends the queued commands.
            SetWorldpayTimer();
            ProcessWorldpayTransaction();
        }

        /// <summary>
        /// Write Logs in the file
        /// </summary>
        /// <param name="p_Log"></param>
        /// <param name="p_FileName"></param>
        public static void WriteComputerLog(String p_Log, string p_FileName)
        {
            // Any failure while logging is swallowed, so writing a log line never throws into the
            // caller, including the TCP event handlers.
            try
            {
                // The line is prefixed with a local timestamp on a 12-hour clock with milliseconds
                // and AM/PM.
                p_Log = DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + ": " + p_Log;
                List<string> linesToWrite = new List<string>();
                linesToWrite.Add(p_Log);
                // Logs go to the current user's application data folder under "Brimerio", one text
                // file per name, such as WorldpayLog.txt.
                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Brimerio");

                Directory.CreateDirectory(path);
                string sFilePath = path + "\\" + p_FileName + ".txt";
                if (!File.Exists(sFilePath))
                {
                    FileStream stream = File.Create(sFilePath);
                    stream.Close();
                }

                File.AppendAllLines(sFilePath, linesToWrite);

            }
            catch (Exception)
            {

                return;
            }
        }

        /// <summary>
        /// Status port client
        /// </summary>
        public SimpleTcpClient StatusClient { get; set; }

        /// <summary>
        /// Command port client
        /// </summary>
        public SimpleTcpClient CommandClient { get; set; }

        #region Send Transaction amount
        /// <summary>
        /// Sends the transaction amount to the terminal
        /// </summary>
        private void SendWorldpayTransactionAmount()
        {
            // Stop the amount timer before queuing, so a running timer cannot send the amount a
            // second time.
            worldpayAmountTimer.Stop();
            // Type is 01 for a positive amount and 02 otherwise, and the amount is sent unsigned
            // with two decimals. For example 10 gives "01" and "10.00", and -5.5 gives "02" and
            // "5.50". The amount has no thousands separator, which would split the field: 1234.5
            // gives "1234.50". A new GUID is added to every request.
            SendCommand(CommandClient, "T,," + (worldpayAmount > 0 ? "01" : "02") + ",0000,,,,,,," + (Math.Abs(worldpayAmount)).ToString("F2", System.Globalization.CultureInfo.InvariantCulture) + ",,,,,,,,,,,," + Guid.NewGuid().ToString() + ",,,,2,,0,0");
            // Reset the decline flag for the new transaction; the command client's "7" response
            // sets it again.
            transactionStarted = true;
            isTransactionDeclined = false;
        }
        #endregion

        #region Status Client Events
        /// <summary>
        /// When worldpay status port sends any infromation, this function is executed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StatusClient_DataReceived(object sender, DataReceivedEventArgs e)
        {
            string sResponse = Encoding.UTF8.GetString(e.Data.Array, 0, e.Data.Count);
            if (sResponse == null)
            {
                sResponse = "";
            }
            WriteComputerLog("Response: " + sResponse, "WorldpayLog");
            // Responses are comma-separated and read by position. Every branch reads fields 0 to
            // 2, and the status update below reads field 3, so a response is expected to carry at
            // least four fields.
            string[] sResponseArray = sResponse.Split(',');
            if (sResponseArray[0] == "100" && sResponseArray[1] == "0" && sResponseArray[2] == "45")
            {
                // The credentials and country id go out in an L2 command. ExecuteCommand masks L2
                // commands in the log.
                SendCommand(CommandClient, "L2," + WorldpayUserId + "," + WorldpayPassword + ",,,VerifoneTerminal," + WorldpayCountryId);
            }
            else if (sResponseArray[0] == "100" && sResponseArray[1] == "0" && sResponseArray[2] == "46")
            {
                // Status 46 triggers sending the transaction amount.
                SendWorldpayTransactionAmount();
            }
            else if (sResponseArray[0] == "100" && sResponseArray[1] == "0" && sResponseArray[2] == "19")
            {
                SendCommand(CommandClient, "CONTTXN,2");
            }
            else if (sResponseArray[0] == "100" && sResponseArray[1] == "0" && sResponseArray[2] == "18")
            {
                // Only sets the flag; CardProcessingStatus and this flag raise no change
                // notification.
                DisplayWorldpaySignatureButtons = true;
            }
            else if (sResponseArray[0] == "100" && sResponseArray[1] == "0" && sResponseArray[2] == "530")
            {
                try
                {
                    String withoutXmlTags = "XML=<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                    String XmlNode = sResponseArray[4].Replace(withoutXmlTags, "");
                }
                catch (Exception)
                {

                }

            }
            else if (sResponseArray[0] == "100" && sResponseArray[1] == "0" && sResponseArray[2] == "170")
            {
                try
                {
                    String withoutXmlTags = "XML=<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                    String XmlNode = sResponseArray[4].Replace(withoutXmlTags, "");
                }
                catch (Exception)
                {

                }

            }

            // The status is set on the UI thread. Invoke blocks this receive handler until the
            // dispatcher has run it.
            Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                Console.WriteLine(sResponse);
                CardProcessingStatus = sResponseArray[3];
            }));
        }

        /// <summary>
        /// When the status port is disconnected this is the event that is executed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StatusClient_Disconnected(object sender, ConnectionEventArgs e)
        {
            Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                WriteComputerLog("Event: Status Port Disconnected", "WorldpayLog");
            }));
        }

        /// <summary>
        /// When Status port connection is established the below function is executed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StatusClient_Connected(object sender, ConnectionEventArgs e)
        {
            Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                WriteComputerLog("Event: Status Port Connected", "WorldpayLog");
            }));
        }

        #endregion

        #region Command Client Events
        /// <summary>
        /// When Command port is sent some data, the below function is executed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandClient_DataReceived(object sender, DataReceivedEventArgs e)
        {
            string sResponse = Encoding.UTF8.GetString(e.Data.Array, 0, e.Data.Count);
            if (sResponse == null)
            {
                sResponse = "";
            }
            WriteComputerLog(sResponse, "WorldpayLog");
            string[] sResponseArray = sResponse.Split(',');
            // Command-port responses are read by field 0 and field 17, so a response is expected
            // to carry at least 18 fields.
            if (sResponseArray[0] == "0" && sResponseArray.Length > 17 && !(sResponseArray[17].Contains("Login Successful")))
            {
                StopWorldpayTimer();
                Application.Current.Dispatcher.Invoke(new Func<Task>(async () =>
                {
                    TransactionApproved?.Invoke();
                }));
            }
            else if (sResponseArray[0] == "7")
            {
                Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
                {
                    isTransactionDeclined = true;
                    // A "7" response marks the transaction declined on the UI thread.
                    CardProcessingStatus = "Transaction Declined";
                }));
            }
            else if (sResponseArray[0] == "0" && sResponseArray.Length > 17 && sResponseArray[17].Contains("Login Successful"))
            {
                // After a successful login, both ports are dropped and reopened. The clients
                // already exist, so ProcessWorldpayTransaction only reconnects them, status port
                // first.
                CommandClient.Disconnect();
                StatusClient.Disconnect();
                ProcessWorldpayTransaction();
            }
            else
            {
                Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
                {
                    // Any other response shows field 17 as the status text.
                    CardProcessingStatus = sResponseArray.Length > 17 ? sResponseArray[17] : CardProcessingStatus;
                }));
            }
            Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
            }));
        }

        /// <summary>
        /// Command port disconnected event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandClient_Disconnected(object sender, ConnectionEventArgs e)
        {
            Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                WriteComputerLog("Event: Command Port Disconnected", "WorldpayLog");
            }));
            // Losing the command port also drops the status port, so the two are only ever
            // reconnected together.
            StatusClient.Disconnect();
        }

        /// <summary>
        /// Command port connected event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandClient_Connected(object sender, ConnectionEventArgs e)
        {
            Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                WriteComputerLog("Event: Command Port Connected", "WorldpayLog");
            }));
        }

        #endregion

        #region Worldpay Timer Methods

        /// <summary>
        /// Set the worldpay timer
        /// </summary>
        public void SetWorldpayTimer()
        {
            commandTimer = new System.Timers.Timer();
            // Every 3 seconds at most one queued command is sent. Commands therefore go out in
            // FIFO order, spaced at least one tick apart.
            commandTimer.Elapsed += new ElapsedEventHandler(CommandTimer_Elapsed);
            // Set the Interval to 3 seconds (3000 milliseconds).
            commandTimer.Interval = new TimeSpan(0, 0, 0, 0, 3000).TotalMilliseconds;
            commandTimer.Enabled = true;
        }

        private void CommandTimer_Elapsed(Object source, System.Timers.ElapsedEventArgs e)
        {
            ExecuteCommand();
        }

        /// <summary>
        /// Stop the worldpay timer, when the transaction ends or the terminal is let go
        /// </summary>
        public void StopWorldpayTimer()
        {
            commandTimer?.Stop();
        }

        #endregion

        /// <summary>
        /// Execute command
        /// </summary>
        public void ExecuteCommand()
        {
            CommandBuffer command = null;
            // A dequeued command whose client is null or not connected is not put back, so it is
            // dropped.
            commands.TryDequeue(out command);
            if (command != null)
            {
                if (command.client != null)
                {
                    if (command.client.IsConnected)
                    {
                        // The log line is written on a background worker while the send runs here,
                        // so it may land in the file after the command has gone out.
                        BackgroundWorker worker = new BackgroundWorker();

                        worker.DoWork += (object s, DoWorkEventArgs args) =>
                        {
                            // L2 commands carry the user id and password, so only "L2,<hidden>" is
                            // logged.
                            string logCommand = command.Cmd != null && command.Cmd.StartsWith("L2,") ? "L2,<hidden>" : command.Cmd;
                            WriteComputerLog("Request: " + logCommand, "WorldpayLog");
                        };
                        worker.RunWorkerAsync();
                        command.client.Send(command.Cmd);
                        commandsExecuted++;
                    }
                }

            }
        }

        /// <summary>
        /// Send command
        /// </summary>
        /// <param name="p_Client"></param>
        /// <param name="p_Command"></param>
        /// <returns></returns>
        public ushort SendCommand(SimpleTcpClient p_Client, string p_Command)
        {
            // Only queues the command. The send happens on a later timer tick in ExecuteCommand,
            // and the return value is always 0.
            commands.Enqueue(new CommandBuffer(p_Client, p_Command));
            commandsAdded++;
            return 0;
        }

        /// <summary>
        /// Process World pay transaction
        /// </summary>
        private void ProcessWorldpayTransaction()
        {
            if (StatusClient == null)
            {
                // The status port is 25001 and the command port is 25000. Each client is created
                // once and reused for reconnects.
                StatusClient = new SimpleTcpClient(WorldpayIP + ":25001");
                // Handlers are removed before being added, so each is attached exactly once.
                StatusClient.Events.Connected -= StatusClient_Connected;
                StatusClient.Events.Disconnected -= StatusClient_Disconnected;
                StatusClient.Events.DataReceived -= StatusClient_DataReceived;
                StatusClient.Events.Connected += StatusClient_Connected;
                StatusClient.Events.Disconnected += StatusClient_Disconnected;
                StatusClient.Events.DataReceived += StatusClient_DataReceived;
                // The connect and read timeouts are 240000 ms, which is 4 minutes.
                StatusClient.Settings.ConnectTimeoutMs = 240000;
                StatusClient.Settings.ReadTimeoutMs = 240000;
            }

            if (!StatusClient.IsConnected)
            {
                StatusClient.Connect();
            }

            // The status client is connected before the command client, so it is already listening
            // when command traffic starts.
            InitializeCommandClient();
        }

        /// <summary>
        /// Initialize command client
        /// </summary>
        public void InitializeCommandClient()
        {
            if (CommandClient == null)
            {

                CommandClient = new SimpleTcpClient(WorldpayIP + ":25000");
                CommandClient.Events.Connected -= CommandClient_Connected;
                CommandClient.Events.Disconnected -= CommandClient_Disconnected;
                CommandClient.Events.DataReceived -= CommandClient_DataReceived;
                CommandClient.Events.Connected += CommandClient_Connected;
                CommandClient.Events.Disconnected += CommandClient_Disconnected;
                CommandClient.Events.DataReceived += CommandClient_DataReceived;
                CommandClient.Settings.ConnectTimeoutMs = 240000;
                CommandClient.Settings.ReadTimeoutMs = 240000;
            }

            if (!CommandClient.IsConnected)
            {
                CommandClient.Connect();
            }
        }
    }
}
