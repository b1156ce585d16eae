using System;
using System.Collections.ObjectModel;

namespace Data.Entities
{
    public class Recipe
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public int? ProductId { get; set; }
        public DateTime RecipeDate { get; set; }
        public Product Product { get; set; }
        public ObservableCollection<RecipeDetail> RecipeDetails { get; set; } = new ObservableCollection<RecipeDetail>();

        /// <summary>
        /// Two saved rows are equal when their Ids are; an unsaved one (Id 0) only equals itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            Recipe l_Other = obj as Recipe;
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
