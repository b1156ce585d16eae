
/*
 * A stored image as bytes, with a soft-delete flag.
 */
namespace Data.Entities
{
    public class BarcodePaymentImage
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public byte[] LowImage { get; set; }
    }
}
