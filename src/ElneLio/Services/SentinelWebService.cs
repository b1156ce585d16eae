using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RestSharp;

namespace ElneLio.Services
{
    /// <summary>
    /// Tells the web portal about this till (see GlobalModels.ExecuteRequestAsync for its address).
    /// </summary>
    public class SentinelWebService
    {
        /// <summary>
        /// Not awaited by the login; a failure is logged, not shown.
        /// </summary>
        public static async Task SyncMachinesOnline(Machine p_Machine)
        {
            try
            {
                RestRequest request = new RestRequest("/api/Machine/sync", Method.POST);
                await GlobalModels.AddAuthorizationHeader(request);
                request.AddParameter("application/json", JsonConvert.SerializeObject(p_Machine), ParameterType.RequestBody);
                IRestResponse response = await GlobalModels.ExecuteRequestAsync(request);
                if (!response.IsSuccessful)
                {
                    throw new Exception($"Machine sync failed: {(int)response.StatusCode} {response.ErrorMessage}");
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, false);
            }
        }
    }

    /// <summary>
    /// The till as the web portal records it.
    /// </summary>
    public class Machine
    {
        public DateTime creationDate { get; set; }
        public bool isWhiteLabel { get; set; }
        public string storeName { get; set; }
        public string storeAddress { get; set; }
        public string storePhoneNumber { get; set; }
        public string uniqueId { get; set; }
        public string computerName { get; set; }
        public string companyName { get; set; }
        public bool isCardPaymentActive { get; set; }
    }
}
