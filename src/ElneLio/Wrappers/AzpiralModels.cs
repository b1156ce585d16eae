/*
 * Defines the XML messages exchanged through AzpiralWrapper: one request/response pair for each
 * step (initialise, redeem loyalty, redeem spend, finish, get info, reload, register device), plus
 * the line, offer and coupon items inside them. With no XmlRoot, the XmlType names make each root
 * element <Request> or <Response>. List properties serialize as a wrapper element with one child
 * per item. Only AzpiralInittxnResponse hides its numeric fields behind string properties that
 * parse leniently, so a blank or malformed value becomes 0 rather than failing the reply. The
 * other responses use plain numeric properties, which the serializer parses strictly.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace ElneLio.Wrappers
{
    #region InitTransaction
    /// <summary>
    /// Built by both AzpiralWrapper.AzpiralInittxnRequest and ApplyOrderDiscounts. Neither sets
    /// VehicleReg, Odometer or Coupons, so Odometer goes out as 0 while the null VehicleReg and
    /// Coupons are left out of the XML.
    /// </summary>
    [XmlType(TypeName = "Request")]
    public class AzpiralInittxnRequest
    {
        #region Properties
        public int RequestType { get; set; }
        
        public string DeviceId { get; set; }
        
        public int IDType { get; set; }
        
        /// <summary>
        /// Either a fresh GUID string or the order's OrderGuid, depending on which wrapper method
        /// builds the request.
        /// </summary>
        public string PosTxnId { get; set; }
        
        /// <summary>
        /// Written in XML dateTime form; the wrapper passes DateTime.Now, whose Local kind adds the
        /// UTC offset to the text.
        /// </summary>
        public DateTime TimeStamp { get; set; }
        
        public int TxnProcessType { get; set; }
        
        public string VehicleReg { get; set; }
        
        public int Odometer { get; set; }
        
        public string PosId { get; set; }
        
        public string PosUserId { get; set; }
        
        public int ShopId { get; set; }
        
        /// <summary>
        /// Serialized as &lt;Details&gt; holding one &lt;DetailLine&gt; per item; an empty list, as
        /// the device-only request sends, still writes the &lt;Details&gt; element.
        /// </summary>
        public List<AzpiralInittxnRequestDetail> Details { get; set; }
        
        public List<AzpiralInittxnCoupon> Coupons { get; set; }
        #endregion
    }
    #endregion

    #region Initialize Transaction
    /// <summary>
    /// Parsed from the server's reply by AzpiralWrapper.Deserialize; ApplyOrderDiscounts reads
    /// Details and then overwrites DeviceId.
    /// </summary>
    [XmlType(TypeName = "Response")]
    public class AzpiralInittxnResponse
    {
        #region Properties

        public int ResponseType { get; set; }

        /// <summary>
        /// Transaction id in the reply; each redeem, finish, info and reload request class here has
        /// a TsTxnId of the same long type.
        /// </summary>
        public long TsTxnId { get; set; }

        public string DeviceId { get; set; }

        public int ResponseStatus { get; set; }

        public string ResponseMsg { get; set; }

        /// <summary>
        /// Kept out of the XML; the DeviceStatus element is read and written through
        /// DeviceStatusNew instead.
        /// </summary>
        [XmlIgnore()]
        public int DeviceStatus { get; set; }

        [XmlElement("DeviceStatus")]
        public string DeviceStatusNew
        {
            get => DeviceStatus.ToString();
            // int.TryParse uses the current culture and sets 0 on failure, so an empty or
            // non-numeric element gives DeviceStatus 0; an absent element never calls the setter
            // and leaves the default 0.
            set
            {
                int.TryParse(value, out int result);
                DeviceStatus = result;
            }
        }

        [XmlIgnore()]
        public double PointsBalance { get; set; }

        [XmlElement("PointsBalance")]
        public string PointsBalanceNew
        {
            // The string form uses the invariant culture, so a value such as 1.5 is written and
            // read with a dot whatever the culture of the till.
            get => PointsBalance.ToString(CultureInfo.InvariantCulture);
            set
            {
                // Float plus AllowThousands accepts text such as "1,234.5" as 1234.5; anything
                // that fails to parse, including an empty element, becomes 0.
                double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double result);
                PointsBalance = result;
            }
        }

        [XmlIgnore()]
        public double PointsValue { get; set; }

        [XmlElement("PointsValue")]
        public string PointsValueNew
        {
            get => PointsValue.ToString(CultureInfo.InvariantCulture);
            set
            {
                double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double result);
                PointsValue = result;
            }
        }

        [XmlIgnore()]
        public double SpendBalance { get; set; }

        [XmlElement("SpendBalance")]
        public string SpendBalanceNew
        {
            get => SpendBalance.ToString(CultureInfo.InvariantCulture);
            set
            {
                double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double result);
                SpendBalance = result;
            }
        }

        [XmlIgnore()]
        public double DLOutput { get; set; }

        [XmlElement("DLOutput")]
        public string DLOutputNew
        {
            get => DLOutput.ToString(CultureInfo.InvariantCulture);
            set
            {
                double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double result);
                DLOutput = result;
            }
        }

        /// <summary>
        /// Plain strings need no wrapper: a missing element leaves them null.
        /// </summary>
        public string MemberName { get; set; }

        [XmlIgnore()]
        public int Registered { get; set; }

        [XmlElement("Registered")]
        public string RegisteredNew
        {
            // Parsed the same lenient way as DeviceStatusNew, so unparsable text gives Registered
            // 0.
            get => Registered.ToString();
            set
            {
                int.TryParse(value, out int result);
                Registered = result;
            }
        }

        public string AssociatedOutput { get; set; }

        [XmlIgnore()]
        public double LoyaltyDiscount { get; set; }

        [XmlElement("LoyaltyDiscount")]
        public string LoyaltyDiscountNew
        {
            get => LoyaltyDiscount.ToString(CultureInfo.InvariantCulture);
            set
            {
                double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double result);
                LoyaltyDiscount = result;
            }
        }

        [XmlIgnore()]
        public double Points { get; set; }

        [XmlElement("Points")]
        public string PointsNew
        {
            get => Points.ToString(CultureInfo.InvariantCulture);
            set
            {
                double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double result);
                Points = result;
            }
        }

        /// <summary>
        /// ApplyOrderDiscounts matches these lines to order lines by LineNumber; if the reply has
        /// no Details element, this list stays null.
        /// </summary>
        public List<AzpiralInittxnResponseDetail> Details { get; set; }

        /// <summary>
        /// Coupon items have no XmlType name, so each is read from an &lt;AzpiralInittxnCoupon&gt;
        /// element.
        /// </summary>
        public List<AzpiralInittxnCoupon> Coupons { get; set; }

        public List<AzpiralInittxnOffer> Offers { get; set; }
        #endregion
    }
    #endregion

    #region RedeemLoyalty
    /// <summary>
    /// Amount is a double written by the serializer in invariant form, so it always goes out with a
    /// dot and no group separators, for example 12.5.
    /// </summary>
    [XmlType(TypeName = "Request")]
    public class AzpiralRedeemLoyaltyRequest
    {
        public int RequestType { get; set; }
        public long TsTxnId { get; set; }
        public int ShopId { get; set; }
        public double Amount { get; set; }
        public int RedeemType { get; set; }
    }
    /// <summary>
    /// Unlike AzpiralInittxnResponse, numeric fields here are plain properties. The serializer
    /// parses them strictly, so an empty or non-numeric element fails the whole reply, and
    /// Deserialize turns that into null.
    /// </summary>
    [XmlType(TypeName = "Response")]
    public class AzpiralRedeemLoyaltyResponse
    {
        public int ResponseType { get; set; }
        public int ResponseStatus { get; set; }
        public long TsTxnId { get; set; }
        public string ResponseMsg { get; set; }
        public int DeviceStatus { get; set; }

        public double PointsBalance { get; set; }
    }
    #endregion

    #region RedeemSpend
    [XmlType(TypeName = "Request")]
    public class AzpiralRedeemSpendRequest
    {
        public int RequestType { get; set; }
        public string DeviceId { get; set; }
        public long TsTxnId { get; set; }
        public int ShopId { get; set; }
        public double Amount { get; set; }
    }
    /// <summary>
    /// BalBefore, AmtRedeemed and AmtOutstanding are read as sent; no relation between them is
    /// checked on this side.
    /// </summary>
    [XmlType(TypeName = "Response")]
    public class AzpiralRedeemSpendResponse
    {
        public int ResponseType { get; set; }
        public int ResponseStatus { get; set; }
        public long TsTxnId { get; set; }
        public string ResponseMsg { get; set; }
        public int DeviceStatus { get; set; }

        public double SpendBalance { get; set; }

        public double BalBefore { get; set; }

        public double AmtRedeemed { get; set; }
        public double AmtOutstanding { get; set; }
    }
    #endregion

    #region FinishTransaction
    [XmlType(TypeName = "Request")]
    public class AzpiralFinishTransactionRequest
    {
        public int RequestType { get; set; }
        public long TsTxnId { get; set; }
        public int ShopId { get; set; }
    }
    [XmlType(TypeName = "Response")]
    public class AzpiralFinishTransactionResponse
    {
        public int ResponseType { get; set; }
        public int ResponseStatus { get; set; }
        public long TsTxnId { get; set; }
        public string ResponseMsg { get; set; }
    }
    #endregion

    #region GetInfo
    [XmlType(TypeName = "Request")]
    public class AzpiralGetInfoRequest
    {
        public int RequestType { get; set; }
        public long TsTxnId { get; set; }
        public int ShopId { get; set; }
    }
    /// <summary>
    /// PointsCurrentTxn appears only in this response; the rest mirror fields of
    /// AzpiralInittxnResponse without its lenient string parsing.
    /// </summary>
    [XmlType(TypeName = "Response")]
    public class AzpiralGetInfoResponse
    {
        public int ResponseType { get; set; }
        public int ResponseStatus { get; set; }
        public long TsTxnId { get; set; }
        public string ResponseMsg { get; set; }
        public double PointsCurrentTxn { get; set; }
        public int DeviceStatus { get; set; }
        public double PointsBalance { get; set; }
        public double PointsValue { get; set; }
        public double SpendBalance { get; set; }
        public string MemberName { get; set; }
        public int Registered { get; set; }
    }
    #endregion

    #region Reload
    [XmlType(TypeName = "Request")]
    public class AzpiralReloadRequest
    {
        public int RequestType { get; set; }
        public string DeviceId { get; set; }
        public long TsTxnId { get; set; }
        public int ShopId { get; set; }
        public double Amount { get; set; }
    }
    [XmlType(TypeName = "Response")]
    public class AzpiralReloadResponse
    {
        public int ResponseType { get; set; }
        public int ResponseStatus { get; set; }
        public long TsTxnId { get; set; }
        public string ResponseMsg { get; set; }
        public int DeviceStatus { get; set; }

        public double SpendBalance { get; set; }
    }
    #endregion

    #region RegisterDevice
    /// <summary>
    /// Uses StoreId where the other requests use ShopId, so the element sent is &lt;StoreId&gt;.
    /// </summary>
    [XmlType(TypeName = "Request")]
    public class AzpiralRegisterDeviceRequest
    {
        public int RequestType { get; set; }
        public string DeviceId { get; set; }
        public int StoreId { get; set; }
        public string Mobile { get; set; }
        public string Forename { get; set; }
        public string Surname { get; set; }
        public string Email { get; set; }
        public int TC { get; set; }
    }
    [XmlType(TypeName = "Response")]
    public class AzpiralRegisterDeviceResponse
    {
        public int ResponseType { get; set; }
        public int ResponseStatus { get; set; }
        public string ResponseMsg { get; set; }
    }
    #endregion

    /// <summary>
    /// It shares the DetailLine type name with AzpiralInittxnResponseDetail, so the reply's lines
    /// are read from the same element name and only add ItemDiscount.
    /// </summary>
    [XmlType(TypeName = "DetailLine")]
    public class AzpiralInittxnRequestDetail
    {
        #region Properties
        /// <summary>
        /// Numbered from 1 across all order groups by ApplyOrderDiscounts; the number is the only
        /// key linking reply lines to order lines.
        /// </summary>
        public int LineNumber { get; set; }
        public string ProdCode { get; set; }
        public string ProdDescription { get; set; }
        public string ProdDept { get; set; }
        public string ProdGroup1 { get; set; }
        public string ProdGroup2 { get; set; }
        public double Quantity { get; set; }
        public double Value { get; set; }
        #endregion
    }

    [XmlType(TypeName = "DetailLine")]
    public class AzpiralInittxnResponseDetail
    {
        public int LineNumber { get; set; }
        public string ProdCode { get; set; }
        public string ProdDescription { get; set; }
        public string ProdDept { get; set; }
        public string ProdGroup1 { get; set; }
        public string ProdGroup2 { get; set; }
        public double Quantity { get; set; }
        public double Value { get; set; }
        /// <summary>
        /// ApplyOrderDiscounts combines this with the order line's Quantity and Total + AddOnTotal
        /// into a percentage Discount; zero leaves the line unchanged.
        /// </summary>
        public double ItemDiscount { get; set; }
    }

    [XmlType(TypeName = "Offer")]
    public class AzpiralInittxnOffer
    {
        public int OfferCode { get; set; }
        public string OfferDesc { get; set; }
        public int OfferType { get; set; }
        public double PointsCost { get; set; }
        public string AutoRedeem { get; set; }
        public string PrintOnReceipt { get; set; }
        public double OfferDiscount { get; set; }
        public int MaxUnits { get; set; }
        public double ItemBarcode { get; set; }
    }

    /// <summary>
    /// With no XmlType, items use the class name as their element name in both directions.
    /// </summary>
    public class AzpiralInittxnCoupon
    {
        /// <summary>
        /// Code is a long, so values past the int range still parse.
        /// </summary>
        public long Code { get; set; }
        public string Msg { get; set; }
        public int MsgID { get; set; }
    }
}
