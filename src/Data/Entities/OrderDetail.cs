/*
 * One line of an order: product, size, quantity, price, discount and VAT figures, the add-ons
 * chosen for it, and the order and group it belongs to. Only IsPrepared raises a change notice
 * when set. Three unmapped values exist just in memory: two visibility flags that start true and a
 * line number.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations.Schema;
using Common.MVVM;

namespace Data.Entities
{
    public class OrderDetail : BindableModel
    {
        public int Id { get; set; }
        public string AddOnDetailString { get; set; }
        public double AddOnTotal { get; set; }
        public string AzpiralGiftCardNumber { get; set; }
        public string CategoryName { get; set; }
        public string Description { get; set; }
        public double Discount { get; set; }
        public double DiscountTotal { get; set; }
        public string GroupName { get; set; }
        public bool HasSplitter { get; set; }

        /// <summary>
        /// Backing field that lets the IsPrepared setter notify; the setter notifies even when the
        /// value is unchanged.
        /// </summary>
        private bool _IsPrepared;
        public bool IsPrepared
        {
            get
            {
                return _IsPrepared;
            }
            set
            {
                _IsPrepared = value;
                OnPropertyChanged("IsPrepared");
            }
        }

        public bool IsRemoved { get; set; }
        public bool IsSubMenuProduct { get; set; }
        public double NetTotal { get; set; }
        public int? OrderDetailGroupId { get; set; }
        public int? OrderId { get; set; }
        public double Price { get; set; }
        public bool PrintOnLabel { get; set; }
        public int? ProductId { get; set; }
        public string ProductSize { get; set; }
        public double Quantity { get; set; }
        public string SpecialInstructions { get; set; }
        public double Total { get; set; }
        public int TotalFreeAddOns { get; set; }
        public double Vat { get; set; }
        public double VatTotal { get; set; }
        public Product Product { get; set; }
        /// <summary>
        /// Starts empty so add-ons can be appended without a null check.
        /// </summary>
        public ObservableCollection<OrderAddOn> OrderAddOns { get; set; } = new ObservableCollection<OrderAddOn>();
        /// <summary>
        /// Unmapped, so every line loaded from the database starts visible on both screens until
        /// code in memory clears a flag.
        /// </summary>
        [NotMapped]
        public bool IsVisibleOnDispatch { get; set; } = true;
        [NotMapped]
        public bool IsVisibleOnKitchen { get; set; } = true;
        [NotMapped]
        public int LineNumber { get; set; }
    }
}
