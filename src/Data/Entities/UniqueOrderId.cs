/*
 * A dated row holding a MaxId integer under its own Id key.
 */
using System;

namespace Data.Entities
{
    public class UniqueOrderId
    {
        public int Id { get; set; }
        public DateTime CreationDate { get; set; }
        public int MaxId { get; set; }
    }
}
