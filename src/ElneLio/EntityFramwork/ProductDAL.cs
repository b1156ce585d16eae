/*
 * Provides static create, read, update and delete operations for Product rows through Entity
 * Framework Core, and each call opens and disposes its own DataContext. GetProducts builds one
 * query from optional filters and keeps lists in GlobalModels.ProductDictionary, keyed by category
 * id. Insert, Update, Delete and UpdateSortOrder clear that cache after saving. Insert and Update
 * then push the product id to Services.SentinelWebPortal, and Delete sends a "products/{id}" path
 * there. Every method catches exceptions, passes them to GlobalModels.FoundExceptionUI and returns
 * a fallback value instead of throwing.
 */
using Data.Entities;
using Dapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using ElneLio.EntityFramework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ElneLio.EntityFramwork
{
    public class ProductDAL
    {
        /// <summary>
        /// Null filter arguments are skipped and the rest are combined with AND, so the result
        /// holds only rows that match every supplied filter, sorted by Position.
        /// </summary>
        public async static Task<List<Product>> GetProducts(int? p_ProductId = null, int? p_CategoryId = null, bool p_WithImage = false, bool p_WithOptions = false, string p_BarcodeNumber = null, ProductTypeEnum? p_ProductType = null,bool p_WithCategory = false, bool? p_IsActive = null)
        {
            try
            {
                // The cache is read only when both a category id and p_WithImage are given, and
                // its key is the category id alone. For example, a second call with p_CategoryId 5
                // and p_WithImage true returns the list stored under key 5.
                if (p_CategoryId != null && p_WithImage == true && GlobalModels.ProductDictionary.ContainsKey(Convert.ToInt32(p_CategoryId)))
                {
                    return GlobalModels.ProductDictionary.FirstOrDefault(x => x.Key == Convert.ToInt32(p_CategoryId)).Value;
                }
                using (DataContext dataContext = new DataContext())
                {
                    // Soft-deleted rows (set by Delete) are always excluded, and Category with its
                    // Course is always loaded whatever the flags say.
                    var query = dataContext.Products.Where(x => x.IsDeleted == false).Include(x => x.Category).ThenInclude(x => x.Course).AsQueryable();
                    if (p_WithImage == true)
                    {
                        query = query.Include(x => x.ProductImage);
                        query = query.Include(x => x.ProductSelfCheckoutImage);
                    }
                    if (p_WithCategory == true)
                    {
                        query = query.Include(x => x.Category);
                    }                    
                    if (p_WithOptions == true)
                    {
                        query = query.Include(x => x.ProductOptions).ThenInclude(x => x.ProductImage);
                    }

                    if (p_CategoryId != null)
                    {
                        // Filters on the related Category's Id, which EF translates into the SQL
                        // query.
                        query = query.Where(x => x.Category.Id == p_CategoryId);
                    }
                    if (p_ProductId != null)
                    {
                        query = query.Where(x => x.Id == p_ProductId);
                    }
                    if (p_IsActive != null)
                    {
                        query = query.Where(x => x.IsActive == p_IsActive);
                    }
                    if (p_BarcodeNumber != null)
                    {
                        query = query.Where(x => x.BarcodeNumber == p_BarcodeNumber);
                    }
                    if (p_ProductType != null)
                    {
                        query = query.Where(x => x.ProductType == p_ProductType);                        
                    }
                    query = query.OrderBy(x => x.Position);
                    // The query is sent to the database only here, after all the filters and
                    // includes have been composed.
                    var r = await query.ToListAsync();
                    if (p_CategoryId != null && p_WithImage == true)
                    {
                        // Stores the list only under the same condition that allows a cache read,
                        // so the next matching call can skip the database.
                        GlobalModels.ProductDictionary.Add(Convert.ToInt32(p_CategoryId), r);
                    }
                    return r;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                // On failure callers receive an empty list, which looks the same as a query with
                // no matches.
                return new List<Product>();
            }
        }
        /// <summary>
        /// Loads the full graph the editor needs: options with their images, category and course,
        /// both product images, and free add-ons with their AddOn. IsDeleted is not filtered here.
        /// </summary>
        public async static Task<Product?> GetProductById(int p_Id)
        {
            try
            {
                using (DataContext dataContext = new DataContext())
                {
                    // Returns null when no row has this id. The catch block below returns a new
                    // empty Product instead.
                    return (await (dataContext.Products.Where(x => x.Id == p_Id).Include(x => x.ProductOptions).ThenInclude(x => x.ProductImage).Include(x => x.Category).ThenInclude(x => x.Course).Include(x => x.ProductImage).Include(x => x.ProductSelfCheckoutImage).Include(x => x.FreeAddOns).ThenInclude(x => x.AddOn)).ToListAsync()).FirstOrDefault();
                }
            }

            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new Product();
            }
        }
        /// <summary>
        /// Requires a non-null Category with a non-null CategoryOptions collection, and an AddOn on
        /// every free add-on. Otherwise the NullReferenceException ends in the catch block and null
        /// is returned.
        /// </summary>
        public static async Task<Product?> Insert(Product p_Product)
        {
            try
            {

                // Replaces each AddOn navigation with its foreign key and clears it, so Add below
                // does not queue the existing add-on for insertion as a new row.
                foreach (var FreeAddonRecord in p_Product.FreeAddOns)
                {
                    FreeAddonRecord.AddOnId = FreeAddonRecord.AddOn.Id;
                    FreeAddonRecord.AddOn = null;
                }
                p_Product.CategoryId = p_Product.Category.Id;

                using (DataContext dataContext = new DataContext())
                {
                    // Add marks the whole reachable graph as Added, including the existing
                    // Category and the objects it references.
                    dataContext.Set<Product>().Add(p_Product);

                    // Resetting the category and each related object to Unchanged stops EF from
                    // inserting duplicate copies of existing rows, and only the product and its
                    // own children are inserted.
                    dataContext.Entry(p_Product.Category).State = EntityState.Unchanged;

                    if (p_Product.Category.Menu != null)
                    {
                        dataContext.Entry(p_Product.Category.Menu).State = EntityState.Unchanged;
                    }
                    if (p_Product.Category.CategoryImage != null)
                    {
                        dataContext.Entry(p_Product.Category.CategoryImage).State = EntityState.Unchanged;
                    }
                    if (p_Product.Category.ProductSelfCheckoutImage != null)
                    {
                        dataContext.Entry(p_Product.Category.ProductSelfCheckoutImage).State = EntityState.Unchanged;
                    }
                    if (p_Product.Category.Course != null)
                    {
                        dataContext.Entry(p_Product.Category.Course).State = EntityState.Unchanged;
                    }
                    foreach (var CategoryOption in p_Product.Category.CategoryOptions)
                    {
                        dataContext.Entry(CategoryOption).State = EntityState.Unchanged;
                    }
                    // After saving, p_Product.Id holds the database-generated key, which the sync
                    // call below depends on.
                    await dataContext.SaveChangesAsync();
                    Services.SentinelWebPortal.SyncProductsOnline(new List<int>() { p_Product.Id });
                    // Category lists in the cache may now be missing this product, so all cached
                    // entries are dropped.
                    GlobalModels.ProductDictionary.Clear();
                    return p_Product;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }

        }
        /// <summary>
        /// Loads the tracked row with its children, copies the incoming scalars onto it, then
        /// reconciles images, options and free add-ons before one final save. Returns null if the
        /// id is not found.
        /// </summary>
        public static async Task<Product?> Update(Product p_Product)
        {
            try
            {
                // Sets the foreign key from the navigation, because SetValues copies scalar
                // properties only.
                p_Product.CategoryId = p_Product.Category.Id;
                using (DataContext dataContext = new DataContext())
                {
                    var existingProduct = dataContext.Products.Where(x => x.Id == p_Product.Id).Include(x => x.ProductOptions).ThenInclude(x => x.ProductImage).Include(x => x.FreeAddOns).Include(x => x.ProductImage).Include(x => x.ProductSelfCheckoutImage).SingleOrDefault();

                    if (existingProduct == null)
                    {
                        return null;
                    }
                    dataContext.Entry(existingProduct).CurrentValues.SetValues(p_Product);

                    // When both sides have an image, its values are copied into the tracked image.
                    // Otherwise the navigation is replaced, which may attach a new image or clear
                    // the link.
                    if (existingProduct.ProductImage != null && p_Product.ProductImage != null)
                    {
                        dataContext.Entry(existingProduct.ProductImage).CurrentValues.SetValues(p_Product.ProductImage);
                    }
                    else
                    {
                        existingProduct.ProductImage = p_Product.ProductImage;
                    }
                    if (existingProduct.ProductSelfCheckoutImage != null)
                    {
                        dataContext.Entry(existingProduct.ProductSelfCheckoutImage).CurrentValues.SetValues(p_Product.ProductSelfCheckoutImage);
                    }
                    else
                    {
                        existingProduct.ProductSelfCheckoutImage = p_Product.ProductSelfCheckoutImage;
                    }

                    // Iterates a copy, so removing children does not disturb enumeration of the
                    // tracked collection.
                    foreach (OrderOption existingChild in existingProduct.ProductOptions.ToList())
                    {
                        if (!p_Product.ProductOptions.Any(c => c.Id == existingChild.Id))
                        {
                            dataContext.ProductOptions.Remove(existingChild);
                        }
                    }

                    foreach (OrderOption ProductOption in p_Product.ProductOptions)
                    {
                        // An Id of 0 marks an option not yet saved, and a nonzero Id must be one
                        // of this product's loaded options.
                        if (ProductOption.Id != 0)
                        {
                            OrderOption existingChild = existingProduct.ProductOptions.Where(c => c.Id == ProductOption.Id).SingleOrDefault();


                            if (existingChild.ProductImage != null && ProductOption.ProductImage != null)
                            {
                                dataContext.Entry(existingChild.ProductImage).CurrentValues.SetValues(ProductOption.ProductImage);
                            }
                            else if (ProductOption.ProductImage != null)
                            {
                                // The new image is saved at once to get its generated Id for
                                // ProductImageId. This SaveChanges also commits every change
                                // tracked so far in this context.
                                var child = dataContext.Set<ProductImage>().Add(ProductOption.ProductImage);
                                dataContext.SaveChanges();
                                ProductOption.ProductImageId = child.Entity.Id;
                            }
                            // Copies the option's scalars, including the ProductImageId set just
                            // above.
                            dataContext.Entry(existingChild).CurrentValues.SetValues(ProductOption);
                        }
                        else
                        {
                            // Adding to the tracked collection makes SaveChanges insert the option
                            // and link it to this product.
                            existingProduct.ProductOptions.Add(ProductOption);
                        }
                    }
                    // Free add-ons are reconciled the same way as options, without any image
                    // handling.
                    foreach (FreeAddOn existingChild in existingProduct.FreeAddOns.ToList())
                    {
                        if (!p_Product.FreeAddOns.Any(c => c.Id == existingChild.Id))
                        {
                            dataContext.FreeAddOns.Remove(existingChild);
                        }
                    }

                    foreach (FreeAddOn FreeAddOn in p_Product.FreeAddOns)
                    {
                        if (FreeAddOn.Id != 0)
                        {
                            FreeAddOn existingChild = existingProduct.FreeAddOns.Where(c => c.Id == FreeAddOn.Id).SingleOrDefault();
                            dataContext.Entry(existingChild).CurrentValues.SetValues(FreeAddOn);
                        }
                        else
                        {
                            existingProduct.FreeAddOns.Add(FreeAddOn);
                        }
                    }
                    await dataContext.SaveChangesAsync();
                    Services.SentinelWebPortal.SyncProductsOnline(new List<int>() { p_Product.Id });
                    GlobalModels.ProductDictionary.Clear();
                    // Returns the caller's object, not the tracked entity.
                    return p_Product;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }

        }

        /// <summary>
        /// Soft delete that sets IsDeleted and saves, so the row stays in the table and GetProducts
        /// stops returning it.
        /// </summary>
        public static async Task<Product?> Delete(Product p_Product)
        {
            try
            {
                using (DataContext dataContext = new DataContext())
                {
                    var existingProduct = dataContext.Products.Find(p_Product.Id);

                    if (existingProduct == null)
                    {
                        return null;
                    }
                    // Changes the caller's object, and SetValues then writes all of its scalar
                    // values, so any other pending edits in it are saved as well.
                    p_Product.IsDeleted = true;
                    dataContext.Entry(existingProduct).CurrentValues.SetValues(p_Product);
                    await dataContext.SaveChangesAsync();
                    GlobalModels.ProductDictionary.Clear();
                    Services.SentinelWebPortal.DeleteProductOnline("products/" + p_Product.Id.ToString());
                    return p_Product;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }

        }
        /// <summary>
        /// Attaches stub entities with only Id and Position, and marks only Position as modified,
        /// so each UPDATE changes that one column without loading the row.
        /// </summary>
        public static async Task<bool> UpdateSortOrder(List<Product> p_Products)
        {
            try
            {
                using (DataContext dataContext = new DataContext())
                {
                    foreach (var item in p_Products)
                    {
                        var obj = new Product() { Id = item.Id, Position = item.Position };
                        // Attach throws if the same Id appears twice in the list, because that key
                        // is already tracked in this context.
                        dataContext.Products.Attach(obj);
                        dataContext.Entry(obj).Property(x => x.Position).IsModified = true;
                        // Saves once per item, so if a later item fails, the positions already
                        // saved stay and the method returns false.
                        await dataContext.SaveChangesAsync();
                    }
                    GlobalModels.ProductDictionary.Clear();
                    return true;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return false;
            }
        }
        /// <summary>
        /// Copies every scalar value of p_Product onto the stored row with the new barcode, so the
        /// caller's whole object is written, not just the barcode.
        /// </summary>
        public static async Task<Product?> UpdateBarcode(Product p_Product, string p_Barcode)
        {
            try
            {
                using (DataContext dataContext = new DataContext())
                {
                    var existingProduct = dataContext.Products.Find(p_Product.Id);
                    if (existingProduct == null)
                    {
                        return null;
                    }
                    // For example, passing "123" sets p_Product.BarcodeNumber to "123" before the
                    // copy, and the same object is returned.
                    p_Product.BarcodeNumber = p_Barcode;
                    dataContext.Entry(existingProduct).CurrentValues.SetValues(p_Product);
                    await dataContext.SaveChangesAsync();
                    return p_Product;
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
