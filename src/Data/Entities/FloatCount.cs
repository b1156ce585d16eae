/*
 * A float amount recorded at a creation time, with a soft-delete flag.
 */
using System;

namespace Data.Entities
{
    public class FloatCount
    {
        public int Id { get; set; }
        public DateTime CreationTime { get; set; }
        public double FloatAmount { get; set; }
        public bool IsDeleted { get; set; }
    }
}
