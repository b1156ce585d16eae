
namespace Data.Entities
{
    public class AddOnImage
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public byte[] LowImage { get; set; }
    }
}
