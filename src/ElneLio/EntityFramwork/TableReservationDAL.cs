/*
 * Reads and writes TableReservation rows, each call on its own DataContext. The list query loads
 * each reservation's Table and that table's Location, excludes soft-deleted rows and narrows the
 * result by whichever optional filters are given, combining them with AND. Writes turn the
 * caller's Table reference into TableId and clear the navigation before saving; Update restores it
 * afterwards while Insert does not. Exceptions go to GlobalModels.FoundExceptionUI and the method
 * returns an empty list or null.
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
    public class TableReservationDAL
    {
        #region Getter

        public static async Task<List<TableReservation>> GetTableReservations(int? p_TableId = null, DateTime? p_FromDate = null, DateTime? p_ToDate = null, bool? p_IsCanceled = null, bool? p_IsCompleted = null)
        {
            try
            {
                using var dataContext = new DataContext();

                IQueryable<TableReservation> query = dataContext.TableReservations
                    .Where(x => x.IsDeleted == false)
                    .Include(x => x.Table)
                    .ThenInclude(x => x.Location);
                    
                // Each non-null argument adds one more Where, so GetTableReservations(p_TableId:
                // 2, p_IsCanceled: false) returns only reservations on table 2 that are not
                // canceled.
                if (p_TableId != null)
                {
                    query = query.Where(x => x.Table.Id == p_TableId);
                }

                if (p_IsCanceled != null)
                {
                    query = query.Where(x => x.IsCanceled == p_IsCanceled);
                }

                if (p_IsCompleted != null)
                {
                    query = query.Where(x => x.IsCompleted == p_IsCompleted);
                }

                // The date range applies only when both bounds are given, and both ends are
                // inclusive; passing only p_FromDate leaves arrival time unfiltered.
                if (p_FromDate != null && p_ToDate != null)
                {
                    query = query.Where(x => x.ArrivalTime >= (DateTime)p_FromDate && x.ArrivalTime <= (DateTime)p_ToDate);
                }

                return await query.ToListAsync();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<TableReservation>();
            }
        }

        public static async Task<TableReservation?> GetTableReservationById(int p_Id)
        {
            try
            {
                using var dataContext = new DataContext();
                // Only Table is loaded here, not its Location, and soft-deleted reservations are
                // not excluded; no match gives null.
                return (await dataContext.TableReservations
                    .Where(x => x.Id == p_Id)
                    .Include(x => x.Table)
                    .ToListAsync()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                // On error null is returned.
                return null;
            }
        }
        #endregion

        #region Operations

        public static async Task<TableReservation> Insert(TableReservation p_TableReservation)
        {
            try
            {
                // A null Table throws here and the method returns null. After saving, the returned
                // object still has Table set to null.
                p_TableReservation.TableId = p_TableReservation.Table.Id;
                p_TableReservation.Table = null;
                using var dataContext = new DataContext();

                dataContext.Set<TableReservation>().Add(p_TableReservation);
                await dataContext.SaveChangesAsync();
                return p_TableReservation;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public static async Task<TableReservation?> Update(TableReservation p_TableReservation)
        {
            try
            {
                // Table is cleared during the save and restored afterwards; if no stored
                // reservation has this id, null is returned and the caller's object keeps Table
                // null.
                var tempTable = p_TableReservation.Table;
                p_TableReservation.TableId = p_TableReservation.Table.Id;
                p_TableReservation.Table = null;
                using var dataContext = new DataContext();

                var existingReservation = dataContext.TableReservations.Find(p_TableReservation.Id);
                if (existingReservation == null) return null;

                // SetValues copies the passed object's property values onto the tracked row, so
                // the whole reservation is overwritten with the caller's copy.
                dataContext.Entry(existingReservation).CurrentValues.SetValues(p_TableReservation);
                await dataContext.SaveChangesAsync();
                p_TableReservation.Table = tempTable; 

                return p_TableReservation;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public static async Task<TableReservation?> Delete(TableReservation p_TableReservation)
        {
            try
            {
                using var dataContext = new DataContext();

                var existingReservation = dataContext.TableReservations.Find(p_TableReservation.Id);
                if (existingReservation == null) return null;

                // Soft delete: the flag is set on the caller's object and all its values are then
                // copied onto the stored row.
                p_TableReservation.IsDeleted = true;

                dataContext.Entry(existingReservation).CurrentValues.SetValues(p_TableReservation);
                await dataContext.SaveChangesAsync();

                return p_TableReservation;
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
