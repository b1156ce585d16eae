/*
 * Reads and writes PromotionImage rows, and each call opens its own short-lived DataContext.
 * Delete is a soft delete: it sets IsDeleted on the passed object and saves it over the stored
 * row, so the row stays but GetPromotionImages no longer lists it. On an exception, each method
 * reports it through GlobalModels.FoundExceptionUI. The list read then returns an empty list, the
 * Id read returns a new empty PromotionImage, and Insert, Update and Delete return null.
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
    public class PromotionImageDAL
    {
        #region DataOperation

        public static async Task<List<PromotionImage>> GetPromotionImages()
        {
            try
            {
                using (var dataContext = new DataContext())
                {
                    // Only rows with IsDeleted false are listed, which hides images soft-deleted
                    // by Delete.
                    return await dataContext.PromotionImages.Where(x => x.IsDeleted == false).ToListAsync();
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return new List<PromotionImage>() { };
            }
        }

        public static async Task<PromotionImage> GetPromotionImageById(int p_Id)
        {
            try
            {
                using (var dataContext = new DataContext())
                {
                    // There is no IsDeleted filter here, so a soft-deleted image is still found by
                    // its Id. An unknown Id gives null, while an exception gives an empty object
                    // instead.
                    return (await dataContext.PromotionImages.Where(x => x.Id == p_Id).ToListAsync()).FirstOrDefault();
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return new PromotionImage();
            }
        }

        public static async Task<PromotionImage> Insert(PromotionImage p_PromotionImage)
        {
            try
            {
                using (DataContext dataContext = new DataContext())
                {
                    // The passed object itself is tracked, saved and returned.
                    dataContext.PromotionImages.Add(p_PromotionImage);
                    await dataContext.SaveChangesAsync();
                    return p_PromotionImage;
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return null;
            }
        }

        public static async Task<PromotionImage> Update(PromotionImage p_PromotionImage)
        {
            try
            {
                using (DataContext dataContext = new DataContext())
                {
                    // Find looks the row up by primary key; if no row matches, the method returns
                    // null and saves nothing.
                    var promotionImage = dataContext.PromotionImages.Find(p_PromotionImage.Id);
                    if (promotionImage == null)
                        return null;

                    // Only scalar values are copied onto the tracked row before the save.
                    dataContext.Entry(promotionImage).CurrentValues.SetValues(p_PromotionImage);
                    await dataContext.SaveChangesAsync();
                    return p_PromotionImage;
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return null;
            }
        }

        public static async Task<PromotionImage> Delete(PromotionImage p_PromotionImage)
        {
            try
            {
                using (DataContext dataContext = new DataContext())
                {
                    var promotionImage = dataContext.PromotionImages.Find(p_PromotionImage.Id);
                    if (promotionImage == null)
                        return null;

                    // The flag is set on the caller's object, which is then copied whole onto the
                    // stored row, so any other edits it carries are saved as well.
                    p_PromotionImage.IsDeleted = true;

                    dataContext.Entry(promotionImage).CurrentValues.SetValues(p_PromotionImage);
                    await dataContext.SaveChangesAsync();
                    return p_PromotionImage;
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
