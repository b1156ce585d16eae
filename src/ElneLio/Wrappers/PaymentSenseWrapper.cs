/*
 * Starts a card terminal transaction through the PaymentSense PAC REST endpoint and offers a
 * reachability check by ping. PostRequest blocks on the HTTP call. It builds the URL and Basic
 * credentials from host, terminal id, user name and API key in the global settings, and returns
 * the request id from the reply.
 */
using System;
using System.Text;
using System.Net.Http;
using Newtonsoft.Json;
using CalsaRaFood.PaymentSense.Models.PACTransactions;
using System.Net.Http.Headers;
using CalsaRaFood.PaymentSense.Enum.Terminal;
using System.Net.NetworkInformation;

namespace ElneLio.Wrappers
{
    public static class PaymentSenseWrapper
    {
        /// <summary>   Posts a request. </summary>
        /// <param name="transactiontype">  The transactiontype. </param>
        /// <param name="amount">           The amount. </param>
        /// <returns>   A string. </returns>
        public static string PostRequest(EnumCapabilities transactiontype, double amount)
        {
            var result = new RequestLocationResponse();

            // The amount is sent in hundredths, rounded half away from zero and formatted with the
            // invariant culture; for example, 0.125 becomes 12.5 and then 13. The transaction type
            // is written by its enum name, and the currency comes from settings.
            var content = "{\"transactionType\":\"" + transactiontype + "\",\"amount\":"+ ((long)Math.Round(amount * 100, MidpointRounding.AwayFromZero)).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",\"currency\":\""+ Data.Entities.GlobalEntities.Setting.PaymentSenseCurrency + "\"}";

            var data = new StringContent(content);

            try
            {


                using (HttpClient httpClient = new HttpClient())
                {
                    httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/connect.v1+json"));
                    httpClient.BaseAddress = new Uri("https://" + Data.Entities.GlobalEntities.Setting.PaymentSenseHost + "/pac/terminals/" + Data.Entities.GlobalEntities.Setting.Tpi + "/transactions");
                    // The Basic auth value is the base64 of the ASCII text "username:apikey".
                    httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(System.Text.ASCIIEncoding.ASCII.GetBytes(string.Format("{0}:{1}", Data.Entities.GlobalEntities.Setting.PaymentSenseUserName, Data.Entities.GlobalEntities.Setting.PaymentSenseApiKey))));

                    // .Result blocks the calling thread until the terminal service answers; the
                    // body is then read the same way.
                    var response = httpClient.PostAsync("https://" + Data.Entities.GlobalEntities.Setting.PaymentSenseHost + "/pac/terminals/" + Data.Entities.GlobalEntities.Setting.Tpi + "/transactions", new StringContent(content, Encoding.UTF8, "application/json")).Result;
                    using (var responseContent = response.Content)
                    {
                        var txResult = responseContent.ReadAsStringAsync().Result;
                        var tx = JsonConvert.DeserializeObject<RequestLocationResponse>(txResult);

                        // Only requestId is taken from the parsed reply and returned to the
                        // caller.
                        return tx.requestId;
                    }
                }
            }
            catch 
            {
                throw;
            }
            
        }

        /// <summary>   Query if this object is connected to internet. </summary>
        /// <returns>   True if connected to internet, false if not. </returns>
        public static bool IsConnectedToInternet()
        {
            // Returns true only if an ICMP echo to a fixed host succeeds. Any exception, such as a
            // failed name lookup, yields false. Send blocks until a reply arrives or the ping
            // times out.
            try
            {
                Ping myPing = new Ping();
                String host = "www.google.com.mx";
                PingReply reply = myPing.Send(host);
                return reply.Status == IPStatus.Success;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

    }
}
