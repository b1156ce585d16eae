
/*
 * An access right with a name, a group header, a CanAccess flag and a soft-delete flag.
 */
namespace Data.Entities
{
    public class RightCatalog
    {
        public int Id { get; set; }
        public bool CanAccess { get; set; }
        public string GroupHeader { get; set; }
        public bool IsDeleted { get; set; }
        public string Name { get; set; }
    }
}
