
namespace Data.Entities
{
    public class PurchaseDetail
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public double Multiplier { get; set; }
        public double NetTotal { get; set; }
        public double Price { get; set; }
        public int? ProductId { get; set; }
        public int? PurchaseId { get; set; }
        public double Quantity { get; set; }
        public double Total { get; set; }
        public Product Product { get; set; }
    }
}
