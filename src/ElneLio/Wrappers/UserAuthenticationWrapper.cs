using Data.Entities;
using ElneLio.ViewModels;
using ElneLio.Views;
using System;
using System.Threading.Tasks;

namespace ElneLio.Wrappers
{
    /// <summary>
    /// Checks a right before a guarded action: the logged-in user's group grants it, or a manager
    /// authorises it with a passcode or card.
    /// </summary>
    public static class UserAuthenticationWrapper
    {
        #region Methods

        /// <summary>
        /// True when the logged-in user's group has p_Right; otherwise the authorisation dialog
        /// asks for a user whose group has it, and closing the dialog refuses.
        /// </summary>
        public static async Task<bool> HasAccess(RightCatalogEnum p_Right)
        {
            try
            {
                AuthenticateUserViewModel authenticateUserViewModel = new AuthenticateUserViewModel(p_Right);
                if (await authenticateUserViewModel.VerifyAccess(GlobalModels.User))
                    return true;

                AuthenticateUserView window = new AuthenticateUserView();
                window.DataContext = authenticateUserViewModel;
                window.ShowDialog();
                return authenticateUserViewModel.HasRight;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return false;
            }
        }

        #endregion
    }
}
