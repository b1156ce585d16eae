
/*
 * A driver with a mileage rate, active and on-duty flags, a password and a soft-delete flag.
 */
namespace Data.Entities
{
    public class Driver
    {
        public int Id { get; set; }
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public double MilageRate { get; set; }
        public string Name { get; set; }
        public bool OnDuty { get; set; }
        public string Password { get; set; }
    }
}
