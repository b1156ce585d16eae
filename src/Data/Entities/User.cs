/*
 * Holds a staff account: contact details, hourly rate, a password, an RfId value and the group it
 * belongs to. UserGroupId is a non-nullable int, matching the required, cascading relationship
 * that DataContext sets up. Equality and hashing follow Id. Two loaded copies of user 1 compare
 * equal, but two new users with Id 0 do not unless they are the same object.
 */
using System;

namespace Data.Entities
{
    public class User
    {
        public int Id { get; set; }
        public string Address { get; set; }
        public string DefaultName { get; set; }
        public string Email { get; set; }
        public double HourlyRate { get; set; }
        public bool IsActive { get; set; }
        public bool IsDefault { get; set; }
        public bool IsDeleted { get; set; }
        public string Name { get; set; }
        public string NiNumber { get; set; }
        public string Password { get; set; }
        public string PhoneNo { get; set; }
        public string RfId { get; set; }
        public int UserGroupId { get; set; }
        public string WorkforceUserId { get; set; }
        public UserGroup UserGroup { get; set; }

        /// <summary>
        /// Two saved rows are equal when their Ids are; an unsaved one (Id 0) only equals itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            User l_Other = obj as User;
            if (l_Other == null)
            {
                return false;
            }
            if (Id == 0 && l_Other.Id == 0)
            {
                return ReferenceEquals(this, l_Other);
            }
            return Id == l_Other.Id;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
