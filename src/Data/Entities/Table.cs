/*
 * Describes a table placed in a location at LeftPosition and TopPosition, with a ZIndex and a
 * name. Equality follows Id: two instances both loaded with Id 7 compare equal, while two new
 * instances with Id 0 each equal only themselves.
 */
using System;

namespace Data.Entities
{
    public class Table
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public double LeftPosition { get; set; }
        public int? LocationId { get; set; }
        public string Name { get; set; }
        public double TopPosition { get; set; }
        public int ZIndex { get; set; }
        public Location Location { get; set; }

        /// <summary>
        /// Two saved rows are equal when their Ids are; an unsaved one (Id 0) only equals itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            Table l_Other = obj as Table;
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

        /// <summary>
        /// The hash follows Id to agree with Equals, so all unsaved tables share hash 0.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
