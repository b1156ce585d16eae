/*
 * Flat [NotMapped] report records for orders, their details, add-ons, payments and tables, plus
 * clock-in records and products, each carrying names copied next to ids instead of navigation
 * objects. OrderReportDTO holds child lists for details, payments and tables, and each child
 * points back through OrderId or OrderDetailId. Some read-only properties derive values on every
 * read: the creation time cut to the hour, a display label for the order type, and worked minutes
 * with an hh:mm string for clock records.
 */
using System;
using System.Collections.Generic;
using Common;
using System.ComponentModel.DataAnnotations.Schema;
using Data.Entities;

namespace ElneLio.EntityFramwork
{
    /// <summary>
    /// DTOs for Reporting queries to avoid EF Core performance issues
    /// These DTOs contain only the fields needed for reports, avoiding circular references
    /// </summary>
    
    [NotMapped]
    public class OrderReportDTO
    {
        public int Id { get; set; }
        public DateTime CreationDate { get; set; }
        
        /// <summary>
        /// Drops minutes, seconds and fractions, so 14:37:52.5 becomes 14:00:00 on the same date;
        /// the result's Kind is Unspecified whatever CreationDate's Kind was, because this
        /// constructor takes no kind.
        /// </summary>
        public DateTime CreationDateTrimmedToHour
        {
            get
            {
                // Create new datetime and only keep year, month, day and hour
                return new DateTime(CreationDate.Year, CreationDate.Month, CreationDate.Day, CreationDate.Hour, 0, 0);
            }
        }
        public double Total { get; set; }
        public double Discount { get; set; }
        public double NetTotal { get; set; }
        public double VatTotal { get; set; }
        public double AddOnTotal { get; set; }
        public double DeliveryCharges { get; set; }
        public double ServiceCharges { get; set; }
        public double Tip { get; set; }
        
        public OrderTypeEnum OrderType { get; set; }
        /// <summary>
        /// Has no setter; the label is computed again from OrderType on every read.
        /// </summary>
        public string OrderTypeString 
        {
            get
            {
                return GetOrderTypeString();
            }
        }
        
        private string GetOrderTypeString()
        {
            // The four named types map to fixed labels with spaces, such as EatIn to EAT IN. Any
            // other value falls back to the enum name in upper case, or to its number if the value
            // has no name.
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
        
        public int? CustomerId { get; set; }
        public string CustomerName { get; set; }
        
        public int? DriverId { get; set; }
        public string DriverName { get; set; }
        
        public int? UserId { get; set; }
        public string UserName { get; set; }
        
        /// <summary>
        /// Nullable here; ReportingDALPatch maps null to 0 when it builds an Order from this
        /// record.
        /// </summary>
        public int? NumberOfPeople { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsCanceled { get; set; }
        public bool IsHold { get; set; }
        
        // Order details for calculations
        public List<OrderDetailReportDTO> OrderDetails { get; set; } = new List<OrderDetailReportDTO>();
        /// <summary>
        /// Like OrderDetails, the payment and table lists start empty rather than null, so an order
        /// without rows can be iterated without a null check.
        /// </summary>
        public List<OrderPaymentReportDTO> OrderPayments { get; set; } = new List<OrderPaymentReportDTO>();
        public List<OrderTableReportDTO> OrderTables { get; set; } = new List<OrderTableReportDTO>();
    }
    
    [NotMapped]
    public class OrderDetailReportDTO
    {
        public int Id { get; set; }
        public int OrderId { get; set; }
        public int? ProductId { get; set; }
        public string ProductName { get; set; }
        public int? CategoryId { get; set; }
        public string CategoryName { get; set; }
        /// <summary>
        /// The category's super-category is stored as a plain string on each detail rather than
        /// reached through a category object.
        /// </summary>
        public string CategorySuperCategory { get; set; }
        public double Quantity { get; set; }
        public double Price { get; set; }
        public double Total { get; set; }
        public double NetTotal { get; set; }
        public double VatTotal { get; set; }
        public double AddOnTotal { get; set; }
        public double Discount { get; set; }
        public double DiscountTotal { get; set; }
        public double Vat { get; set; }
        public string Description { get; set; }
        public string SpecialInstructions { get; set; }
        
        /// <summary>
        /// Add-ons belong to a detail, not to the order, and each add-on's OrderDetailId points
        /// back to its detail.
        /// </summary>
        public List<OrderAddOnReportDTO> OrderAddOns { get; set; } = new List<OrderAddOnReportDTO>();
    }
    
    [NotMapped]
    public class OrderAddOnReportDTO
    {
        public int Id { get; set; }
        public int OrderDetailId { get; set; }
        public int? AddOnId { get; set; }
        public string AddOnName { get; set; }
        public string AddOnTypeName { get; set; }
        public double Quantity { get; set; }
        public double Price { get; set; }
        public double Total { get; set; }
    }
    
    [NotMapped]
    public class OrderPaymentReportDTO
    {
        public int Id { get; set; }
        public int OrderId { get; set; }
        public int PaymentTypeId { get; set; }
        public string PaymentTypeName { get; set; }
        public double Amount { get; set; }
    }
    
    [NotMapped]
    public class OrderTableReportDTO
    {
        public int Id { get; set; }
        public int OrderId { get; set; }
        public int? TableId { get; set; }
        public string TableName { get; set; }
        public string LocationName { get; set; }
    }
    
    [NotMapped]
    public class ClockInOutReportDTO
    {
        public int Id { get; set; }
        public int? UserId { get; set; }
        public string UserName { get; set; }
        public DateTime ClockInTime { get; set; }
        public DateTime? ClockOutTime { get; set; }
        public bool IsDeleted { get; set; }
        
        /// <summary>
        /// Returns 0 while the shift is open, meaning there is no ClockOutTime. Otherwise the
        /// minutes are cut toward zero, so 2 h 15 min 50 s gives 135, and a clock-out earlier than
        /// clock-in gives a negative count.
        /// </summary>
        public int WorkingMinutes 
        {
            get
            {
                if (ClockOutTime == null) return 0;
                TimeSpan ts = ClockOutTime.Value - ClockInTime;
                return (int)ts.TotalMinutes;
            }
        }
        
        public string TotalWorkingTime
        {
            get
            {
                // Splits WorkingMinutes into hours and minutes, so 135 gives 02:15. D2 only sets a
                // minimum width, so 6000 minutes gives 100:00.
                int totalWorkingMinutes = WorkingMinutes;
                var hours = totalWorkingMinutes / 60;
                var minutes = totalWorkingMinutes % 60;
                return $"{hours:D2}:{minutes:D2}";
            }
        }
    }
    
    [NotMapped]
    public class ProductReportDTO
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int? CategoryId { get; set; }
        public string CategoryName { get; set; }
        public string CategorySuperCategory { get; set; }
        public double DefaultPrice { get; set; }
        public double Stock { get; set; }
        public bool IsDeleted { get; set; }
    }
}
