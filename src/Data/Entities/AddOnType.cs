/*
 * Describes an add-on type with its selection behaviour, position and printing flag. Unlike AddOn
 * it raises no PropertyChanged, and saved rows compare by Id.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data.Entities
{
    public class AddOnType
    {
        public int Id { get; set; }
        public AddOnTypeEnum AddOnTypeEnum { get; set; }
        public bool AllowMultiSelect { get; set; }
        public bool CloseOnSelection { get; set; }
        public bool IsDeleted { get; set; }
        public string Name { get; set; }
        public int Position { get; set; }
        public bool PrintOnReceipt { get; set; }
        /// <summary>
        /// StoreId and CreatedDate are NotMapped, so they are kept only in memory and never written
        /// with the row.
        /// </summary>
        [NotMapped]
        public int StoreId { get; set; }
        [NotMapped]
        public DateTimeOffset CreatedDate { get; set; }

        /// <summary>
        /// Two saved rows are equal when their Ids are; an unsaved one (Id 0) only equals itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            AddOnType l_Other = obj as AddOnType;
            if (l_Other == null)
            {
                return false;
            }
            // Example: an unsaved type (Id 0) compared with a saved one of Id 3 falls through to 0
            // == 3, which is false.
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
