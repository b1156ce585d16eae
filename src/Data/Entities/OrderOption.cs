using Common.MVVM;

namespace Data.Entities
{
    public class OrderOption : BindableModel
    {
        public int Id { get; set; }
        public int? AddOnId { get; set; }
        public int? CategoryId { get; set; }
        public double? CollectionPrice { get; set; }
        public double? CostPrice { get; set; }
        public double? DefaultPrice { get; set; }
        public double? DeliveryPrice { get; set; }
        public double? EatInPrice { get; set; }
        public string Name { get; set; }
        public int? ProductId { get; set; }
        public int? ProductImageId { get; set; }
        public int? SubMenuId { get; set; }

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
        /// A copy of this option for another owner: it belongs to no add-on, category, product or
        /// sub-menu until added to one, and its image, if loaded, is copied as a new image row.
        /// </summary>
        public OrderOption DeepCopy()
        {
            OrderOption l_Copy = (OrderOption)MemberwiseClone();
            l_Copy.Id = default(int);
            l_Copy.AddOnId = null;
            l_Copy.CategoryId = null;
            l_Copy.ProductId = null;
            l_Copy.SubMenuId = null;
            if (ProductImage != null)
            {
                l_Copy.ProductImage = new ProductImage() { LowImage = ProductImage.LowImage };
                l_Copy.ProductImageId = null;
            }
            return l_Copy;
        }
    }
}
