/*
 * Maps a product category: its display colours and tile sizes, which screens show it, which
 * printers get its items, and optional links to an image, a course, a menu and a self-checkout
 * image. IsSelected, StoreId and CreatedDate live only in memory. It raises no PropertyChanged, so
 * bound views do not see property changes, and saved categories compare by Id.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data.Entities
{
    public class Category
    {
        public int Id { get; set; }
        public bool AutoAddOn { get; set; }
        public string BackColorSmall { get; set; }
        public int? CategoryImageId { get; set; }
        public int CategorySort { get; set; }
        /// <summary>
        /// Held as int rather than as CategoryTypeEnum, so comparing it with the enum needs a cast.
        /// </summary>
        public int CategoryType { get; set; }
        /// <summary>
        /// Nullable, so a category may have no course; Course is the matching navigation.
        /// </summary>
        public int? CourseId { get; set; }
        public string FontColorSmall { get; set; }
        public bool HasOptions { get; set; }
        public bool IsAzpiralGift { get; set; }
        public bool IsCourse { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsKitchenPrint { get; set; }
        public bool IsLabelPrinter { get; set; }
        public bool IsPrinter { get; set; }
        public bool IsSecondPrinter { get; set; }
        public bool IsSuperCategory { get; set; }
        public string KitchenFontColor { get; set; }
        public string LabelPrinter { get; set; }
        public bool Linkable { get; set; }
        public int? MenuId { get; set; }
        public string Name { get; set; }
        public int Position { get; set; }
        public bool PrintOrderLabel { get; set; }
        public string PrinterName { get; set; }
        public int? ProductSelfCheckoutImageId { get; set; }
        public int ProductTileHeight { get; set; }
        public double ProductTileSize { get; set; }
        public int ProductTileWidth { get; set; }
        public string SecondPrinterName { get; set; }
        public string SelfCheckoutName { get; set; }
        public bool ShowOnOrderScreen { get; set; }
        public bool ShowOnPos { get; set; }
        public bool ShowOnPurchase { get; set; }
        public bool ShowOnSelfCheckout { get; set; }
        public bool SizeNameBeforeProductName { get; set; }
        public bool Status { get; set; }
        public string SuperCategory { get; set; }
        public CategoryImage CategoryImage { get; set; }
        public Course Course { get; set; }
        public Menu Menu { get; set; }
        public ProductImage ProductSelfCheckoutImage { get; set; }
        /// <summary>
        /// Starts empty so a new category has no null option list unless one is assigned.
        /// </summary>
        public ObservableCollection<OrderOption> CategoryOptions { get; set; } = new ObservableCollection<OrderOption>();

        #region Column added by migration ColumnsReadByCodeAdded (CategoryDAL filters on it)
        public bool IsActive { get; set; }
        #endregion

        /// <summary>
        /// Raises no change event, so a view will not refresh when it flips.
        /// </summary>
        [NotMapped]
        public bool IsSelected { get; set; }
        [NotMapped]
        public int StoreId { get; set; }
        [NotMapped]
        public DateTimeOffset CreatedDate { get; set; }

        /// <summary>
        /// Two saved rows are equal when their Ids are; an unsaved one (Id 0) only equals itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            Category l_Other = obj as Category;
            if (l_Other == null)
            {
                return false;
            }
            // Example: two unsaved categories fall back to reference identity, while two separate
            // loads of Id 5 are equal even if their names differ.
            if (Id == 0 && l_Other.Id == 0)
            {
                return ReferenceEquals(this, l_Other);
            }
            return Id == l_Other.Id;
        }

        /// <summary>
        /// The hash comes from Id only, so equal categories share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
