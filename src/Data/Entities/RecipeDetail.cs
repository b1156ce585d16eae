
namespace Data.Entities
{
    public class RecipeDetail
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public int? ProductId { get; set; }
        public double Quantity { get; set; }
        public int? RecipeId { get; set; }
        public Product Product { get; set; }
    }
}
