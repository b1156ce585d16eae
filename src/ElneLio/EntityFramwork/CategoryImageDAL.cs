/*
 * Writes category image rows. Each call opens its own DataContext: Insert adds a new row, and
 * Update copies the given values onto the row it finds by Id. Both commit with SaveChangesAsync,
 * report any exception through GlobalModels.FoundExceptionUI and return null on failure, so
 * callers should read null as "nothing saved".
 */
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;
using Data.Entities;
using ElneLio.EntityFramework;

namespace ElneLio.EntityFramwork
{
    public class CategoryImageDAL
    {
        public static async Task<CategoryImage> Insert(CategoryImage p_CategoryImage)
        {
            try
            {
                using DataContext dataContext = new DataContext();
                dataContext.Set<CategoryImage>().Add(p_CategoryImage);
                await dataContext.SaveChangesAsync();
                return p_CategoryImage;
            }
            catch (System.Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
                return null;
            }
        }

        public static async Task<CategoryImage> Update(CategoryImage p_CategoryImage)
        {
            try
            {
                using DataContext dataContext = new DataContext();
                var entity = dataContext.CategoryImages.Find(p_CategoryImage.Id);
                // An Id with no stored row returns null and saves nothing.
                if (entity == null)
                {
                    return null;
                }

                // SetValues copies the passed object's property values onto the tracked row, and
                // EF writes only the columns whose values differ; navigation properties are not
                // copied.
                dataContext.Entry(entity).CurrentValues.SetValues(p_CategoryImage);
                await dataContext.SaveChangesAsync();
                return p_CategoryImage;
            }
            catch (System.Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
                return null;
            }
        }
    }
}
