/*
 * Reads and writes Category rows through Entity Framework Core and cascades some category settings
 * onto that category's Product rows. Every method opens its own DataContext, does its work inside
 * that one context and disposes it before returning, so no tracked entity is shared between calls.
 * Any exception is passed to GlobalModels.FoundExceptionUI, and the method returns a fallback
 * value instead of throwing. After Insert and Update have saved, they pass the category's Id to
 * SentinelWebPortal.SyncCategorysOnline; the other writes, Delete included, do not.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Data.Entities;
using Microsoft.EntityFrameworkCore;
using ElneLio.EntityFramework;
using ElneLio.Services;

namespace ElneLio.EntityFramwork
{
    /// <summary>
    /// Holds only static methods and keeps no state between calls, so callers get detached entities
    /// that no live context is tracking.
    /// </summary>
    public class CategoryDAL
    {

        /// <summary>
        /// Get a class or list of classes
        /// Attention: DatabaseContext must be disposed after use to avoid memory leak
        /// </summary>
        public static async Task<List<Category>> GetCategorys(int? p_CategoryId = null, bool? p_IsActive = null, int? p_MenuId = null, bool p_WithImage = false, CategoryTypeEnum? p_CategoryType = null, bool? p_ShowOnOrderScreen = null, bool? p_ShowOnPurchase = null, bool? p_ShowOnPos = null, bool? p_ShowOnSelfCheckout = null)
        {
            // Each nullable filter is applied only when a value is given, and the filters are
            // combined with AND. With no arguments, the method returns every category that is not
            // soft-deleted, with Menu loaded and sorted by Position.
            try
            {
                using (DataContext Context = new DataContext())
                {
                    IQueryable<Category> q = Context.Categorys;

                    // Soft-deleted rows are always excluded, so no combination of arguments
                    // returns a category that Delete has marked.
                    q = q.Where(x => x.IsDeleted == false);
                    
                    if (p_CategoryId != null) q = q.Where(x => x.Id == p_CategoryId);

                    // The image navigations are loaded only when asked for; otherwise
                    // CategoryImage and ProductSelfCheckoutImage stay null on the returned
                    // entities.
                    if (p_WithImage)
                    {
                        q = q.Include(x => x.CategoryImage);
                        q = q.Include(x => x.ProductSelfCheckoutImage);
                    }

                    if (p_IsActive != null) q = q.Where(x => x.IsActive == p_IsActive);
                    if (p_MenuId != null) q = q.Where(x => x.Menu.Id == p_MenuId);
                    // The stored column is an int, so the enum is cast for the comparison.
                    if (p_CategoryType != null) q = q.Where(x => x.CategoryType == (int)p_CategoryType);
                    if (p_ShowOnOrderScreen != null) q = q.Where(x => x.ShowOnOrderScreen == p_ShowOnOrderScreen);
                    if (p_ShowOnPurchase != null) q = q.Where(x => x.ShowOnPurchase == p_ShowOnPurchase);
                    if (p_ShowOnPos != null) q = q.Where(x => x.ShowOnPos == p_ShowOnPos);
                    if (p_ShowOnSelfCheckout != null) q = q.Where(x => x.ShowOnSelfCheckout == p_ShowOnSelfCheckout);

                    q = q.Include(x => x.Menu);

                    q = q.OrderBy(x => x.Position);

                    return await q.ToListAsync();
                }
            }
            catch (System.Exception ex)
            {
                // On failure the caller gets an empty list, which looks the same as a query that
                // matched nothing.
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<Category>();
            }
        }


        public static async Task<Category> GetCategoryById(int p_Id)
        {
            try
            {
                using (DataContext Context = new DataContext())
                {
                    // Returns null when no row has this Id. Soft-deleted rows are not filtered out
                    // here, and Options, Course and both images are loaded along with Menu.
                    return (await Context.Categorys.Where(x => x.Id == p_Id).Include(x => x.Menu).Include(x => x.CategoryOptions).Include(x => x.Course).Include(x => x.CategoryImage).Include(x => x.ProductSelfCheckoutImage).ToListAsync()).FirstOrDefault();
                }
            }
            catch (System.Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                // On failure this returns a new, empty Category rather than null, so a null check
                // cannot detect the error.
                return new Category();
            }
        }

        /// <summary>
        /// Insert a class
        /// Attention: DatabaseContext must be disposed after use to avoid memory leak
        /// </summary>
        public static async Task<Category> Insert(Category p_Category)
        {
            try
            {
                // The foreign key columns are copied from the navigation objects, so a caller that
                // only set Menu or Course still stores the link.
                if (p_Category.Menu != null)
                    p_Category.MenuId = p_Category.Menu.Id;

                if (p_Category.Course != null)
                    p_Category.CourseId = p_Category.Course.Id;

                using (DataContext Context = new DataContext())
                {
                    Context.Set<Category>().Add(p_Category);

                    // Add marks the whole graph as new. Setting Menu and Course back to Unchanged
                    // keeps EF from inserting them again as new rows, so it only references the
                    // existing ones.
                    if (p_Category.Menu != null)
                        Context.Entry(p_Category.Menu).State = EntityState.Unchanged;

                    if (p_Category.Course != null)
                        Context.Entry(p_Category.Course).State = EntityState.Unchanged;

                    await Context.SaveChangesAsync();

                    // This runs after the save, so p_Category.Id holds the key assigned by the
                    // database.
                    SentinelWebPortal.SyncCategorysOnline(new List<int>() { p_Category.Id });

                    return p_Category;
                }
            }
            catch (System.Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }


        public static async Task<bool> UpdateAutoAddOnForProducts(Category p_Category, bool p_AutoAddOn)
        {
            try
            {
                using (DataContext Context = new DataContext())
                {
                    // Only p_Category.Id is used. Every product of the category is loaded, the
                    // flag is set in memory, and all the changes go out in one SaveChanges.
                    Context.Products.Where(x => x.CategoryId == p_Category.Id).ToList().ForEach(a => a.AutoAddOn = p_AutoAddOn);

                    await Context.SaveChangesAsync();

                    return true;
                }
            }
            catch (System.Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return false;
            }
        }


        public static async Task<bool> UpdateStyleForProducts(Category p_Category, string p_BackColor, string p_FontColor)
        {
            try
            {
                using (DataContext Context = new DataContext())
                {
                    // The same load-then-change pattern is used here. Both colours are written to
                    // every product in the category, even when they are null.
                    var products = Context.Products.Where(x => x.CategoryId == p_Category.Id).ToList();

                    products.ForEach(a => a.BackColorSmall = p_BackColor);

                    products.ForEach(a => a.FontColorSmall = p_FontColor);

                    await Context.SaveChangesAsync();

                    return true;
                }
            }
            catch (System.Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return false;
            }
        }


        public static async Task<bool> UpdateSortOrder(List<Category> p_Categorys)
        {
            try
            {
                using (DataContext Context = new DataContext())
                {
                    foreach (Category item in p_Categorys)
                    {
                        // A stub that carries only Id and Position is attached, and only Position
                        // is flagged as modified. The generated UPDATE therefore touches that one
                        // column and needs no read first.
                        Category dbEntry = new Category();

                        dbEntry.Id = item.Id;
                        dbEntry.Position = item.Position;

                        Context.Categorys.Attach(dbEntry);
                        Context.Entry(dbEntry).Property(x => x.Position).IsModified = true;

                        // Each item is saved on its own. If item three of five fails, items one
                        // and two are already stored and the method returns false. An empty list
                        // returns true without touching the database.
                        await Context.SaveChangesAsync();
                    }

                    return true;
                }
            }
            catch (System.Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return false;
            }
        }



        /// <summary>
        /// Update a class
        /// Attention: DatabaseContext must be disposed after use to avoid memory leak
        /// </summary>
        public static async Task<Category> Update(Category p_Category)
        {

            try
            {
                // SetValues below copies scalar properties only, so the foreign key values are set
                // from the navigations first to make Menu or Course changes reach the row.
                if (p_Category.Menu != null)
                    p_Category.MenuId = p_Category.Menu.Id;

                if (p_Category.Course != null)
                    p_Category.CourseId = p_Category.Course.Id;

                using (DataContext Context = new DataContext())
                {
                    // CategoryImage and ProductSelfCheckoutImage are loaded here so the image
                    // branches below can update an existing image row; when one is null the
                    // incoming image object is attached in its place.
                    Category dbEntry = Context.Categorys.Where(x => x.Id == p_Category.Id).Include(x => x.CategoryOptions).Include(x => x.CategoryImage).Include(x => x.ProductSelfCheckoutImage).SingleOrDefault();

                    // A missing category is reported with null, the same value the catch block
                    // returns.
                    if (dbEntry == null) return null;

                    // update values
                    Context.Entry(dbEntry).CurrentValues.SetValues(p_Category);

                    if (dbEntry.CategoryImage != null)
                    {
                        CategoryImage cimg = dbEntry.CategoryImage;
                        // If the incoming category carries no CategoryImage here, the stored
                        // image is left as it is.
                        if (p_Category.CategoryImage != null)
                            Context.Entry(cimg).CurrentValues.SetValues(p_Category.CategoryImage);
                    }
                    else
                        dbEntry.CategoryImage = p_Category.CategoryImage;

                    if (dbEntry.ProductSelfCheckoutImage != null)
                    {
                        ProductImage psimg = dbEntry.ProductSelfCheckoutImage;
                        if (p_Category.ProductSelfCheckoutImage != null)
                            Context.Entry(psimg).CurrentValues.SetValues(p_Category.ProductSelfCheckoutImage);
                    }
                    else
                        dbEntry.ProductSelfCheckoutImage = p_Category.ProductSelfCheckoutImage;


                    // take care of children - delete not existing children in end object
                    foreach (var existingChild in dbEntry.CategoryOptions.ToList())
                    {
                        // Stored options whose Id is absent from the incoming list are removed.
                        // For example, with stored options 1, 2 and 3 and incoming options 2, 3
                        // and a new one with Id 0, option 1 is deleted.
                        if (!p_Category.CategoryOptions.Any(c => c.Id == existingChild.Id))
                            Context.CategoryOptions.Remove(existingChild);
                    }

                    foreach (OrderOption CategoryOption in p_Category.CategoryOptions)
                    {
                        // Insert or Update OrderOptions
                        if (CategoryOption.Id != 0)
                        {
                            var existingChild = dbEntry.CategoryOptions.Where(c => c.Id == CategoryOption.Id).SingleOrDefault();

                            Context.Entry(existingChild).CurrentValues.SetValues(CategoryOption);
                        }
                        else
                        {
                            dbEntry.CategoryOptions.Add(CategoryOption);
                        }
                    }

                    // The removals, updates, inserts and image changes are all written in this
                    // single SaveChanges.
                    await Context.SaveChangesAsync();

                    SentinelWebPortal.SyncCategorysOnline(new List<int>() { p_Category.Id });

                    // The caller's object is returned, not dbEntry, so values that the database
                    // sets on save are not reflected in it.
                    return p_Category;
                }
            }
            catch (System.Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }


        /// <summary>
        /// Delete a class
        /// Attention: DatabaseContext must be disposed after use to avoid memory leak
        /// </summary>
        public static async Task<Category> Delete(Category p_Category)
        {
            try
            {
                using (DataContext Context = new DataContext())
                {
                    // Find looks the row up by primary key. It does not filter out rows that are
                    // already soft-deleted.
                    Category dbEntry = Context.Categorys.Find(p_Category.Id);

                    if (dbEntry == null) return null;

                    // This is a soft delete. The flag is set on the caller's object, and then all
                    // of its scalar values are copied onto the stored row, so any other changes
                    // the caller made to it are saved too.
                    p_Category.IsDeleted = true;

                    Context.Entry(dbEntry).CurrentValues.SetValues(p_Category);

                    await Context.SaveChangesAsync();

                    return p_Category;
                }
            }
            catch (System.Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public static List<string> GetSuperCategories()
        {
            try
            {
                using (DataContext Context = new DataContext())
                {
                    // The query runs synchronously and returns each distinct non-null
                    // SuperCategory value once. Soft-deleted categories are included.
                    return Context.Categorys
                        .Where(c => c.SuperCategory != null)
                        .Select(c => c.SuperCategory)
                        .Distinct()
                        .ToList();
                }
            }
            catch (Exception ex)
            {
                // Log the exception for debugging purposes
                System.Console.WriteLine("An error occurred while fetching super categories: " + ex.Message);
                // Unlike the other methods, this one reports errors only to the console and
                // returns an empty list.
                return new List<string>();
            }
        }

    }
}
