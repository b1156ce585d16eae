using System;

namespace Data.Entities
{
    public class Currency
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public double Multiplier { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Two saved rows are equal when their Ids are; an unsaved one (Id 0) only equals itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            Currency l_Other = obj as Currency;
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
