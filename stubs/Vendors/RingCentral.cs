// Stand-in for RingCentral.Net and RingCentral.Net.WebSocket (the cloud phone system's SDK): the
// members RingCentralWrapper calls. It signs in nowhere and receives no telephony events; Subscribe
// discards the handler it is given.
using System;
using System.Threading.Tasks;

namespace RingCentral
{
    public class RestClient
    {
        public RestClient(string clientId, string clientSecret) { }

        public Task Authorize(string jwtToken) { return Task.CompletedTask; }

        public RestApiPath Restapi(string apiVersion) { return new RestApiPath(); }

        public Task InstallExtension(RingCentral.Net.WebSocket.WebSocketExtension extension) { return Task.CompletedTask; }
    }

    /// <summary>The path builder of the REST API: restapi/{version}/account/{id}/extension/{id}.</summary>
    public class RestApiPath
    {
        public RestApiPath Account(string accountId) { return this; }
        public RestApiPath Extension(string extensionId) { return this; }
        public Task Get() { return Task.CompletedTask; }
    }
}

namespace RingCentral.Net.WebSocket
{
    public class WebSocketOptions
    {
        public bool debugMode { get; set; }
    }

    public class WebSocketExtension
    {
        public WebSocketExtension(WebSocketOptions options) { }

        public Task Subscribe(string[] eventFilters, Action<string> callback) { return Task.CompletedTask; }
    }
}
