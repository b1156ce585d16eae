using System.ComponentModel.DataAnnotations.Schema;

namespace Data.Entities
{
    public class OrderAddOn
    {
        public int Id { get; set; }
        public double ActualPrice { get; set; }
        public int? AddOnId { get; set; }
        public AddOnStatusEnum AddOnStatus { get; set; }
        public string Name { get; set; }
        public int? OrderDetailId { get; set; }
        public double Price { get; set; }
        public bool PrintOnReceipt { get; set; }
        public double Quantity { get; set; }
        public double Total { get; set; }
        public AddOn AddOn { get; set; }
        [NotMapped]
        public AddOn TempAddOn { get; set; }
        [NotMapped]
        public bool IsAddOnQuantityInVisible { get; set; }

        /// <summary>
        /// Printed before the add-on name on the receipts: empty for a plain add-on, else the
        /// status in upper case.
        /// </summary>
        [NotMapped]
        public string AddOnStatusString
        {
            get
            {
                return AddOnStatus == AddOnStatusEnum.None ? string.Empty : AddOnStatus.ToString().ToUpper();
            }
        }
    }
}
