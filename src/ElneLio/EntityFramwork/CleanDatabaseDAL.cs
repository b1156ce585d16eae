/*
 * Empties the groups of tables chosen by the flags, one flag per group. The groups run in a fixed
 * order (orders, customers, sub menus, add-ons, products, categories) whatever flags are set, and
 * within a group the tables are emptied in the order written. Returns true when every requested
 * delete finishes and false after an exception is reported through GlobalModels.FoundExceptionUI.
 */
using Microsoft.EntityFrameworkCore;
using EFCore.BulkExtensions;
using System.Windows;
using System.Threading.Tasks;
using Data.Entities;
using ElneLio.EntityFramework;

namespace ElneLio.EntityFramwork
{
    public class CleanDatabaseDAL
    {
        public static async Task<bool> DeleteAll(bool p_CleanCategorys, bool p_CleanProducts, bool p_CleanAddOns, bool p_CleanSubMenus, bool p_CleanCustomers, bool p_CleanOrders)
        {
            try
            {
                using DataContext dataContext = new DataContext();
                if (p_CleanOrders)
                {
                    // BatchDeleteAsync from EFCore.BulkExtensions runs a DELETE straight against
                    // the table without loading rows or calling SaveChangesAsync. Each statement
                    // takes effect as soon as it completes, so a failure partway through leaves
                    // the earlier tables already emptied.
                    await dataContext.OrderPayments.BatchDeleteAsync();
                    await dataContext.OrderTables.BatchDeleteAsync();
                    await dataContext.OrderAddOns.BatchDeleteAsync();
                    await dataContext.OrderDetails.BatchDeleteAsync();
                    await dataContext.OrderDetailGroups.BatchDeleteAsync();
                    await dataContext.Orders.BatchDeleteAsync();
                }
                if (p_CleanCustomers)
                {
                    await dataContext.CustomerAddresss.BatchDeleteAsync();
                    await dataContext.Customers.BatchDeleteAsync();
                }
                if (p_CleanSubMenus)
                {
                    await dataContext.SubMenuAddOns.BatchDeleteAsync();
                    await dataContext.SubMenuOptions.BatchDeleteAsync();
                    await dataContext.SubMenuDetails.BatchDeleteAsync();
                    await dataContext.SubMenus.BatchDeleteAsync();
                }
                if (p_CleanAddOns)
                {
                    await dataContext.FreeAddOns.BatchDeleteAsync();
                    await dataContext.AddOns.BatchDeleteAsync();
                }
                if (p_CleanProducts)
                {
                    await dataContext.ProductOptions.BatchDeleteAsync();
                    await dataContext.Products.BatchDeleteAsync();
                    await dataContext.ProductImages.BatchDeleteAsync();
                }
                if (p_CleanCategorys)
                {
                    await dataContext.CategoryOptions.BatchDeleteAsync();
                    await dataContext.Categorys.BatchDeleteAsync();
                    await dataContext.CategoryImages.BatchDeleteAsync();
                }
                // Also true when every flag is false, since then no statement runs.
                return true;
            }
            catch (System.Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return false;
            }
        }
    }
}
