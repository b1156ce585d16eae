/*
 * Stores one access right for a user group, along with the catalog id it comes from.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Data.Entities
{
    public class UserGroupRight
    {
        public int Id { get; set; }
        public bool CanAccess { get; set; }
        public string GroupHeader { get; set; }
        public bool IsDeleted { get; set; }
        public string Name { get; set; }
        public int RightCatalogId { get; set; }
        public int? UserGroupId { get; set; }
        /// <summary>
        /// Computed, not stored: casts RightCatalogId to RightCatalogEnum. Any int casts, so an id
        /// with no enum member gives an unnamed value.
        /// </summary>
        [NotMapped]
        public RightCatalogEnum RightType
        {
            get
            {
                return (RightCatalogEnum)RightCatalogId;
            }
        }
    }
}
