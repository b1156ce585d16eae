/*
 * Stores customers and their addresses, passing phone numbers through ExtractNumeric both when
 * saving and when searching, so that lookups compare like with like. Update reconciles the address
 * list against the database. Insert and Update call SentinelWebPortal.SyncCustomersOnline with the
 * customer's Id after saving; Delete only sets IsDeleted and does not sync. Each method uses its
 * own DataContext and reports exceptions through GlobalModels.FoundExceptionUI.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading.Tasks;
using Common;
using Data.Entities;
using ElneLio.EntityFramework;
using ElneLio.Services;

namespace ElneLio.EntityFramwork
{
	public class CustomerDAL
	{
		#region Get Data Customer
		public static async Task<List<Customer>> GetCustomers(string p_Name = null, string p_PhoneNumber = null, string p_Rfid = null)
		{
			try
            {
                // The search number is normalized the same way as saved numbers so that the
                // equality filter below can match.
                if (p_PhoneNumber != null)
                {
                    p_PhoneNumber = p_PhoneNumber.ExtractNumeric();
                }

                using DataContext dataContext = new DataContext();
			    IQueryable<Customer> query = dataContext.Customers;
			    query = query.Where(x => x.IsDeleted == false);
			
				// Each non-null argument adds an exact-match filter; with all three null, every
				// non-deleted customer is returned.
				if (p_Name != null)
				{
					query = query.Where(x => x.Name == p_Name);
				}
                if (p_PhoneNumber != null)
                {
                    query = query.Where(x => x.PhoneNumber == p_PhoneNumber);
                }
                if (p_Rfid != null)
                {
                    query = query.Where(x => x.Rfid == p_Rfid);
                }

                return await query.ToListAsync();
			}
			catch (System.Exception e)
			{
				GlobalModels.FoundExceptionUI(e);
				return new List<Customer>();
			}
		}

        public static async Task<Customer> GetCustomerById(int p_Id)
        {
            try
            {
                using DataContext dataContext = new DataContext();

                // Addresses are loaded with the customer. An unknown Id gives null, while an
                // exception gives an empty Customer.
                return (await dataContext.Customers.Include(x => x.CustomerAddresss).Where(x => x.Id == p_Id).ToListAsync()).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
                return new Customer();
            }
        }
        #endregion

        #region Save
        public static async Task<Customer> Insert(Customer p_Customer)
		{
			try
			{
                using DataContext dataContext = new DataContext();
				// The ?. operator leaves a null phone number null instead of throwing.
				p_Customer.PhoneNumber = p_Customer.PhoneNumber?.ExtractNumeric();

				// add the Customer to Entity framework
				dataContext.Set<Customer>().Add(p_Customer);

				// commit changes
				await dataContext.SaveChangesAsync();
				SentinelWebPortal.SyncCustomersOnline(new List<int>() { p_Customer.Id });

				return p_Customer;
			}
			catch (System.Exception e)
			{
				GlobalModels.FoundExceptionUI(e);
				return null;
			}
		}
        #endregion

        #region Update
        public static async Task<Customer> Update(Customer p_Customer)
		{
            try
            {
                p_Customer.PhoneNumber = p_Customer.PhoneNumber?.ExtractNumeric();

                using DataContext dataContext = new DataContext();

                // Addresses are included so the tracked collection can be compared with the
                // incoming one.
                Customer entity = dataContext.Customers.Where(x => x.Id == p_Customer.Id).Include(x => x.CustomerAddresss).SingleOrDefault(); ;
                if (entity == null)
                {
                    return null;
                }

                dataContext.Entry(entity).CurrentValues.SetValues(p_Customer);
                //Delete Customer Address
                foreach (CustomerAddress existingChild in entity.CustomerAddresss.ToList())
                {
                    // Stored addresses whose Id is missing from the incoming list are removed. For
                    // example, with stored Ids 4 and 7 and incoming Ids 7 and 0: 4 is removed, 7
                    // is updated in the loop below, and 0 is inserted.
                    if (!p_Customer.CustomerAddresss.Any(c => c.Id == existingChild.Id))
                    {
                        dataContext.CustomerAddresss.Remove(existingChild);
                    }
                }
                foreach (CustomerAddress customerAddress in p_Customer.CustomerAddresss)
                {
                    // Id 0 marks a new address, which is added to the tracked collection and
                    // inserted on save; a nonzero Id overwrites the matching stored address.
                    if (customerAddress.Id != 0)
                    {
                        CustomerAddress existingAddress = entity.CustomerAddresss.Where(c => c.Id == customerAddress.Id).SingleOrDefault();
                        dataContext.Entry(existingAddress).CurrentValues.SetValues(customerAddress);
                    }
                    else
                    {
                        entity.CustomerAddresss.Add(customerAddress);
                    }
                }


                // One save commits the customer fields and all address removals, updates and
                // inserts together.
                await dataContext.SaveChangesAsync();

		
				// Sync runs only after the save succeeds; an exception during the save skips it.
				SentinelWebPortal.SyncCustomersOnline(new List<int>() { p_Customer.Id });
				return p_Customer;
			}
			catch (System.Exception e)
			{
				GlobalModels.FoundExceptionUI(e);
				return null;
			}
		}
        #endregion

        #region Delete
        public static async Task<Customer> Delete(Customer p_Customer)
        {
            try
            {
                using DataContext dataContext = new DataContext();
                var entity = dataContext.Customers.Find(p_Customer.Id);
                if (entity == null)
                {
                    return null;
                }

                // This is a soft delete; the customer's addresses are left untouched.
                p_Customer.IsDeleted = true;
                dataContext.Entry(entity).CurrentValues.SetValues(p_Customer);
                await dataContext.SaveChangesAsync();
                return p_Customer;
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
