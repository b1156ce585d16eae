/*
 * Builds one HTTP request from a relative path, a JSON body and optional headers, sends it with a
 * client made for this call only, and returns the response body as text.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace ElneLio.Wrappers
{
    /// <summary>
    /// Sends one JSON request to the Marketman API, whose base address is the registry value
    /// MarketmanBaseAddress, and returns the response body.
    /// </summary>
    public static class MarketmanServiceCall
    {
        public static async Task<string> PushData(string p_Path, string p_Body, HttpMethod p_Method, Dictionary<string, string> p_Headers = null)
        {
            using (HttpClient l_Client = new HttpClient())
            {
                // Trimming and then re-adding the slash leaves exactly one trailing slash, so a
                // relative p_Path such as "api/items" is appended under the base path instead of
                // replacing its last segment.
                l_Client.BaseAddress = new Uri(GlobalModels.ReadRegistryPropertyValue("MarketmanBaseAddress").TrimEnd('/') + "/");
                var l_Request = new HttpRequestMessage(p_Method, p_Path)
                {
                    Content = new StringContent(p_Body, Encoding.UTF8, "application/json")
                };
                if (p_Headers != null)
                {
                    foreach (var l_Header in p_Headers)
                    {
                        l_Request.Headers.Add(l_Header.Key, l_Header.Value);
                    }
                }
                var l_Response = await l_Client.SendAsync(l_Request);
                // The body is read and returned whatever the status code, since no status check is
                // made here.
                return await l_Response.Content.ReadAsStringAsync();
            }
        }
    }
}
