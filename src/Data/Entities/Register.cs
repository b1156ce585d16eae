
/*
 * A register with a name, a UniqueId string and a soft-delete flag.
 */
namespace Data.Entities
{
    public class Register
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public string Name { get; set; }
        public string UniqueId { get; set; }
    }
}
