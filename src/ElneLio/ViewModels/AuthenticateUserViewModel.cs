/*
 * Checks whether someone at a PIN pad or card reader may use a given right. The constructor stores
 * the requested RightCatalogEnum and starts loading all users without waiting. Digits arrive
 * through PadKeyPressCommand or Login_KeyDown and are appended to EnteredPassword, whose setter
 * tries a match once it holds four or more characters. EnteredString, fed by a keyboard or card
 * reader, is checked when it contains a carriage return. A match clears both inputs, looks up the
 * user's group rights through the data layer to set HasRight, and closes the dialog; no match
 * leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElneLio.MVVM;
using System.Windows.Input;
using Data.Entities;
using ElneLio.EntityFramwork;
using Data;

namespace ElneLio.ViewModels
{
    public class AuthenticateUserViewModel : Common.MVVM.BindableViewModel
    {
        /// <summary>
        /// Set just before the dialog closes on a match: true only when the matched user's group
        /// grants AccessRight with CanAccess set.
        /// </summary>
        private bool _HasRight;
        private RightCatalogEnum _AccessRight;
        private List<User> _Users;
        private string _EnteredPassword;
        private string _EnteredString;

        public bool HasRight
        {
            get
            {
                return _HasRight;
            }
            set
            {
                if (_HasRight != value)
                {
                    _HasRight = value;
                    OnPropertyChanged("HasRight");
                }
            }
        }

        public RightCatalogEnum AccessRight
        {
            get
            {
                return _AccessRight;
            }
            set
            {
                if (_AccessRight != value)
                {
                    _AccessRight = value;
                    OnPropertyChanged("AccessRight");

                }
            }
        }

        public AuthenticateUserViewModel(RightCatalogEnum p_AccessRight)
        {
            try
            {
                AccessRight = p_AccessRight;
                // LoadLists is async void, so Users stays null until the user list has been
                // fetched.
                LoadLists();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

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
                    // Verification runs on every change once the text has at least four
                    // characters: with "1234" the fourth digit triggers a lookup, and a
                    // non-matching "12345" triggers another.
                    if (EnteredPassword.Length > 3)
                        VerifyUser();
                }
            }
        }
        public string EnteredString
        {
            get
            {
                return _EnteredString;
            }
            set
            {
                if (_EnteredString != value)
                {
                    _EnteredString = value;
                    OnPropertyChanged("EnteredString");
                    // A carriage return ends card or keyboard input; after one attempt both inputs
                    // are cleared whether or not a user matched. VerifyUser may set EnteredString
                    // to an empty string during this call, which re-enters this setter, but an
                    // empty value holds no carriage return and so does not recurse further.
                    if (EnteredString.Contains("\r"))
                    {
                        VerifyUser();
                        EnteredString = "";
                        EnteredPassword = "";
                    }
                }
            }
        }

        #region Commands
        #region PadKeyPressCommand
        RelayCommand _PadKeyPressCommand;
        public ICommand PadKeyPressCommand
        {
            get
            {
                if (_PadKeyPressCommand == null)
                {
                    _PadKeyPressCommand = new RelayCommand(p => ExecutePadKeyPressCommand(p));
                }
                return _PadKeyPressCommand;
            }
        }
        #endregion


        #region CloseCommand
        RelayCommand _CloseCommand;
        public ICommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand(p => ExecuteCloseCommand(p));
                }
                return _CloseCommand;
            }
        }
        #endregion
        #endregion

        #region CommandMethods
        private void ExecutePadKeyPressCommand(object p)
        {
            try
            {
                // Parameters are compared by their string form; a null parameter returns early,
                // and any value not listed does nothing.
                if (p == null)
                    return;
                switch (p.ToString())
                {
                    case "1":
                        // Pad digits go through Login_KeyDown, so on-screen and physical keys
                        // share one path that appends to EnteredPassword.
                        this.Login_KeyDown(System.Windows.Input.Key.D1);
                        break;

                    case "2":
                        this.Login_KeyDown(System.Windows.Input.Key.D2);
                        break;

                    case "3":
                        this.Login_KeyDown(System.Windows.Input.Key.D3);
                        break;

                    case "4":
                        this.Login_KeyDown(System.Windows.Input.Key.D4);
                        break;

                    case "5":
                        this.Login_KeyDown(System.Windows.Input.Key.D5);
                        break;

                    case "6":
                        this.Login_KeyDown(System.Windows.Input.Key.D6);
                        break;

                    case "7":
                        this.Login_KeyDown(System.Windows.Input.Key.D7);
                        break;

                    case "8":
                        this.Login_KeyDown(System.Windows.Input.Key.D8);
                        break;

                    case "9":
                        this.Login_KeyDown(System.Windows.Input.Key.D9);
                        break;

                    case "0":
                        this.Login_KeyDown(System.Windows.Input.Key.D0);
                        break;
                    case "clear":
                        // Clear empties both inputs; each setter raises PropertyChanged, but empty
                        // text triggers no verification.
                        EnteredPassword = "";
                        EnteredString = "";
                        break;

                    case "back":
                        Login_KeyDown(System.Windows.Input.Key.Back);
                        break;

                    case "shutdown":
                        // Ends the whole application, not only this dialog.
                        System.Windows.Application.Current.Shutdown();
                        break;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        void ExecuteCloseCommand(object p)
        {
            try
            {
                CloseDialog = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }


        #endregion

        public async Task<bool> VerifyAccess(User p_User)
        {
            // The group is reloaded by Id through UserGroupDAL, and the reloaded group's
            // UserGroupRights, not those on the passed user, decide access.
            var group = p_User.UserGroup;
            var _group = await UserGroupDAL.GetUserGroupById(group.Id);
            var access = _group.UserGroupRights;
            // The first right whose RightType equals AccessRight is used; if none exists, or its
            // CanAccess is not true, the result is false.
            var right = access.FirstOrDefault(x => x.RightType == AccessRight);
            if (right != null)
            {
                if (right.CanAccess == true)
                {
                    return true;
                }
            }

            return false;
        }

        private async void VerifyUser()
        {
            try
            {
                // As at login, a card read or a password typed on a keyboard ends with Enter ("\r").
                var enteredString = (EnteredString ?? "").Replace("\r", "");
                // The first user in Users wins when the typed PIN equals their password, or when
                // the string with carriage returns removed equals their RfId or password; empty
                // inputs are excluded, so they never match anyone.
                var findUser = Users.FirstOrDefault(x => (!string.IsNullOrEmpty(EnteredPassword) && x.Password == EnteredPassword) || (enteredString != "" && x.RfId == enteredString) || (enteredString != "" && x.Password == enteredString));

                if (findUser != null)
                {
                    // Inputs are cleared before the await, so keys pressed while the rights load
                    // start a fresh entry.
                    EnteredPassword = "";
                    EnteredString = "";
                    HasRight = await VerifyAccess(findUser);
                    // The dialog closes for any matched user, even when HasRight ends up false.
                    CloseDialog = true;

                }


            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }

        }
        /// <summary>
        /// Top-row and numeric-keypad digits append the same character, and any key not listed is
        /// ignored; every append goes through the EnteredPassword setter and may start
        /// verification.
        /// </summary>
        public void Login_KeyDown(Key e)
        {
            try
            {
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
                        // Backspace on an empty entry does nothing; otherwise it drops the last
                        // character, and the shorter value still triggers verification if four or
                        // more characters remain.
                        if (!string.IsNullOrEmpty(EnteredPassword))
                            EnteredPassword = EnteredPassword.Remove(EnteredPassword.Length - 1, 1);
                        break;
                }

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }


    }
}
