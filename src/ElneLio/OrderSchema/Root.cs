/*
 * Holds an order's values as a flat set of settable auto-properties, with no logic, validation or
 * links between them; any agreement between totals, paid amounts and change is up to whatever
 * fills it.
 */
using System;
using Data.Entities;

namespace ElneLio.OrderSchema
{
    /// <summary>
    /// Until set, each property holds its type's default: null for object, string, array and entity
    /// types, zero for numbers, false for flags, DateTime.MinValue for dates.
    /// </summary>
    public class Root
    {
        public double ServiceCharges { get; set; }
        /// <summary>
        /// Declared as object, so any value or null fits here and readers must check its runtime
        /// type.
        /// </summary>
        public object PagerNumber { get; set; }
        public int NumberOfPeople { get; set; }
        public int DailyUniqueId { get; set; }
        public object CardSchemeName { get; set; }
        public object PrimaryAccountNumber { get; set; }
        public object AuthCode { get; set; }
        public object TransactionType { get; set; }
        public bool IsCardTransaction { get; set; }
        public int Id { get; set; }
        public int OrderType { get; set; }
        public string OrderTypeString { get; set; }
        public DateTime CreationDate { get; set; }
        /// <summary>
        /// Set apart from CreationDate; nothing here keeps the two consistent.
        /// </summary>
        public DateTime CreationDateTrimmedToHour { get; set; }
        /// <summary>
        /// Null unless assigned, so iterating needs a null check.
        /// </summary>
        public OrderDetailGroup[] OrderDetailGroups { get; set; }
        public double VatTotal { get; set; }
        public double AddOnTotal { get; set; }
        public double Total { get; set; }
        public double DeliveryCharges { get; set; }
        public double Discount { get; set; }
        public DateTime DeliverOn { get; set; }
        public bool IsDeliveryOn { get; set; }
        public string DeliveryOnString { get; set; }
        public OrderPayment[] OrderPayments { get; set; }
        public string PaymentsString { get; set; }
        public double TotalPaid { get; set; }
        public double Change { get; set; }
        public double NetTotal { get; set; }
        public double DueAmount { get; set; }
        public Customer Customer { get; set; }
        public int OrderStatus { get; set; }
        public object AssignedToDriverAt { get; set; }
        public object DriverId { get; set; }
        public object Driver { get; set; }
        public bool IsSelected { get; set; }
        public double CashAmount { get; set; }
        public User User { get; set; }
        public int CollectionType { get; set; }
        public Register Register { get; set; }
        public bool IsDeleted { get; set; }

        public string TableNumberString { get; set; }
        public string CustomerName { get; set; }
    }
}
