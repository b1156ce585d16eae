/*
 * One purchased product line with price, quantity, multiplier and totals. Only Multiplier and
 * Product raise change notices when set; NetTotal, Price, Quantity and Total are plain properties,
 * so a bound view does not see them change.
 */
using Common.MVVM;

namespace Data.Entities
{
    public class PurchaseDetail : BindableModel
    {
        public int Id { get; set; }

        private double _Multiplier;
        public double Multiplier
        {
            get
            {
                return _Multiplier;
            }
            set
            {
                _Multiplier = value;
                OnPropertyChanged("Multiplier");
            }
        }

        public double NetTotal { get; set; }
        public double Price { get; set; }
        public int? ProductId { get; set; }
        public int? PurchaseId { get; set; }
        public double Quantity { get; set; }
        public double Total { get; set; }

        private Product _Product;
        public Product Product
        {
            get
            {
                return _Product;
            }
            set
            {
                // This setter does not touch ProductId.
                _Product = value;
                OnPropertyChanged("Product");
            }
        }
    }
}
