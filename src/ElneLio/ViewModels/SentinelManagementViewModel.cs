/*
 * Backs a settings dialog: it loads the stored Setting entity and several registry flags, exposes
 * them and a set of commands for binding, and writes them back on save. LoadSetting starts from
 * the constructor and fills Setting asynchronously, so Setting stays null until the database call
 * returns. Commands cover a CSV post-code import, deleting post codes, logo add and remove,
 * selective database cleaning and a web menu sync. Save writes the entity to the database first,
 * then runs an optional backup, then stores the registry flags. Sync progress is reported through
 * IsSyncing, SyncProgress and SyncProgressPercent.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace ElneLio.ViewModels;

public class SentinelManagementViewModel : Common.MVVM.BindableViewModel
{
    #region Member Variables
    /// <summary>
    /// Backing fields for the bound properties below; each setter raises PropertyChanged only when
    /// the value actually changes.
    /// </summary>
    private bool _IsAutoBackup;
    private bool _IsSelfCheckout;
    private string _AutoBackupLocation;
    private bool _IsSyncing;
    private string _SyncProgress;
    private int _SyncProgressPercent;
    #endregion

    #region Commands
    /// <summary>
    /// Command instances are created lazily by their property getters and cached here, so every
    /// binding gets the same instance.
    /// </summary>
    ElneLio.MVVM.RelayCommand _InsertExcelAddressInfosCommand;
    ElneLio.MVVM.RelayCommand _DeleteExcelAddressInfosCommand;
    ElneLio.MVVM.RelayCommand _CloseCommand;
    ElneLio.MVVM.RelayCommand _SaveCommand;
    ElneLio.MVVM.RelayCommand _AdsSaveCommand;
    ElneLio.MVVM.RelayCommand _CleanDatabaseCommand;
    ElneLio.MVVM.RelayCommand _AddCompanyLogoCommand;
    ElneLio.MVVM.RelayCommand _RemoveCompanyLogoCommand;
    ElneLio.MVVM.RelayCommand _SyncMenuCommand;
    #endregion

    #region Methods
    public SentinelManagementViewModel()
    {
        try
        {
            // LoadSetting is async void, so this catch only sees exceptions thrown before its
            // first await; later failures are handled inside LoadSetting.
            LoadSetting();
        }
        catch (Exception ex)
        {
            GlobalModels.FoundExceptionUI(ex, true);
        }
    }

    private async void LoadSetting()
    {
        try
        {
            // Setting is null until this await completes, so anything that reads Setting before
            // then sees null.
            Setting = await EntityFramwork.SettingDAL.GetSetting();
            // Subscribing only after the first load means an external change to the global setting
            // re-notifies the Setting binding from then on.
            Data.Entities.GlobalEntities.SettingChanged += GlobalEntities_SettingChanged;
            AutoBackupLocation = GlobalModels.ReadRegistryPropertyValue("AutoBackupLocation");
            // A missing or blank registry value counts as false; any other text goes to
            // Convert.ToBoolean, which throws on anything but "True" or "False" in any case and
            // skips the reads that follow.
            IsAutoBackup = String.IsNullOrWhiteSpace(GlobalModels.ReadRegistryPropertyValue("IsAutoBackup")) ? false : Convert.ToBoolean(GlobalModels.ReadRegistryPropertyValue("IsAutoBackup"));
            IsSelfCheckout = String.IsNullOrWhiteSpace(GlobalModels.ReadRegistryPropertyValue("IsSelfCheckout")) ? false : Convert.ToBoolean(GlobalModels.ReadRegistryPropertyValue("IsSelfCheckout"));
            // ProductsAIImage lives on the Setting entity but is loaded from the registry,
            // overriding what the database returned; ExecuteSaveCommand writes it back to the
            // registry.
            Setting.ProductsAIImage = String.IsNullOrWhiteSpace(GlobalModels.ReadRegistryPropertyValue("ProductsAIImage")) ? false : Convert.ToBoolean(GlobalModels.ReadRegistryPropertyValue("ProductsAIImage"));
        }
        catch (Exception ex) { GlobalModels.FoundExceptionUI(ex, true); }
    }

    /// <summary>
    /// Raised when the shared setting changes elsewhere; re-announcing Setting makes bindings read
    /// its current values again.
    /// </summary>
    private void GlobalEntities_SettingChanged()
    {
        OnPropertyChanged(nameof(Setting));
    }
    #endregion

    #region Command Overriders
    public ICommand InsertExcelAddressInfosCommand
    {
        get
        {
            if (_InsertExcelAddressInfosCommand == null)
                _InsertExcelAddressInfosCommand = new ElneLio.MVVM.RelayCommand(p => { this.ExecuteInsertExcelAddressInfosCommand(p); });
            return _InsertExcelAddressInfosCommand;
        }
    }
    public ICommand DeleteExcelAddressInfosCommand
    {
        get
        {
            if (_DeleteExcelAddressInfosCommand == null)
                _DeleteExcelAddressInfosCommand = new ElneLio.MVVM.RelayCommand(p => { this.ExecuteDeleteExcelAddressInfosCommand(p); });
            return _DeleteExcelAddressInfosCommand;
        }
    }
    public ICommand CloseCommand
    {
        get
        {
            if (_CloseCommand == null)
                _CloseCommand = new ElneLio.MVVM.RelayCommand(p => { this.ExecuteCloseCommand(p); });
            return _CloseCommand;
        }
    }
    public ICommand SaveCommand
    {
        get
        {
            if (_SaveCommand == null)
                _SaveCommand = new ElneLio.MVVM.RelayCommand(p => { this.ExecuteSaveCommand(p); });
            return _SaveCommand;
        }
    }
    public ICommand AdsSaveCommand
    {
        get
        {
            if (_AdsSaveCommand == null)
                _AdsSaveCommand = new ElneLio.MVVM.RelayCommand(p => { this.ExecuteAdsSaveCommand(p); });
            return _AdsSaveCommand;
        }
    }
    public ICommand CleanDatabaseCommand
    {
        get
        {
            if (_CleanDatabaseCommand == null)
                _CleanDatabaseCommand = new ElneLio.MVVM.RelayCommand(p => { this.ExecuteCleanDatabaseCommand(p); });
            return _CleanDatabaseCommand;
        }
    }
    public ICommand AddCompanyLogoCommand
    {
        get
        {
            if (_AddCompanyLogoCommand == null)
                _AddCompanyLogoCommand = new ElneLio.MVVM.RelayCommand(p => { this.ExecuteAddCompanyLogoCommand(p); });
            return _AddCompanyLogoCommand;
        }
    }
    public ICommand RemoveCompanyLogoCommand
    {
        get
        {
            if (_RemoveCompanyLogoCommand == null)
                _RemoveCompanyLogoCommand = new ElneLio.MVVM.RelayCommand(p => { this.ExecuteRemoveCompanyLogoCommand(p); });
            return _RemoveCompanyLogoCommand;
        }
    }
    public ICommand SyncMenuCommand
    {
        get
        {
            // The second lambda is the can-execute check, so the sync command is unavailable while
            // IsSyncing is true.
            if (_SyncMenuCommand == null)
                _SyncMenuCommand = new ElneLio.MVVM.RelayCommand(p => { this.ExecuteSyncMenuCommand(p); }, p => !IsSyncing);
            return _SyncMenuCommand;
        }
    }
    #endregion

    public bool IsAutoBackup
    {
        get { return _IsAutoBackup; }
        set
        {
            if (_IsAutoBackup != value)
            {
                _IsAutoBackup = value;
                OnPropertyChanged(nameof(IsAutoBackup));
            }
        }
    }

    public bool IsSelfCheckout
    {
        get { return _IsSelfCheckout; }
        set
        {
            if (_IsSelfCheckout != value)
            {
                _IsSelfCheckout = value;
                OnPropertyChanged(nameof(IsSelfCheckout));
            }
        }
    }

    public string AutoBackupLocation
    {
        get { return _AutoBackupLocation; }
        set
        {
            if (_AutoBackupLocation != value)
            {
                _AutoBackupLocation = value;
                OnPropertyChanged(nameof(AutoBackupLocation));
            }
        }
    }

    public bool IsSyncing
    {
        get { return _IsSyncing; }
        set
        {
            if (_IsSyncing != value)
            {
                _IsSyncing = value;
                OnPropertyChanged(nameof(IsSyncing));
            }
        }
    }

    public string SyncProgress
    {
        get { return _SyncProgress; }
        set
        {
            if (_SyncProgress != value)
            {
                _SyncProgress = value;
                OnPropertyChanged(nameof(SyncProgress));
            }
        }
    }

    public int SyncProgressPercent
    {
        get { return _SyncProgressPercent; }
        set
        {
            if (_SyncProgressPercent != value)
            {
                _SyncProgressPercent = value;
                OnPropertyChanged(nameof(SyncProgressPercent));
            }
        }
    }

    private bool _CleanCategorys;

    /// <summary>
    /// The six Clean flags choose which data groups ExecuteCleanDatabaseCommand passes to the
    /// delete call; they start false.
    /// </summary>
    public bool CleanCategorys
    {
        get { return _CleanCategorys; }
        set
        {
            if (_CleanCategorys != value)
            {
                _CleanCategorys = value;
                OnPropertyChanged(nameof(CleanCategorys));
            }
        }
    }

    private bool _CleanProducts;
    public bool CleanProducts
    {
        get { return _CleanProducts; }
        set
        {
            if (_CleanProducts != value)
            {
                _CleanProducts = value;
                OnPropertyChanged(nameof(CleanProducts));
            }
        }
    }

    private bool _CleanAddOns;

    public bool CleanAddOns
    {
        get { return _CleanAddOns; }
        set
        {
            if (_CleanAddOns != value)
            {
                _CleanAddOns = value;
                OnPropertyChanged(nameof(CleanAddOns));
            }
        }
    }

    private bool _CleanSubMenus;

    public bool CleanSubMenus
    {
        get { return _CleanSubMenus; }
        set
        {
            if (_CleanSubMenus != value)
            {
                _CleanSubMenus = value;
                OnPropertyChanged(nameof(CleanSubMenus));
            }
        }
    }

    private bool _CleanCustomers;

    public bool CleanCustomers
    {
        get { return _CleanCustomers; }
        set
        {
            if (_CleanCustomers != value)
            {
                _CleanCustomers = value;
                OnPropertyChanged(nameof(CleanCustomers));
            }
        }
    }
    private bool _CleanOrders;

    public bool CleanOrders
    {
        get { return _CleanOrders; }
        set
        {
            if (_CleanOrders != value)
            {
                _CleanOrders = value;
                OnPropertyChanged(nameof(CleanOrders));
            }
        }
    }


    private Data.Entities.Setting _Setting;

    public Data.Entities.Setting Setting
    {
        get { return _Setting; }
        set
        {
            if (_Setting != value)
            {
                _Setting = value;
                OnPropertyChanged(nameof(Setting));
            }
        }
    }





    #region Methods
    /// <summary>
    /// Reads every line of the chosen CSV file, including the first, into ExcelAddressInfo records,
    /// then inserts them all in one call.
    /// </summary>
    async void ExecuteInsertExcelAddressInfosCommand(object p)
    {
        try
        {
            List<Data.Entities.ExcelAddressInfo> ExcelAddressInfos = new();
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
            openFileDialog.Filter = "CSV Files (*.csv)|*.csv";
            if (openFileDialog.ShowDialog() == true)
            {
                using (System.IO.StreamReader sr = new System.IO.StreamReader(openFileDialog.FileName))
                {
                    while (!sr.EndOfStream)
                    {
                        // A plain comma split with no quote handling; a line with fewer than 12
                        // fields throws here, the catch runs, and nothing from the file is
                        // inserted because the insert comes after the loop.
                        var line = sr.ReadLine().Split(',');
                        // Only columns 0, 3, 4, 5, 7, 10 and 11 are used; for
                        // "A,b,c,D,E,F,g,H,i,j,L,P" the record gets Area A, Building D, FlatNumber
                        // E, DoorNumber F, Street H, Location L and PostCode P.
                        Data.Entities.ExcelAddressInfo excelAddressInfo = new()
                        {
                            Area = line[0],
                            Building = line[3],
                            FlatNumber = line[4],
                            DoorNumber = line[5],
                            Street = line[7],
                            Location = line[10],
                            PostCode = line[11]
                        };
                        ExcelAddressInfos.Add(excelAddressInfo);
                    }
                }
                // The success message shows only when the insert reports true; a false result ends
                // silently.
                if (await EntityFramwork.ExcelAddressInfoDAL.Insert(ExcelAddressInfos))
                {
                    WPFCustomMessageBox.CustomMessageBox.Show("Post codes uploaded successfully", "Import Completed", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
        }
        catch (Exception ex) { GlobalModels.FoundExceptionUI(ex, true); }
    }

    async void ExecuteDeleteExcelAddressInfosCommand(object p)
    {
        try
        {
            // Nothing is deleted unless the user answers Yes.
            if (WPFCustomMessageBox.CustomMessageBox.Show("Are you sure you want to delete all the post codes?",
                "Delete Post Codes?",
                MessageBoxButton.YesNo,
                MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return;
            }

            if (await EntityFramwork.ExcelAddressInfoDAL.DeleteAll())
            {
                WPFCustomMessageBox.CustomMessageBox.Show("Post codes deleted successfully", "Deletion Completed", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
        catch (Exception ex) { GlobalModels.FoundExceptionUI(ex, true); }
    }

    /// <summary>
    /// The command parameter picks the target: "StoreLogo" sets StoreLogo, and any other value,
    /// null included, sets CompanyLogo.
    /// </summary>
    void ExecuteAddCompanyLogoCommand(object p)
    {
        try
        {
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
            openFileDialog.Filter = "Logo Files (*.jpg)|*.jpg";
            if (openFileDialog.ShowDialog() == true)
            {
                // The byte length is divided by 1024 with integer division, so a 308,000-byte file
                // gives 300 and is accepted, while 308,224 bytes gives 301 and is rejected.
                if ((new System.IO.FileInfo(openFileDialog.FileName).Length / 1024) > 300)
                {
                    MessageBox.Show("Logo size must be less the 300 KB", "Logo too large", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // The file is decoded as an image before it is stored. A file that is not a valid
                // image throws and leaves the current logo unchanged.
                // The store logo buttons pass "StoreLogo", the logo the receipts and reports print.
                using System.Drawing.Image l_Image = System.Drawing.Image.FromFile(openFileDialog.FileName);
                // The logo changes only on the in-memory Setting; it reaches the database when one
                // of the save commands runs.
                byte[] l_Logo = Common.Globals.ImageToByteArray(l_Image);
                if ("StoreLogo".Equals(p))
                    Setting.StoreLogo = l_Logo;
                else
                    Setting.CompanyLogo = l_Logo;
            }
        }
        catch (Exception ex) { GlobalModels.FoundExceptionUI(ex, true); }
    }

    /// <summary>
    /// Uses the same parameter rule as adding: "StoreLogo" clears StoreLogo, and anything else
    /// clears CompanyLogo.
    /// </summary>
    void ExecuteRemoveCompanyLogoCommand(object p)
    {
        try
        {
            if ("StoreLogo".Equals(p))
                Setting.StoreLogo = null;
            else
                Setting.CompanyLogo = null;
        }
        catch (Exception ex)
        { GlobalModels.FoundExceptionUI(ex, true); }
    }

    /// <summary>
    /// Sets the close flag without writing Setting or the registry values.
    /// </summary>
    void ExecuteCloseCommand(object p)
    {
        CloseDialog = true;
    }

    /// <summary>
    /// Saves in a fixed order: global setting, database, optional backup, then the registry flags,
    /// then closing the dialog.
    /// </summary>
    async void ExecuteSaveCommand(object p)
    {
        try
        {
            // The shared setting is replaced before the database update, so the rest of the
            // application sees the edits even if Update then throws.
            Data.Entities.GlobalEntities.Setting = Setting;
            await EntityFramwork.SettingDAL.Update(Setting);

            try
            {
                // The backup file name is the current date in yyyy-MM-dd form plus ".bak" inside
                // AutoBackupLocation; a null location makes Path.Combine throw, which lands in the
                // inner catch. With auto backup off, the location is cleared so an empty path is
                // stored.
                if (IsAutoBackup) SettingViewModel.MakeBackup(System.IO.Path.Combine(AutoBackupLocation, DateTime.Now.ToString("yyyy-MM-dd") + ".bak"));
                else AutoBackupLocation = "";
                // These writes run only after the backup succeeds; a failed backup skips every
                // registry write, although the database update above has already happened.
                GlobalModels.WriteRegistryPropertyValue("IsRemotePrinting", Setting.IsRemotePrinting.ToString());
                GlobalModels.WriteRegistryPropertyValue("AutoBackupLocation", AutoBackupLocation);
                GlobalModels.WriteRegistryPropertyValue("IsAutoBackup", IsAutoBackup.ToString());
                GlobalModels.WriteRegistryPropertyValue("IsSelfCheckout", IsSelfCheckout.ToString());
                GlobalModels.WriteRegistryPropertyValue("ProductsAIImage", Setting.ProductsAIImage.ToString());
            }
            catch (Exception)
            {
                // Returning here keeps the dialog open so the location can be corrected and saved
                // again.
                WPFCustomMessageBox.CustomMessageBox.Show("Please check if you have entered correct backup location and you have the access to write file location", "Could not save", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            CloseDialog = true;
        }
        catch (Exception ex) { GlobalModels.FoundExceptionUI(ex, true); }
    }

    /// <summary>
    /// Saves only the Setting entity, with no backup and no registry writes, then closes the
    /// dialog.
    /// </summary>
    public async void ExecuteAdsSaveCommand(object p)
    {
        try
        {
            Data.Entities.GlobalEntities.Setting = Setting;
            await EntityFramwork.SettingDAL.Update(Setting);
            CloseDialog = true;
        }
        catch (Exception ex) { GlobalModels.FoundExceptionUI(ex, true); }
    }

    /// <summary>
    /// Passes the six Clean flags in the order categories, products, add-ons, sub-menus, customers,
    /// orders, and asks for no confirmation first.
    /// </summary>
    async void ExecuteCleanDatabaseCommand(object p)
    {
        try
        {
            // The confirmation shows only when the delete call returns true.
            if (await EntityFramwork.CleanDatabaseDAL.DeleteAll(CleanCategorys, CleanProducts, CleanAddOns, CleanSubMenus, CleanCustomers, CleanOrders))
            {
                WPFCustomMessageBox.CustomMessageBox.Show("Seleted data cleared successfully!", "Data cleared");
            }
        }
        catch (Exception ex) { GlobalModels.FoundExceptionUI(ex, true); }
    }

    /// <summary>
    /// Runs the web menu sync and reflects its progress and outcome in the bound sync properties.
    /// </summary>
    async void ExecuteSyncMenuCommand(object p)
    {
        try
        {
            // Setting IsSyncing first makes the command's can-execute check return false while the
            // sync is running.
            IsSyncing = true;
            SyncProgress = "Initializing sync...";
            SyncProgressPercent = 0;

            // The callback turns each progress report into a text message and a whole percentage.
            var result = await Helpers.WebMenuSyncHelper.SyncAllMenuDataAsync(1, (message, current, total) =>
            {
                SyncProgress = message;
                // Integer percent, truncated: 2 of 3 gives 66. A total of zero gives 0, which
                // avoids dividing by zero.
                SyncProgressPercent = total > 0 ? (int)((double)current / total * 100) : 0;
            });

            if (result.Success)
            {
                SyncProgress = result.Message;
                // Success forces 100 even if the last progress report was lower, for example 66.
                SyncProgressPercent = 100;
                WPFCustomMessageBox.CustomMessageBox.Show(result.Message, "Sync Successful", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                SyncProgress = $"Sync failed: {result.Message}";
                // On failure the bar drops back to 0 and the status text keeps the failure
                // message.
                SyncProgressPercent = 0;
                WPFCustomMessageBox.CustomMessageBox.Show(result.Message, "Sync Failed", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        catch (Exception ex)
        {
            GlobalModels.FoundExceptionUI(ex, true);
            // These run after the exception is shown, so the status text reports the error
            // message.
            SyncProgress = $"Error: {ex.Message}";
            SyncProgressPercent = 0;
        }
        finally
        {
            // Runs on success, failure and exception alike, so the sync command can always be used
            // again afterwards.
            IsSyncing = false;
        }
    }
    #endregion
}
