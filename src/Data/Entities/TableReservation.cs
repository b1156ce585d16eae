/*
 * Records a booking: arrival time, customer name and phone, party size, and three status flags.
 * TableId is nullable, so a booking may name no table.
 */
using System;

namespace Data.Entities
{
    public class TableReservation
    {
        public int Id { get; set; }
        public DateTime ArrivalTime { get; set; }
        public string CustomerName { get; set; }
        public bool IsCanceled { get; set; }
        public bool IsCompleted { get; set; }
        public bool IsDeleted { get; set; }
        public int NumberOfPerson { get; set; }
        public string PhoneNumber { get; set; }
        public int? TableId { get; set; }
        public Table Table { get; set; }
    }
}
