/*
 * One ingredient line of a recipe: a product and its quantity, linked to the recipe by RecipeId;
 * only replacing Product raises a change notice.
 */
using Common.MVVM;

namespace Data.Entities
{
    public class RecipeDetail : BindableModel
    {
        public int Id { get; set; }
        public int? ProductId { get; set; }
        public double Quantity { get; set; }
        public int? RecipeId { get; set; }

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
    }
}
