/*
 * Groups order lines under a name and an optional course, with its own totals for add-ons,
 * discount and VAT and a meal-deal flag; its lines start as an empty collection.
 */
using Common.MVVM;

namespace Data.Entities
{
    public class OrderDetailGroup : BindableModel
    {
        public int Id { get; set; }
        public double AddOnTotal { get; set; }
        public int? CourseId { get; set; }
        public double DiscountTotal { get; set; }
        public bool IsMealDeal { get; set; }
        public string Name { get; set; }
        public int? OrderId { get; set; }
        public double Total { get; set; }
        public double VatTotal { get; set; }
        public Course Course { get; set; }
        public TrulyObservableCollection<OrderDetail> OrderDetails { get; set; } = new TrulyObservableCollection<OrderDetail>();
    }
}
