/*
 * Holds the store-wide configuration: labels, discounts, service charges and wanted times for each
 * order type, report visibility, advertising timing, images, screen switches and integration
 * settings, plus navigations to the default payment type for three order types. A second group of
 * unmapped values sits on the same object, so callers read both kinds of setting from one place,
 * though only the first kind is stored in the Settings table. The class has no behaviour of its
 * own: every member is a plain property, so nothing notifies when a setting changes.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Data.Entities
{
    public class Setting
    {
        public int Id { get; set; }
        /// <summary>
        /// These three duration parts sit beside the IsAdsDays, IsAdsHours and IsAdsMins flags
        /// further down; nothing in this class combines them.
        /// </summary>
        public int AdsDaysDuration { get; set; }
        public int AdsHoursDuration { get; set; }
        public int AdsMinsDuration { get; set; }
        public string AdsText { get; set; }
        public bool AllowAzpiralMobileIdentifier { get; set; }
        public bool AskForCustomerName { get; set; }
        public bool AskForNumberOfPeople { get; set; }
        public bool AutoLogoutAfterOrder { get; set; }
        public int AzpiralShopId { get; set; }
        public double CategoryTileSize { get; set; }
        public int ChangeScreenTime { get; set; }
        /// <summary>
        /// Collection, Delivery, EatIn and Takeaway each have a matching set of fields: a discount,
        /// a label, a service-charge value, a wanted time and an Is…FixedServiceCharges flag. The
        /// class ties them only by name, so each set must be edited on its own.
        /// </summary>
        public double CollectionDiscount { get; set; }
        public string CollectionLabel { get; set; }
        public double CollectionServiceChargesValue { get; set; }
        public int CollectionWantedTime { get; set; }
        /// <summary>
        /// Images here are raw byte arrays, as are StoreLogo and the four SelfCheckout images
        /// below.
        /// </summary>
        public byte[] CompanyLogo { get; set; }
        public string CompanyName { get; set; }
        public string CustomerID { get; set; }
        /// <summary>
        /// Each default payment type id is nullable and pairs with a PaymentType navigation at the
        /// end of the class; null means no payment type is linked.
        /// </summary>
        public int? DefaultCollectionPaymentTypeId { get; set; }
        public int? DefaultDeliveryPaymentTypeId { get; set; }
        public int? DefaultEatInPaymentTypeId { get; set; }
        public double DeliveryChargeFixedAmount { get; set; }
        /// <summary>
        /// DeliveryChargeFixedAmount above holds an amount and this enum holds the charge type;
        /// this class does not apply either of them.
        /// </summary>
        public DeliveryChargeTypeEnum DeliveryChargeType { get; set; }
        public double DeliveryDiscount { get; set; }
        public string DeliveryLabel { get; set; }
        public double DeliveryServiceChargesValue { get; set; }
        public int DeliveryWantedTime { get; set; }
        public double EatInDiscount { get; set; }
        public string EatInLabel { get; set; }
        public double EatInServiceChargesValue { get; set; }
        public string EmailAddress { get; set; }
        public bool EnableEvoReceiptData { get; set; }
        public bool EnableTables { get; set; }
        public bool EnableUpsellProduct { get; set; }
        public string GoogleMapApiKey { get; set; }
        public bool GroupOrderItems { get; set; }
        public bool HidePrintedAt { get; set; }
        public bool IsAdsActive { get; set; }
        public bool IsAdsDays { get; set; }
        public bool IsAdsHours { get; set; }
        public bool IsAdsMins { get; set; }
        public bool IsAzpiralEnabled { get; set; }
        public bool IsCollectionFixedServiceCharges { get; set; }
        /// <summary>
        /// Screen switches such as this one are plain booleans. Setting one raises no notice, so a
        /// screen that is already open sees the new value only when it reads the property again.
        /// </summary>
        public bool IsCustomerFacingScreenEnabled { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsDeliveryFixedServiceCharges { get; set; }
        /// <summary>
        /// The IsZReport… flags and IsDiscountSaleOnZReportVisible are separate switches, one per
        /// section; nothing in this class reads them.
        /// </summary>
        public bool IsDiscountSaleOnZReportVisible { get; set; }
        public bool IsDispatchEnabled { get; set; }
        public bool IsEatInFixedServiceCharges { get; set; }
        public bool IsEatInReportEnable { get; set; }
        public bool IsFloatCountEnabled { get; set; }
        public bool IsHorizontalSelfOrderingEnabled { get; set; }
        public bool IsKioskMainScreenContentEnabled { get; set; }
        public bool IsKitchenStatusScreenEnabled { get; set; }
        public bool IsMarketmanEnabled { get; set; }
        public bool IsOrderNumberVisible { get; set; }
        public bool IsOrderPrepareStatusScreenEnabled { get; set; }
        public bool IsPAXEnabled { get; set; }
        public bool IsShiftEnabled { get; set; }
        public bool IsTakeawayFixedServiceCharges { get; set; }
        public bool IsTeyaEnabled { get; set; }
        public bool IsVerticalSelfOrderingEnabled { get; set; }
        public bool IsVivawalletEnabled { get; set; }
        public bool IsWorkforceEnabled { get; set; }
        public bool IsWorldpayEnabled { get; set; }
        public bool IsZReportCashPickupsVisible { get; set; }
        public bool IsZReportGeneralVisible { get; set; }
        public bool IsZReportOrderByTypeVisible { get; set; }
        public bool IsZReportPaymentDetailsVisible { get; set; }
        public bool IsZReportVATDetailsVisible { get; set; }
        /// <summary>
        /// Receipt and label sizes are plain ints, and no range is enforced here.
        /// </summary>
        public int KitchenReceiptSize { get; set; }
        public int LabelSize { get; set; }
        public string MarketmanApiKey { get; set; }
        public string MarketmanApiPassword { get; set; }
        public string MarketmanBuyerGuid { get; set; }
        /// <summary>
        /// NoShowTime and PreBookTime are plain ints, and no unit is given here.
        /// </summary>
        public int NoShowTime { get; set; }
        public string NotificationPrinter { get; set; }
        public bool OptimizeQueries { get; set; }
        public int OrderLayout { get; set; }
        public int OrderReceiptSize { get; set; }
        public bool PaymentAmountOnKichenReceipt { get; set; }
        public int PreBookTime { get; set; }
        public int PromotionImageMode { get; set; }
        public bool PromptMenuSelectOnSelfCheckout { get; set; }
        public bool PromptOnCall { get; set; }
        public bool PromptOnTableClose { get; set; }
        public string SecondNotificationPrinter { get; set; }
        public byte[] SelfCheckout2ndAdsPoster { get; set; }
        public byte[] SelfCheckoutAdsPoster { get; set; }
        public byte[] SelfCheckoutBackground { get; set; }
        public byte[] SelfCheckoutLogo { get; set; }
        public int SelfCheckoutOrderDetailScreenTime { get; set; }
        public string SentinelApiKey { get; set; }
        public double ServiceChargesVat { get; set; }
        public bool ShowAddOnInTabs { get; set; }
        public bool ShowCardOnSelfCheckout { get; set; }
        public bool ShowCashOnSelfCheckout { get; set; }
        public bool ShowCollectionPaymentScreen { get; set; }
        public bool ShowDeliveryPaymentScreen { get; set; }
        public bool ShowEatInOnSelfCheckout { get; set; }
        public bool ShowEatInPaymentScreen { get; set; }
        public bool ShowOrderInfoOnCustomerFacingScreen { get; set; }
        public bool ShowTakeawayOnSelfCheckout { get; set; }
        public string StoreAddress { get; set; }
        public byte[] StoreLogo { get; set; }
        public string StoreName { get; set; }
        public string StorePhoneNumber { get; set; }
        public bool SubMenuItemWithDescription { get; set; }
        public string TakeAwayLabel { get; set; }
        public int TakeAwayWantedTime { get; set; }
        public double TakeawayDiscount { get; set; }
        public double TakeawayServiceChargesValue { get; set; }
        public string Ticker { get; set; }
        public int TotalNumberOfPeople { get; set; }
        public string UpsellProductScreenHeading { get; set; }
        public string VivawalletClientSecret { get; set; }
        public string VivawalletIP { get; set; }
        /// <summary>
        /// A double, unlike the string fields around it; no range is checked here.
        /// </summary>
        public double VivawalletIsvPercentage { get; set; }
        public string VivawalletSourceCode { get; set; }
        public string WorkforcePassword { get; set; }
        public string WorkforceUserName { get; set; }
        public string WorldpayCountryId { get; set; }
        public string WorldpayIP { get; set; }
        public string WorldpayManagerPin { get; set; }
        public string WorldpayPassword { get; set; }
        public string WorldpayStoreId { get; set; }
        public string WorldpayUserId { get; set; }
        /// <summary>
        /// These navigations are separate properties from the ids above; setting an id does not
        /// fill the matching navigation within this class.
        /// </summary>
        public PaymentType DefaultCollectionPaymentType { get; set; }
        public PaymentType DefaultDeliveryPaymentType { get; set; }
        public PaymentType DefaultEatInPaymentType { get; set; }

        #region Held in the registry (SettingDAL), not in the Settings table
        /// <summary>
        /// None of the members in this region is mapped, so Entity Framework neither loads nor
        /// saves them with the row. A freshly loaded Setting has defaults here (0, false, null)
        /// until they are filled.
        /// </summary>
        [NotMapped]
        public int StoreUID { get; set; }
        [NotMapped]
        public bool OverrideAddOnTileSize { get; set; }
        [NotMapped]
        public bool OverrideProductTileSize { get; set; }
        [NotMapped]
        public string DefaultPrinter { get; set; }
        [NotMapped]
        public string KitchenPrinter { get; set; }
        [NotMapped]
        public string LabelPrinter { get; set; }
        [NotMapped]
        public bool PrintOrderReceiptInKitchen { get; set; }
        /// <summary>
        /// These four receipt counts are short, unlike the int remote receipt counts on Order.
        /// </summary>
        [NotMapped]
        public short DeliveryReceipts { get; set; }
        [NotMapped]
        public short CollectionReceipts { get; set; }
        [NotMapped]
        public short EatInReceipts { get; set; }
        [NotMapped]
        public short TakeAwayReceipts { get; set; }
        [NotMapped]
        public bool PrintOrderToken { get; set; }
        [NotMapped]
        public bool KitchenReceiptConfirmationOnEdit { get; set; }
        /// <summary>
        /// Distinct from the mapped IsDispatchEnabled above; this class does not keep the two in
        /// step.
        /// </summary>
        [NotMapped]
        public bool IsDispatchScreenEnabled { get; set; }
        /// <summary>
        /// Two separate grouping enums, so kitchen grouping and label grouping are set apart.
        /// </summary>
        [NotMapped]
        public KitchenLabelGroupOnEnum KitchenLabelGroupOn { get; set; }
        [NotMapped]
        public LabelGroupOnEnum LabelGroupOn { get; set; }
        /// <summary>
        /// Port, host and address values are strings, and nothing here checks their format.
        /// </summary>
        [NotMapped]
        public string IdemPort { get; set; }
        [NotMapped]
        public string CdiPort { get; set; }
        [NotMapped]
        public string PaymentSenseHost { get; set; }
        [NotMapped]
        public string PaymentSenseCurrency { get; set; }
        [NotMapped]
        public string PaymentSenseUserName { get; set; }
        [NotMapped]
        public string PaymentSenseApiKey { get; set; }
        [NotMapped]
        public bool IsPaymentSenseEnbled { get; set; }
        [NotMapped]
        public bool IsEvoPaymentEnbled { get; set; }
        [NotMapped]
        public string EvoPaymentIP { get; set; }
        [NotMapped]
        public string RingCentralAccountNo { get; set; }
        [NotMapped]
        public bool IsIngenicoEnabled { get; set; }
        [NotMapped]
        public string Tpi { get; set; }
        /// <summary>
        /// OpenEatInByDefault and OpenTakeAwayByDefault are independent flags; this class does not
        /// stop both from being true.
        /// </summary>
        [NotMapped]
        public bool OpenEatInByDefault { get; set; }
        [NotMapped]
        public bool OpenTakeAwayByDefault { get; set; }
        [NotMapped]
        public bool IsGetOrdersTimerOn { get; set; }
        [NotMapped]
        public bool IsRemotePrinting { get; set; }
        [NotMapped]
        public bool OpenDefaultDiningAreaOnLogin { get; set; }
        [NotMapped]
        public bool ProductsAIImage { get; set; }
        [NotMapped]
        public bool IsUpdateAllKitchenScreens { get; set; }
        [NotMapped]
        public bool IsWhiteLabel { get; set; }
        [NotMapped]
        public bool IsCardMachineEnabled { get; set; }
        #endregion
    }
}
