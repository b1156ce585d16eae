namespace Data.Entities
{
    /// <summary>
    /// Stored in Orders.OrderType. The receipts test for Delivery and Collection.
    /// DineIn is the table (eat-in) order the table plan looks for, so it shares EatIn's value.
    /// All and Undefined are filter values only.
    /// </summary>
    public enum OrderTypeEnum
    {
        Undefined = -1,
        None = 0,
        TakeAway = 1,
        Delivery = 2,
        Collection = 3,
        EatIn = 4,
        DineIn = EatIn,
        All = 100
    }

    /// <summary>
    /// Stored in Orders.OrderStatus.
    /// </summary>
    public enum OrderStatusEnum
    {
        None = 0,
        WaitingPayment = 1,
        Loaded = 2
    }

    /// <summary>
    /// Stored in Orders.OrderPrepareStatus; Undefined means "no single status" to the DAL filters.
    /// </summary>
    public enum OrderPrepareStatus
    {
        Undefined = -1,
        None = 0,
        Waiting = 1,
        Acknowledged = 2,
        Preparing = 3,
        Ready = 4,
        Completed = 5
    }

    /// <summary>
    /// The Ids of the seeded PaymentTypes rows.
    /// </summary>
    public enum PaymentTypeEnum
    {
        Cash = 1,
        CreditCard = 2,
        Voucher = 3,
        Points = 4,
        NotPaid = 5,
        LoyaltySavings = 998,
        GiftCards = 999,
        LoyaltyPoints = 1001
    }

    /// <summary>
    /// Stored in Settings.DeliveryChargeType.
    /// </summary>
    public enum DeliveryChargeTypeEnum
    {
        Delivery_Charge_Only = 0,
        By_Distance = 1,
        By_Post_Code = 2
    }

    /// <summary>
    /// Stored in AddOns.TileSize.
    /// </summary>
    public enum TileSizeEnum
    {
        Small = 0,
        Medium = 1,
        Large = 2
    }

    /// <summary>
    /// Compared with Categorys.CategoryType as int; the seeded category has 0.
    /// </summary>
    public enum CategoryTypeEnum
    {
        Normal = 0
    }

    /// <summary>
    /// Stored in Products.ProductType; the seeded product has 0.
    /// </summary>
    public enum ProductTypeEnum
    {
        Normal = 0
    }

    /// <summary>
    /// The Ids of the AddOnTypes rows (the seeded ones are 10 to 40); AddOns.AddOnTypeId is
    /// filtered by these values.
    /// </summary>
    public enum AddOnTypeEnum
    {
        Crust = 10,
        Base = 20,
        Topping = 30,
        Dressing = 40,
        AddOn = 50,
        SelfCheckout = 60
    }

    /// <summary>
    /// Stored in OrderAddOns.AddOnStatus. Besides UpdateVoided it holds the modifier an add-on
    /// was taken with, which the receipts print before the add-on's name.
    /// </summary>
    public enum AddOnStatusEnum
    {
        None = 0,
        UpdateVoided = 1,
        No = 2,
        Less = 3,
        Extra = 4,
        Free = 5,
        FirstHalf = 6,
        SecondHalf = 7
    }

    /// <summary>
    /// The Ids of the seeded RightCatalogs rows. ProductAdd and ProductUpdate are the names some
    /// screens use for Add_Product and Edit_Product.
    /// </summary>
    public enum RightCatalogEnum
    {
        Add_Product = 1000,
        Edit_Order = 2000,
        Edit_Product = 2001,
        Delete_Order = 3000,
        Discount_Order = 4000,
        Refund_Order = 4001,
        Open_Cash_Draw = 4002,
        XstationReportCenter = 4003,
        Sms = 4004,
        Cancel_Order = 4005,
        Manager_Access = 4006,
        Remove_Order_Item = 4007,
        Open_Order_List = 4008,
        Pos_AllowToPrintSettings = 4009,
        ProductAdd = Add_Product,
        ProductUpdate = Edit_Product
    }

    public enum ClockInStatusEnum
    {
        In,
        Out
    }

    /// <summary>
    /// Kept in the registry value KitchenLabelGroupOn as int.
    /// </summary>
    public enum KitchenLabelGroupOnEnum
    {
        None = 0
    }

    /// <summary>
    /// Kept in the registry value LabelGroupOn as int.
    /// </summary>
    public enum LabelGroupOnEnum
    {
        None = 0
    }

    public enum PrintCommand
    {
        Print,
        Preview,
        PreviewAndEmail,
        PrintAndEmail
    }
}
