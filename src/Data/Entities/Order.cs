/*
 * Holds one sale as a mapped row: money totals, payment and terminal fields, status and timing,
 * links to customer, driver, register, shift and user, and child collections of grouped lines,
 * removed lines, payments and tables. It also offers computed, unmapped values for display: an
 * upper-case type label, the creation time cut to the hour, a joined table list and a countdown
 * text. Only OrderPrepareStatus raises a change notice from its setter. The countdown is refreshed
 * by calling DeliveryInChanged, and equality follows the database Id.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Common.Extensions;
using Common.MVVM;

namespace Data.Entities
{
    public class Order : BindableModel
    {
        public int Id { get; set; }
        public double AddOnTotal { get; set; }
        public DateTime? AssignedToDriverAt { get; set; }
        public string AuthCode { get; set; }
        public string AzpiralInfo { get; set; }
        public string CardSchemeName { get; set; }
        public double CashAmount { get; set; }
        public double Change { get; set; }
        public int CollectionType { get; set; }
        public DateTime CreationDate { get; set; }
        public int? CustomerId { get; set; }
        public string CustomerName { get; set; }
        public int DailyUniqueId { get; set; }
        public DateTime? DeliverOn { get; set; }
        public string DeliveredBy { get; set; }
        public double DeliveryCharges { get; set; }
        public double Discount { get; set; }
        public int? DriverId { get; set; }
        public double DueAmount { get; set; }
        public string GatewayPaymentId { get; set; }
        public bool IsCanceled { get; set; }
        public bool IsCardTransaction { get; set; }
        public bool IsDeliveryOn { get; set; }
        public bool IsHold { get; set; }
        public bool IsInEditMode { get; set; }
        public bool IsRefund { get; set; }
        public bool IsSplit { get; set; }
        public bool IsUpdated { get; set; }
        public double LineDiscount { get; set; }
        public double NetTotal { get; set; }
        public int NumberOfPeople { get; set; }
        public double OrderDiscount { get; set; }
        public string OrderGuid { get; set; }

        /// <summary>
        /// Backing field so the setter can raise a change notice; the other scalar properties are
        /// plain auto-properties and stay silent when set.
        /// </summary>
        private OrderPrepareStatus _OrderPrepareStatus;
        public OrderPrepareStatus OrderPrepareStatus
        {
            get
            {
                return _OrderPrepareStatus;
            }
            set
            {
                _OrderPrepareStatus = value;
                OnPropertyChanged("OrderPrepareStatus");
            }
        }

        public OrderStatusEnum OrderStatus { get; set; }
        public DateTime OrderTime { get; set; }
        public OrderTypeEnum OrderType { get; set; }
        public int? OriginalOrderId { get; set; }
        public string PagerNumber { get; set; }
        public string PrimaryAccountNumber { get; set; }
        public int? RegisterId { get; set; }
        public double ServiceCharges { get; set; }
        public int? ShiftId { get; set; }
        public double Tip { get; set; }
        public double Total { get; set; }
        public double TotalPaid { get; set; }
        public string TransactionType { get; set; }
        public int? UserId { get; set; }
        public double VatTotal { get; set; }
        public int WebID { get; set; }
        public string WorldpayXml { get; set; }
        public Customer Customer { get; set; }
        public Driver Driver { get; set; }
        public Register Register { get; set; }
        public Shift Shift { get; set; }
        public User User { get; set; }
        /// <summary>
        /// Every collection starts empty rather than null, so a new order can be filled at once;
        /// the setters are public, so a caller can still replace or null them.
        /// </summary>
        public ObservableCollection<OrderDetail> RemovedOrderDetails { get; set; } = new ObservableCollection<OrderDetail>();
        public TrulyObservableCollection<OrderDetailGroup> OrderDetailGroups { get; set; } = new TrulyObservableCollection<OrderDetailGroup>();
        public TrulyObservableCollection<OrderPayment> OrderPayments { get; set; } = new TrulyObservableCollection<OrderPayment>();
        public TrulyObservableCollection<OrderTable> OrderTables { get; set; } = new TrulyObservableCollection<OrderTable>();

        #region Columns added by migration ColumnsReadByCodeAdded (ReportingDAL.GetOrdersRaw selects them; the sync and remote-print queries filter on IsSyncd and IsRemotePrint)
        public string TeyaRefundStatus { get; set; }
        public bool IsRemotePrint { get; set; }
        public bool IsRemoteOrderPrint { get; set; }
        public bool IsRemotePrintKitchen { get; set; }
        public bool IsRemotePrintOrderLabel { get; set; }
        public int RemoteEatInReceipts { get; set; }
        public int RemoteTakeAwayReceipts { get; set; }
        public int RemoteCollectionReceipts { get; set; }
        public int RemoteDeliveryReceipts { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerPhoneNo { get; set; }
        public string OrderCustomerName { get; set; }
        public string OrderPaymentName { get; set; }
        public string OrderTableNumber { get; set; }
        public string UserName { get; set; }
        public bool IsSyncd { get; set; }
        #endregion

        #region Not mapped
        [NotMapped]
        public string OrderTypeString
        {
            get
            {
                // Each of the four named types maps to a fixed label with a space; any other value
                // falls back to its enum name in upper case, and a number with no enum name comes
                // out as its digits.
                switch (OrderType)
                {
                    case OrderTypeEnum.TakeAway:
                        return "TAKE AWAY";
                    case OrderTypeEnum.Delivery:
                        return "DELIVERY";
                    case OrderTypeEnum.Collection:
                        return "COLLECTION";
                    case OrderTypeEnum.EatIn:
                        return "EAT IN";
                    default:
                        return OrderType.ToString().ToUpper();
                }
            }
        }

        [NotMapped]
        public DateTime CreationDateTrimmedToHour
        {
            get
            {
                // Minutes, seconds and fractions are dropped and the Kind becomes Unspecified:
                // 14:37:52 on a day gives 14:00:00 on the same day, so orders in the same hour
                // compare equal.
                return new DateTime(CreationDate.Year, CreationDate.Month, CreationDate.Day, CreationDate.Hour, 0, 0);
            }
        }

        [NotMapped]
        public string TableNumberString
        {
            get
            {
                // Entries whose Table is not loaded are skipped; tables T1 and T4 give "T1, T4",
                // and an order with no tables gives an empty string.
                return OrderTables == null ? string.Empty : string.Join(", ", OrderTables.Where(x => x.Table != null).Select(x => x.Table.Name));
            }
        }

        /// <summary>
        /// Time left to the wanted time (DeliverOn when set, else the creation time), as shown on
        /// the kitchen and dispatch boards. DeliveryInChanged refreshes it.
        /// </summary>
        [NotMapped]
        public string DeliveryIn
        {
            get
            {
                // DeliverOn is used only when IsDeliveryOn is set and DeliverOn has a value;
                // otherwise the countdown runs from CreationDate.
                return (IsDeliveryOn && DeliverOn != null ? DeliverOn.Value : CreationDate).TimeFromNow();
            }
        }

        /// <summary>
        /// DeliveryIn reads the clock and has no setter, so nothing else tells bound views that it
        /// changed; callers must invoke this whenever the shown text should move on.
        /// </summary>
        public void DeliveryInChanged()
        {
            OnPropertyChanged("DeliveryIn");
        }
        #endregion

        /// <summary>
        /// Two saved rows are equal when their Ids are; an unsaved one (Id 0) only equals itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The cast yields null for a null argument or a non-Order object, which then compares
            // unequal.
            Order l_Other = obj as Order;
            if (l_Other == null)
            {
                return false;
            }
            // When only one side is unsaved, this falls through to the Id test, so a saved order
            // never equals an unsaved one.
            if (Id == 0 && l_Other.Id == 0)
            {
                return ReferenceEquals(this, l_Other);
            }
            return Id == l_Other.Id;
        }

        /// <summary>
        /// Hashing on Id keeps hashes consistent with Equals: equal orders share an Id, and every
        /// unsaved order hashes like Id 0.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
