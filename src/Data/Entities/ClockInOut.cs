/*
 * One clock-in for an optional user; ClockOutTime stays null until a clock-out time is set.
 */
using System;

namespace Data.Entities
{
    public class ClockInOut
    {
        public int Id { get; set; }
        public DateTime ClockInTime { get; set; }
        public DateTime? ClockOutTime { get; set; }
        public bool IsDeleted { get; set; }
        public int? UserId { get; set; }
        public User User { get; set; }
    }
}
