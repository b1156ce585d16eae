/*
 * A sellable item as stored: prices for each order type, cost, stock, VAT, offer fields, tile
 * appearance, images, a category, and lists of free add-ons and options. Both image properties
 * raise change notices when replaced so bound views redraw, while the scalar fields stay silent.
 * The unmapped printer flags and names, StoreId and CreatedDate are never loaded from the database
 * and hold only what is set in memory. Equality and hashing follow the database Id.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations.Schema;
using Common.MVVM;

namespace Data.Entities
{
    public class Product : BindableModel
    {
        public int Id { get; set; }
        public bool AutoAddFreeAddOns { get; set; }
        public bool AutoAddOn { get; set; }
        public double AvgCost { get; set; }
        public string BackColorSmall { get; set; }
        public string Barcode { get; set; }
        public string BarcodeNumber { get; set; }
        public int? CategoryId { get; set; }
        public double CollectionPrice { get; set; }
        public double CostPrice { get; set; }
        public double DefaultPrice { get; set; }
        public double DeliveryPrice { get; set; }
        public string Description { get; set; }
        public double EatInPrice { get; set; }
        public bool ExcludeDressingNo { get; set; }
        public bool ExcludeToppingNo { get; set; }
        public string FontColorSmall { get; set; }
        public int FontSizeSmall { get; set; }
        public int FreeToppings { get; set; }
        public bool HasOptions { get; set; }
        public bool IsActive { get; set; }
        public bool IsCustomTileSize { get; set; }
        public bool IsDescriptionVisible { get; set; }
        public bool IsFull { get; set; }
        public bool IsNameVisible { get; set; }
        public bool IsSelfCheckoutDescriptionVisible { get; set; }
        public double Multiplier { get; set; }
        public string Name { get; set; }
        public bool OfferActivation { get; set; }
        public double OfferDiscount { get; set; }
        public string OfferName { get; set; }
        public int OfferQuantity { get; set; }
        public int OfferTriggerQuantity { get; set; }
        public int OptionTileHeight { get; set; }
        public double OptionTileSize { get; set; }
        public int OptionTileWidth { get; set; }
        public int Position { get; set; }
        public bool PrintDescriptionOnLabel { get; set; }
        public int? ProductImageId { get; set; }
        public int? ProductSelfCheckoutImageId { get; set; }
        public ProductTypeEnum ProductType { get; set; }
        public string SelfCheckoutDescription { get; set; }
        public double Stock { get; set; }
        public int TileHeightSmall { get; set; }
        public int TileWidthSmall { get; set; }
        public string Unit { get; set; }
        public double Vat { get; set; }
        public Category Category { get; set; }

        /// <summary>
        /// Backing field so the setter can notify; the notice fires when the image object is
        /// replaced, not on changes inside it, which ProductImage reports itself.
        /// </summary>
        private ProductImage _ProductImage;
        public ProductImage ProductImage
        {
            get
            {
                return _ProductImage;
            }
            set
            {
                _ProductImage = value;
                OnPropertyChanged("ProductImage");
            }
        }

        /// <summary>
        /// Kept apart from ProductImage, with its own id column ProductSelfCheckoutImageId, and
        /// notifies in the same way.
        /// </summary>
        private ProductImage _ProductSelfCheckoutImage;
        public ProductImage ProductSelfCheckoutImage
        {
            get
            {
                return _ProductSelfCheckoutImage;
            }
            set
            {
                _ProductSelfCheckoutImage = value;
                OnPropertyChanged("ProductSelfCheckoutImage");
            }
        }

        /// <summary>
        /// Both lists start empty, so a new product can take add-ons and options straight away.
        /// </summary>
        public ObservableCollection<FreeAddOn> FreeAddOns { get; set; } = new ObservableCollection<FreeAddOn>();
        public ObservableCollection<OrderOption> ProductOptions { get; set; } = new ObservableCollection<OrderOption>();
        /// <summary>
        /// Five pairs of a flag and a printer name, first to fifth, none of them mapped to a
        /// column.
        /// </summary>
        [NotMapped]
        public bool IsPrinter { get; set; }
        [NotMapped]
        public string PrinterName { get; set; }
        [NotMapped]
        public bool IsSecondPrinter { get; set; }
        [NotMapped]
        public string SecondPrinterName { get; set; }
        [NotMapped]
        public bool IsThirdPrinter { get; set; }
        [NotMapped]
        public string ThirdPrinterName { get; set; }
        [NotMapped]
        public bool IsFourthPrinter { get; set; }
        [NotMapped]
        public string FourthPrinterName { get; set; }
        [NotMapped]
        public bool IsFifthPrinter { get; set; }
        [NotMapped]
        public string FifthPrinterName { get; set; }
        /// <summary>
        /// Also unmapped, so a product read from the database has StoreId 0 and a default
        /// CreatedDate until these are set.
        /// </summary>
        [NotMapped]
        public int StoreId { get; set; }
        [NotMapped]
        public DateTimeOffset CreatedDate { get; set; }

        /// <summary>
        /// Two saved rows are equal when their Ids are; an unsaved one (Id 0) only equals itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            // A null argument or a non-Product object fails the cast and compares unequal.
            Product l_Other = obj as Product;
            if (l_Other == null)
            {
                return false;
            }
            // Example: two new products that both have Id 0 are equal only if they are the same
            // instance, while two separate copies loaded with Id 12 are equal.
            if (Id == 0 && l_Other.Id == 0)
            {
                return ReferenceEquals(this, l_Other);
            }
            return Id == l_Other.Id;
        }

        /// <summary>
        /// Consistent with Equals, since equal products share an Id; all unsaved products hash
        /// alike.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
