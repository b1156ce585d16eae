/*
 * A menu's time window, StartTime to EndTime, tied to an optional Menu by MenuId, with a
 * soft-delete flag; StoreId and CreatedDate live only in memory, and equality follows the database
 * Id.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data.Entities
{
    public class MenuSchedule
    {
        public int Id { get; set; }
        public DateTime EndTime { get; set; }
        public bool IsDeleted { get; set; }
        public int? MenuId { get; set; }
        public DateTime StartTime { get; set; }
        public Menu Menu { get; set; }
        [NotMapped]
        public int StoreId { get; set; }
        [NotMapped]
        public DateTimeOffset CreatedDate { get; set; }

        /// <summary>
        /// Two saved rows are equal when their Ids are; an unsaved one (Id 0) only equals itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            // A null argument or an object that is not a MenuSchedule fails the cast, so the
            // result is false.
            MenuSchedule l_Other = obj as MenuSchedule;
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
