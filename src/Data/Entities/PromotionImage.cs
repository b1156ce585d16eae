
/*
 * Stores one promotion image as bytes, with a soft-delete flag.
 */
namespace Data.Entities
{
    public class PromotionImage
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public byte[] LowImage { get; set; }
    }
}
