
/*
 * A named instruction row with an Id key and an IsDeleted flag.
 */
namespace Data.Entities
{
    public class SpecialInstruction
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public string Name { get; set; }
    }
}
