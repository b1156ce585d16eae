/*
 * Reads and writes add-on rows, opening a new DataContext in each static method, so no tracked
 * state carries over between calls. GetAddOns skips rows flagged IsDeleted, and Delete sets that
 * flag instead of removing the row. Insert and Update save the add-on and then pass its id to
 * SentinelWebPortal.SyncAddOnsOnline; the sort, size and delete methods make no such call. Every
 * method catches any exception, hands it to GlobalModels.FoundExceptionUI and returns a fallback:
 * an empty list, false, an empty AddOn or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Data.Entities;
using Data;
using Microsoft.EntityFrameworkCore;
using ElneLio.EntityFramework;
using ElneLio.Services;

namespace ElneLio.EntityFramwork
{
    public class AddOnDAL
    {
        /// <summary>
        /// Each argument left at its default adds nothing to the query, so a call with no arguments
        /// returns every non-deleted add-on with its Category and AddOnType loaded, ordered by
        /// Position.
        /// </summary>
        public static async Task<List<AddOn>> GetAddOns(int? p_CategoryId = null, int? p_AddOnTypeId = null, bool p_WithOptions = false, bool p_WithImage = false)
        {
            try
            {
                using (DataContext db = new DataContext())
                {
                    IQueryable<AddOn> query = db.AddOns
                        .Where(x => x.IsDeleted == false)
                        .Include(x => x.Category)
                        .Include(x => x.AddOnType);
                    // Options and image are included only on request, so callers that skip them
                    // get those navigations unloaded.
                    if (p_WithOptions)
                        query = query.Include(x => x.AddOnOptions);
                    if (p_WithImage)
                        query = query.Include(x => x.AddOnImage);
                    // The category filter goes through the Category navigation, while the type
                    // filter uses the AddOnTypeId foreign key. For example, p_CategoryId = 5 and
                    // p_AddOnTypeId = 2 keep only non-deleted add-ons of category 5 whose type id
                    // is 2.
                    if (p_CategoryId != null)
                        query = query.Where(x => x.Category.Id == p_CategoryId);
                    if (p_AddOnTypeId != null)
                        query = query.Where(x => x.AddOnTypeId == p_AddOnTypeId);
                    query = query.OrderBy(x => x.Position);
                    return await query.ToListAsync();
                }
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e, true);
                return new List<AddOn>();
            }
        }

        /// <summary>
        /// The tile size is set on every add-on of the category, including rows flagged IsDeleted.
        /// The rows are loaded into memory, changed one by one and written in a single
        /// SaveChangesAsync.
        /// </summary>
        public static async Task<bool> UpdateAutoAddOnSizeForAll(Category p_Category, TileSizeEnum p_AddOnSize)
        {
            try
            {
                using (DataContext db = new DataContext())
                {
                    db.AddOns.Where(x => x.CategoryId == p_Category.Id).ToList().ForEach(a => a.TileSize = p_AddOnSize);
                    await db.SaveChangesAsync();

                    return true;
                }
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e, true);
                return false;
            }
        }

        /// <summary>
        /// Each add-on is written without being read first. A stub that carries only Id and
        /// Position is attached, and only Position is marked modified, so the update touches that
        /// one column.
        /// </summary>
        public static async Task<bool> UpdateSortAddOn(List<AddOn> p_Addons)
        {
            try
            {
                using (DataContext db = new DataContext())
                {
                    foreach (AddOn item in p_Addons)
                    {
                        // A list that holds the same Id twice fails at the second Attach, because
                        // that key is already tracked.
                        var t = new AddOn() { Id = item.Id, Position = item.Position };
                        db.AddOns.Attach(t);
                        db.Entry(t).Property(x => x.Position).IsModified = true;
                        // Saving happens inside the loop. If one item fails, the items before it
                        // stay saved and the method returns false.
                        await db.SaveChangesAsync();
                    }
                    return true;
                }
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e, true);
                return false;
            }
        }

        /// <summary>
        /// An absent id gives null, while an exception gives an empty AddOn. The IsDeleted flag is
        /// not checked here, so deleted add-ons are returned too.
        /// </summary>
        public static async Task<AddOn> GetAddOnById(int p_Id)
        {
            try
            {
                using (DataContext db = new DataContext())
                {
                    return (await db.AddOns.Where(x => x.Id == p_Id).Include(x => x.AddOnOptions).Include(x => x.Category).Include(x => x.AddOnType).Include(x => x.AddOnImage).ToListAsync()).FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e, true);
                return new AddOn();
            }
        }

        /// <summary>
        /// Adds a new add-on under an existing category and type. Category and AddOnType must be
        /// non-null, as must Category.CategoryOptions, or the method reports the error and returns
        /// null.
        /// </summary>
        public static async Task<AddOn> Insert(AddOn p_AddOn)
        {
            try
            {
                // Any null Category, AddOnType or CategoryOptions throws inside the try, which
                // leads to the null result.
                p_AddOn.CategoryId = p_AddOn.Category.Id;
                using (DataContext db = new DataContext())
                {
                    // Add marks the whole reachable graph as Added. The lines that follow reset
                    // the existing category, its menu, course and images, the type and the
                    // category options to Unchanged, so that only the add-on row and any options
                    // it carries are inserted.
                    db.Set<AddOn>().Add(p_AddOn);
                    db.Entry(p_AddOn.Category).State = Microsoft.EntityFrameworkCore.EntityState.Unchanged;
                    if (p_AddOn.Category.Menu != null)
                        db.Entry(p_AddOn.Category.Menu).State = Microsoft.EntityFrameworkCore.EntityState.Unchanged;
                    if (p_AddOn.Category.Course != null)
                        db.Entry(p_AddOn.Category.Course).State = Microsoft.EntityFrameworkCore.EntityState.Unchanged;
                    if (p_AddOn.Category.CategoryImage != null)
                        db.Entry(p_AddOn.Category.CategoryImage).State = Microsoft.EntityFrameworkCore.EntityState.Unchanged;
                    if (p_AddOn.Category.ProductSelfCheckoutImage != null)
                        db.Entry(p_AddOn.Category.ProductSelfCheckoutImage).State = Microsoft.EntityFrameworkCore.EntityState.Unchanged;
                    db.Entry(p_AddOn.AddOnType).State = Microsoft.EntityFrameworkCore.EntityState.Unchanged;
                    foreach (OrderOption item in p_AddOn.Category.CategoryOptions)
                    {
                        db.Entry(item).State = Microsoft.EntityFrameworkCore.EntityState.Unchanged;
                    }
                    await db.SaveChangesAsync();
                    // The Id is read after saving, by which time EF Core has filled in a key that
                    // the store generated.
                    SentinelWebPortal.SyncAddOnsOnline(new List<int> { p_AddOn.Id });
                    return p_AddOn;
                }
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e, true);
                return null;
            }
        }

        public static async Task<AddOn> Update(AddOn p_AddOn)
        {
            try
            {
                // The foreign keys are copied from the navigations first, so that SetValues below
                // writes them to the stored row.
                p_AddOn.CategoryId = p_AddOn.Category.Id;
                p_AddOn.AddOnTypeId = p_AddOn.AddOnType.Id;
                using (DataContext db = new DataContext())
                {
                    var l_AddOn = db.AddOns.Where(x => x.Id == p_AddOn.Id).Include(x => x.AddOnOptions)
                                                                          .Include(x => x.AddOnImage)
                                                                          .SingleOrDefault();
                    if (l_AddOn == null)
                        return null;
                    // SetValues copies only scalar properties. The image and the options are
                    // merged by hand below.
                    db.Entry(l_AddOn).CurrentValues.SetValues(p_AddOn);
                    if (l_AddOn.AddOnImage != null && p_AddOn.AddOnImage != null)
                    {
                        var l_AddOnImage = l_AddOn.AddOnImage;
                        db.Entry(l_AddOnImage).CurrentValues.SetValues(p_AddOn.AddOnImage);
                    }
                    else
                    {
                        // With no stored image, the incoming image is attached as a new one. A
                        // null incoming image clears the stored image, or leaves this as null.
                        l_AddOn.AddOnImage = p_AddOn.AddOnImage;
                    }
                    // Stored options are matched to incoming ones by Id. With stored {1, 2, 3} and
                    // incoming {2, new with Id 0}, options 1 and 3 are removed, 2 takes the
                    // incoming values, and the new one is added.
                    var l_ExistingAddOnOptions = l_AddOn.AddOnOptions.ToList();
                    foreach (var existingChild in l_ExistingAddOnOptions)
                    {
                        if (!p_AddOn.AddOnOptions.Any(c => c.Id == existingChild.Id))
                            db.AddOnOptions.Remove(existingChild);
                    }
                    foreach (var AddOnOption in p_AddOn.AddOnOptions)
                    {
                        if (AddOnOption.Id != 0)
                        {
                            // An incoming non-zero Id that is not among the stored options gives
                            // null here. The exception from Entry then ends in the catch, and the
                            // method returns null.
                            var l_ExistingOrderOption = l_AddOn.AddOnOptions.Where(c => c.Id == AddOnOption.Id).SingleOrDefault();
                            db.Entry(l_ExistingOrderOption).CurrentValues.SetValues(AddOnOption);
                        }
                        else
                        {
                            l_AddOn.AddOnOptions.Add(AddOnOption);
                        }
                    }

                    await db.SaveChangesAsync();
                    SentinelWebPortal.SyncAddOnsOnline(new List<int> { p_AddOn.Id });

                    // The caller's object is returned, not the tracked entity.
                    return p_AddOn;
                }
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e, true);
                return null;
            }
        }

        public static async Task<AddOn> Delete(AddOn p_AddOn)
        {
            try
            {
                using (DataContext db = new DataContext())
                {
                    var l_AddOn = db.AddOns.Find(p_AddOn.Id);

                    if (l_AddOn == null)
                        return null;

                    // The flag is set on the caller's object, which is then copied in full onto
                    // the stored row. Any other changed fields on that object are saved as well.
                    p_AddOn.IsDeleted = true;

                    db.Entry(l_AddOn).CurrentValues.SetValues(p_AddOn);
                    await db.SaveChangesAsync();

                    return p_AddOn;
                }
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e, true);
                return null;
            }
        }
    }
}
