/*
 * Collects a numeric passcode from key presses, matches it against the users loaded at
 * construction, and clears every Z report log when the matching user's group grants Manager
 * Access. Digits and Backspace edit EnteredPassword, whose setter also refreshes the star mask,
 * and Enter runs the check. The check needs the user list loaded first, then looks up the group's
 * rights, asks for confirmation, and only after a successful delete sets CloseDialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Data.Entities;
using ElneLio.EntityFramwork;

namespace ElneLio.ViewModels
{
    /// <summary>
    /// Clears the Z report logs once a user whose group has Manager Access enters a passcode
    /// and confirms.
    /// </summary>
    public class ClearZReportLogViewModel : Common.MVVM.BindableViewModel
    {
        #region Member Variables
        private List<User> _Users;
        /// <summary>
        /// Starts empty rather than null so PasswordMask and the length checks work before the
        /// first key.
        /// </summary>
        private string _EnteredPassword = "";
        #endregion

        #region Properties
        public List<User> Users
        {
            get
            {
                return _Users;
            }
            set
            {
                if (_Users != value)
                {
                    _Users = value;
                    OnPropertyChanged("Users");
                }
            }
        }

        public string EnteredPassword
        {
            get
            {
                return _EnteredPassword;
            }
            set
            {
                if (_EnteredPassword != value)
                {
                    _EnteredPassword = value;
                    OnPropertyChanged("EnteredPassword");
                    // The mask is derived from the passcode, so it is refreshed along with it;
                    // after 4 then 2 it reads **.
                    OnPropertyChanged("PasswordMask");
                }
            }
        }

        /// <summary>
        /// One star per entered digit, shown instead of the passcode.
        /// </summary>
        public string PasswordMask
        {
            get
            {
                return new string('*', EnteredPassword.Length);
            }
        }
        #endregion

        #region Constructor
        public ClearZReportLogViewModel()
        {
            try
            {
                // LoadLists is async void, so Users can still be null for a short while after the
                // constructor returns.
                LoadLists();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion

        #region Methods
        private async void LoadLists()
        {
            try
            {
                Users = await UserDAL.GetUsers();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// The passcode must belong to a user whose group may access the manager right. The logs
        /// are cleared only after the manager confirms, then the window closes.
        /// </summary>
        private async void VerifyUser()
        {
            try
            {
                // The empty-passcode test sits inside the predicate, so pressing Enter with
                // nothing typed matches no user, even one whose stored password is empty.
                var findUser = Users.FirstOrDefault(x => !string.IsNullOrEmpty(EnteredPassword) && x.Password == EnteredPassword);
                // The entry is cleared before any result is shown, so every attempt, right or
                // wrong, leaves the next one starting from an empty passcode.
                EnteredPassword = "";
                if (findUser == null)
                {
                    WPFCustomMessageBox.CustomMessageBox.Show("Invalid passcode.", "Clear Z Report Logs");
                    return;
                }

                var group = await UserGroupDAL.GetUserGroupById(findUser.UserGroupId);
                // Only the Manager_Access entry of the user's group is checked; a group with no
                // such entry is refused the same as one whose entry denies access.
                var right = group.UserGroupRights.FirstOrDefault(x => x.RightType == RightCatalogEnum.Manager_Access);
                if (right == null || right.CanAccess == false)
                {
                    WPFCustomMessageBox.CustomMessageBox.Show("You do not have the right to clear the Z report logs.", "Clear Z Report Logs");
                    return;
                }

                // Any answer other than Yes leaves the logs untouched.
                if (WPFCustomMessageBox.CustomMessageBox.Show("Are you sure you want to clear all Z report logs?", "Clear Z Report Logs", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                    return;

                // CloseDialog is set only when DeleteAll reports success; on false the window
                // stays open.
                if (await ZReportLogDAL.DeleteAll())
                    CloseDialog = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        public void Login_KeyDown(Key e)
        {
            try
            {
                // Top-row and keypad digits append the same character; any key not listed here is
                // ignored.
                switch (e)
                {
                    case Key.D1:
                    case Key.NumPad1:
                        EnteredPassword += "1";
                        break;

                    case Key.D2:
                    case Key.NumPad2:
                        EnteredPassword += "2";
                        break;

                    case Key.D3:
                    case Key.NumPad3:
                        EnteredPassword += "3";
                        break;

                    case Key.D4:
                    case Key.NumPad4:
                        EnteredPassword += "4";
                        break;

                    case Key.D5:
                    case Key.NumPad5:
                        EnteredPassword += "5";
                        break;

                    case Key.D6:
                    case Key.NumPad6:
                        EnteredPassword += "6";
                        break;

                    case Key.D7:
                    case Key.NumPad7:
                        EnteredPassword += "7";
                        break;

                    case Key.D8:
                    case Key.NumPad8:
                        EnteredPassword += "8";
                        break;

                    case Key.D9:
                    case Key.NumPad9:
                        EnteredPassword += "9";
                        break;

                    case Key.D0:
                    case Key.NumPad0:
                        EnteredPassword += "0";
                        break;

                    case Key.Back:
                        // Backspace on an empty entry does nothing instead of calling Remove with
                        // a negative index.
                        if (EnteredPassword.Length > 0)
                            EnteredPassword = EnteredPassword.Remove(EnteredPassword.Length - 1, 1);
                        break;

                    case Key.Enter:
                        // VerifyUser is async void and not awaited, so this catch sees only errors
                        // raised before its first await; later ones are handled inside VerifyUser.
                        VerifyUser();
                        break;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion
    }
}
