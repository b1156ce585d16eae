using Newtonsoft.Json;
using RestSharp;
using System;
using System.Threading.Tasks;

namespace ElneLio.Services
{
    /// <summary>
    /// Has the image web service generate a product image from a prompt, store it, and hands back
    /// the image bytes. Its base address and key are the registry values ImageServiceBaseAddress
    /// and ImageServiceKey. ProductViewModel uses it only while the registry value ProductsAIImage
    /// is on.
    /// </summary>
    public class AzureImageService
    {
        #region Nested Types

        public class ImageDownloadResult
        {
            public byte[] ImageBytes { get; set; }
        }

        /// <summary>
        /// What the service answers to a generate request: where the stored image can be read.
        /// </summary>
        private class GenerateImageResponse
        {
            public string ImageUrl { get; set; }
        }

        #endregion

        #region Fields

        private readonly string _BaseAddress;
        private readonly string _ApiKey;

        #endregion

        #region Constructor

        public AzureImageService() : this(GlobalModels.ReadRegistryPropertyValue("ImageServiceBaseAddress"), GlobalModels.ReadRegistryPropertyValue("ImageServiceKey"))
        {
        }

        public AzureImageService(string p_BaseAddress, string p_ApiKey)
        {
            _BaseAddress = p_BaseAddress;
            _ApiKey = p_ApiKey;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Posts the product and the prompt to api/product-images, then downloads the image at the
        /// address the service answers with. Throws when the service is not configured or a call
        /// fails; the caller treats image generation as optional.
        /// </summary>
        public async Task<ImageDownloadResult> GenerateAndUploadProductImageAsync(string p_ProductName, string p_Prompt, string p_CategoryName, int p_ProductId)
        {
            if (string.IsNullOrWhiteSpace(_BaseAddress) || string.IsNullOrWhiteSpace(_ApiKey))
                throw new InvalidOperationException("The image service address or key is not set.");

            RestClient client = new RestClient(_BaseAddress);
            RestRequest request = new RestRequest("api/product-images", Method.POST);
            request.AddHeader("X-Api-Key", _ApiKey);
            request.AddParameter("application/json", JsonConvert.SerializeObject(new
            {
                ProductId = p_ProductId,
                ProductName = p_ProductName,
                CategoryName = p_CategoryName,
                Prompt = p_Prompt
            }), ParameterType.RequestBody);

            IRestResponse response = await client.ExecuteAsync(request);
            if (!response.IsSuccessful)
                throw new Exception($"The image service answered {(int)response.StatusCode}: {response.ErrorMessage ?? response.Content}");

            GenerateImageResponse generated = JsonConvert.DeserializeObject<GenerateImageResponse>(response.Content);
            if (generated == null || string.IsNullOrWhiteSpace(generated.ImageUrl))
                throw new Exception("The image service returned no image address.");

            RestClient imageClient = new RestClient(new Uri(new Uri(_BaseAddress), generated.ImageUrl));
            IRestResponse imageResponse = await imageClient.ExecuteAsync(new RestRequest(Method.GET));
            if (!imageResponse.IsSuccessful || imageResponse.RawBytes == null || imageResponse.RawBytes.Length == 0)
                throw new Exception($"The generated image could not be downloaded ({(int)imageResponse.StatusCode}).");

            return new ImageDownloadResult { ImageBytes = imageResponse.RawBytes };
        }

        #endregion
    }
}
