// Stands in for EFCore.BulkExtensions (BatchDeleteAsync, BulkInsertAsync): both hand on to EF Core,
// ExecuteDeleteAsync for the batch delete and AddRange + SaveChangesAsync for the bulk insert.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace EFCore.BulkExtensions
{
    public static class DbContextBulkExtensions
    {
        /// <summary>
        /// Deletes every row the query selects in one DELETE statement, without loading or tracking them.
        /// </summary>
        public static Task<int> BatchDeleteAsync<T>(this IQueryable<T> query) where T : class
        {
            return query.ExecuteDeleteAsync();
        }

        /// <summary>
        /// Inserts the entities in one SaveChanges.
        /// </summary>
        public static async Task BulkInsertAsync<T>(this DbContext context, IList<T> entities) where T : class
        {
            context.AddRange(entities);
            await context.SaveChangesAsync();
        }
    }
}
