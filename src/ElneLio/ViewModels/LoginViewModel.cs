/*
 * Drives the till's login screen. It loads or requests the database connection settings, prepares
 * the database and reference data, and signs a user in from a keypad passcode or a card or
 * keyboard string. The constructor reads the saved settings and calls LoadLists, which migrates
 * the database, loads Users and rights, and registers this computer as a Register. Digits arrive
 * through PadKeyPressCommand or Login_KeyDown into EnteredPassword, whose setter calls VerifyUser
 * from the fourth character on; EnteredString calls it when an Enter arrives. On a match
 * VerifyUser fills the shared GlobalModels state (User, Shift) and opens the dashboard.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Input;
using Common.MVVM;
using Data.Entities;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using ElneLio.EntityFramework;
using ElneLio.EntityFramwork;
using ElneLio.Services;
using ElneLio.UIClasses;
using ElneLio.ViewModels;
using ElneLio.Views;
using ElneLio.Wrappers;
using SoftwareActivator.Common;
using RelayCommand = ElneLio.MVVM.RelayCommand;

namespace ElneLio.ViewModels
{
    public class LoginViewModel : BindableViewModel
    {
        /// <summary>
        /// Set once LoadLists finishes, including when the database steps are skipped, but not when
        /// they throw.
        /// </summary>
        bool _IsImageLoaded;
        List<User> _Users;
        string _EnteredPassword;
        string _EnteredString;
        bool _IsDatabaseSettingVisible;
        /// <summary>
        /// Starts true; the constructor sets it false when no saved database setting could be read.
        /// </summary>
        bool _CanCloseDatabaseSetting = true;
        DatabaseSetting _DatabaseSetting;
        public LoginViewModel()
        {
            try
            {
                // The stored value is JSON; a missing or blank value leaves db null, and so does a
                // JSON null.
                string value = GlobalModels.SettingsAppRoot.GetValue("DatabaseSetting") == null ? null : Convert.ToString(GlobalModels.SettingsAppRoot.GetValue("DatabaseSetting"));
                DatabaseSetting db = null;
                if (!string.IsNullOrWhiteSpace(value))
                {
                    db = JsonSerializer.Deserialize<DatabaseSetting>(value);
                }
                // Without a usable setting the panel opens with a blank DatabaseSetting and
                // CanCloseDatabaseSetting false; this branch does not assign
                // GlobalModels.DatabaseSetting, and LoadLists does its database work only when
                // that is non-null.
                if (db == null)
                {
                    CanCloseDatabaseSetting = false;
                    DatabaseSetting = new DatabaseSetting();
                    IsDatabaseSettingVisible = true;
                }
                else
                {
                    // The view model's DatabaseSetting and GlobalModels.DatabaseSetting then refer
                    // to the same object, so edits made in the panel change the global one too.
                    GlobalModels.DatabaseSetting = db;
                    DatabaseSetting = GlobalModels.DatabaseSetting;
                }
                // Both subscriptions keep CanOpenShift current, since it reads the global Setting
                // and Shift.
                GlobalEntities.SettingChanged += GlobalEntities_SettingChanged;
                GlobalModels.ShiftChanged += GlobalModels_ShiftChanged;
                LoadLists();
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
            }
        }

        /// <summary>
        /// Shift changes can flip CanOpenShift, which requires GlobalModels.Shift to be null.
        /// </summary>
        private void GlobalModels_ShiftChanged()
        {
            OnPropertyChanged(nameof(CanOpenShift));
        }


        /// <summary>
        /// Setting passes through to GlobalEntities.Setting, so both it and the dependent
        /// CanOpenShift must be re-raised.
        /// </summary>
        private void GlobalEntities_SettingChanged()
        {
            OnPropertyChanged(nameof(Setting));
            OnPropertyChanged(nameof(CanOpenShift));
        }

        /// <summary>
        /// Runs as async void, so callers continue at its first await and never observe its result;
        /// errors surface only through FoundExceptionUI. The database work runs only when
        /// GlobalModels.DatabaseSetting is set.
        /// </summary>
        async void LoadLists()
        {
            try
            {
                if (GlobalModels.DatabaseSetting != null)
                {
                    if (string.IsNullOrWhiteSpace(GlobalModels.DatabaseSetting.DatabaseName))
                    {
                        // A blank database name is replaced with a fixed default before any
                        // connection is made.
                        GlobalModels.DatabaseSetting.DatabaseName = "Brimerio";
                    }
                    using (DataContext db = new DataContext())
                    {
                        // Applies pending Entity Framework Core migrations before the DAL queries
                        // below, so those queries run against the current schema.
                        db.Database.Migrate();
                    }


                    // Users is the list VerifyUser searches; until this first completes it is
                    // null.
                    Users = await UserDAL.GetUsers();

                    GlobalModels.RightCatalogs = await RightCatalogDAL.GetRightCatalogs();

                    // The register is matched to this computer by its generated id; if none
                    // matches, a new Register named after the machine is inserted. Either path
                    // ends with GlobalModels.Register set, which VerifyUser needs for the shift
                    // lookup.
                    string deviceUniqueId = Validator.GenerateComputerId();
                    Register register = (await RegisterDAL.GetRegisters()).ToList().FirstOrDefault(x => x.UniqueId == deviceUniqueId);
                    if (register != null)
                    {
                        GlobalModels.Register = register;
                    }
                    else
                    {
                        Register rg = new Register()
                        {
                            Name = Environment.MachineName,
                            UniqueId = deviceUniqueId,

                        };
                        await RegisterDAL.Insert(rg);
                        GlobalModels.Register = rg;
                    }
                }

                IsImageLoaded = true;
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
            }
        }

        public bool IsImageLoaded
        {
            get => _IsImageLoaded;
            set
            {
                if (_IsImageLoaded != value)
                {
                    _IsImageLoaded = value;
                    OnPropertyChanged(nameof(IsImageLoaded));
                }
            }
        }

        /// <summary>
        /// Read-only pass-through; its change notifications come from
        /// GlobalEntities_SettingChanged.
        /// </summary>
        public Setting Setting => GlobalEntities.Setting;

        /// <summary>
        /// True when shifts are in use and none is open on this till.
        /// </summary>
        public bool CanOpenShift => Setting != null && Setting.IsShiftEnabled && GlobalModels.Shift == null;

        public List<User> Users
        {
            get => _Users;
            set
            {
                if (_Users != value)
                {
                    _Users = value;

                    OnPropertyChanged(nameof(Users));
                }
            }
        }
        public string EnteredPassword
        {
            get => _EnteredPassword;
            set
            {
                if (_EnteredPassword != value)
                {
                    _EnteredPassword = value;
                    OnPropertyChanged(nameof(EnteredPassword));
                    // Verification fires from the fourth character on. Typing 1, 2, 3 does
                    // nothing; typing 4 makes "1234" (length 4 > 3) and calls VerifyUser. A wrong
                    // code keeps the text, so a fifth digit checks "12345".
                    if (EnteredPassword.Length > 3)
                    {
                        VerifyUser();
                    }
                }
            }
        }
        public string EnteredString
        {
            get => _EnteredString;
            set
            {
                if (_EnteredString != value)
                {
                    _EnteredString = value;
                    OnPropertyChanged(nameof(EnteredString));

                    // A trailing Enter marks the end of a card read or typed password. VerifyUser
                    // does its matching before its first await, so it still sees this text before
                    // both fields are cleared below.
                    if (EnteredString.Contains("\r"))
                    {
                        VerifyUser();
                        // Clearing both fields here resets input whether or not a user matched;
                        // the nested setter call with "" contains no Enter and does not recurse
                        // further.
                        EnteredString = "";
                        EnteredPassword = "";
                    }
                }
            }
        }
        public bool IsDatabaseSettingVisible
        {
            get => _IsDatabaseSettingVisible;
            set
            {
                if (_IsDatabaseSettingVisible != value)
                {
                    _IsDatabaseSettingVisible = value;
                    OnPropertyChanged(nameof(IsDatabaseSettingVisible));
                }
            }
        }
        public bool CanCloseDatabaseSetting
        {
            get => _CanCloseDatabaseSetting;
            set
            {
                if (_CanCloseDatabaseSetting != value)
                {
                    _CanCloseDatabaseSetting = value;
                    OnPropertyChanged(nameof(CanCloseDatabaseSetting));
                }
            }
        }

        public DatabaseSetting DatabaseSetting
        {
            get => _DatabaseSetting;
            set
            {
                if (_DatabaseSetting != value)
                {
                    _DatabaseSetting = value;
                    OnPropertyChanged(nameof(DatabaseSetting));
                }
            }
        }

        RelayCommand _PadKeyPressCommand;

        public ICommand PadKeyPressCommand
        {
            get
            {
                if (_PadKeyPressCommand == null)
                {
                    _PadKeyPressCommand = new RelayCommand(p =>
                    {
                        this.ExecutePadKeyPressCommand(p);
                    });
                }

                return _PadKeyPressCommand;
            }
        }
        void ExecutePadKeyPressCommand(object p)
        {
            try
            {
                // Pad buttons pass their text as the parameter; a null parameter is ignored.
                if (p == null)
                {
                    return;
                }
                switch (p.ToString())
                {
                    case "1":
                        // Digits and Back are routed through Login_KeyDown, so the same guards
                        // apply as for a physical keyboard: the login tab must be showing and the
                        // settings panel hidden.
                        this.Login_KeyDown(Key.D1);
                        break;
                    case "2":
                        this.Login_KeyDown(Key.D2);
                        break;
                    case "3":
                        this.Login_KeyDown(Key.D3);
                        break;
                    case "4":
                        this.Login_KeyDown(Key.D4);
                        break;
                    case "5":
                        this.Login_KeyDown(Key.D5);
                        break;
                    case "6":
                        this.Login_KeyDown(Key.D6);
                        break;
                    case "7":
                        this.Login_KeyDown(Key.D7);
                        break;
                    case "8":
                        this.Login_KeyDown(Key.D8);
                        break;
                    case "9":
                        this.Login_KeyDown(Key.D9);
                        break;
                    case "0":
                        this.Login_KeyDown(Key.D0);
                        break;
                    // Clear bypasses those guards and empties both inputs.
                    case "clear":
                        this.EnteredPassword = "";
                        this.EnteredString = "";
                        break;
                    case "back":
                        this.Login_KeyDown(Key.Back);
                        break;
                    case "shutdown":
                        // A missing or blank IsAutoBackup registry value means no backup;
                        // otherwise the value must parse as a boolean, and one that does not is
                        // reported through the catch below without shutting down.
                        bool isAutoBackup = !string.IsNullOrWhiteSpace(GlobalModels.ReadRegistryPropertyValue("IsAutoBackup")) ? Convert.ToBoolean(GlobalModels.ReadRegistryPropertyValue("IsAutoBackup")) : false;
                        string autoBackupLocation = GlobalModels.ReadRegistryPropertyValue("AutoBackupLocation");
                        if (isAutoBackup)
                        {
                            // The backup file is named from the current local date in yyyy-MM-dd
                            // form with a .bak extension, inside the configured folder, so two
                            // backups on the same day get the same name.
                            SettingViewModel.MakeBackup($@"{System.IO.Path.Combine(autoBackupLocation, $"{DateTime.Now:yyyy-MM-dd}.bak")}");
                        }
                        System.Windows.Application.Current.Shutdown();
                        break;
                }
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
            }
        }

        RelayCommand _SaveDatabaseConnectionCommand;

        public ICommand SaveDatabaseConnectionCommand
        {
            get
            {
                if (_SaveDatabaseConnectionCommand == null)
                {
                    _SaveDatabaseConnectionCommand = new RelayCommand(p =>
                    {
                        this.ExecuteSaveDatabaseConnectionCommand(p);
                    });
                }

                return _SaveDatabaseConnectionCommand;
            }
        }
        void ExecuteSaveDatabaseConnectionCommand(object p)
        {
            try
            {
                // The connection is opened only to test the edited setting; nothing is published
                // or stored unless Open succeeds.
                using (SqlConnection con = new SqlConnection(GlobalModels.ConnectionString(DatabaseSetting)))
                {
                    try
                    {
                        con.Open();
                        // After a successful test the setting becomes global and is saved as JSON
                        // under the same key the constructor reads. Both this view model and the
                        // main view model then reload their data.
                        GlobalModels.DatabaseSetting = DatabaseSetting;
                        string data = JsonSerializer.Serialize(DatabaseSetting);
                        GlobalModels.SettingsAppRoot.SetValue("DatabaseSetting", data);
                        LoadLists();
                        GlobalModels.MainViewModel.LoadLists();

                        System.Windows.MessageBox.Show("Connection made successfully!", "Valid Information", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);

                        IsDatabaseSettingVisible = false;
                    }
                    catch (SqlException ex)
                    {
                        // On a SqlException the error text is shown and the panel stays visible so
                        // the values can be corrected; other exceptions go to the outer catch.
                        System.Windows.MessageBox.Show("Could not connect to database!" + Environment.NewLine + Environment.NewLine + ex.Message, "Invalid Information", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    }
                }
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
            }
        }

        RelayCommand _SaveDatabaseSettingCommand;

        public ICommand SaveDatabaseSettingCommand
        {
            get
            {
                if (_SaveDatabaseSettingCommand == null)
                {
                    _SaveDatabaseSettingCommand = new RelayCommand(p =>
                    {
                        this.ExecuteSaveDatabaseSettingCommand(p);
                    });
                }

                return _SaveDatabaseSettingCommand;
            }
        }
        /// <summary>
        /// Publishes the edited setting and reloads, without testing the connection or writing it
        /// to the settings store the constructor reads.
        /// </summary>
        void ExecuteSaveDatabaseSettingCommand(object p)
        {
            try
            {
                GlobalModels.DatabaseSetting = DatabaseSetting;
                LoadLists();
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
            }
        }

        RelayCommand _DatabaseSettingCommand;

        public ICommand DatabaseSettingCommand
        {
            get
            {
                if (_DatabaseSettingCommand == null)
                {
                    _DatabaseSettingCommand = new RelayCommand(p =>
                    {
                        this.ExecuteDatabaseSettingCommand(p);
                    });
                }

                return _DatabaseSettingCommand;
            }
        }
        void ExecuteDatabaseSettingCommand(object p)
        {
            try
            {
                IsDatabaseSettingVisible = true;
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
            }
        }

        RelayCommand _CloseDatabaseSettingCommand;

        public ICommand CloseDatabaseSettingCommand
        {
            get
            {
                if (_CloseDatabaseSettingCommand == null)
                {
                    _CloseDatabaseSettingCommand = new RelayCommand(p =>
                    {
                        this.ExecuteCloseDatabaseSettingCommand(p);
                    });
                }

                return _CloseDatabaseSettingCommand;
            }
        }
        void ExecuteCloseDatabaseSettingCommand(object p)
        {
            try
            {
                IsDatabaseSettingVisible = false;
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
            }
        }

        /// <summary>
        /// Async void like LoadLists: everything up to the first await, including the passcode
        /// checks and the user match, runs synchronously inside the calling setter. Nothing happens
        /// when GlobalModels.DatabaseSetting is null or when no user matches.
        /// </summary>
        async void VerifyUser()
        {
            try
            {
                if (GlobalModels.DatabaseSetting != null)
                {
                    // Three fixed passcodes typed on the pad open modal management dialogs instead
                    // of signing in; each one clears the input and returns before the user search.
                    if (EnteredPassword == "<MANAGEMENT_PASSCODE>")
                    {
                        SentinelManagementView window = new SentinelManagementView();
                        window.DataContext = new SentinelManagementViewModel();
                        window.ShowDialog();
                        EnteredPassword = "";
                        EnteredString = "";
                        return;
                    }
                    if (EnteredPassword == "<ADS_MANAGEMENT_PASSCODE>")
                    {
                        BrimerioAdsManagementView window = new BrimerioAdsManagementView();
                        window.DataContext = new SentinelManagementViewModel();
                        window.ShowDialog();
                        EnteredPassword = "";
                        EnteredString = "";
                        return;
                    }
                    if (EnteredPassword == "<PASSWORDS_PASSCODE>")
                    {
                        BrimerioPasswordsView window = new BrimerioPasswordsView();
                        window.DataContext = new SentinelManagementViewModel();
                        window.ShowDialog();
                        EnteredPassword = "";
                        EnteredString = "";
                        return;
                    }

                    // A card read or a password typed on a keyboard ends with Enter ("\r").
                    string enteredString = (EnteredString == null ? "" : EnteredString).Replace("\r", "");
                    // A user matches on the pad password, or on the cleaned EnteredString compared
                    // with either RfId or Password; empty inputs are excluded, so a blank field
                    // never matches a blank value. The first match in Users order wins: a card
                    // string equal to one user's RfId and another user's Password picks whichever
                    // comes first in the list.
                    User user = Users.FirstOrDefault(x => (!string.IsNullOrEmpty(EnteredPassword) && x.Password == EnteredPassword) || (enteredString != "" && x.RfId == enteredString) || (enteredString != "" && x.Password == enteredString));
                    if (user != null)
                    {
                        // Input is cleared before the tab switch; once MainSelectedTab is no
                        // longer None, Login_KeyDown ignores further keys.
                        EnteredPassword = "";
                        EnteredString = "";
                        GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.Dashboard;
                        GlobalModels.User = user;
                        GlobalModels.MainViewModel.LoggedInUserChanged();

                        // The store name and address are copied to the registry on every
                        // successful login.
                        GlobalModels.WriteRegistryPropertyValue("ShopName", GlobalEntities.Setting.StoreName);
                        GlobalModels.WriteRegistryPropertyValue("StoreAddress", GlobalEntities.Setting.StoreAddress);

                        // The float prompt is skipped on self-checkout. The field is prefilled
                        // with the last stored float, or 0, and the value is inserted whether or
                        // not the dialog was saved: with a last float of 50 and a cancelled
                        // dialog, 50 is stored again.
                        if (GlobalEntities.Setting.IsFloatCountEnabled && !GlobalModels.MainViewModel.IsSelfCheckout)
                        {
                            double floatValue = 0;
                            FloatCount fc = await FloatCountDAL.GetFloatCount();
                            if (fc != null)
                            {
                                floatValue = fc.FloatAmount;
                            }
                            NumberPadView window = new NumberPadView("Enter Float Count", true);
                            window.txtAmount.Text = floatValue.ToString();
                            window.ShowDialog();

                            if (window.IsSaved)
                            {
                                floatValue = window.EnteredNumber;
                            }
                            await FloatCountDAL.Insert(floatValue);
                        }

                        // Requires GlobalModels.Register from LoadLists. The first open shift of
                        // this register is reloaded by id; with none open, Shift is cleared, which
                        // makes CanOpenShift true when shifts are enabled.
                        List<Shift> shifts = await ShiftDAL.GetShifts(p_RegisterId: GlobalModels.Register.Id, p_IsOpen: true);
                        if (shifts.Any())
                        {
                            GlobalModels.Shift = await ShiftDAL.GetShiftById(shifts.FirstOrDefault().Id);
                        }
                        else
                        {
                            GlobalModels.Shift = null;
                        }

                        // When both defaults are on, eat-in runs first and then takeaway.
                        if (GlobalEntities.Setting.OpenEatInByDefault)
                        {
                            GlobalModels.MainViewModel.DashboardViewModel.ExecuteEatInCommand(null);
                        }
                        if (GlobalEntities.Setting.OpenTakeAwayByDefault)
                        {
                            GlobalModels.MainViewModel.DashboardViewModel.ExecuteTakeawayCommand(null);
                        }

                        GlobalModels.MainViewModel.OrderViewModel.CanChangePrintSettings = await UserAuthenticationWrapper.HasAccess(RightCatalogEnum.Pos_AllowToPrintSettings);

                        {
                            GlobalModels.InitializeCdi();
                            GlobalModels.InitializeIdem();
                        }
                        // The machine record describes this till from the current Setting and the
                        // same computer id used for the Register lookup.
                        Machine mdl = new Machine()
                        {
                            creationDate = DateTime.Now,
                            isWhiteLabel = GlobalEntities.Setting.IsWhiteLabel,
                            storeName = GlobalEntities.Setting.StoreName,
                            storeAddress = GlobalEntities.Setting.StoreAddress,
                            storePhoneNumber = GlobalEntities.Setting.StorePhoneNumber,
                            uniqueId = Validator.GenerateComputerId(),
                            computerName = Environment.MachineName,
                            companyName = GlobalEntities.Setting.CompanyName,
                            isCardPaymentActive = GlobalEntities.Setting.IsCardMachineEnabled
                        };
                        // The sync has its own catch, so a failure is reported without reaching
                        // the outer handler, and the sign-in state set above is kept.
                        try
                        {
                            SentinelWebService.SyncMachinesOnline(mdl);
                        }
                        catch (Exception e1)
                        {
                            GlobalModels.FoundExceptionUI(e1, false);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
            }
        }

        /// <summary>
        /// Public entry point for physical key presses as well as the pad. Keys are accepted only
        /// while MainSelectedTab is None and the settings panel is hidden; top-row and numeric-pad
        /// digits append the same character, and any other key is ignored.
        /// </summary>
        public void Login_KeyDown(Key e)
        {
            try
            {
                if (GlobalModels.MainViewModel.MainSelectedTab != MainSelectedTab.None)
                {
                    return;
                }
                if (IsDatabaseSettingVisible)
                {
                    return;
                }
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
                        // Back removes the last character, so "12" becomes "1"; on an empty or
                        // null password it does nothing. Each change goes through the setter, so a
                        // deletion that leaves four or more characters checks again.
                        if (!string.IsNullOrEmpty(EnteredPassword))
                        {
                            EnteredPassword = EnteredPassword.Remove(EnteredPassword.Length - 1, 1);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
    }
}
