/*
 * A cash amount taken out, with free-text details, its time and optional links to a register, a
 * shift and a user. It can serialize itself to JSON, and saved rows compare by Id.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data.Entities
{
    public class CashPickup
    {
        public int Id { get; set; }
        public double Amount { get; set; }
        public string CashPickupDetails { get; set; }
        public DateTime CreationTime { get; set; }
        public bool IsDeleted { get; set; }
        public int? RegisterId { get; set; }
        public int? ShiftId { get; set; }
        public int? UserId { get; set; }
        public Register Register { get; set; }
        public Shift Shift { get; set; }
        public User User { get; set; }
        /// <summary>
        /// NotMapped, so it is not written with the row.
        /// </summary>
        [NotMapped]
        public bool IsSynced { get; set; }

        /// <summary>
        /// Includes Register, Shift and User when they are loaded; any reference back to an object
        /// already being written is skipped.
        /// </summary>
        public string SerializedObject()
        {
            return Common.JsonSerializeClass.JsonSerialize(this);
        }

        /// <summary>
        /// Two saved rows are equal when their Ids are; an unsaved one (Id 0) only equals itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            CashPickup l_Other = obj as CashPickup;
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
