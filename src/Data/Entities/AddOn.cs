/*
 * Maps an add-on row with a price per order kind, tile colours and size, and links to its image,
 * type and category. Only AddOnImage, IsAdded and the inherited IsDeleted raise PropertyChanged,
 * so bindings refresh on those alone. NotMapped members live only in memory, and saved add-ons
 * compare by Id.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations.Schema;
using Common.MVVM;

namespace Data.Entities
{
    public class AddOn : BindableModel
    {
        public int Id { get; set; }
        public int? AddOnImageId { get; set; }
        public int? AddOnTypeId { get; set; }
        public bool AutoApply { get; set; }
        public string BackColorSmall { get; set; }
        public int? CategoryId { get; set; }
        public bool ChargePrice { get; set; }
        public double CollectionPrice { get; set; }
        public double CostPrice { get; set; }
        public double DefaultPrice { get; set; }
        public double DeliveryPrice { get; set; }
        public double EatInPrice { get; set; }
        public string FontColorSmall { get; set; }
        public int FontSizeSmall { get; set; }
        public int FreeQuantity { get; set; }
        public bool HasOptions { get; set; }
        public bool IsCustomTileSize { get; set; }
        public bool IsFull { get; set; }
        public bool IsTopping { get; set; }
        public string Name { get; set; }
        public int Position { get; set; }
        public bool PrintOnReceipt { get; set; }
        public int TileHeightSmall { get; set; }
        public TileSizeEnum TileSize { get; set; }
        public int TileWidthSmall { get; set; }
        public double Vat { get; set; }

        private AddOnImage _AddOnImage;
        public AddOnImage AddOnImage
        {
            get
            {
                return _AddOnImage;
            }
            set
            {
                _AddOnImage = value;
                // Raised when the image object is swapped; new bytes in the same AddOnImage raise
                // on that image instead.
                OnPropertyChanged("AddOnImage");
            }
        }

        public AddOnType AddOnType { get; set; }
        public Category Category { get; set; }
        /// <summary>
        /// Starts empty so a new add-on has no null option list unless one is assigned.
        /// </summary>
        public ObservableCollection<OrderOption> AddOnOptions { get; set; } = new ObservableCollection<OrderOption>();

        private bool _IsAdded;
        [NotMapped]
        public bool IsAdded
        {
            get
            {
                return _IsAdded;
            }
            set
            {
                _IsAdded = value;
                OnPropertyChanged("IsAdded");
            }
        }

        /// <summary>
        /// Raises no change event, so a view bound to it keeps the old value when it is reassigned.
        /// </summary>
        [NotMapped]
        public double DisplayPrice { get; set; }
        [NotMapped]
        public int StoreId { get; set; }
        [NotMapped]
        public DateTimeOffset CreatedDate { get; set; }

        /// <summary>
        /// Two saved rows are equal when their Ids are; an unsaved one (Id 0) only equals itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            AddOn l_Other = obj as AddOn;
            if (l_Other == null)
            {
                return false;
            }
            // Example: two new add-ons a and b, both with Id 0, give a.Equals(b) false and
            // a.Equals(a) true; once a is saved as Id 7, a separately loaded copy with Id 7 equals
            // a.
            if (Id == 0 && l_Other.Id == 0)
            {
                return ReferenceEquals(this, l_Other);
            }
            return Id == l_Other.Id;
        }

        /// <summary>
        /// The hash comes from Id alone, matching Equals: all unsaved add-ons hash to 0 and are
        /// then told apart by reference.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
