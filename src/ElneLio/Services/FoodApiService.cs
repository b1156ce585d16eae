using Newtonsoft.Json;
using RestSharp;
using System;
using System.Threading.Tasks;

namespace ElneLio.Services
{
    /// <summary>
    /// Sends cash pickups (as expenses) and staff clock in/out records to the food web API. Its base
    /// address and key are the registry values FoodApiBaseAddress and FoodApiKey; while either is
    /// empty no call is made.
    /// </summary>
    public static class FoodApiService
    {
        #region Methods

        /// <summary>
        /// True when the API is configured and its server answers.
        /// </summary>
        public static async Task<bool> CanMakeApiCalls()
        {
            try
            {
                IRestResponse response = await SendRequest("", Method.GET, null);
                return response != null && response.ResponseStatus == ResponseStatus.Completed;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, false);
                return false;
            }
        }

        /// <summary>
        /// Posts a new cash pickup; true when the API accepted it.
        /// </summary>
        public static async Task<bool> InsertExpenses(ExpensesApiDto p_ExpensesApiDto)
        {
            try
            {
                IRestResponse response = await SendRequest("api/expenses", Method.POST, p_ExpensesApiDto);
                return response != null && response.IsSuccessful;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, false);
                return false;
            }
        }

        /// <summary>
        /// Puts an edited cash pickup; true when the API accepted it.
        /// </summary>
        public static async Task<bool> UpdateExpenses(ExpensesApiDto p_ExpensesApiDto)
        {
            try
            {
                IRestResponse response = await SendRequest("api/expenses/" + p_ExpensesApiDto.Id, Method.PUT, p_ExpensesApiDto);
                return response != null && response.IsSuccessful;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, false);
                return false;
            }
        }

        public static async Task InsertClockInOut(ClockInOutApiDto p_ClockInOutApiDto)
        {
            try
            {
                await SendRequest("api/clockinouts", Method.POST, p_ClockInOutApiDto);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, false);
            }
        }

        public static async Task UpdateClockInOut(ClockInOutApiDto p_ClockInOutApiDto)
        {
            try
            {
                await SendRequest("api/clockinouts/" + p_ClockInOutApiDto.Id, Method.PUT, p_ClockInOutApiDto);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, false);
            }
        }

        /// <summary>
        /// Sends p_Body as JSON to p_Resource under the base address, with the key in the
        /// X-Api-Key header. Returns null, sending nothing, while the base address or key is empty.
        /// </summary>
        private static async Task<IRestResponse> SendRequest(string p_Resource, Method p_Method, object p_Body)
        {
            string baseAddress = GlobalModels.ReadRegistryPropertyValue("FoodApiBaseAddress");
            string apiKey = GlobalModels.ReadRegistryPropertyValue("FoodApiKey");
            if (string.IsNullOrWhiteSpace(baseAddress) || string.IsNullOrWhiteSpace(apiKey))
                return null;

            RestClient client = new RestClient(baseAddress);
            RestRequest request = new RestRequest(p_Resource, p_Method);
            request.AddHeader("X-Api-Key", apiKey);
            if (p_Body != null)
            {
                request.AddParameter("application/json", JsonConvert.SerializeObject(p_Body), ParameterType.RequestBody);
            }
            return await client.ExecuteAsync(request);
        }

        #endregion
    }
}
