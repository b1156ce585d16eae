/*
 * A dated recipe for one product, listing its ingredient lines; replacing Product raises a change
 * notice, and equality follows the database Id.
 */
using System;
using System.Collections.ObjectModel;
using Common.MVVM;

namespace Data.Entities
{
    public class Recipe : BindableModel
    {
        public int Id { get; set; }
        public int? ProductId { get; set; }
        public DateTime RecipeDate { get; set; }

        private Product _Product;
        public Product Product
        {
            get
            {
                return _Product;
            }
            set
            {
                _Product = value;
                OnPropertyChanged("Product");
            }
        }

        public ObservableCollection<RecipeDetail> RecipeDetails { get; set; } = new ObservableCollection<RecipeDetail>();

        /// <summary>
        /// Two saved rows are equal when their Ids are; an unsaved one (Id 0) only equals itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            // A null argument or a non-Recipe object fails the cast and compares unequal.
            Recipe l_Other = obj as Recipe;
            if (l_Other == null)
            {
                return false;
            }
            // Example: two recipes both at Id 0 are equal only as one instance, while Id 3 against
            // Id 0 falls through to the Id test and is unequal.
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
