/*
 * Reads, builds and saves sub menus and their child rows (options, product details and add-ons)
 * through short-lived DataContext instances, one per call. Loaded sub menus are detached from any
 * context, so Insert, Update and Delete receive those objects back and rebuild the tracking state
 * themselves. Update expects the foreign keys and child Ids to come from the caller's graph, and
 * SetDetails and SetAddOns prepare those child lists from the linked category. Every method
 * catches its own exceptions, passes them to GlobalModels.FoundExceptionUI and returns an empty or
 * null fallback instead of throwing.
 */
using Common;
using Common.MVVM;
using System;
using ElneLio.EntityFramework;
using System.Threading.Tasks;
using Data.Entities;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace ElneLio.EntityFramwork
{
    public class SubMenuDAL
    {
        /// <summary>
        /// The value -1 means "no filter" for both ids. With the defaults, every sub menu that is
        /// not soft-deleted is returned, and child collections are loaded only when p_WithDetails
        /// is true.
        /// </summary>
        public static async Task<List<SubMenu>> GetSubMenus(int? p_CategoryId = -1, int? p_ProductId = -1, bool p_WithDetails = false)
        {
            try
            {
                using (DataContext dataContext = new DataContext())
                {
                    IQueryable<SubMenu> queryable = dataContext.SubMenus.Where(x => !x.IsDeleted)
                        .Include(x => x.Category)
                        .Include(x => x.LinkedCategory)
                        .Include(x => x.Product);

                    if (p_WithDetails)
                    {
                        queryable = queryable.Include(x => x.SubMenuOptions)
                        .Include(x => x.SubMenuDetails).ThenInclude(x => x.Product)
                        .Include(x => x.SubMenuAddOns).ThenInclude(x => x.AddOn);
                    }

                    // Filtering goes through the Category and Product navigations, so a call such
                    // as (p_CategoryId: 4) keeps only sub menus whose Category.Id is 4, whatever
                    // the product is.
                    if (p_CategoryId != -1)
                        queryable = queryable.Where(x => x.Category.Id == p_CategoryId);
                    if (p_ProductId != -1)
                        queryable = queryable.Where(x => x.Product.Id == p_ProductId);

                    var res = await queryable.ToListAsync();
                    foreach (SubMenu subMenu in res)
                    {
                        // The freshly loaded click count is copied into DefaultNumberOfClicks on
                        // each result so that both properties start with the same value.
                        subMenu.DefaultNumberOfClicks = subMenu.NumberOfClicks;
                    }
                    return res;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<SubMenu>();
            }
        }

        public static SubMenuDetail FindSubMenuDetailForOrderDetail(OrderDetail orderDetail)
        {
            try 
            { 
                using (DataContext dataContext = new DataContext())
                {
                    // Picks the first sub menu detail whose product matches the order detail's
                    // product. The query has no ordering and no IsDeleted check, and it returns
                    // null when nothing matches.
                    var res =
                    (from subMenuDetail in dataContext.SubMenuDetails
                     where subMenuDetail.Product.Id == orderDetail.Product.Id
                     select subMenuDetail).FirstOrDefault();
                    return res;
                }
            }
            catch (Exception x)
            {
                GlobalModels.FoundExceptionUI(x, true);
                return null;
            }
        }

        public static async Task<SubMenu> GetSubMenuById(int p_Id)
        {
            try
            {
                using (DataContext dataContext = new DataContext())
                {
                    // Loads the full graph in one query. When no row has p_Id, FirstOrDefault
                    // gives null, while an exception gives an empty new SubMenu, so callers can
                    // see two different "not found" shapes.
                    var res = await dataContext.SubMenus.Where(x => x.Id == p_Id)
                        .Include(x => x.SubMenuOptions)
                        .Include(x => x.Category)
                        .Include(x => x.Product)
                        .Include(x => x.LinkedCategory)
                        .Include(x => x.SubMenuDetails).ThenInclude(x => x.Product)
                        .Include(x => x.SubMenuAddOns).ThenInclude(x => x.AddOn).ToListAsync();
                    foreach (SubMenu subMenu in res)
                    {
                        subMenu.DefaultNumberOfClicks = subMenu.NumberOfClicks;
                    }

                    return res.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new SubMenu();
            }
        }
        /// <summary>
        /// Builds one detail per product in the linked category. Example: the category holds
        /// products A, B and C, and the sub menu already has a detail for B; the result is [new A,
        /// existing B, new C]. Existing details whose product is no longer in the category are left
        /// out.
        /// </summary>
        public static async Task<TrulyObservableCollection<SubMenuDetail>> SetDetails(SubMenu p_SubMenu)
        {
            try
            {
                var products = await ProductDAL.GetProducts(p_CategoryId: p_SubMenu.LinkedCategory.Id);

                TrulyObservableCollection<SubMenuDetail> subMenuDetails = new TrulyObservableCollection<SubMenuDetail>();

                foreach (var product in products)
                {
                    // The match uses Product.Equals, so whether an existing detail is reused
                    // depends on how the product type defines equality.
                    var subMenuDetail = p_SubMenu.SubMenuDetails.FirstOrDefault(x => x.Product.Equals(product));
                    if (subMenuDetail == null)
                        subMenuDetails.Add(new SubMenuDetail { Product = product });
                    else
                        subMenuDetails.Add(subMenuDetail);
                }
                return subMenuDetails;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new TrulyObservableCollection<SubMenuDetail>();
            }
        }

        /// <summary>
        /// Works the same way as SetDetails but over the linked category's add-ons: existing
        /// SubMenuAddOn rows are reused and a new one is made for each add-on that has none.
        /// </summary>
        public static async Task<TrulyObservableCollection<SubMenuAddOn>> SetAddOns(SubMenu p_SubMenu)
        {
            try
            {
                var addOns = await AddOnDAL.GetAddOns(p_CategoryId: p_SubMenu.LinkedCategory.Id);
                TrulyObservableCollection<SubMenuAddOn> subMenuAddOns = new TrulyObservableCollection<SubMenuAddOn>();

                foreach (var AddOn in addOns)
                {
                    var subMenuAddOn = p_SubMenu.SubMenuAddOns.FirstOrDefault(x => x.AddOn.Equals(AddOn));
                    if (subMenuAddOn == null)
                        subMenuAddOns.Add(new SubMenuAddOn { AddOn = AddOn });
                    else
                        subMenuAddOns.Add(subMenuAddOn);
                }
                return subMenuAddOns;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new TrulyObservableCollection<SubMenuAddOn>();
            }
        }

        /// <summary>
        /// Category and LinkedCategory must be set; if either is null, the resulting exception is
        /// caught and null is returned. Product is optional.
        /// </summary>
        public static async Task<SubMenu> Insert(SubMenu p_SubMenu)
        {
            try
            {
                // The foreign keys are copied from the navigations so the inserted row carries the
                // ids even though the related objects are only attached.
                p_SubMenu.CategoryId = p_SubMenu.Category.Id;
                if (p_SubMenu.Product != null)
                    p_SubMenu.ProductId = p_SubMenu.Product.Id;
                p_SubMenu.LinkedCategoryId = p_SubMenu.LinkedCategory.Id;
                if (p_SubMenu.SubMenuOptions != null)
                {
                    foreach (OrderOption subOptions in p_SubMenu.SubMenuOptions)
                    {
                        // Both the image navigation and its key are cleared, so inserted options
                        // are saved without an image.
                        subOptions.ProductImage = null;
                        subOptions.ProductImageId = null;
                    }
                }
                using (DataContext dataContext = new DataContext())
                {
                    // Marking the existing related objects Unchanged before Add means they are
                    // already tracked. Add then leaves them as they are and inserts only the sub
                    // menu and its new children, instead of inserting the categories, products and
                    // add-ons again.
                    dataContext.Entry(p_SubMenu.Category).State = Microsoft.EntityFrameworkCore.EntityState.Unchanged;
                    if (p_SubMenu.Product != null)
                        dataContext.Entry(p_SubMenu.Product).State = Microsoft.EntityFrameworkCore.EntityState.Unchanged;
                    dataContext.Entry(p_SubMenu.LinkedCategory).State = Microsoft.EntityFrameworkCore.EntityState.Unchanged;
                    if (p_SubMenu.SubMenuDetails != null)
                        foreach (SubMenuDetail detail in p_SubMenu.SubMenuDetails.Where(x => x.Product != null))
                            dataContext.Entry(detail.Product).State = Microsoft.EntityFrameworkCore.EntityState.Unchanged;
                    if (p_SubMenu.SubMenuAddOns != null)
                        foreach (SubMenuAddOn subMenuAddOn in p_SubMenu.SubMenuAddOns.Where(x => x.AddOn != null))
                            dataContext.Entry(subMenuAddOn.AddOn).State = Microsoft.EntityFrameworkCore.EntityState.Unchanged;

                    dataContext.Set<SubMenu>().Add(p_SubMenu);
                    await dataContext.SaveChangesAsync();

                    // The same instance is returned, with its generated key filled in by
                    // SaveChangesAsync.
                    return p_SubMenu;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public static async Task<SubMenu> Update(SubMenu p_SubMenu)
        {
            try
            {
                // The ids are set before SetValues below so that the copy of scalar values onto
                // the tracked row also carries the new foreign keys.
                p_SubMenu.CategoryId = p_SubMenu.Category.Id;
                if (p_SubMenu.Product != null)
                    p_SubMenu.ProductId = p_SubMenu.Product.Id;
                p_SubMenu.LinkedCategoryId = p_SubMenu.LinkedCategory.Id;

                using (DataContext dataContext = new DataContext())
                {
                    // The three child collections are loaded with the row so that they can be
                    // compared by Id with the caller's lists.
                    var result = dataContext.SubMenus.Where(x => x.Id == p_SubMenu.Id)
                        .Include(x => x.SubMenuOptions)
                        .Include(x => x.SubMenuDetails)
                        .Include(x => x.SubMenuAddOns)
                        .SingleOrDefault();

                    // DB has been deleted(Deleted all ready).
                    if (result == null)
                        return null;

                    //SubMenu
                    dataContext.Entry(result).CurrentValues.SetValues(p_SubMenu);

                    //Relations
                    dataContext.Entry(p_SubMenu.Category).State = EntityState.Detached;
                    // The caller's related objects are kept untracked. The foreign keys set above
                    // are the only way these links are written.
                    if (p_SubMenu.Product != null)
                        dataContext.Entry(p_SubMenu.Product).State = EntityState.Detached;
                    dataContext.Entry(p_SubMenu.LinkedCategory).State = EntityState.Detached;

                    // Sub Menu Options -- --
                    foreach (OrderOption existingChild in result.SubMenuOptions.ToList())
                    {
                        if (!p_SubMenu.SubMenuOptions.Any(c => c.Id == existingChild.Id))
                            dataContext.SubMenuOptions.Remove(existingChild);
                    }

                    foreach (OrderOption SubMenuOption in p_SubMenu.SubMenuOptions)
                    {
                        if (SubMenuOption.Id != 0)
                        {
                            var existingItem =
                                result.SubMenuOptions.Where(c => c.Id == SubMenuOption.Id)
                                .SingleOrDefault();

                            // An Id that is nonzero but not found among the loaded children makes
                            // existingItem null, and Entry then throws into the catch block, so
                            // the call returns null.
                            dataContext.Entry(existingItem).CurrentValues.SetValues(SubMenuOption);
                        }
                        else
                        {
                            result.SubMenuOptions.Add(SubMenuOption);
                        }
                    }

                    // Sub Menu Details -- --
                    foreach (SubMenuDetail existingChild in result.SubMenuDetails.ToList())
                    {
                        if (!p_SubMenu.SubMenuDetails.Any(c => c.Id == existingChild.Id))
                            dataContext.SubMenuDetails.Remove(existingChild);
                    }

                    foreach (SubMenuDetail SubMenuDetail in p_SubMenu.SubMenuDetails)
                    {
                        if (SubMenuDetail.Id != 0)
                        {
                            var existingItem =
                                result.SubMenuDetails.Where(c => c.Id == SubMenuDetail.Id)
                                .SingleOrDefault();

                            dataContext.Entry(existingItem).CurrentValues.SetValues(SubMenuDetail);
                        }
                        else
                        {
                            // The product is attached as an existing row, so it is not inserted
                            // again and the caller's detail keeps it.
                            SubMenuDetail.ProductId = SubMenuDetail.Product.Id;
                            dataContext.Entry(SubMenuDetail.Product).State = EntityState.Unchanged;
                            result.SubMenuDetails.Add(SubMenuDetail);
                        }
                    }

                    // Sub Menu Add Ons -- --
                    foreach (SubMenuAddOn x in p_SubMenu.SubMenuAddOns)
                    {
                        // When the add-on has a Category object, its id is kept as CategoryId;
                        // otherwise the current CategoryId stays. The navigation is then cleared
                        // so that only the key links the add-on to its category once the add-on is
                        // attached below.
                        x.AddOn.CategoryId = x.AddOn.Category?.Id ?? x.AddOn.CategoryId;
                        x.AddOn.Category = null;
                    }
                    foreach (SubMenuAddOn existingChild in result.SubMenuAddOns.ToList())
                    {
                        if (!p_SubMenu.SubMenuAddOns.Any(c => c.Id == existingChild.Id))
                            dataContext.SubMenuAddOns.Remove(existingChild);
                    }

                    foreach (SubMenuAddOn SubMenuAddOn in p_SubMenu.SubMenuAddOns)
                    {
                        if (SubMenuAddOn.Id != 0)
                        {
                            var existingItem =
                                result.SubMenuAddOns.Where(c => c.Id == SubMenuAddOn.Id)
                                .SingleOrDefault();

                            dataContext.Entry(existingItem).CurrentValues.SetValues(SubMenuAddOn);
                        }
                        else
                        {
                            // Same handling as new details: the key is copied and the add-on is
                            // attached as an existing row, so only the link row is inserted.
                            SubMenuAddOn.AddOnId = SubMenuAddOn.AddOn.Id;
                            dataContext.Entry(SubMenuAddOn.AddOn).State = EntityState.Unchanged;
                            result.SubMenuAddOns.Add(SubMenuAddOn);
                        }
                    }


                    await dataContext.SaveChangesAsync();

                    // The caller's object is returned, not the tracked row. Keys generated for new
                    // children are set on the caller's child objects, because those same instances
                    // were added to the tracked collections.
                    return p_SubMenu;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        /// <summary>
        /// This is a soft delete: the row stays and IsDeleted is set, which GetSubMenus then
        /// filters out.
        /// </summary>
        public static async Task<SubMenu> Delete(SubMenu p_SubMenu)
        {
            try
            {
                using (DataContext dataContext = new DataContext())
                {
                    // Find loads the row by primary key. When no row is found, null is returned
                    // without touching the database.
                    var result = dataContext.SubMenus.Find(p_SubMenu.Id);

                    // DB has been deleted(Deleted all ready).
                    if (result == null)
                        return null;

                    // The flag is set on the caller's object before saving, so it stays set even
                    // if SaveChangesAsync fails. SetValues also copies every other scalar value
                    // from p_SubMenu onto the row.
                    p_SubMenu.IsDeleted = true;
                    dataContext.Entry(result).CurrentValues.SetValues(p_SubMenu);

                    await dataContext.SaveChangesAsync();
                    return p_SubMenu;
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
