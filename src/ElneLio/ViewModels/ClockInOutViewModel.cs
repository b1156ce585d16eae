/*
 * Drives a clock-in/clock-out dialog. Typing into Password looks up a user from the login view
 * model's user list by password or card id. On a match, it queries the stored clock records to
 * decide whether the next action is clocking in or clocking out, and ClockInStatus and
 * ClockInStatusString reflect that choice. IsClockInOutButtonVisible becomes true on a match and
 * is set false when a lookup finds no one or the text is blank. ClockInOutCommand re-reads the
 * records, then either stamps a clock-out time on the found record or inserts a new one, sets
 * CloseDialog, and, when FoodApiService allows calls, mirrors the change to the remote API with
 * UTC times and store details read from the registry.
 */
using Common.MVVM;
using Data.Entities;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.Services;
using ElneLio.UIClasses;
using System;
using System.Linq;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    public class ClockInOutViewModel : BindableViewModel
    {
        #region Objects

        #region Fields  

        private string _Password;
        private ClockInStatusEnum _ClockInStatus;
        private ClockInOut _ClockInOut;
        private User _User;
        private bool _IsClockInOutButtonVisible;

        #endregion

        #region Constructor

        public ClockInOutViewModel()
        {
        }

        #endregion

        #region Public Properties

        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                // The equality guard means re-entering the same text neither raises
                // PropertyChanged nor repeats the lookup.
                if (this._Password != value)
                {
                    this._Password = value;
                    OnPropertyChanged("Password");
                    // Blank or whitespace input never triggers a lookup; it clears the last user
                    // and hides the button.
                    if (!string.IsNullOrWhiteSpace(this.Password))
                        VerifyUser();
                    else
                    {
                        this.User = null;
                        this.IsClockInOutButtonVisible = false;
                    }
                }
            }
        }

        public ClockInStatusEnum ClockInStatus
        {
            get
            {
                return this._ClockInStatus;
            }
            set
            {
                // There is no equality check here, so every assignment notifies.
                // ClockInStatusString is notified alongside because it is computed from this value
                // and has no setter of its own.
                this._ClockInStatus = value;
                OnPropertyChanged("ClockInStatus");
                OnPropertyChanged("ClockInStatusString");
            }
        }

        public string ClockInStatusString
        {
            get
            {
                // Any status other than In, including the enum's default, offers "Clock In"; only
                // In offers "Clock Out".
                if (this.ClockInStatus != ClockInStatusEnum.In)
                    return "Clock In";
                else
                    return "Clock Out";
            }
        }

        public ClockInOut ClockInOut
        {
            get
            {
                return this._ClockInOut;
            }
            set
            {
                if (this._ClockInOut != value)
                {
                    this._ClockInOut = value;
                    OnPropertyChanged("ClockInOut");
                }
            }
        }

        public User User
        {
            get
            {
                return this._User;
            }
            set
            {
                if (this._User != value)
                {
                    this._User = value;
                    OnPropertyChanged("User");
                }
            }
        }

        public bool IsClockInOutButtonVisible
        {
            get
            {
                return this._IsClockInOutButtonVisible;
            }
            set
            {
                if (this._IsClockInOutButtonVisible != value)
                {
                    this._IsClockInOutButtonVisible = value;
                    OnPropertyChanged("IsClockInOutButtonVisible");
                }
            }
        }

        #endregion

        #endregion

        #region Commands

        #region Commnad Fields

        private RelayCommand _CloseCommand;
        private RelayCommand _ClockInOutCommand;

        #endregion
        #region Commnad Properties

        public ICommand CloseCommand
        {
            get
            {
                // Commands are created on first read and cached, so bindings get the same instance
                // on later reads.
                if (this._CloseCommand == null)
                {
                    this._CloseCommand = new RelayCommand((p) =>
                    {
                        ExecuteCloseCommand(p);
                    });
                }
                return this._CloseCommand;
            }
        }

        public ICommand ClockInOutCommand
        {
            get
            {
                if (this._ClockInOutCommand == null)
                {
                    this._ClockInOutCommand = new RelayCommand((p) =>
                    {
                        ExecuteClockInOutCommand(p);
                    });
                }
                return this._ClockInOutCommand;
            }
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// This is async void, so the Password setter does not wait for it: User is assigned at
        /// once, but ClockInOut, the status and the button visibility change only after the
        /// database query completes.
        /// </summary>
        private async void VerifyUser()
        {
            // A non-empty entry matches either the password or the card id; a card reader may append a
            // carriage return, which is stripped before comparing to RfId.
            string l_Entered = (this.Password ?? "").Replace("\r", "");
            // The first match wins if several users share a password or card id. The password is
            // compared exactly as typed, while RfId is compared with carriage returns removed, so
            // a scan of "1234\r" matches an RfId of "1234".
            this.User = GlobalModels.MainViewModel.LoginViewModel.Users
                .FirstOrDefault(x => l_Entered != "" && (x.Password == this.Password || x.RfId == l_Entered));

            if (User != null)
            {
                // The first record returned for this user with the flag set to true is taken as
                // the one to close; an empty result sets the status to Out.
                var dbClockInOut = await ClockInOutDAL.GetClockInOuts(User.Id, true);
                this.ClockInOut = dbClockInOut.FirstOrDefault();

                if (this.ClockInOut != null)
                    this.ClockInStatus = ClockInStatusEnum.In;
                else
                    this.ClockInStatus = ClockInStatusEnum.Out;

                this.IsClockInOutButtonVisible = true;
            }
            else
            {
                // No match hides the button but leaves ClockInStatus and ClockInOut as a previous
                // match set them.
                this.IsClockInOutButtonVisible = false;
            }
        }

        #region Commnad Methods

        /// <summary>
        /// This re-queries instead of reusing ClockInOut from VerifyUser, so the choice between
        /// closing and opening a record follows the database at the moment of the click. Any
        /// failure, from the database or the API, is caught at the end and passed to
        /// FoundExceptionUI.
        /// </summary>
        private async void ExecuteClockInOutCommand(object p)
        {
            try
            {
                var dbClockInOut = await ClockInOutDAL.GetClockInOuts(User.Id, true);
                this.ClockInOut = dbClockInOut.FirstOrDefault();

                if (this.ClockInOut != null)
                {
                    // Local time is stored in the database; the API copy below converts it with
                    // ToUniversalTime.
                    this.ClockInOut.ClockOutTime = DateTime.Now;
                    await ClockInOutDAL.Update(ClockInOut);
                    // CloseDialog is set right after the local write and before the API call, so
                    // the local record is already saved whether the remote sync then runs, is
                    // skipped, or throws.
                    this.CloseDialog = true;
                    if (await FoodApiService.CanMakeApiCalls())
                    {
                        var clockInOutNew = new ClockInOutApiDto();
                        clockInOutNew.Id = ClockInOut.Id;
                        // Both Id and OriginalId carry the local record id.
                        clockInOutNew.OriginalId = ClockInOut.Id;
                        clockInOutNew.UserName = User.Name;
                        clockInOutNew.ClockInTime = ClockInOut.ClockInTime.ToUniversalTime();
                        // ClockOutTime is nullable, hence the null-conditional conversion; it was
                        // set just above, so here it has a value.
                        clockInOutNew.ClockOutTime = ClockInOut.ClockOutTime?.ToUniversalTime();
                        // An empty or missing StoreUID sends null. A non-numeric value makes
                        // int.Parse throw, which is reported by the catch after the local update
                        // has already been saved.
                        clockInOutNew.StoreUID = !string.IsNullOrEmpty(GlobalModels.ReadRegistryPropertyValue("StoreUID")) ? int.Parse(GlobalModels.ReadRegistryPropertyValue("StoreUID")) : (int?)null;
                        clockInOutNew.StoreName = GlobalModels.ReadRegistryPropertyValue("ShopName");
                        clockInOutNew.EmailAddress = GlobalModels.ReadRegistryPropertyValue("EmailAddress");
                        await FoodApiService.UpdateClockInOut(clockInOutNew);
                    }
                }
                else
                {
                    // The new record references the User entity and leaves ClockOutTime unset.
                    var clockInOut = new ClockInOut();
                    clockInOut.User = User;
                    clockInOut.ClockInTime = DateTime.Now;
                    await ClockInOutDAL.Insert(clockInOut);
                    this.CloseDialog = true;
                    if (await FoodApiService.CanMakeApiCalls())
                    {
                        var clockInOutNew = new ClockInOutApiDto();
                        // Id is read only after Insert has been awaited, so it holds whatever
                        // value Insert left on the entity.
                        clockInOutNew.Id = clockInOut.Id;
                        clockInOutNew.OriginalId = clockInOut.Id;
                        clockInOutNew.UserName = User.Name;
                        clockInOutNew.ClockInTime = clockInOut.ClockInTime.ToUniversalTime();
                        clockInOutNew.ClockOutTime = null;
                        clockInOutNew.StoreUID = !string.IsNullOrEmpty(GlobalModels.ReadRegistryPropertyValue("StoreUID")) ? int.Parse(GlobalModels.ReadRegistryPropertyValue("StoreUID")) : (int?)null;
                        clockInOutNew.StoreName = GlobalModels.ReadRegistryPropertyValue("ShopName");
                        clockInOutNew.EmailAddress = GlobalModels.ReadRegistryPropertyValue("EmailAddress");
                        await FoodApiService.InsertClockInOut(clockInOutNew);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex,true);
            }
        }

        private void ExecuteCloseCommand(object p)
        {
        }

        #endregion

        #endregion
    }
}
