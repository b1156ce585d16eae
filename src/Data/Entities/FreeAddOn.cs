
/*
 * Links an add-on to a product by nullable Ids, with a flag for printing on the receipt.
 */
namespace Data.Entities
{
    public class FreeAddOn
    {
        public int Id { get; set; }
        public int? AddOnId { get; set; }
        public bool PrintOnReceipt { get; set; }
        public int? ProductId { get; set; }
        public AddOn AddOn { get; set; }
    }
}
