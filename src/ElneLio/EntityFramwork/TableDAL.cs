/*
 * Reads and writes Table rows, opening a fresh DataContext for each call so no tracked state is
 * shared between methods. Reads eagerly load each table's Location. Writes copy the caller's
 * Location.Id into LocationId and detach the Location while saving. Every method catches
 * exceptions, hands them to GlobalModels.FoundExceptionUI and returns a fallback value instead of
 * throwing.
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
    public class TableDAL
    {
        #region Getter

        public static async Task<List<Table>> GetTables(int? p_LocationId = null)
        {
            try
            {
                using var dataContext = new DataContext();

                IQueryable<Table> query = dataContext.Tables
                    .Include(x => x.Location)
                    .Where(x => x.IsDeleted == false);

                // A null id returns every non-deleted table; GetTables(3) adds a filter so only
                // tables whose Location.Id is 3 are kept.
                if (p_LocationId != null)
                {
                    query = query.Where(x => x.Location.Id == p_LocationId);
                }
                return await query.ToListAsync();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<Table>();
            }
        }

        public static async Task<Table?> GetTableById(int p_Id)
        {
            try
            {
                using var dataContext = new DataContext();
                // The id filter runs in the database and FirstOrDefault picks from the loaded
                // list, giving null when no row matches; soft-deleted tables are returned too.
                return (await dataContext.Tables
                    .Include(x => x.Location)
                    .Where(x => x.Id == p_Id)
                    .ToListAsync()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                // On error an empty new Table is returned rather than null.
                return new Table();
            }
        }

        #endregion

        #region Operations

        public static async Task<Table> Insert(Table p_Table)
        {
            try
            {
                // The Location is held aside and cleared so that Add tracks only the table row and
                // not the detached Location it points to; it is put back after saving. A null
                // Location throws here and the method returns null.
                var tempLocation = p_Table.Location;
                p_Table.LocationId = p_Table.Location.Id;
                p_Table.Location = null;

                using var dataContext = new DataContext();

                dataContext.Set<Table>().Add(p_Table);
                await dataContext.SaveChangesAsync();
                p_Table.Location = tempLocation;
                return p_Table;

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public static async Task<Table?> Update(Table p_Table)
        {
            try
            {
                var tempLocation = p_Table.Location;
                p_Table.LocationId = p_Table.Location.Id;
                p_Table.Location = null;

                using var dataContext = new DataContext();

                var existingTable = dataContext.Tables.Find(p_Table.Id);
                if (existingTable == null) return null;

                // SetValues copies the passed object's property values onto the tracked row, and
                // only values that differ are written.
                dataContext.Entry(existingTable).CurrentValues.SetValues(p_Table);
                await dataContext.SaveChangesAsync();

                p_Table.Location = tempLocation;
                return p_Table;

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public static async Task<Table?> Delete(Table p_Table)
        {
            try
            {
                using var dataContext = new DataContext();

                var existingTable = dataContext.Tables.Find(p_Table.Id);
                if (existingTable == null) return null;

                // Soft delete: the caller's object is flagged and all its values, including any
                // other edits, are copied onto the stored row.
                p_Table.IsDeleted = true;

                dataContext.Entry(existingTable).CurrentValues.SetValues(p_Table);
                await dataContext.SaveChangesAsync();

                return p_Table;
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
