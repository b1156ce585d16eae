/*
 * Reads and writes PaymentType rows, with each method opening its own DataContext that is disposed
 * before it returns. Reads skip rows flagged IsDeleted, and Delete only sets that flag instead of
 * removing the row. Each method catches any exception, passes it to GlobalModels.FoundExceptionUI
 * and returns a fallback (an empty list, an empty PaymentType or null) instead of throwing.
 */
using Data.Entities;
using Microsoft.EntityFrameworkCore;
using ElneLio.EntityFramework;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ElneLio.EntityFramwork
{
    public class PaymentTypeDAL
    {
        public static async Task<List<PaymentType>> GetPaymentTypes(bool? p_IsActive = null)
        {
            try
            {
                using (var dataContext = new DataContext())
                {
                    IQueryable<PaymentType> data = dataContext.PaymentTypes;
                    // Soft-deleted rows are always excluded; then true returns only active rows,
                    // false only inactive ones, and null adds no filter, so both are returned.
                    data = data.Where(x => x.IsDeleted == false);
                    if (p_IsActive != null)
                        data = data.Where(x => x.IsActive == p_IsActive);
                    return await data.ToListAsync();
                }
            }
            catch (System.Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<PaymentType>();
            }
        }

        public static async Task<PaymentType> GetPaymentTypeById(int p_Id)
        {
            try
            {
                using (var dataContext = new DataContext())
                {
                    // BarcodeImage is loaded with the entity, and a missing Id yields null from
                    // FirstOrDefault.
                    var data = (await dataContext.PaymentTypes.Where(x => x.Id == p_Id).Include(x => x.BarcodeImage).ToListAsync()).FirstOrDefault();
                    return data;
                }
            }
            catch (System.Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                // Unlike the not-found case, a failure returns a new empty PaymentType, not null.
                return new PaymentType();
            }
        }

        public static async Task<PaymentType> Insert(PaymentType p_PaymentType)
        {
            try
            {
                using (var dataContext = new DataContext())
                {
                    dataContext.Set<PaymentType>().Add(p_PaymentType);
                    await dataContext.SaveChangesAsync();
                    // Returns the caller's own instance after saving, not a re-read copy.
                    return p_PaymentType;
                }
            }
            catch (System.Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public static async Task<PaymentType> Update(PaymentType p_PaymentType)
        {
            try
            {
                using (var dataContext = new DataContext())
                {
                    // The image is loaded too so it can be updated in place; an unknown Id returns
                    // null.
                    var data = dataContext.PaymentTypes.Include(x => x.BarcodeImage).FirstOrDefault(x => x.Id == p_PaymentType.Id);
                    if (data == null)
                        return null;
                    // SetValues copies only scalar properties, so the BarcodeImage navigation is
                    // handled separately below.
                    dataContext.Entry(data).CurrentValues.SetValues(p_PaymentType);

                    // A null incoming image leaves the stored one unchanged; with no stored image
                    // the incoming one is attached, otherwise its values overwrite the stored
                    // image's.
                    if (p_PaymentType.BarcodeImage != null)
                    {
                        if (data.BarcodeImage == null)
                        {
                            data.BarcodeImage = p_PaymentType.BarcodeImage;
                        }
                        else
                        {
                            dataContext.Entry(data.BarcodeImage).CurrentValues.SetValues(p_PaymentType.BarcodeImage);
                        }
                    }
                    await dataContext.SaveChangesAsync();
                    return data;
                }
            }
            catch (System.Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public static async Task<PaymentType> Delete(PaymentType p_PaymentType)
        {
            try
            {
                using (var dataContext = new DataContext())
                {
                    var data = dataContext.PaymentTypes.Find(p_PaymentType.Id);
                    if (data == null)
                        return null;

                    // The flag is set on the caller's object and then all its values are copied
                    // onto the row, so other edited fields are saved too.
                    p_PaymentType.IsDeleted = true;
                    dataContext.Entry(data).CurrentValues.SetValues(p_PaymentType);
                    await dataContext.SaveChangesAsync();
                    return p_PaymentType;
                }
            }
            catch (System.Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }
    }
}
