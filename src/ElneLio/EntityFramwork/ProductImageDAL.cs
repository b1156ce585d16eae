/*
 * Saves ProductImage rows, and each call opens its own short-lived DataContext. Insert adds a new
 * image, and Update copies a changed image's values onto the stored row with the same Id. Both
 * methods catch any exception, pass it to GlobalModels.FoundExceptionUI and return null, so a
 * caller sees null on failure; Update also returns null when no row has that Id.
 */
using Data.Entities;
using Microsoft.EntityFrameworkCore;
using ElneLio.EntityFramework;
using System;
using System.Threading.Tasks;

namespace ElneLio.EntityFramwork
{
    public class ProductImageDAL
    {
        #region DataOperation

        public static async Task<ProductImage> Insert(ProductImage p_ProductImage)
        {
            try
            {
                using (DataContext dataContext = new DataContext())
                {
                    // The caller's own object is tracked and handed back after the save, not a
                    // copy.
                    dataContext.ProductImages.Add(p_ProductImage);
                    await dataContext.SaveChangesAsync();
                    return p_ProductImage;
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return null;
            }
        }

        public static async Task<ProductImage> Update(ProductImage p_ProductImage)
        {
            try
            {
                using (DataContext dataContext = new DataContext())
                {
                    var productImage = dataContext.ProductImages.Find(p_ProductImage.Id);
                    if (productImage == null)
                        return null;

                    // SetValues copies only scalar properties onto the tracked row, so just the
                    // changed columns are written.
                    dataContext.Entry(productImage).CurrentValues.SetValues(p_ProductImage);
                    await dataContext.SaveChangesAsync();
                    return p_ProductImage;
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return null;
            }
        }
        #endregion
    }
}
