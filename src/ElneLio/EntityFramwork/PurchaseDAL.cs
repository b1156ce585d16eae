/*
 * Stores purchases and their detail lines and keeps each product's Stock and AvgCost in step with
 * them. Insert, Update and Delete each open one DataContext and one transaction. They call
 * SetProductStock for each affected line, which writes straight to the Products table with raw
 * SQL, then save the purchase and commit, so the stock writes and the purchase writes commit or
 * fail together. A line changes stock by Quantity times Multiplier at its Price. Public methods
 * report errors through GlobalModels.FoundExceptionUI and return null, or an empty list or empty
 * Purchase for reads.
 */
using ElneLio.EntityFramework;
using System;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using Newtonsoft.Json;
using Data.Entities;

namespace ElneLio.EntityFramwork
{
    public class PurchaseDAL
    {
        #region DataOperation

        public static async Task<List<Purchase>> GetPurchases()
        {
            try
            {
                using (var dataContext = new DataContext())
                {
                    // Soft-deleted purchases, flagged by Delete, are left out.
                    return await dataContext.Purchases.Where(x => x.IsDeleted == false).ToListAsync();
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return new List<Purchase>() { };
            }
        }

        public static async Task<Purchase> GetPurchaseById(int p_Id)
        {
            try
            {
                using (var dataContext = new DataContext())
                {
                    // Loads the lines and each line's Product in a single query. An unknown Id
                    // gives null; an exception gives a new empty Purchase.
                    return (await dataContext.Purchases.Where(x => x.Id == p_Id)
                        .Include(x => x.PurchaseDetails)
                        .ThenInclude(y => y.Product)
                        .ToListAsync())
                        .FirstOrDefault();
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return new Purchase();
            }
        }

        public static async Task<Purchase> Insert(Purchase p_Purchase)
        {
            try
            {
                // Each line is reduced to its foreign key, so Add does not also track and write
                // the Product objects. A line with a null Product throws here, which the catch
                // turns into a null result.
                foreach (var detail in p_Purchase.PurchaseDetails)
                {
                    detail.ProductId = detail.Product.Id;
                    detail.Product = null;
                }

                using (var dataContext = new DataContext())
                {
                    using (var transaction = dataContext.Database.BeginTransaction())
                    {
                        dataContext.Purchases.Add(p_Purchase);

                        foreach (var detail in p_Purchase.PurchaseDetails)
                        {
                            // For example, Quantity 2 and Multiplier 12 add 24 units, and the
                            // line's Price is blended into AvgCost.
                            SetProductStock(
                                dataContext,
                                Convert.ToInt32(detail.ProductId),
                                detail.Quantity * detail.Multiplier,
                                detail.Price);
                        }

                        // The stock UPDATEs have already run inside the transaction. This save
                        // inserts the purchase and its lines, and Commit makes both permanent. If
                        // an exception occurs before Commit, disposing the transaction rolls
                        // everything back.
                        await dataContext.SaveChangesAsync();
                        transaction.Commit();
                        return p_Purchase;
                    }
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return null;
            }
        }

        /// <summary>
        /// Applies one stock change and returns the new values. It reads the product untracked,
        /// computes a weighted average cost and writes it with a parameterised UPDATE, so no
        /// tracked entity is involved. A missing product throws, and the catch rethrows unchanged,
        /// so the caller's own catch and transaction handle the failure.
        /// </summary>
        public static Product SetProductStock(DataContext p_DataContext, int p_ProductId, double p_AddedQuantity, double p_Price, bool p_SetPrice = true)
        {
            try
            {
                var product = p_DataContext.Products.AsNoTracking().FirstOrDefault(x => x.Id == p_ProductId);
                if (product == null)
                    throw new Exception("Product not found.");

                // Worked example: Stock 10 at AvgCost 5 is worth 50, and adding 10 units at Price
                // 8 adds 80. The new stock is 20 and the new AvgCost is 130 / 20 = 6.5. A negative
                // p_AddedQuantity removes units and their value at p_Price.
                var newStock = product.Stock + p_AddedQuantity;

                var stockPrice = product.Stock * product.AvgCost;
                var newPrice = p_AddedQuantity * p_Price;
                var totalPrice = stockPrice + newPrice;

                var newAvgCost = 0.0;
                // When stock lands on exactly zero the division is skipped and AvgCost becomes 0.
                if (newStock != 0)
                    newAvgCost = totalPrice / newStock;

                #region NewResult
                // The returned object is detached and holds only Id, Stock and AvgCost. It carries
                // the computed average even when p_SetPrice keeps that value out of the database.
                var newProductValues = new Product()
                {
                    Id = p_ProductId,
                    Stock = product.Stock + p_AddedQuantity,
                    AvgCost = newAvgCost
                };
                #endregion

                // With p_SetPrice false the AvgCost column is left out of the UPDATE, so only
                // Stock changes.
                var query = "UPDATE Products SET Stock = @newStock " +
                    (p_SetPrice ? ", AvgCost = @newAvgCost" : "") +
                    " WHERE Id = @productId";

                var sqlParams = new[] {
                    new SqlParameter("@newStock", newStock),
                    new SqlParameter("@productId", p_ProductId)
                }.ToList();

                if (p_SetPrice)
                    sqlParams.Add(new SqlParameter("@newAvgCost", newAvgCost));

                // Runs at once rather than at SaveChanges, and uses the transaction already open
                // on the context.
                p_DataContext.Database.ExecuteSqlRaw(query, sqlParams.ToArray());

                return newProductValues;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// A sale changes Stock only; AvgCost is left as it is.
        /// </summary>
        public static Product SetProductStock(DataContext p_DataContext, int p_ProductId, double p_AddedQuantity)
        {
            // Price 0 is passed only because the full overload needs a value; with p_SetPrice
            // false the computed average is never written.
            return SetProductStock(p_DataContext, p_ProductId, p_AddedQuantity, 0, false);
        }

        public static async Task<Purchase> Update(Purchase p_Purchase)
        {
            try
            {
                using (var dataContext = new DataContext())
                {
                    using (var transaction = dataContext.Database.BeginTransaction())
                    {
                        #region GetEntities
                        
                        // Loads the stored purchase and its lines as tracked entities, so edits to
                        // them are saved later. An unknown Id returns null before any stock change
                        // is made.
                        var entity = dataContext.Purchases
                            .Include(x => x.PurchaseDetails)
                            .FirstOrDefault(x => x.Id == p_Purchase.Id);

                        if (entity == null)
                            return null;

                        var currentDetails = entity.PurchaseDetails.ToList();
                        var updatedDetails = p_Purchase.PurchaseDetails.ToList();
                        #endregion 

                        #region RemoveDeletedItems
                        
                        // Stored lines whose Id is not in the incoming purchase count as removed.
                        // Their stock is reversed with a negative quantity at their stored Price.
                        var removedDetails = currentDetails.Where(ed => !updatedDetails.Any(ud => ud.Id == ed.Id)).ToList();

                        foreach (var purchaseDetail in removedDetails)
                        {
                            SetProductStock(
                                dataContext,
                                Convert.ToInt32(purchaseDetail.ProductId),
                                purchaseDetail.Quantity * (-1) * purchaseDetail.Multiplier,
                                purchaseDetail.Price);
                        }

                        // Copies only the purchase's scalar fields onto the stored row; the detail
                        // collection is handled separately below.
                        dataContext.Entry(entity).CurrentValues.SetValues(p_Purchase);

                        #endregion
                        
                        // This is a deferred query over entity.PurchaseDetails, so it is evaluated
                        // only when the InsertNew filter uses it.
                        var existingChildIds = entity.PurchaseDetails.Select(c => c.Id);


                        #region AddUpdate

                        // A line that is still present takes Quantity, Multiplier and Price from
                        // its incoming copy; any other line is deleted from the table.
                        foreach (var existingChild in currentDetails)
                        {
                            var idItem = updatedDetails.FirstOrDefault(c => c.Id == existingChild.Id);
                            
                            if (idItem != null)
                            {
                                existingChild.Quantity = idItem.Quantity;
                                existingChild.Multiplier = idItem.Multiplier;
                                existingChild.Price = idItem.Price;
                            }
                            else
                            {
                                dataContext.PurchaseDetails.Remove(existingChild);
                            }
                        }
                        #endregion
                        
                        #region InsertNew

                        // An incoming line is treated as new when its Id is 0 or does not match
                        // any stored line.
                        foreach (var newChild in p_Purchase.PurchaseDetails.Where(c => c.Id == 0 || !existingChildIds.Contains(c.Id)).ToList())
                        {
                            if (!entity.PurchaseDetails.Any(c => c.Id == newChild.Id))
                            {
                                // Only the foreign key is kept, as in Insert, so the picked
                                // Product is neither tracked nor written back. A new detail must
                                // carry a non-null Product.
                                newChild.ProductId = newChild.Product.Id;
                                newChild.Product = null;
                                entity.PurchaseDetails.Add(newChild);
                                // A new line adds stock just as it does in Insert.
                                SetProductStock(
                                    dataContext,
                                    Convert.ToInt32(newChild.ProductId),
                                    newChild.Quantity * newChild.Multiplier,
                                    newChild.Price);
                            }
                        }

                        #endregion

                        // This first save writes the header changes, line edits, deletions and
                        // inserted lines.
                        await dataContext.SaveChangesAsync();

                        // SetProductStock runs only for lines whose Product navigation is set; new
                        // lines had it cleared above.
                        foreach (var detail in entity.PurchaseDetails)
                        {
                            if (detail.Product != null)
                            {
                                SetProductStock(
                                    dataContext,
                                    detail.Product.Id,
                                    detail.Quantity * detail.Multiplier,
                                    detail.Price);
                            }
                        }

                        // This second save is followed by Commit, so every step of the update is
                        // made permanent together.
                        await dataContext.SaveChangesAsync();

                        transaction.Commit();
                        return p_Purchase;
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public static async Task<Purchase> Delete(Purchase p_Purchase)
        {
            try
            {
                using (var dataContext = new DataContext())
                {
                    using (var transaction = dataContext.Database.BeginTransaction())
                    {
                        // SingleOrDefault returns null when no row matches; that case returns null
                        // below before any stock change.
                        var purchase = dataContext.Purchases
                            .Where(x => x.Id == p_Purchase.Id)
                            .Include(x => x.PurchaseDetails)
                            .SingleOrDefault();

                        if (purchase == null)
                            return null;

                        // Every line's stock is reversed, using a list snapshot of the loaded
                        // lines.
                        foreach (var purchaseDetail in purchase.PurchaseDetails.ToList())
                        {

                            SetProductStock(
                                dataContext,
                                Convert.ToInt32(purchaseDetail.ProductId),
                                purchaseDetail.Quantity * (-1) * purchaseDetail.Multiplier,
                                purchaseDetail.Price);
                        }

                        // Soft delete: the purchase and its lines stay in the table and
                        // GetPurchases stops returning them. The flag is set on the caller's
                        // object, which is then copied onto the stored row.
                        p_Purchase.IsDeleted = true;
                        dataContext.Entry(purchase).CurrentValues.SetValues(p_Purchase);
                        await dataContext.SaveChangesAsync();
                        transaction.Commit();
                        return p_Purchase;
                    }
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
