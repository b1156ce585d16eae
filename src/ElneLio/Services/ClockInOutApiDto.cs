using System;

namespace ElneLio.Services
{
    /// <summary>
    /// A staff clock in/out record as the food API takes it: times in UTC, ClockOutTime null while
    /// the user is clocked in.
    /// </summary>
    public class ClockInOutApiDto
    {
        public int Id { get; set; }
        public int OriginalId { get; set; }
        public string UserName { get; set; }
        public DateTime ClockInTime { get; set; }
        public DateTime? ClockOutTime { get; set; }
        public int? StoreUID { get; set; }
        public string StoreName { get; set; }
        public string EmailAddress { get; set; }
    }
}
