
/*
 * An extra address kept against a customer through the nullable CustomerId.
 */
namespace Data.Entities
{
    public class CustomerAddress
    {
        public int Id { get; set; }
        public string Address { get; set; }
        public int? CustomerId { get; set; }
        public bool IsDeleted { get; set; }
    }
}
