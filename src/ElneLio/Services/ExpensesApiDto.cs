using System;

namespace ElneLio.Services
{
    /// <summary>
    /// A cash pickup as the food API takes it: times in UTC, the pickup's details as the reason.
    /// </summary>
    public class ExpensesApiDto
    {
        public int Id { get; set; }
        public int ReceivedId { get; set; }
        public string UserName { get; set; }
        public DateTime CreationTime { get; set; }
        public double Amount { get; set; }
        public string Reason { get; set; }
        public int StoreUID { get; set; }
        public string StoreName { get; set; }
        public string EmailAddress { get; set; }
    }
}
