/*
 * Records one shift on a register: the cash counted, and the time and user, at opening and at
 * closing. The close fields are nullable, so a row can exist with none of them set.
 */
using System;

namespace Data.Entities
{
    public class Shift
    {
        public int Id { get; set; }
        public double CloseCash { get; set; }
        public DateTime? CloseTime { get; set; }
        public int? CloseUserId { get; set; }
        public bool IsDeleted { get; set; }
        public double OpenCash { get; set; }
        public DateTime OpenTime { get; set; }
        public int? OpenUserId { get; set; }
        public int? RegisterId { get; set; }
        public User CloseUser { get; set; }
        public User OpenUser { get; set; }
        public Register Register { get; set; }
    }
}
