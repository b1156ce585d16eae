/*
 * Loads and saves the single store-settings record, which is split between the Settings table and
 * per-machine registry values. GetSetting takes the first undeleted Settings row, with its three
 * default payment types, or a built-in default object. It then overwrites most fields from the
 * registry, so for those fields the registry, not the database, decides what callers see. Insert
 * and Update save the entity through a fresh DataContext and write a shared list of registry keys
 * only after SaveChangesAsync succeeds. Every method catches errors, reports them through
 * GlobalModels.FoundExceptionUI and returns a fallback value instead of throwing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Common.MVVM;
using Data.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.Extensions.Options;
using Microsoft.Win32;
using ElneLio.EntityFramework;

namespace ElneLio.EntityFramwork
{
    public class SettingDAL
    {
        /// <summary>
        /// Never returns null. If an exception is thrown, the object is returned as it stood at
        /// that moment: the default object, the loaded row, or a row only partly overlaid with
        /// registry values.
        /// </summary>
        public static async Task<Setting> GetSetting()
        {
            // This fallback is used only when no undeleted row exists, since a found row replaces
            // this object entirely, default charge type included.
            Setting l_Result = new Setting() { StoreAddress = "1 Sample Street, Exampletown, UK", DeliveryChargeType = DeliveryChargeTypeEnum.Delivery_Charge_Only };

            try
            {
                using (DataContext l_Context = new DataContext())
                {


                    // The Includes load the three default payment-type navigations before the
                    // context is disposed, and soft-deleted rows are skipped. With no ordering,
                    // the database decides which row comes first when several undeleted rows
                    // exist.
                    var l_QueryResult = await l_Context.Settings
                        .Include(x => x.DefaultDeliveryPaymentType)
                        .Include(x => x.DefaultCollectionPaymentType)
                        .Include(x => x.DefaultEatInPaymentType)
                        .Where(x => x.IsDeleted == false)
                        .ToListAsync();

                    if (l_QueryResult.Any())
                    {
                        l_Result = l_QueryResult.FirstOrDefault();
                        l_Result.StoreName = l_QueryResult.FirstOrDefault()?.StoreName;
                        l_Result.StoreAddress = l_QueryResult.FirstOrDefault()?.StoreAddress;
                        l_Result.StorePhoneNumber = l_QueryResult.FirstOrDefault()?.StorePhoneNumber;
                    }

                    // StoreUID comes only from the registry. A missing, blank or non-numeric value
                    // gives 0; for example "12a" fails int.TryParse and yields 0.
                    string l_StoreNumberString = GlobalModels.ReadRegistryPropertyValue("StoreUID");

                    if (!string.IsNullOrWhiteSpace(l_StoreNumberString) && int.TryParse(l_StoreNumberString, out int l_StoreNumber))
                    {
                        l_Result.StoreUID = l_StoreNumber;
                    }
                    else
                    {
                        l_Result.StoreUID = 0;
                    }


                    // From here on, registry values overwrite the database columns. The StoreName
                    // loaded from the row is replaced by whatever is read for ShopName.
                    l_Result.StoreName = GlobalModels.ReadRegistryPropertyValue("ShopName");
                    l_Result.EmailAddress = GlobalModels.ReadRegistryPropertyValue("EmailAddress");
                    // Convert.ToBoolean returns false for a null object, so a missing key means
                    // false. A value that is not a boolean string throws and ends the method
                    // through the outer catch.
                    l_Result.OverrideAddOnTileSize = Convert.ToBoolean(GlobalModels.SettingsAppRoot.GetValue("OverrideAddOnTileSize"));
                    l_Result.OverrideProductTileSize = Convert.ToBoolean(GlobalModels.SettingsAppRoot.GetValue("OverrideProductTileSize"));
                    // A printer name stays null when the key is absent instead of becoming an
                    // empty string.
                    l_Result.DefaultPrinter = GlobalModels.SettingsAppRoot.GetValue("DefaultPrinter") == null ? null : Convert.ToString(GlobalModels.SettingsAppRoot.GetValue("DefaultPrinter"));
                    l_Result.KitchenPrinter = GlobalModels.SettingsAppRoot.GetValue("KitchenPrinter") == null ? null : Convert.ToString(GlobalModels.SettingsAppRoot.GetValue("KitchenPrinter"));
                    l_Result.LabelPrinter = GlobalModels.SettingsAppRoot.GetValue("LabelPrinter") == null ? null : Convert.ToString(GlobalModels.SettingsAppRoot.GetValue("LabelPrinter"));
                    // The && short-circuits on an absent key, giving false. The True or False text
                    // written by Insert and Update converts back through Convert.ToBoolean.
                    l_Result.PrintOrderReceiptInKitchen = GlobalModels.SettingsAppRoot.GetValue("PrintOrderReceiptInKitchen") != null && Convert.ToBoolean(GlobalModels.SettingsAppRoot.GetValue("PrintOrderReceiptInKitchen"));
                    // A receipt count defaults to 1 when the key is absent. A non-numeric value,
                    // or one outside the short range such as 40000, throws into the outer catch.
                    l_Result.DeliveryReceipts = GlobalModels.SettingsAppRoot.GetValue("DeliveryReceipts") == null ? (short)1 : Convert.ToInt16(GlobalModels.SettingsAppRoot.GetValue("DeliveryReceipts"));
                    l_Result.CollectionReceipts = GlobalModels.SettingsAppRoot.GetValue("CollectionReceipts") == null ? (short)1 : Convert.ToInt16(GlobalModels.SettingsAppRoot.GetValue("CollectionReceipts"));
                    l_Result.EatInReceipts = GlobalModels.SettingsAppRoot.GetValue("EatInReceipts") == null ? (short)1 : Convert.ToInt16(GlobalModels.SettingsAppRoot.GetValue("EatInReceipts"));
                    l_Result.TakeAwayReceipts = GlobalModels.SettingsAppRoot.GetValue("TakeAwayReceipts") == null ? (short)1 : Convert.ToInt16(GlobalModels.SettingsAppRoot.GetValue("TakeAwayReceipts"));
                    l_Result.PrintOrderToken = GlobalModels.SettingsAppRoot.GetValue("PrintOrderToken") != null && Convert.ToBoolean(GlobalModels.SettingsAppRoot.GetValue("PrintOrderToken"));
                    l_Result.KitchenReceiptConfirmationOnEdit = GlobalModels.SettingsAppRoot.GetValue("KitchenReceiptConfirmationOnEdit") != null && Convert.ToBoolean(GlobalModels.SettingsAppRoot.GetValue("KitchenReceiptConfirmationOnEdit"));

                    // Unlike the flags above, these three are assigned only when the key exists.
                    // An absent key leaves whatever value the loaded row or the default object
                    // already holds.
                    if (GlobalModels.SettingsAppRoot.GetValue("IsCustomerFacingScreenEnabled") != null)
                    {
                        l_Result.IsCustomerFacingScreenEnabled = Convert.ToBoolean(GlobalModels.SettingsAppRoot.GetValue("IsCustomerFacingScreenEnabled"));
                    }
                    if (GlobalModels.SettingsAppRoot.GetValue("IsOrderPrepareStatusScreenEnabled") != null)
                    {
                        l_Result.IsOrderPrepareStatusScreenEnabled = Convert.ToBoolean(GlobalModels.SettingsAppRoot.GetValue("IsOrderPrepareStatusScreenEnabled"));
                    }
                    if (GlobalModels.SettingsAppRoot.GetValue("IsKitchenStatusScreenEnabled") != null)
                    {
                        l_Result.IsKitchenStatusScreenEnabled = Convert.ToBoolean(GlobalModels.SettingsAppRoot.GetValue("IsKitchenStatusScreenEnabled"));
                    }
                    // This flag has no null check, and Convert.ToBoolean of null gives false. An
                    // absent key therefore sets it to false instead of keeping the row's value.
                    l_Result.IsDispatchScreenEnabled = Convert.ToBoolean(GlobalModels.SettingsAppRoot.GetValue("IsDispatchScreenEnabled"));
                    // Each enum read is wrapped so that a bad stored value only leaves the
                    // property unchanged instead of aborting the whole load. An absent key gives
                    // 0. The cast accepts any integer, so a stored 7 becomes
                    // (KitchenLabelGroupOnEnum)7 even if no member has that value.
                    try
                    {
                        l_Result.KitchenLabelGroupOn = (KitchenLabelGroupOnEnum)(GlobalModels.SettingsAppRoot.GetValue("KitchenLabelGroupOn") == null ? 0 : Convert.ToInt32(GlobalModels.SettingsAppRoot.GetValue("KitchenLabelGroupOn")));
                    }
                    catch
                    {
                    }
                    try
                    {
                        l_Result.LabelGroupOn = (LabelGroupOnEnum)(GlobalModels.SettingsAppRoot.GetValue("LabelGroupOn") == null ? 0 : Convert.ToInt32(GlobalModels.SettingsAppRoot.GetValue("LabelGroupOn")));
                    }
                    catch
                    {
                    }

                    // Port names are kept as text and stay null when the key is absent.
                    l_Result.IdemPort = GlobalModels.SettingsAppRoot.GetValue("IdemPort") == null ? null : Convert.ToString(GlobalModels.SettingsAppRoot.GetValue("IdemPort"));
                    l_Result.CdiPort = GlobalModels.SettingsAppRoot.GetValue("CdiPort") == null ? null : Convert.ToString(GlobalModels.SettingsAppRoot.GetValue("CdiPort"));
                    // These keys are read with ReadRegistryPropertyValue, and the lines below
                    // treat an empty string from it as unset; SettingsAppRoot.GetValue with null
                    // checks is not used here.
                    l_Result.PaymentSenseHost = GlobalModels.ReadRegistryPropertyValue("PaymentSenseHost");
                    // An empty currency value is replaced by GBP. Any other value, including
                    // whitespace, is used as read.
                    l_Result.PaymentSenseCurrency = GlobalModels.ReadRegistryPropertyValue("PaymentSenseCurrency") == "" ? "GBP" : GlobalModels.ReadRegistryPropertyValue("PaymentSenseCurrency");
                    l_Result.PaymentSenseUserName = GlobalModels.ReadRegistryPropertyValue("PaymentSenseUserName");
                    l_Result.PaymentSenseApiKey = GlobalModels.ReadRegistryPropertyValue("PaymentSenseApiKey");
                    // Each enable flag is false when its value is empty. Otherwise the value is
                    // parsed by Convert.ToBoolean, which throws into the outer catch on text other
                    // than true or false.
                    l_Result.IsPaymentSenseEnbled = !(GlobalModels.ReadRegistryPropertyValue("IsPaymentSenseEnbled") == "") && Convert.ToBoolean(GlobalModels.ReadRegistryPropertyValue("IsPaymentSenseEnbled"));
                    l_Result.IsEvoPaymentEnbled = !(GlobalModels.ReadRegistryPropertyValue("IsEvoPaymentEnbled") == "") && Convert.ToBoolean(GlobalModels.ReadRegistryPropertyValue("IsEvoPaymentEnbled"));
                    l_Result.EvoPaymentIP = GlobalModels.ReadRegistryPropertyValue("EvoPaymentIP");
                    l_Result.RingCentralAccountNo = GlobalModels.ReadRegistryPropertyValue("RingCentralAccountNo");
                    l_Result.IsIngenicoEnabled = !(GlobalModels.ReadRegistryPropertyValue("IsIngenicoEnabled") == "") && Convert.ToBoolean(GlobalModels.ReadRegistryPropertyValue("IsIngenicoEnabled"));
                    l_Result.Tpi = GlobalModels.ReadRegistryPropertyValue("Tpi");
                    l_Result.OpenEatInByDefault = !(GlobalModels.ReadRegistryPropertyValue("OpenEatInByDefault") == "") && Convert.ToBoolean(GlobalModels.ReadRegistryPropertyValue("OpenEatInByDefault"));
                    l_Result.OpenTakeAwayByDefault = !(GlobalModels.ReadRegistryPropertyValue("OpenTakeAwayByDefault") == "") && Convert.ToBoolean(GlobalModels.ReadRegistryPropertyValue("OpenTakeAwayByDefault"));
                    // IsGetOrdersTimerOn is read from the key named IsPrintTimerOn.
                    l_Result.IsGetOrdersTimerOn = !(GlobalModels.ReadRegistryPropertyValue("IsPrintTimerOn") == "") && Convert.ToBoolean(GlobalModels.ReadRegistryPropertyValue("IsPrintTimerOn"));
                    l_Result.IsRemotePrinting = !(GlobalModels.ReadRegistryPropertyValue("IsRemotePrinting") == "") && Convert.ToBoolean(GlobalModels.ReadRegistryPropertyValue("IsRemotePrinting"));

                    l_Result.OpenDefaultDiningAreaOnLogin = !(GlobalModels.ReadRegistryPropertyValue("OpenDefaultDiningAreaOnLogin") == "") && Convert.ToBoolean(GlobalModels.ReadRegistryPropertyValue("OpenDefaultDiningAreaOnLogin"));


                    var l_Size = GlobalModels.ReadRegistryPropertyValue("CategoryTileSize");
                    // CategoryTileSize is assigned only when the value has non-whitespace text;
                    // otherwise the property keeps its existing value.
                    if (!string.IsNullOrWhiteSpace(l_Size))
                    {
                        // TryParse sets l_TileSize to 0 on failure, so the initial 10 is never used.
                        // For example, "abc" gives a tile size of 0.
                        double l_TileSize = 10;
                        double.TryParse(l_Size, out l_TileSize);
                        l_Result.CategoryTileSize = l_TileSize;
                    }

                    return l_Result;
                }
            }
            catch (Exception ex)
            {
                // After reporting the error, the method still gives the caller a non-null Setting.
                GlobalModels.FoundExceptionUI(ex, true);
                return l_Result;
            }

        }

        /// <summary>
        /// Adds the setting as a new row, then mirrors part of it into the registry. Returns the
        /// same instance that was passed in, or null on any error.
        /// </summary>
        public static async Task<Setting> Insert(Setting p_Setting)
        {
            try
            {
                using (DataContext l_Context = new DataContext())
                {


                    // Attached payment-type objects that already have a key are tracked by this
                    // context as existing rows and are not inserted again.
                    l_Context.Set<Setting>().Add(p_Setting);
                    // Null navigations are skipped. A payment type whose key is not set stays
                    // Added and is inserted along with the setting.
                    foreach (object l_PaymentType in new object[] { p_Setting.DefaultDeliveryPaymentType, p_Setting.DefaultCollectionPaymentType, p_Setting.DefaultEatInPaymentType })
                    {
                        if (l_PaymentType != null && l_Context.Entry(l_PaymentType).IsKeySet)
                        {
                            l_Context.Entry(l_PaymentType).State = EntityState.Unchanged;
                        }
                    }

                    // Registry keys are written only after this save succeeds. If the save throws,
                    // no key is written and null is returned. If a registry write throws after the
                    // save, the row stays saved but null is still returned.
                    await l_Context.SaveChangesAsync();

                    // Only these keys are written; others that GetSetting reads, such as StoreUID,
                    // ShopName, EmailAddress, CategoryTileSize and the payment-terminal keys, are
                    // left untouched. Booleans are stored as True or False, enums as their integer
                    // value and receipt counts as short digits, which are the forms GetSetting
                    // converts back. Update writes the same list, so the two lists must be kept in
                    // step.
                    GlobalModels.WriteRegistryPropertyValue("OverrideAddOnTileSize", p_Setting.OverrideAddOnTileSize.ToString());
                    GlobalModels.WriteRegistryPropertyValue("OverrideProductTileSize", p_Setting.OverrideProductTileSize.ToString());
                    GlobalModels.WriteRegistryPropertyValue("OpenEatInByDefault", p_Setting.OpenEatInByDefault.ToString());
                    GlobalModels.WriteRegistryPropertyValue("OpenTakeAwayByDefault", p_Setting.OpenTakeAwayByDefault.ToString());
                    GlobalModels.WriteRegistryPropertyValue("DefaultPrinter", p_Setting.DefaultPrinter);
                    GlobalModels.WriteRegistryPropertyValue("KitchenPrinter", p_Setting.KitchenPrinter);
                    GlobalModels.WriteRegistryPropertyValue("PrintOrderReceiptInKitchen", p_Setting.PrintOrderReceiptInKitchen.ToString());
                    GlobalModels.WriteRegistryPropertyValue("LabelPrinter", p_Setting.LabelPrinter);
                    // Convert.ToInt32 turns the enum into its underlying number. For example, a
                    // member with value 2 is stored as "2", which GetSetting casts back to the
                    // enum.
                    GlobalModels.WriteRegistryPropertyValue("KitchenLabelGroupOn", (Convert.ToInt32(p_Setting.KitchenLabelGroupOn)).ToString());
                    GlobalModels.WriteRegistryPropertyValue("LabelGroupOn", (Convert.ToInt32(p_Setting.LabelGroupOn)).ToString());
                    GlobalModels.WriteRegistryPropertyValue("DeliveryReceipts", p_Setting.DeliveryReceipts.ToString());
                    GlobalModels.WriteRegistryPropertyValue("CollectionReceipts", p_Setting.CollectionReceipts.ToString());
                    GlobalModels.WriteRegistryPropertyValue("EatInReceipts", p_Setting.EatInReceipts.ToString());
                    GlobalModels.WriteRegistryPropertyValue("KitchenReceiptConfirmationOnEdit", p_Setting.KitchenReceiptConfirmationOnEdit.ToString());
                    GlobalModels.WriteRegistryPropertyValue("TakeAwayReceipts", p_Setting.TakeAwayReceipts.ToString());
                    GlobalModels.WriteRegistryPropertyValue("PrintOrderToken", p_Setting.PrintOrderToken.ToString());
                    GlobalModels.WriteRegistryPropertyValue("IdemPort", p_Setting.IdemPort);
                    GlobalModels.WriteRegistryPropertyValue("CdiPort", p_Setting.CdiPort);
                    GlobalModels.WriteRegistryPropertyValue("Tpi", p_Setting.Tpi);
                    GlobalModels.WriteRegistryPropertyValue("IsCustomerFacingScreenEnabled", p_Setting.IsCustomerFacingScreenEnabled.ToString());
                    GlobalModels.WriteRegistryPropertyValue("IsOrderPrepareStatusScreenEnabled", p_Setting.IsOrderPrepareStatusScreenEnabled.ToString());
                    GlobalModels.WriteRegistryPropertyValue("IsKitchenStatusScreenEnabled", p_Setting.IsKitchenStatusScreenEnabled.ToString());
                    GlobalModels.WriteRegistryPropertyValue("IsDispatchScreenEnabled", p_Setting.IsDispatchScreenEnabled.ToString());

                    return p_Setting;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }

        }

        /// <summary>
        /// When no row has the given Id (a fresh database has no Settings row), the setting is
        /// saved through Insert. Returns null on any error.
        /// </summary>
        public static async Task<Setting> Update(Setting p_Setting)
        {
            try
            {
                // SetValues below copies scalar properties, including foreign-key Ids, but not
                // navigation objects. So each chosen payment type's Id is first copied into its Id
                // property. A null navigation leaves the Id property as it already is on
                // p_Setting.
                if (p_Setting.DefaultDeliveryPaymentType != null)
                {
                    p_Setting.DefaultDeliveryPaymentTypeId =  p_Setting.DefaultDeliveryPaymentType.Id;
                }
                if (p_Setting.DefaultCollectionPaymentType != null)
                {
                    p_Setting.DefaultCollectionPaymentTypeId = p_Setting.DefaultCollectionPaymentType.Id;
                }
                if (p_Setting.DefaultEatInPaymentType != null)
                {
                    p_Setting.DefaultEatInPaymentTypeId = p_Setting.DefaultEatInPaymentType.Id;
                }

                using (DataContext l_Context = new DataContext())
                {


                    // Insert runs with its own DataContext, and its result, which is null on
                    // failure, is returned directly.
                    Setting l_ExistingSetting = l_Context.Settings.Where(x => x.Id == p_Setting.Id).SingleOrDefault();
                    if (l_ExistingSetting == null)
                    {
                        return await Insert(p_Setting);
                    }

                    // Every scalar property of the tracked row, IsDeleted included, is overwritten
                    // from p_Setting. Fields the caller left at default values are saved as those
                    // defaults.
                    l_Context.Entry(l_ExistingSetting).CurrentValues.SetValues(p_Setting);

                    await l_Context.SaveChangesAsync();

                    // These are the same registry keys and formats as in Insert, written only
                    // after the database save succeeds.
                    GlobalModels.WriteRegistryPropertyValue("OverrideAddOnTileSize", p_Setting.OverrideAddOnTileSize.ToString());
                    GlobalModels.WriteRegistryPropertyValue("OverrideProductTileSize", p_Setting.OverrideProductTileSize.ToString());
                    GlobalModels.WriteRegistryPropertyValue("OpenEatInByDefault", p_Setting.OpenEatInByDefault.ToString());
                    GlobalModels.WriteRegistryPropertyValue("OpenTakeAwayByDefault", p_Setting.OpenTakeAwayByDefault.ToString());
                    GlobalModels.WriteRegistryPropertyValue("DefaultPrinter", p_Setting.DefaultPrinter);
                    GlobalModels.WriteRegistryPropertyValue("KitchenPrinter", p_Setting.KitchenPrinter);
                    GlobalModels.WriteRegistryPropertyValue("PrintOrderReceiptInKitchen", p_Setting.PrintOrderReceiptInKitchen.ToString());
                    GlobalModels.WriteRegistryPropertyValue("LabelPrinter", p_Setting.LabelPrinter);
                    GlobalModels.WriteRegistryPropertyValue("KitchenLabelGroupOn", (Convert.ToInt32(p_Setting.KitchenLabelGroupOn)).ToString());
                    GlobalModels.WriteRegistryPropertyValue("LabelGroupOn", (Convert.ToInt32(p_Setting.LabelGroupOn)).ToString());
                    GlobalModels.WriteRegistryPropertyValue("DeliveryReceipts", p_Setting.DeliveryReceipts.ToString());
                    GlobalModels.WriteRegistryPropertyValue("CollectionReceipts", p_Setting.CollectionReceipts.ToString());
                    GlobalModels.WriteRegistryPropertyValue("EatInReceipts", p_Setting.EatInReceipts.ToString());
                    GlobalModels.WriteRegistryPropertyValue("KitchenReceiptConfirmationOnEdit", p_Setting.KitchenReceiptConfirmationOnEdit.ToString());
                    GlobalModels.WriteRegistryPropertyValue("TakeAwayReceipts", p_Setting.TakeAwayReceipts.ToString());
                    GlobalModels.WriteRegistryPropertyValue("PrintOrderToken", p_Setting.PrintOrderToken.ToString());
                    GlobalModels.WriteRegistryPropertyValue("IdemPort", p_Setting.IdemPort);
                    GlobalModels.WriteRegistryPropertyValue("CdiPort", p_Setting.CdiPort);
                    GlobalModels.WriteRegistryPropertyValue("Tpi", p_Setting.Tpi);
                    GlobalModels.WriteRegistryPropertyValue("IsCustomerFacingScreenEnabled", p_Setting.IsCustomerFacingScreenEnabled.ToString());
                    GlobalModels.WriteRegistryPropertyValue("IsOrderPrepareStatusScreenEnabled", p_Setting.IsOrderPrepareStatusScreenEnabled.ToString());
                    GlobalModels.WriteRegistryPropertyValue("IsKitchenStatusScreenEnabled", p_Setting.IsKitchenStatusScreenEnabled.ToString());
                    GlobalModels.WriteRegistryPropertyValue("IsDispatchScreenEnabled", p_Setting.IsDispatchScreenEnabled.ToString());

                    return p_Setting;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }

        }
    }
}
