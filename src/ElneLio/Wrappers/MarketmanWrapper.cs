/*
 * Pushes point-of-sale data from this program to the Marketman API: categories, menu items, a
 * sales period container and that container's checks. The only public entry point,
 * CreateSalePeriodContainer, first uploads any products the service does not yet list, creating
 * their missing categories before them. It then creates the container and finally posts the orders
 * as checks tagged with the same container id. Every request first goes through GetAuthCode and
 * then sends the cached token in an AUTH_TOKEN header, so the static authResponse is shared by all
 * calls. Buyer id and credentials are read from the dashboard settings each time a request is
 * built.
 */
using Common;
using ElneLio.EntityFramwork;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Data.Entities;
using Newtonsoft.Json;

namespace ElneLio.Wrappers
{
    public class MarketmanWrapper
    {
        /// <summary>
        /// Cached token shared by every call in the process; GetAuthCode replaces it whenever it is
        /// null or past its ExpireDateUTC.
        /// </summary>
        private static AuthResponse authResponse = null;

        /// <summary>
        /// Numbered item kinds. Only MenuItem is used here, and CreateItems sends its name rather
        /// than its number.
        /// </summary>
        public enum ItemTypeEnum
        {
            MenuItem = 1,
            MenuItemGroup = 2,
            Modifier = 3,
            ModiferGroup = 4
        }

        /// <summary>
        /// Requests a new token only when none is cached or the cached one has expired, compared
        /// against UTC now. Returns true whenever a token request was sent, whether or not the
        /// service reported success, and false when the cached token was reused. A failed reply is
        /// logged but still stored in authResponse. Callers ignore the result and read
        /// authResponse.Token afterwards.
        /// </summary>
        private static async Task<bool> GetAuthCode()
        {
            if(authResponse == null || authResponse.ExpireDateUTC < DateTime.UtcNow)
            {
                AuthRequest request = new AuthRequest
                {
                    APIKey = GlobalModels.MainViewModel.DashboardViewModel.Setting.MarketmanApiKey,
                    APIPassword = GlobalModels.MainViewModel.DashboardViewModel.Setting.MarketmanApiPassword

                };

                var result = await MarketmanServiceCall.PushData("buyers/auth/GetToken", JsonConvert.SerializeObject(request), HttpMethod.Post);
                authResponse = JsonConvert.DeserializeObject<AuthResponse>(result);
                if(!authResponse.IsSuccess)
                {
                    HandleException.WriteMarketmanLog(result);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sends one POSCategory per Category in a single request, using the local id as text for
        /// CategoryPOSID. The raw reply is logged and returned unparsed.
        /// </summary>
        private static async Task<string> CreateCategorys(List<Category> p_Categorys)
        {
            await GetAuthCode();

            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("AUTH_TOKEN", authResponse.Token);

            var request = new CreateCategorysRequest
            {
                BuyerGuid = GlobalModels.MainViewModel.DashboardViewModel.Setting.MarketmanBuyerGuid,
                POSCategories = new List<POSCategory>()
            };

            foreach (var category in p_Categorys)
            {
                request.POSCategories.Add(new POSCategory()
                {
                    CategoryPOSID = category.Id.ToString(),
                    Name = category.Name
                });
            }

            var result = await MarketmanServiceCall.PushData("buyers/pos/CreatePOSCategories", JsonConvert.SerializeObject(request), HttpMethod.Post, headers);
            HandleException.WriteMarketmanLog(result);
            return result;
        }

        /// <summary>
        /// Lists the categories Marketman already holds for this buyer. CreateItems matches their
        /// CategoryPOSID strings against local category ids so that it does not re-create them.
        /// </summary>
        private static async Task<GetCategorysResponse> GetCategorys()
        {
            await GetAuthCode();

            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("AUTH_TOKEN", authResponse.Token);

            var request = new GetCategorysRequest
            {
                BuyerGuid = GlobalModels.MainViewModel.DashboardViewModel.Setting.MarketmanBuyerGuid
            };

            var result = await MarketmanServiceCall.PushData("buyers/pos/GetPOSCategories", JsonConvert.SerializeObject(request), HttpMethod.Post, headers);

            var response = JsonConvert.DeserializeObject<GetCategorysResponse>(result);
            return response;
        }

        /// <summary>   Creates a checks to marketman. </summary>
        /// <param name="p_Orders">         The orders. </param>
        /// <param name="p_FromDate">       The from date. </param>
        /// <param name="p_ToDate">         to date. </param>
        /// <param name="p_ZReportLogId">   Identifier for the z report log. </param>
        /// <returns>   A Task&lt;string&gt; </returns>
        private static async Task<string> CreateSale(List<Order> p_Orders, DateTime p_FromDate, DateTime p_ToDate, int p_ZReportLogId)
        {
            // Posts one check per order, all tied to the container whose id is the z-report log
            // id, so CreateSalePeriodContainer must have created that container first.
            await GetAuthCode();

            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("AUTH_TOKEN", authResponse.Token);

            var request = new CreateChecksRequest
            {
                BuyerGuid = GlobalModels.MainViewModel.DashboardViewModel.Setting.MarketmanBuyerGuid,
                SalesPeriodContainerID = p_ZReportLogId.ToString(),
                Checks = new List<Check>()
            };

            foreach (var order in p_Orders)
            {
                // Open and close times are both the order's creation time converted to UTC. In
                // this custom format, .NET replaces '/' and ':' with the current culture's date
                // and time separators.
                var check = new Check
                {
                    CheckPOSID = order.Id.ToString(),
                    DateTimeOpenUTC = order.CreationDate.ToUniversalTime().ToString("yyyy/MM/dd HH:mm:ss"),
                    DateTimeCloseUTC = order.CreationDate.ToUniversalTime().ToString("yyyy/MM/dd HH:mm:ss")
                };

                // The check is added before its Items list is filled. It is the same object, so
                // items added below still appear in the serialized request.
                request.Checks.Add(check);

                check.Items = new List<CheckItem>();

                // Every detail of every group becomes one CheckItem; an order with groups of 2 and
                // 3 details yields 5 items. The with-tax price adds VatTotal to Total, so Total 10
                // and VatTotal 2 give 12.
                foreach (var orderGroup in order.OrderDetailGroups)
                {
                    foreach (var orderDetail in orderGroup.OrderDetails)
                    {
                        check.Items.Add(new CheckItem
                        {
                            ItemPOSID = orderDetail.ProductId.ToString(),
                            CategoryPOSID = orderDetail.Product.CategoryId.ToString(),
                            SalePriceWithoutTax = orderDetail.Total,
                            SalePriceWithTax = orderDetail.Total + orderDetail.VatTotal,
                            QuantitySold = orderDetail.Quantity,
                        });

                    }
                }

              
            }

            var body = JsonConvert.SerializeObject(request);
            var result = await MarketmanServiceCall.PushData("buyers/pos/CreateChecks", body, HttpMethod.Post, headers);
            HandleException.WriteMarketmanLog(result);
            return result;
        }

        /// <summary>   Creates a sale period container. </summary>
        /// <param name="p_Orders">         The orders. </param>
        /// <param name="p_FromDate">       The from date. </param>
        /// <param name="p_ToDate">         to date. </param>
        /// <param name="p_ZReportLogId">   Identifier for the z report log. </param>
        /// <returns>   A Task&lt;string&gt; </returns>
        public static async Task<string> CreateSalePeriodContainer(List<Order> p_Orders, DateTime p_FromDate, DateTime p_ToDate, int p_ZReportLogId)
        {
            // Before the container is created, all local products are loaded and only those whose
            // id string matches no uploaded ItemPOSID are sent. For example, local ids 1, 2 and 3
            // with "1" and "3" already uploaded send only product 2.
            var products = await ProductDAL.GetProducts();
            var uploadedItems = (await GetItems());
            await CreateItems(products.Where(x => !uploadedItems.MenuItems.Any(y => y.ItemPOSID == x.Id.ToString())).ToList());

            // A token is checked again after the item upload; the cached one is reused if it is
            // still valid.
            await GetAuthCode();

            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("AUTH_TOKEN", authResponse.Token);

            // The container id is the z-report log id as text. CreateSale sends the same value, so
            // the checks land in this container. The total fields stay null because
            // IsCalculateTotalsAutomatically is set.
            var request = new CreateSalesPeriodContainerRequest()
            {
                BuyerGuid = GlobalModels.MainViewModel.DashboardViewModel.Setting.MarketmanBuyerGuid,
                SalesPeriodContainer = new SalesPeriodContainer
                {
                    SalesPeriodContainerID = p_ZReportLogId.ToString(),
                    DateTimeFromUTC = p_FromDate.ToUniversalTime().ToString("yyyy/MM/dd HH:mm:ss"),
                    DateTimeToUTC = p_ToDate.ToUniversalTime().ToString("yyyy/MM/dd HH:mm:ss"),
                    IsCalculateTotalsAutomatically = true,

                }
            };
            var body = JsonConvert.SerializeObject(request);
            var response = await MarketmanServiceCall.PushData("buyers/pos/CreateSalesPeriodContainer", body, HttpMethod.Post, headers);
            HandleException.WriteMarketmanLog(response);
            // Checks are posted only after the container exists. CreateSale logs its own reply,
            // and only the container reply is returned here.
            await CreateSale(p_Orders, p_FromDate, p_ToDate, p_ZReportLogId);

            return response;
        }

        /// <summary>
        /// Makes sure each product's category exists on Marketman before the items refer to it
        /// through CategoryPOSID, then uploads all given products as menu items in one request.
        /// </summary>
        private static async Task<string> CreateItems(List<Product> p_Products)
        {
            var existingCategories = await GetCategorys();

            var newCategories = new List<Category>();
            foreach (var product in p_Products)
            {
                // Each category is added once, either by reference in newCategories or by id among those
                // already on Marketman. Two distinct Category objects with the same id would both
                // pass the first check.
                if(!newCategories.Contains(product.Category) && !existingCategories.POSCategories.Any(x => x.CategoryPOSID == product.Category.Id.ToString()))
                {
                    newCategories.Add(product.Category);
                }
            }

            // Runs even when newCategories is empty, sending an empty category list.
            await CreateCategorys(newCategories);

            await GetAuthCode();

            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("AUTH_TOKEN", authResponse.Token);

            var request = new CreateItemsRequest
            {
                BuyerGuid = GlobalModels.MainViewModel.DashboardViewModel.Setting.MarketmanBuyerGuid,
                MenuItems = new List<POSItem>()
            };

            // Item id and item code are both the product id. Both sale prices come from
            // DefaultPrice, and TypeID is the text "MenuItem", not "1".
            foreach (var product in p_Products)
            {
                request.MenuItems.Add(new POSItem()
                {
                    ItemPOSID = product.Id.ToString(),
                    ItemPOSCode = product.Id.ToString(),
                    Name = product.Name,
                    CategoryPOSID = product.Category.Id.ToString(),
                    SalePriceWithTax = product.DefaultPrice,
                    SalePriceWithoutTax = product.DefaultPrice,
                    TypeID = ItemTypeEnum.MenuItem.ToString()
                });
            }

            var result = await MarketmanServiceCall.PushData("buyers/pos/SetPosMenuItemsAsync", JsonConvert.SerializeObject(request), HttpMethod.Post, headers);
            HandleException.WriteMarketmanLog(result);
            return result;
        }

        /// <summary>
        /// Lists the menu items already uploaded for this buyer. CreateSalePeriodContainer compares
        /// their ItemPOSID values with local product ids to skip products that are already there.
        /// </summary>
        private static async Task<GetItemsResponse> GetItems()
        {
            await GetAuthCode();

            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("AUTH_TOKEN", authResponse.Token);

            var request = new GetItemsRequest
            {
                BuyerGuid = GlobalModels.MainViewModel.DashboardViewModel.Setting.MarketmanBuyerGuid
            };

            var result = await MarketmanServiceCall.PushData("buyers/pos/GetPosMenuItems", JsonConvert.SerializeObject(request), HttpMethod.Post, headers);

            var response = JsonConvert.DeserializeObject<GetItemsResponse>(result);
            return response;

        }

        #region Request and response classes



        /// <summary>
        /// Request and response bodies serialized and parsed by Json.NET. Property names are the
        /// JSON keys, so renaming a property changes what is sent or read.
        /// </summary>
        public class AuthRequest
        {
            public string APIKey { get; set; }
            public string APIPassword { get; set; }
        }

        public class AuthResponse
        {
            public string Token { get; set; }
            /// <summary>
            /// GetAuthCode compares this with DateTime.UtcNow to decide when to fetch a new token.
            /// </summary>
            public DateTime ExpireDateUTC { get; set; }
            public bool IsSuccess { get; set; }
            public object ErrorMessage { get; set; }
            public object ErrorCode { get; set; }
            public string RequestID { get; set; }
        }

        public class CreateCategorysRequest
        {
            public string BuyerGuid { get; set; }
            public List<POSCategory> POSCategories { get; set; }
        }

        public class GetCategorysRequest
        {
            public string BuyerGuid { get; set; }
        }

        public class GetCategorysResponse
        {
            public bool IsSuccess { get; set; }
            public string ErrorMessage { get; set; }
            public List<POSCategory> POSCategories { get; set; }
        }

        public class POSCategory
        {
            public string CategoryPOSID { get; set; }
            public string Name { get; set; }
        }

        public class CreateChecksRequest
        {
            public string BuyerGuid { get; set; }
            public string SalesPeriodContainerID { get; set; }
            public List<Check> Checks { get; set; }
        }

        public class Check
        {
            public string CheckPOSID { get; set; }
            public string DateTimeOpenUTC { get; set; }
            public string DateTimeCloseUTC { get; set; }
            public List<CheckItem> Items { get; set; }
        }

        public class CheckItem
        {
            public string ItemPOSID { get; set; }
            public string CategoryPOSID { get; set; }
            public double SalePriceWithoutTax { get; set; }
            public double SalePriceWithTax { get; set; }
            public double QuantitySold { get; set; }
            public List<CheckItem> Modifiers { get; set; }
        }

        public class CreateSalesPeriodContainerRequest
        {
            public string BuyerGuid { get; set; }
            public SalesPeriodContainer SalesPeriodContainer { get; set; }
        }

        public class SalesPeriodContainer
        {
            public string SalesPeriodContainerID { get; set; }
            public string DateTimeFromUTC { get; set; }
            public string DateTimeToUTC { get; set; }
            /// <summary>
            /// Never set in this class, so sent as null while the container asks the service to
            /// calculate totals itself.
            /// </summary>
            public double? TotalSalesWithVAT { get; set; }
            public double? TotalSalesWithoutVAT { get; set; }
            public bool IsCalculateTotalsAutomatically { get; set; }
        }

        public class catalogItems
        {
            public string CatalogItemCode { get; set; }
            public int Quantity { get; set; }
        }

        public class CreateItemsRequest
        {
            public string BuyerGuid { get; set; }
            public List<POSItem> MenuItems { get; set; }
        }
        
        public class GetItemsResponse
        {
            public bool IsSuccess { get; set; }
            public string ErrorMessage { get; set; }
            public List<POSItem> MenuItems { get; set; }
        }
        public class GetItemsRequest
        {
            public string BuyerGuid { get; set; }
        }

        public class POSItem
        {
            public string ItemPOSID { get; set; }
            public string ItemPOSCode { get; set; }
            public string POSLocationSyncID { get; set; }
            public string Name { get; set; }
            public string CategoryPOSID { get; set; }
            public double SalePriceWithTax { get; set; }
            public double? SalePriceWithoutTax { get; set; }
            public string TypeID { get; set; }
            public List<POSItem> SubItems { get; set; }
        }
        #endregion
    }
}
