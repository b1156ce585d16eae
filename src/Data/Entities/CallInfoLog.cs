/*
 * Records a phone number and the time it was received, with processed and cleared flags.
 */
using System;

namespace Data.Entities
{
    public class CallInfoLog
    {
        public int Id { get; set; }
        public bool IsCleared { get; set; }
        public bool IsProcessed { get; set; }
        public string PhoneNumber { get; set; }
        public DateTime ReceiveTime { get; set; }
    }
}
