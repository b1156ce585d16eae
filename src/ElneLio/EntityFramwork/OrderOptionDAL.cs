/*
 * Reads the distinct Name values of all order options from a fresh DataContext; on any exception
 * it passes it to GlobalModels.FoundExceptionUI and returns an empty list, so callers never get
 * null.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ElneLio.EntityFramwork
{
    public class OrderOptionDAL
    {
        public static async Task<List<string>> GetOrderOptions()
        {
            try
            {
                using (EntityFramework.DataContext dataContext = new EntityFramework.DataContext())
                {
                    return await dataContext.OrderOptions.Select(m => m.Name).Distinct().ToListAsync();
                }
            }
            catch (System.Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<string>();
            }
        }
    }
}
