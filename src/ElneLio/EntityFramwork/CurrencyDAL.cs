/*
 * Handles currencies: a fresh DataContext per call, a list of non-deleted rows, a by-Id read that
 * ignores the deleted flag, and insert, update and soft delete that each save at once. Update and
 * Delete look the row up with Find and return null when the Id has no row. Errors go to
 * GlobalModels.FoundExceptionUI; reads then return an empty list or null, and writes return null.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading.Tasks;
using Data.Entities;
using ElneLio.EntityFramework;

namespace ElneLio.EntityFramwork
{
	public class CurrencyDAL
	{
		#region Get Data Currency
		public static async Task<List<Currency>> GetCurrencys()
		{
			try
			{
			    using DataContext dataContext = new DataContext();
			    // Soft-deleted currencies are hidden from this list but can still be fetched by
			    // Id.
			    return await dataContext.Currencys.Where(x => x.IsDeleted == false).ToListAsync();
			}
			catch (System.Exception e)
			{
				GlobalModels.FoundExceptionUI(e);
				return new List<Currency>();
			}
		}

        public static async Task<Currency> GetCurrencyById(int p_Id)
        {
            try
            {
                using DataContext dataContext = new DataContext();
                // Null means no match or a failed query.
                return (await dataContext.Currencys.Where(x => x.Id == p_Id).ToListAsync()).FirstOrDefault(); ;
            }
            catch (System.Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
                return null;
            }
        }
        #endregion

        #region Save
        public static async Task<Currency> Insert(Currency p_Currency)
		{
			try
			{
			    using DataContext dataContext = new DataContext();

				// add the Currency to Entity framework
				dataContext.Set<Currency>().Add(p_Currency);

				// commit changes
				await dataContext.SaveChangesAsync();

				return p_Currency;
			}
			catch (System.Exception e)
			{
				GlobalModels.FoundExceptionUI(e);
				return null;
			}
		}
        #endregion

        #region Update
        public static async Task<Currency> Update(Currency p_Currency)
		{
			try
			{
			    using DataContext dataContext = new DataContext();

                // Find checks the context's tracked entities before querying; in a new context it
                // always queries by primary key.
                var entity = dataContext.Currencys.Find(p_Currency.Id);
                if (entity == null)
                {
                    return null;
                }

                dataContext.Entry(entity).CurrentValues.SetValues(p_Currency);
                await dataContext.SaveChangesAsync();
                return p_Currency;
			}
			catch (System.Exception e)
			{
				GlobalModels.FoundExceptionUI(e);
				return null;
			}
		}
        #endregion

        #region Delete
        public static async Task<Currency> Delete(Currency p_Currency)
        {
            try
            {
                using DataContext dataContext = new DataContext();
                var entity = dataContext.Currencys.Find(p_Currency.Id);
                if (entity == null)
                {
                    return null;
                }

                // The flag is set on the caller's object, so the caller also sees IsDeleted as
                // true after the call, and every other value it carries is saved too.
                p_Currency.IsDeleted = true;
                dataContext.Entry(entity).CurrentValues.SetValues(p_Currency);
                await dataContext.SaveChangesAsync();
                return p_Currency;
            }
            catch (System.Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
                return null;
            }
        }
        #endregion
    }
}
