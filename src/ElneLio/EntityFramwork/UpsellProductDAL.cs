/*
 * Reads and writes UpsellProduct rows, opening a new DataContext for every call. The list loads
 * each upsell's Product and the product's Category and leaves out soft-deleted rows; the lookup by
 * id loads only Product. Insert and Update copy Product.Id into ProductId, clear Product so only
 * the upsell row is saved, then put it back on the caller's object. Errors go to
 * GlobalModels.FoundExceptionUI and yield an empty list or null.
 */
using Data.Entities;
using Microsoft.EntityFrameworkCore;
using ElneLio.EntityFramework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ElneLio.EntityFramwork
{
    public class UpsellProductDAL
    {
        #region Getter

        public static async Task<List<UpsellProduct>> GetUpsellProducts()
        {
            try
            {
                using var dataContext = new DataContext();

                return await dataContext.UpsellProducts.Where(x => x.IsDeleted == false)
                    .Include(x => x.Product)
                    .ThenInclude(y => y.Category)
                    .ToListAsync();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<UpsellProduct>();
            }
        }

        public static async Task<UpsellProduct?> GetUpsellProductById(int p_Id)
        {
            try
            {
                using var dataContext = new DataContext();
                // Unlike the list, soft-deleted upsells are returned here too, and the product's
                // Category is not loaded.
                return (await dataContext.UpsellProducts.Where(x => x.Id == p_Id)
                    .Include(x => x.Product).ToListAsync()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                // On error null is returned, as when no upsell matches the id.
                return null;
            }
        }

        #endregion

        #region Operations

        public static async Task<UpsellProduct> Insert(UpsellProduct p_UpsellProduct)
        {
            try
            {
                using var dataContext = new DataContext();

                // ProductId is read before the navigation is cleared; a null Product throws here,
                // which is caught and returns null.
                p_UpsellProduct.ProductId = p_UpsellProduct.Product.Id;

                var tempProduct = p_UpsellProduct.Product;

                // Clearing Product keeps Add from also tracking the detached Product as a new
                // entity.
                p_UpsellProduct.Product = null;

                dataContext.Set<UpsellProduct>().Add(p_UpsellProduct);

                await dataContext.SaveChangesAsync();

                p_UpsellProduct.Product = tempProduct;

                return p_UpsellProduct;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public static async Task<UpsellProduct?> Update(UpsellProduct p_UpsellProduct)
        {
            try
            {
                using var dataContext = new DataContext();

                p_UpsellProduct.ProductId = p_UpsellProduct.Product.Id;
                var tempProduct = p_UpsellProduct.Product;
                // If the id lookup below finds nothing, null is returned and the caller's object
                // is left with Product null.
                p_UpsellProduct.Product = null;

                var existingUpsellProduct = dataContext.UpsellProducts.Find(p_UpsellProduct.Id);
                if (existingUpsellProduct == null) return null;

                // SetValues overwrites the tracked row's properties with the passed values, so
                // fields the caller left unset are saved as they are.
                dataContext.Entry(existingUpsellProduct).CurrentValues.SetValues(p_UpsellProduct);

                await dataContext.SaveChangesAsync();

                p_UpsellProduct.Product = tempProduct;

                return p_UpsellProduct;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public static async Task<UpsellProduct?> Delete(UpsellProduct p_UpsellProduct)
        {
            try
            {
                using var dataContext = new DataContext();

                var existingUpsellProduct = dataContext.UpsellProducts.Find(p_UpsellProduct.Id);
                if (existingUpsellProduct == null) return null;

                // Soft delete through the caller's object: the flag and every other value it
                // carries are copied onto the stored row.
                p_UpsellProduct.IsDeleted = true;

                dataContext.Entry(existingUpsellProduct).CurrentValues.SetValues(p_UpsellProduct);

                await dataContext.SaveChangesAsync();

                return p_UpsellProduct;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        #endregion
    }
}
