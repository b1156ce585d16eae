
/*
 * A named postcode with its delivery charge, switched on or off by IsActive and soft-deletable.
 */
namespace Data.Entities
{
    public class DeliveryChargeByPostCode
    {
        public int Id { get; set; }
        public double Charges { get; set; }
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public string Name { get; set; }
        public string PostCode { get; set; }
    }
}
