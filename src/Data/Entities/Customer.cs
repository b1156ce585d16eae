/*
 * A customer with contact details, delivery charge and distance, points, blacklist flags and a
 * list of extra addresses. Saved customers compare by Id.
 */
using System;
using System.Collections.ObjectModel;

namespace Data.Entities
{
    public class Customer
    {
        public int Id { get; set; }
        public string Address { get; set; }
        public double DeliveryCharges { get; set; }
        public double Distance { get; set; }
        public string Email { get; set; }
        public bool IsBlackListAddress { get; set; }
        public bool IsBlackListNumber { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsLinkedToAzpiral { get; set; }
        public bool IsMarketingConsent { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public string PhoneNumber { get; set; }
        public double Points { get; set; }
        public string Postcode { get; set; }
        public string Rfid { get; set; }
        public string Street { get; set; }
        public string Surname { get; set; }
        /// <summary>
        /// Starts empty so a new customer can take addresses without a null check.
        /// </summary>
        public ObservableCollection<CustomerAddress> CustomerAddresss { get; set; } = new ObservableCollection<CustomerAddress>();

        /// <summary>
        /// Two saved rows are equal when their Ids are; an unsaved one (Id 0) only equals itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            Customer l_Other = obj as Customer;
            if (l_Other == null)
            {
                return false;
            }
            // Example: a customer typed in but not saved (Id 0) never equals another unsaved one,
            // even with the same phone number, while two loads of Id 12 are equal.
            if (Id == 0 && l_Other.Id == 0)
            {
                return ReferenceEquals(this, l_Other);
            }
            return Id == l_Other.Id;
        }

        /// <summary>
        /// The hash comes from Id alone, matching Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
