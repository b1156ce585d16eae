/*
 * Pushes the locally stored menu catalogue to a remote API, one entity type at a time, for a given
 * store id. SyncAllMenuDataAsync runs ten sync steps in a fixed order so that parent records reach
 * the server before the rows that reference them. It stops at the first failed step and adds up
 * the Created and Updated counts each step reports. Each step loads its rows, stamps store id and
 * current UTC time, blanks navigation properties, serializes the list with Json.NET and posts it
 * through PushData, which builds a RestSharp request and runs it via GlobalModels. The server's
 * reply is read back as a SyncResult, and three of the steps gather child rows from parent lists
 * instead of loading them directly.
 */
using Data.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ElneLio.EntityFramwork;

namespace ElneLio.Helpers
{
    /// <summary>
    /// Helper class to sync all menu-related data (Menu, MenuSchedule, Category, Product, AddOnType, AddOn, FreeAddOn)
    /// </summary>
    public class WebMenuSyncHelper
    {
        /// <summary>
        /// Used only as the default value of the storeId parameter of SyncAllMenuDataAsync; callers
        /// that pass a store id override it.
        /// </summary>
        private const int DEFAULT_STORE_ID = 1;

        /// <summary>
        /// Sync all menu-related entities in the correct order
        /// </summary>
        public static async Task<SyncResult> SyncAllMenuDataAsync(int storeId = DEFAULT_STORE_ID, ProgressCallback progressCallback = null)
        {
            // Success starts true and is turned false only by a failed step or the catch below.
            // Created and Updated start at 0 and accumulate across completed steps, so on an early
            // return they still hold the totals of the steps that finished before the failure.
            var overallResult = new SyncResult { Success = true, Message = "Sync started..." };
            // Fixed count passed to the callback as the total. It must match the number of steps
            // below, because currentStep is pre-incremented before each call and so reports 1
            // through 10.
            int totalSteps = 10; // Menu, MenuSchedule, Category, Product, AddOnType, AddOn, FreeAddOn, SubMenu, SubMenuDetail, SubMenuAddOn
            int currentStep = 0;

            try
            {
                // Step 1: Sync Menus first (no dependencies)
                progressCallback?.Invoke("Syncing Menus...", ++currentStep, totalSteps);
                // Every step follows the same pattern: run it, return at once with the step name
                // prefixed to its message if Success is false, otherwise add its counts. A step's
                // own success message is dropped; only its counts carry over.
                var menuResult = await SyncMenusAsync(storeId);
                if (!menuResult.Success)
                {
                    overallResult.Success = false;
                    overallResult.Message = "Menu sync failed: " + menuResult.Message;
                    return overallResult;
                }
                overallResult.Created += menuResult.Created;
                overallResult.Updated += menuResult.Updated;

                // Step 2: Sync MenuSchedules (depends on Menu)
                progressCallback?.Invoke("Syncing Menu Schedules...", ++currentStep, totalSteps);
                var menuScheduleResult = await SyncMenuSchedulesAsync(storeId);
                if (!menuScheduleResult.Success)
                {
                    overallResult.Success = false;
                    overallResult.Message = "MenuSchedule sync failed: " + menuScheduleResult.Message;
                    return overallResult;
                }
                overallResult.Created += menuScheduleResult.Created;
                overallResult.Updated += menuScheduleResult.Updated;

                // Step 3: Sync Categories (no dependencies)
                progressCallback?.Invoke("Syncing Categories...", ++currentStep, totalSteps);
                var categoryResult = await SyncCategoriesAsync(storeId);
                if (!categoryResult.Success)
                {
                    overallResult.Success = false;
                    overallResult.Message = "Category sync failed: " + categoryResult.Message;
                    return overallResult;
                }
                overallResult.Created += categoryResult.Created;
                overallResult.Updated += categoryResult.Updated;

                // Step 4: Sync Products (depends on Category)
                progressCallback?.Invoke("Syncing Products...", ++currentStep, totalSteps);
                var productResult = await SyncProductsAsync(storeId);
                if (!productResult.Success)
                {
                    overallResult.Success = false;
                    overallResult.Message = "Product sync failed: " + productResult.Message;
                    return overallResult;
                }
                overallResult.Created += productResult.Created;
                overallResult.Updated += productResult.Updated;

                // Step 5: Sync AddOnTypes (no dependencies)
                progressCallback?.Invoke("Syncing AddOn Types...", ++currentStep, totalSteps);
                var addOnTypeResult = await SyncAddOnTypesAsync(storeId);
                if (!addOnTypeResult.Success)
                {
                    overallResult.Success = false;
                    overallResult.Message = "AddOnType sync failed: " + addOnTypeResult.Message;
                    return overallResult;
                }
                overallResult.Created += addOnTypeResult.Created;
                overallResult.Updated += addOnTypeResult.Updated;

                // Step 6: Sync AddOns (depends on Category and AddOnType)
                progressCallback?.Invoke("Syncing AddOns...", ++currentStep, totalSteps);
                var addOnResult = await SyncAddOnsAsync(storeId);
                if (!addOnResult.Success)
                {
                    overallResult.Success = false;
                    overallResult.Message = "AddOn sync failed: " + addOnResult.Message;
                    return overallResult;
                }
                overallResult.Created += addOnResult.Created;
                overallResult.Updated += addOnResult.Updated;

                // Step 7: Sync FreeAddOns (from Products)
                progressCallback?.Invoke("Syncing Free AddOns...", ++currentStep, totalSteps);
                var freeAddOnResult = await SyncFreeAddOnsAsync(storeId);
                if (!freeAddOnResult.Success)
                {
                    overallResult.Success = false;
                    overallResult.Message = "FreeAddOn sync failed: " + freeAddOnResult.Message;
                    return overallResult;
                }
                overallResult.Created += freeAddOnResult.Created;
                overallResult.Updated += freeAddOnResult.Updated;

                // Step 8: Sync SubMenus (depends on Category and Product)
                progressCallback?.Invoke("Syncing SubMenus...", ++currentStep, totalSteps);
                var subMenuResult = await SyncSubMenusAsync(storeId);
                if (!subMenuResult.Success)
                {
                    overallResult.Success = false;
                    overallResult.Message = "SubMenu sync failed: " + subMenuResult.Message;
                    return overallResult;
                }
                overallResult.Created += subMenuResult.Created;
                overallResult.Updated += subMenuResult.Updated;

                // Step 9: Sync SubMenuDetails (depends on SubMenu and Product)
                progressCallback?.Invoke("Syncing SubMenu Details...", ++currentStep, totalSteps);
                var subMenuDetailResult = await SyncSubMenuDetailsAsync(storeId);
                if (!subMenuDetailResult.Success)
                {
                    overallResult.Success = false;
                    overallResult.Message = "SubMenuDetail sync failed: " + subMenuDetailResult.Message;
                    return overallResult;
                }
                overallResult.Created += subMenuDetailResult.Created;
                overallResult.Updated += subMenuDetailResult.Updated;

                // Step 10: Sync SubMenuAddOns (depends on SubMenu and AddOn)
                progressCallback?.Invoke("Syncing SubMenu AddOns...", ++currentStep, totalSteps);
                var subMenuAddOnResult = await SyncSubMenuAddOnsAsync(storeId);
                if (!subMenuAddOnResult.Success)
                {
                    overallResult.Success = false;
                    overallResult.Message = "SubMenuAddOn sync failed: " + subMenuAddOnResult.Message;
                    return overallResult;
                }
                overallResult.Created += subMenuAddOnResult.Created;
                overallResult.Updated += subMenuAddOnResult.Updated;

                // Reports currentStep again without incrementing, so the callback sees 10 of 10
                // twice: once for the last step and once for this completion message.
                progressCallback?.Invoke("Sync completed successfully!", currentStep, totalSteps);
                // The final text replaces "Sync started...". For example, if Menu reports Created
                // 3, Category reports Created 2 and Updated 1, and the others report zero, the
                // text reads Created: 5, Updated: 1.
                overallResult.Message = $"Menu sync completed successfully! Created: {overallResult.Created}, Updated: {overallResult.Updated}";
            }
            catch (Exception ex)
            {
                // Each step method catches its own exceptions and returns a failed result, so this
                // handler mainly receives exceptions thrown by the progress callback itself. The
                // exception is handed to GlobalModels.FoundExceptionUI and also turned into a
                // failed result.
                GlobalModels.FoundExceptionUI(ex, false);
                overallResult.Success = false;
                overallResult.Message = "Error during menu sync: " + ex.Message;
            }

            return overallResult;
        }

        /// <summary>
        /// Template for all the per-entity steps: load, stamp, serialize, post and interpret the
        /// reply. A null or empty list counts as a successful step with zero counts, so the
        /// orchestrator moves on without calling the API.
        /// </summary>
        private static async Task<SyncResult> SyncMenusAsync(int storeId)
        {
            try
            {
                var menus = await MenuDAL.GetMenus();
                if (menus == null || menus.Count == 0)
                {
                    return new SyncResult { Success = true, Message = "No menus to sync", Created = 0, Updated = 0 };
                }

                // Prepare data with StoreId
                foreach (var menu in menus)
                {
                    // These assignments change the objects returned by MenuDAL.GetMenus in place.
                    // Every record gets the same storeId and a fresh UTC timestamp taken at this
                    // moment, whatever values it held before.
                    menu.StoreId = storeId;
                    menu.CreatedDate = DateTimeOffset.UtcNow;
                }

                string jsonData = JsonConvert.SerializeObject(menus);
                // PushData returns the raw response body without checking the HTTP status, so an
                // error status that carries a JSON body is read below like any other reply.
                string responseContent = await PushData("/api/Menu/sync", jsonData, HttpMethod.Post);

                // A blank body counts as failure. A body that is not valid JSON makes
                // DeserializeObject throw, and the catch turns that into a failed result too.
                if (string.IsNullOrWhiteSpace(responseContent))
                {
                    return new SyncResult { Success = false, Message = "Empty response from API", Created = 0, Updated = 0 };
                }

                // Json.NET matches the reply's property names to SyncResult case-insensitively.
                // Properties the reply lacks keep their defaults, so a reply without a success
                // field yields Success false and stops the whole sync.
                var result = JsonConvert.DeserializeObject<SyncResult>(responseContent);
                // Only a literal JSON null deserializes to null here. In that case the step
                // assumes every sent menu was created, so 12 menus give Created 12, Updated 0.
                return result ?? new SyncResult
                {
                    Success = true,
                    Message = $"Synced {menus.Count} menus",
                    Created = menus.Count,
                    Updated = 0
                };
            }
            catch (Exception ex)
            {
                // Exceptions from loading, serializing or PushData end up here; PushData rewraps
                // its own, so a transport error reads "Exception during sync: Error pushing data
                // to /api/Menu/sync: ...".
                return new SyncResult { Success = false, Message = "Exception during sync: " + ex.Message, Created = 0, Updated = 0 };
            }
        }

        /// <summary>
        /// Same flow as SyncMenusAsync. It runs after menus, so the menus the schedules refer to
        /// have already been posted when the schedules arrive.
        /// </summary>
        private static async Task<SyncResult> SyncMenuSchedulesAsync(int storeId)
        {
            try
            {
                var menuSchedules = await MenuScheduleDAL.GetMenuSchedules();
                if (menuSchedules == null || menuSchedules.Count == 0)
                {
                    return new SyncResult { Success = true, Message = "No menu schedules to sync", Created = 0, Updated = 0 };
                }

                // Prepare data with StoreId - clear Menu navigation property to avoid duplication
                foreach (var menuSchedule in menuSchedules)
                {
                    // With Menu set to null, the serializer writes the property as null instead of
                    // embedding the whole parent menu in every schedule row.
                    menuSchedule.Menu = null; // Clear navigation property
                    menuSchedule.StoreId = storeId;
                    menuSchedule.CreatedDate = DateTimeOffset.UtcNow;
                }

                string jsonData = JsonConvert.SerializeObject(menuSchedules);
                string responseContent = await PushData("/api/MenuSchedule/sync", jsonData, HttpMethod.Post);

                if (string.IsNullOrWhiteSpace(responseContent))
                {
                    return new SyncResult { Success = false, Message = "Empty response from API", Created = 0, Updated = 0 };
                }

                var result = JsonConvert.DeserializeObject<SyncResult>(responseContent);
                return result ?? new SyncResult
                {
                    Success = true,
                    Message = $"Synced {menuSchedules.Count} menu schedules",
                    Created = menuSchedules.Count,
                    Updated = 0
                };
            }
            catch (Exception ex)
            {
                return new SyncResult { Success = false, Message = "Exception during sync: " + ex.Message, Created = 0, Updated = 0 };
            }
        }

        /// <summary>
        /// Categories are sent after menus and schedules and before products and add-ons, which
        /// come in later steps because they refer to categories.
        /// </summary>
        private static async Task<SyncResult> SyncCategoriesAsync(int storeId)
        {
            try
            {
                var categories = await CategoryDAL.GetCategorys();
                if (categories == null || categories.Count == 0)
                {
                    return new SyncResult { Success = true, Message = "No categories to sync", Created = 0, Updated = 0 };
                }

                // Prepare data with StoreId - clear Menu navigation property to avoid duplication
                foreach (var category in categories)
                {
                    category.Menu = null; // Clear navigation property
                    category.StoreId = storeId;
                    category.CreatedDate = DateTimeOffset.UtcNow;
                }

                string jsonData = JsonConvert.SerializeObject(categories);
                string responseContent = await PushData("/api/Category/sync", jsonData, HttpMethod.Post);

                if (string.IsNullOrWhiteSpace(responseContent))
                {
                    return new SyncResult { Success = false, Message = "Empty response from API", Created = 0, Updated = 0 };
                }

                var result = JsonConvert.DeserializeObject<SyncResult>(responseContent);
                return result ?? new SyncResult
                {
                    Success = true,
                    Message = $"Synced {categories.Count} categories",
                    Created = categories.Count,
                    Updated = 0
                };
            }
            catch (Exception ex)
            {
                return new SyncResult { Success = false, Message = "Exception during sync: " + ex.Message, Created = 0, Updated = 0 };
            }
        }

        private static async Task<SyncResult> SyncProductsAsync(int storeId)
        {
            try
            {
                var products = await ProductDAL.GetProducts();
                if (products == null || products.Count == 0)
                {
                    return new SyncResult { Success = true, Message = "No products to sync", Created = 0, Updated = 0 };
                }

                // Prepare data with StoreId - clear Category navigation property to avoid circular reference
                foreach (var product in products)
                {
                    // Both the parent category and the product image are written as null, so the
                    // request carries product rows without those nested objects. The FreeAddOns
                    // collection is not cleared here.
                    product.Category = null; // Clear navigation property
                    product.ProductImage = null; // Clear navigation property
                    product.StoreId = storeId;
                    product.CreatedDate = DateTimeOffset.UtcNow;
                }

                string jsonData = JsonConvert.SerializeObject(products);
                string responseContent = await PushData("/api/Product/sync", jsonData, HttpMethod.Post);

                if (string.IsNullOrWhiteSpace(responseContent))
                {
                    return new SyncResult { Success = false, Message = "Empty response from API", Created = 0, Updated = 0 };
                }

                var result = JsonConvert.DeserializeObject<SyncResult>(responseContent);
                return result ?? new SyncResult
                {
                    Success = true,
                    Message = $"Synced {products.Count} products",
                    Created = products.Count,
                    Updated = 0
                };
            }
            catch (Exception ex)
            {
                return new SyncResult { Success = false, Message = "Exception during sync: " + ex.Message, Created = 0, Updated = 0 };
            }
        }

        /// <summary>
        /// No navigation property is cleared for add-on types; only store id and timestamp are
        /// stamped before posting.
        /// </summary>
        private static async Task<SyncResult> SyncAddOnTypesAsync(int storeId)
        {
            try
            {
                var addOnTypes = await AddOnTypeDAL.GetAddOnTypes();
                if (addOnTypes == null || addOnTypes.Count == 0)
                {
                    return new SyncResult { Success = true, Message = "No addon types to sync", Created = 0, Updated = 0 };
                }

                // Prepare data with StoreId
                foreach (var addOnType in addOnTypes)
                {
                    addOnType.StoreId = storeId;
                    addOnType.CreatedDate = DateTimeOffset.UtcNow;
                }

                string jsonData = JsonConvert.SerializeObject(addOnTypes);
                string responseContent = await PushData("/api/AddOnType/sync", jsonData, HttpMethod.Post);

                if (string.IsNullOrWhiteSpace(responseContent))
                {
                    return new SyncResult { Success = false, Message = "Empty response from API", Created = 0, Updated = 0 };
                }

                var result = JsonConvert.DeserializeObject<SyncResult>(responseContent);
                return result ?? new SyncResult
                {
                    Success = true,
                    Message = $"Synced {addOnTypes.Count} addon types",
                    Created = addOnTypes.Count,
                    Updated = 0
                };
            }
            catch (Exception ex)
            {
                return new SyncResult { Success = false, Message = "Exception during sync: " + ex.Message, Created = 0, Updated = 0 };
            }
        }

        /// <summary>
        /// Runs after categories and add-on types have been pushed, since each add-on refers to
        /// both.
        /// </summary>
        private static async Task<SyncResult> SyncAddOnsAsync(int storeId)
        {
            try
            {
                var addOns = await AddOnDAL.GetAddOns();
                if (addOns == null || addOns.Count == 0)
                {
                    return new SyncResult { Success = true, Message = "No addons to sync", Created = 0, Updated = 0 };
                }

                // Prepare data with StoreId - clear navigation properties to avoid circular references
                foreach (var addOn in addOns)
                {
                    // Clearing both parents keeps every add-on row flat in the JSON instead of
                    // repeating the category and type objects for each add-on.
                    addOn.Category = null; // Clear navigation property
                    addOn.AddOnType = null; // Clear navigation property
                    addOn.StoreId = storeId;
                    addOn.CreatedDate = DateTimeOffset.UtcNow;
                }

                string jsonData = JsonConvert.SerializeObject(addOns);
                string responseContent = await PushData("/api/AddOn/sync", jsonData, HttpMethod.Post);

                if (string.IsNullOrWhiteSpace(responseContent))
                {
                    return new SyncResult { Success = false, Message = "Empty response from API", Created = 0, Updated = 0 };
                }

                var result = JsonConvert.DeserializeObject<SyncResult>(responseContent);
                return result ?? new SyncResult
                {
                    Success = true,
                    Message = $"Synced {addOns.Count} addons",
                    Created = addOns.Count,
                    Updated = 0
                };
            }
            catch (Exception ex)
            {
                return new SyncResult { Success = false, Message = "Exception during sync: " + ex.Message, Created = 0, Updated = 0 };
            }
        }

        /// <summary>
        /// Free add-ons have no load call of their own here; they are collected from the product
        /// list. The collected rows are serialized as loaded, with no store id, timestamp or
        /// navigation property set in this method.
        /// </summary>
        private static async Task<SyncResult> SyncFreeAddOnsAsync(int storeId)
        {
            try
            {
                // FreeAddOns need to be extracted from Products
                var freeAddOns = await GetFreeAddOnsFromProducts();
                if (freeAddOns == null || freeAddOns.Count == 0)
                {
                    return new SyncResult { Success = true, Message = "No free addons to sync", Created = 0, Updated = 0 };
                }

                string jsonData = JsonConvert.SerializeObject(freeAddOns);
                string responseContent = await PushData("/api/AddOn/FreeAddOn/sync", jsonData, HttpMethod.Post);

                if (string.IsNullOrWhiteSpace(responseContent))
                {
                    return new SyncResult { Success = false, Message = "Empty response from API", Created = 0, Updated = 0 };
                }

                var result = JsonConvert.DeserializeObject<SyncResult>(responseContent);
                return result ?? new SyncResult
                {
                    Success = true,
                    Message = $"Synced {freeAddOns.Count} free addons",
                    Created = freeAddOns.Count,
                    Updated = 0
                };
            }
            catch (Exception ex)
            {
                return new SyncResult { Success = false, Message = "Exception during sync: " + ex.Message, Created = 0, Updated = 0 };
            }
        }

        private static async Task<SyncResult> SyncSubMenusAsync(int storeId)
        {
            try
            {
                // The same call with -1, -1, true is repeated by GetSubMenuDetailsFromSubMenus and
                // GetSubMenuAddOnsFromSubMenus. Steps 8 to 10 therefore each load sub-menus anew
                // instead of sharing this list.
                var subMenus = await SubMenuDAL.GetSubMenus(-1, -1, true);
                if (subMenus == null || subMenus.Count == 0)
                {
                    return new SyncResult { Success = true, Message = "No submenus to sync", Created = 0, Updated = 0 };
                }

                // Prepare data with StoreId - clear navigation properties to avoid circular references
                foreach (var subMenu in subMenus)
                {
                    // Three references are cleared: Category, Product and LinkedCategory. The
                    // SubMenuDetails and SubMenuAddOns collections are not cleared here; steps 9
                    // and 10 post those rows on their own routes.
                    subMenu.Category = null; // Clear navigation property
                    subMenu.Product = null; // Clear navigation property
                    subMenu.LinkedCategory = null; // Clear navigation property
                    subMenu.StoreId = storeId;
                    subMenu.CreatedDate = DateTimeOffset.UtcNow;
                }

                string jsonData = JsonConvert.SerializeObject(subMenus);
                string responseContent = await PushData("/api/SubMenu/sync", jsonData, HttpMethod.Post);

                if (string.IsNullOrWhiteSpace(responseContent))
                {
                    return new SyncResult { Success = false, Message = "Empty response from API", Created = 0, Updated = 0 };
                }

                var result = JsonConvert.DeserializeObject<SyncResult>(responseContent);
                return result ?? new SyncResult
                {
                    Success = true,
                    Message = $"Synced {subMenus.Count} submenus",
                    Created = subMenus.Count,
                    Updated = 0
                };
            }
            catch (Exception ex)
            {
                return new SyncResult { Success = false, Message = "Exception during sync: " + ex.Message, Created = 0, Updated = 0 };
            }
        }

        /// <summary>
        /// Runs after sub-menus so each detail's parent has already been posted. The rows come from
        /// the SubMenuDetails collections of the sub-menus rather than from a load of their own.
        /// </summary>
        private static async Task<SyncResult> SyncSubMenuDetailsAsync(int storeId)
        {
            try
            {
                // SubMenuDetails need to be extracted from SubMenus
                var subMenuDetails = await GetSubMenuDetailsFromSubMenus();
                if (subMenuDetails == null || subMenuDetails.Count == 0)
                {
                    return new SyncResult { Success = true, Message = "No submenu details to sync", Created = 0, Updated = 0 };
                }

                // Prepare data with StoreId - clear navigation properties to avoid circular references
                foreach (var subMenuDetail in subMenuDetails)
                {
                    // Only the Product reference is cleared before stamping the store id and a new
                    // timestamp.
                    subMenuDetail.Product = null; // Clear navigation property
                    subMenuDetail.StoreId = storeId;
                    subMenuDetail.CreatedDate = DateTimeOffset.UtcNow;
                }

                string jsonData = JsonConvert.SerializeObject(subMenuDetails);
                string responseContent = await PushData("/api/SubMenu/SubMenuDetail/sync", jsonData, HttpMethod.Post);

                if (string.IsNullOrWhiteSpace(responseContent))
                {
                    return new SyncResult { Success = false, Message = "Empty response from API", Created = 0, Updated = 0 };
                }

                var result = JsonConvert.DeserializeObject<SyncResult>(responseContent);
                return result ?? new SyncResult
                {
                    Success = true,
                    Message = $"Synced {subMenuDetails.Count} submenu details",
                    Created = subMenuDetails.Count,
                    Updated = 0
                };
            }
            catch (Exception ex)
            {
                return new SyncResult { Success = false, Message = "Exception during sync: " + ex.Message, Created = 0, Updated = 0 };
            }
        }

        /// <summary>
        /// Last step. It needs both sub-menus and add-ons posted first, which steps 8 and 6
        /// provide.
        /// </summary>
        private static async Task<SyncResult> SyncSubMenuAddOnsAsync(int storeId)
        {
            try
            {
                // SubMenuAddOns need to be extracted from SubMenus
                var subMenuAddOns = await GetSubMenuAddOnsFromSubMenus();
                if (subMenuAddOns == null || subMenuAddOns.Count == 0)
                {
                    return new SyncResult { Success = true, Message = "No submenu addons to sync", Created = 0, Updated = 0 };
                }

                // Prepare data with StoreId - clear navigation properties to avoid circular references
                foreach (var subMenuAddOn in subMenuAddOns)
                {
                    // The nested AddOn is written as null, so the full add-on is not repeated
                    // inside each link row.
                    subMenuAddOn.AddOn = null; // Clear navigation property
                    subMenuAddOn.StoreId = storeId;
                    subMenuAddOn.CreatedDate = DateTimeOffset.UtcNow;
                }

                string jsonData = JsonConvert.SerializeObject(subMenuAddOns);
                string responseContent = await PushData("/api/SubMenu/SubMenuAddOn/sync", jsonData, HttpMethod.Post);

                if (string.IsNullOrWhiteSpace(responseContent))
                {
                    return new SyncResult { Success = false, Message = "Empty response from API", Created = 0, Updated = 0 };
                }

                var result = JsonConvert.DeserializeObject<SyncResult>(responseContent);
                return result ?? new SyncResult
                {
                    Success = true,
                    Message = $"Synced {subMenuAddOns.Count} submenu addons",
                    Created = subMenuAddOns.Count,
                    Updated = 0
                };
            }
            catch (Exception ex)
            {
                return new SyncResult { Success = false, Message = "Exception during sync: " + ex.Message, Created = 0, Updated = 0 };
            }
        }

        /// <summary>
        /// Extract FreeAddOns from Products
        /// </summary>
        private static async Task<List<FreeAddOn>> GetFreeAddOnsFromProducts()
        {
            // Loads the products again rather than reusing the list from SyncProductsAsync. If
            // GetProducts returns null, the foreach throws NullReferenceException, which
            // SyncFreeAddOnsAsync's catch reports as a failed step.
            var products = await ProductDAL.GetProducts();
            var freeAddOns = new List<FreeAddOn>();

            foreach (var product in products)
            {
                // Products with a null or empty FreeAddOns collection contribute nothing; the
                // others add all their entries in product order. For example, products with 2, 0
                // and 3 free add-ons yield one flat list of 5, and entries are not de-duplicated.
                if (product.FreeAddOns != null && product.FreeAddOns.Count > 0)
                {
                    freeAddOns.AddRange(product.FreeAddOns);
                }
            }

            return freeAddOns;
        }

        /// <summary>
        /// Extract SubMenuDetails from SubMenus
        /// </summary>
        private static async Task<List<SubMenuDetail>> GetSubMenuDetailsFromSubMenus()
        {
            // Same load as SyncSubMenusAsync. A null result throws on the foreach and is reported
            // by the caller's catch as a failed step.
            var subMenus = await SubMenuDAL.GetSubMenus(-1, -1, true);
            var subMenuDetails = new List<SubMenuDetail>();

            foreach (var subMenu in subMenus)
            {
                // Flattens every sub-menu's details into one list in sub-menu order. Null or empty
                // collections are skipped, and duplicates are kept.
                if (subMenu.SubMenuDetails != null && subMenu.SubMenuDetails.Count > 0)
                {
                    subMenuDetails.AddRange(subMenu.SubMenuDetails);
                }
            }

            return subMenuDetails;
        }

        /// <summary>
        /// Extract SubMenuAddOns from SubMenus
        /// </summary>
        private static async Task<List<SubMenuAddOn>> GetSubMenuAddOnsFromSubMenus()
        {
            // Mirrors GetSubMenuDetailsFromSubMenus for the SubMenuAddOns collections, with the
            // same null handling through the caller's catch.
            var subMenus = await SubMenuDAL.GetSubMenus(-1, -1, true);
            var subMenuAddOns = new List<SubMenuAddOn>();

            foreach (var subMenu in subMenus)
            {
                if (subMenu.SubMenuAddOns != null && subMenu.SubMenuAddOns.Count > 0)
                {
                    subMenuAddOns.AddRange(subMenu.SubMenuAddOns);
                }
            }

            return subMenuAddOns;
        }

        /// <summary>
        /// Push data to API endpoint
        /// </summary>
        private static async Task<string> PushData(string endpoint, string json, HttpMethod httpMethod)
        {
            try
            {
                // RestRequest takes the endpoint as a resource path relative to the executing
                // client's base URL. The verb comes from GetRestSharpMethod, which throws for
                // anything other than GET, POST, PUT or DELETE.
                RestSharp.RestRequest request = new RestSharp.RestRequest(endpoint, GetRestSharpMethod(httpMethod));

                // Awaited before execution, so the header is on the request when it is sent.
                await GlobalModels.AddAuthorizationHeader(request);

                // A blank json string sends the request with no body at all. Every caller in this
                // class passes a serialized non-empty list, so a body is always added for them.
                if (!string.IsNullOrWhiteSpace(json))
                {
                    // With RequestBody, the first argument is used as the content type and the
                    // second as the raw body text, so the JSON goes out as serialized.
                    request.AddParameter("application/json", json, ParameterType.RequestBody);
                }

                var response = await GlobalModels.ExecuteRequestAsync(request);
                // Returns the body text whatever the status code; callers decide success from its
                // contents.
                return response.Content;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with the endpoint prefixed and the original kept as
                // InnerException. The step methods catch it and turn it into a failed SyncResult.
                throw new Exception($"Error pushing data to {endpoint}: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Convert HttpMethod to RestSharp Method
        /// </summary>
        private static Method GetRestSharpMethod(HttpMethod httpMethod)
        {
            // HttpMethod compares by method name, so a separately constructed HttpMethod("POST")
            // also matches here, not only the static properties.
            if (httpMethod == HttpMethod.Get)
                return Method.GET;
            if (httpMethod == HttpMethod.Post)
                return Method.POST;
            if (httpMethod == HttpMethod.Put)
                return Method.PUT;
            if (httpMethod == HttpMethod.Delete)
                return Method.DELETE;

            // HttpMethod.Head, or a custom method such as PATCH, reaches this throw; PushData
            // would then rewrap it with the endpoint.
            throw new NotSupportedException($"HTTP method {httpMethod} is not supported");
        }

        /// <summary>
        /// Helper to enrich JSON with StoreId before sending
        /// </summary>
        private static string EnrichJsonWithStoreId(string json, int storeId)
        {
            // Parses the text as a single JSON object. A top-level array, like the lists the Sync
            // methods serialize, makes JObject.Parse throw, and the catch returns the input
            // unchanged.
            try
            {
                var jsonObj = JObject.Parse(json);
                
                // Set storeId on all menus
                if (jsonObj["menus"] is JArray menus)
                {
                    foreach (var menu in menus)
                    {
                        menu["StoreId"] = storeId;
                        menu["CreatedDate"] = DateTimeOffset.UtcNow;
                    }
                }

                // Formatting.None writes compact JSON, so even an unchanged object loses its
                // original whitespace.
                return jsonObj.ToString(Formatting.None);
            }
            catch
            {
                // The bare catch covers parse errors and elements that cannot take keys, such as
                // numbers inside the menus array. In those cases the caller gets the input text
                // back untouched.
                return json; // Return original if something goes wrong
            }
        }

        // Delegate for progress updates
        public delegate void ProgressCallback(string message, int current, int total);

        // Result class
        public class SyncResult
        {
            /// <summary>
            /// Defaults to false when a reply omits it, and the orchestrator treats that as a
            /// failed step.
            /// </summary>
            public bool Success { get; set; }
            public string Message { get; set; }
            /// <summary>
            /// Created and Updated are the only figures SyncAllMenuDataAsync sums. A fallback
            /// result counts every sent row as created and none as updated.
            /// </summary>
            public int Created { get; set; }
            public int Updated { get; set; }
        }
    }
}
