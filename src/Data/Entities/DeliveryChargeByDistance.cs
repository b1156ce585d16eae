
/*
 * A named distance band running from From to To with its charge, switched on or off by IsActive
 * and soft-deletable.
 */
namespace Data.Entities
{
    public class DeliveryChargeByDistance
    {
        public int Id { get; set; }
        public double Charges { get; set; }
        public double From { get; set; }
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public string Name { get; set; }
        public double To { get; set; }
    }
}
