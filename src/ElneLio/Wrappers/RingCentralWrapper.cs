/*
 * Listens for RingCentral telephony session events over a WebSocket and turns inbound calls into
 * CallInfoLog messages for the UI. The constructor starts InitializeRingCentral, which authorizes,
 * installs the WebSocket extension and subscribes to the account's telephony sessions. Each event
 * is deserialized into the RingCentralResponse classes below and filtered before anything is sent
 * through the MVVM Light messenger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RingCentral;
using RingCentral.Net.WebSocket;
using Data.Entities;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.UIClasses;
using System.Windows;
using System.Windows.Threading;

namespace ElneLio.Wrappers
{
    public class RingCentralWrapper
    {
        RestClient rc;

        /// <summary>
        /// InitializeRingCentral is async void, so the constructor returns before authorization and
        /// subscription finish. Their errors never reach the caller and go to
        /// GlobalModels.FoundExceptionUI instead.
        /// </summary>
        public RingCentralWrapper()
        {
            InitializeRingCentral();
        }

        private async void InitializeRingCentral()
        {
            try
            {
                rc = new RestClient("YOUR_CLIENT_ID", "YOUR_CLIENT_SECRET");

                await rc.Authorize("YOUR_JWT_TOKEN");

                rc.Restapi("v1.0").Account("~").Extension("~").Get();

                WebSocketExtension wsExtension = new WebSocketExtension(new WebSocketOptions() { debugMode = true });
                // Install WebSocket extension to recieve hand-shaked telephony status notifications
                await rc.InstallExtension(wsExtension);
                // Subscribe to notifications
                await wsExtension.Subscribe(new string[] { "/restapi/v1.0/account/" + Data.Entities.GlobalEntities.Setting.RingCentralAccountNo + "/telephony/sessions" }, message =>
                {
                    var callData = Newtonsoft.Json.JsonConvert.DeserializeObject<RingCentralResponse>(message);

                    // Only events whose origin type is "Call" and whose sequence text is "3" pass.
                    // Each inbound party in such an event becomes one message carrying the
                    // caller's number and the local receive time.
                    if (callData.body.origin.type == "Call")
                    {
                        if(callData.body.sequence == "3")
                        {
                            foreach (var item in callData.body.parties)
                            {
                                if (item.direction == "Inbound")
                                {
                                    var callInfo = new CallInfoLog
                                    {
                                        ReceiveTime = DateTime.Now,
                                        PhoneNumber = item.from.phoneNumber
                                    };

                                    // Invoke runs the send on the UI thread at Background priority
                                    // and blocks the socket callback until it completes, so
                                    // receivers can touch UI objects.
                                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Background, new Action(() => 
                                    {
                                        Messenger.Default.Send(new EntityMessage<CallInfoLog>(callInfo, EntityMessageType.CallReceived));
                                    }));
                                }
                            }
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
    }

    /// <summary>
    /// These classes mirror the notification JSON, and their lower-case names match its keys.
    /// Json.NET by default ignores keys that have no matching property.
    /// </summary>
    public class Body
    {
        public string sequence { get; set; }
        public string sessionId { get; set; }
        public string telephonySessionId { get; set; }
        public string serverId { get; set; }
        public DateTime eventTime { get; set; }
        public List<Party> parties { get; set; }
        public Origin origin { get; set; }
    }

    public class From
    {
        public string phoneNumber { get; set; }
    }

    public class Origin
    {
        public string type { get; set; }
    }

    /// <summary>
    /// An empty type, so a park object is parsed without mapping any of its fields.
    /// </summary>
    public class Park
    {
    }


    public class Party
    {
        public string accountId { get; set; }
        public string id { get; set; }
        public string direction { get; set; }
        public To to { get; set; }
        public From from { get; set; }
        public Status status { get; set; }
        public Park park { get; set; }
        public bool missedCall { get; set; }
        public bool standAlone { get; set; }
        public bool muted { get; set; }
    }

    public class RingCentralResponse
    {
        public string uuid { get; set; }
        /// <summary>
        /// The @ lets the C# keyword event be used as a property name; Json.NET maps it to the JSON
        /// key "event".
        /// </summary>
        public string @event { get; set; }
        public DateTime timestamp { get; set; }
        public string subscriptionId { get; set; }
        public string ownerId { get; set; }
        public Body body { get; set; }
    }

    public class Status
    {
        public string code { get; set; }
        public bool rcc { get; set; }
    }


    public class To
    {
        public string phoneNumber { get; set; }
        public string name { get; set; }
        public string extensionId { get; set; }
    }



}
