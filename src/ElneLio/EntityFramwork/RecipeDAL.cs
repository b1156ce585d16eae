/*
 * Reads and writes recipes and their detail lines through Entity Framework Core. Each static
 * method opens its own DataContext and disposes it before returning, so no tracked entities carry
 * over between calls. Insert and Update null out the Product navigation objects before saving so
 * that only recipe and detail rows are written, then put them back on the caller's object. Delete
 * only sets IsDeleted. Every method catches exceptions, passes them to
 * GlobalModels.FoundExceptionUI and returns an empty list or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Data.Entities;
using Microsoft.EntityFrameworkCore;
using Common.MVVM;

namespace ElneLio.EntityFramwork
{
    public class RecipeDAL
    {
        public static async Task<List<Recipe>> GetRecipes(int p_CategoryId)
        {
            try
            {
                using (var context = new EntityFramework.DataContext())
                {
                    // Soft-deleted recipes are filtered out, and only recipes whose product is in
                    // the category come back; Product is included so callers can show the product
                    // without a second query.
                    return await context.Recipes.Where(x => x.IsDeleted == false && x.Product.CategoryId == p_CategoryId).Include(x => x.Product).ToListAsync();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                // On failure the result is an empty list, so callers cannot tell an error from a
                // category with no recipes.
                return new List<Recipe>();
            }
        }

        /// <summary>
        /// Either filter may be given, and both combine with AND. With neither, no filter applies
        /// and the first recipe of the whole table comes back. IsDeleted is not checked here, so a
        /// soft-deleted recipe can be returned.
        /// </summary>
        public static async Task<Recipe> GetRecipeById(int? p_Id = null, int? p_ProductId = null)
        {
            try
            {
                using (var context = new EntityFramework.DataContext())
                {
                    var query = context.Recipes.AsQueryable();

                    if (p_Id != null)
                    {
                        query = query.Where(x => x.Id == p_Id);
                    }
                    if (p_ProductId != null)
                    {
                        query = query.Where(x => x.ProductId == p_ProductId);
                    }

                    query = query.Include(x => x.Product);
                    // Loads the detail lines and each line's product in the same query, so the
                    // result can be shown without lazy loading after the context is disposed.
                    query = query.Include(x => x.RecipeDetails).ThenInclude(y => y.Product);

                    // The filtered rows are all loaded before FirstOrDefault picks one in memory.
                    // Null means no match or an error.
                    return (await query.ToListAsync()).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        /// <summary>
        /// No Include is used, so Product and RecipeDetails are not loaded on the returned recipe.
        /// </summary>
        public static async Task<Recipe> GetRecipeByProductId(int productId)
        {
            try
            {
                using (var context = new EntityFramework.DataContext())
                {
                    return await context.Recipes.FirstOrDefaultAsync(r => r.ProductId == productId && r.IsDeleted == false);
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public static async Task<Recipe> Insert(Recipe p_Recipe)
        {
            try
            {
                // Product navigations are cleared before Add so EF inserts only the recipe and its
                // details, not the products again; the caller's products are restored after saving.
                // Product and every detail's Product must be non-null.
                var productTemp = p_Recipe.Product;
                // Kept in detail order so that each product can be put back at the same index
                // after saving. This relies on RecipeDetails keeping its order through
                // SaveChangesAsync.
                var detailProductsTemp = p_Recipe.RecipeDetails.Select(x => x.Product).ToList();

                // Copying the Id into the foreign key keeps the link once the navigation is
                // nulled.
                p_Recipe.ProductId = p_Recipe.Product.Id;
                p_Recipe.Product = null;

                foreach (var recipeDetail in p_Recipe.RecipeDetails)
                {
                    recipeDetail.ProductId = recipeDetail.Product.Id;
                    recipeDetail.Product = null;
                }

                using (var context = new EntityFramework.DataContext())
                {
                    context.Set<Recipe>().Add(p_Recipe);
                    await context.SaveChangesAsync();


                    // After SaveChangesAsync, any store-generated keys have been written onto
                    // p_Recipe and its details, so the returned object carries them along with the
                    // restored products.
                    p_Recipe.Product = productTemp;
                    for (int i = 0; i < detailProductsTemp.Count; i++)
                    {
                        p_Recipe.RecipeDetails[i].Product = detailProductsTemp[i];
                    }

                    return p_Recipe;
                }
            }
            catch (Exception ex)
            {
                // If saving fails, the caller's object is left with its Product navigations still
                // null.
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        /// <summary>
        /// The detail list is synced by Id. Example: stored details have Ids 5 and 6, and p_Recipe
        /// carries 5 and a new line with Id 0. Then 6 is deleted, 5 gets the incoming values, and
        /// the new line is inserted.
        /// </summary>
        public static async Task<Recipe> Update(Recipe p_Recipe)
        {
            try
            {
                // The header's Product is detached the same way as in Insert; new details' products
                // are cleared below before they are attached through result, and all are restored
                // after saving.
                var productTemp = p_Recipe.Product;
                var detailProductsTemp = p_Recipe.RecipeDetails.Select(x => x.Product).ToList();

                p_Recipe.ProductId = p_Recipe.Product.Id;
                p_Recipe.Product = null;

                using (var context = new EntityFramework.DataContext())
                {
                    // The stored recipe is loaded with its details and tracked, so changes to it
                    // and its collection are picked up by SaveChangesAsync.
                    var result = context.Recipes.Where(x => x.Id == p_Recipe.Id).Include(x => x.RecipeDetails).SingleOrDefault();

                    // A missing recipe returns null, and the caller's Product stays null because
                    // the restore below is skipped.
                    if (result == null) return null;

                    // SetValues copies only scalar properties, including the ProductId set above,
                    // onto the tracked row. Navigations are not copied.
                    context.Entry(result).CurrentValues.SetValues(p_Recipe);

                    // ToList takes a snapshot, because Remove changes the collection being
                    // iterated.
                    foreach (var existingChild in result.RecipeDetails.ToList())
                    {
                        if (!p_Recipe.RecipeDetails.Any(c => c.Id == existingChild.Id))
                        {
                            context.RecipeDetails.Remove(existingChild);
                        }
                    }

                    foreach (var RecipeDetail in p_Recipe.RecipeDetails)
                    {
                        // An Id of 0 marks a line not yet saved. Any other Id is treated as a line
                        // already in result.RecipeDetails.
                        if (RecipeDetail.Id != 0)
                        {
                            var existingChild = result.RecipeDetails.Where(c => c.Id == RecipeDetail.Id).SingleOrDefault();
                            context.Entry(existingChild).CurrentValues.SetValues(RecipeDetail);
                        }
                        else
                        {
                            // Nulling the product stops EF from inserting it again when the line
                            // is attached through the tracked parent.
                            RecipeDetail.ProductId = RecipeDetail.Product.Id;
                            RecipeDetail.Product = null;
                            result.RecipeDetails.Add(RecipeDetail);
                        }
                    }

                    await context.SaveChangesAsync();

                    p_Recipe.Product = productTemp;
                    for (int i = 0; i < detailProductsTemp.Count; i++)
                    {
                        p_Recipe.RecipeDetails[i].Product = detailProductsTemp[i];
                    }

                    return p_Recipe;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        /// <summary>
        /// Soft delete: the row stays and only IsDeleted changes. All scalar values of p_Recipe are
        /// copied too, so other edits on it are saved along with the flag.
        /// </summary>
        public static async Task<Recipe> Delete(Recipe p_Recipe)
        {
            try
            {
                using (var context = new EntityFramework.DataContext())
                {
                    var result = context.Recipes.Find(p_Recipe.Id);
                    if (result == null) return null;

                    // The flag is set on the caller's object, so it is changed even if saving then
                    // fails.
                    p_Recipe.IsDeleted = true;
                    context.Entry(result).CurrentValues.SetValues(p_Recipe);
                    await context.SaveChangesAsync();

                    return p_Recipe;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }
    }
}
