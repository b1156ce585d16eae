/*
 * Builds the three settings list view models when constructed and exposes them for binding. A
 * flag, set by a command, controls whether the delivery-charge list is shown. MakeBackup is static
 * and needs no instance. It opens its own DataContext and runs a SQL Server BACKUP DATABASE
 * against whichever database that context's connection points to.
 */
using Common.MVVM;
using ElneLio.EntityFramework;
using ElneLio.MVVM;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    /// <summary>
    /// The settings page: currencies, default discounts and the delivery-charge-by-distance panel,
    /// plus the database backup used by the login screen and the Sentinel settings.
    /// </summary>
    public class SettingViewModel : BindableViewModel
    {
        #region Fields

        private CurrencyListViewModel _CurrencyListViewModel;
        private DefaultDiscountListViewModel _DefaultDiscountListViewModel;
        private DeliveryChargeByDistanceListViewModel _DeliveryChargeByDistanceListViewModel;
        /// <summary>
        /// Starts false. Only the show command sets it, and nothing in this class sets it back to
        /// false.
        /// </summary>
        private bool _IsDeliveryChargeByDistanceListVisible;

        private RelayCommand _ShowDeliveryChargeByDistanceListCommand;

        /// <summary>
        /// The database is the one the connection is open on, and the file is the given path.
        /// </summary>
        private const string BackupStatement = "DECLARE @DatabaseName sysname = DB_NAME(); BACKUP DATABASE @DatabaseName TO DISK = @Path";

        #endregion

        #region Constructor

        public SettingViewModel()
        {
            try
            {
                // All three are created inside one try, so if one constructor throws, the ones
                // after it are never created and their properties stay null.
                CurrencyListViewModel = new CurrencyListViewModel();
                DefaultDiscountListViewModel = new DefaultDiscountListViewModel();
                DeliveryChargeByDistanceListViewModel = new DeliveryChargeByDistanceListViewModel();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        #endregion

        #region Properties

        public CurrencyListViewModel CurrencyListViewModel
        {
            get
            {
                return _CurrencyListViewModel;
            }
            set
            {
                if (_CurrencyListViewModel != value)
                {
                    _CurrencyListViewModel = value;
                    // Property names are passed as strings here, so renaming a property needs the
                    // matching string changed too, or bindings to it stop updating.
                    OnPropertyChanged("CurrencyListViewModel");
                }
            }
        }

        public DefaultDiscountListViewModel DefaultDiscountListViewModel
        {
            get
            {
                return _DefaultDiscountListViewModel;
            }
            set
            {
                if (_DefaultDiscountListViewModel != value)
                {
                    _DefaultDiscountListViewModel = value;
                    OnPropertyChanged("DefaultDiscountListViewModel");
                }
            }
        }

        public DeliveryChargeByDistanceListViewModel DeliveryChargeByDistanceListViewModel
        {
            get
            {
                return _DeliveryChargeByDistanceListViewModel;
            }
            set
            {
                if (_DeliveryChargeByDistanceListViewModel != value)
                {
                    _DeliveryChargeByDistanceListViewModel = value;
                    OnPropertyChanged("DeliveryChargeByDistanceListViewModel");
                }
            }
        }

        public bool IsDeliveryChargeByDistanceListVisible
        {
            get
            {
                return _IsDeliveryChargeByDistanceListVisible;
            }
            set
            {
                if (_IsDeliveryChargeByDistanceListVisible != value)
                {
                    _IsDeliveryChargeByDistanceListVisible = value;
                    OnPropertyChanged("IsDeliveryChargeByDistanceListVisible");
                }
            }
        }

        #endregion

        #region Commands

        public ICommand ShowDeliveryChargeByDistanceListCommand
        {
            get
            {
                // The command is created on first read and reused for every later read.
                return _ShowDeliveryChargeByDistanceListCommand ?? (_ShowDeliveryChargeByDistanceListCommand = new RelayCommand(p => ExecuteShowDeliveryChargeByDistanceListCommand(p)));
            }
        }

        private void ExecuteShowDeliveryChargeByDistanceListCommand(object p)
        {
            try
            {
                // Setting the flag again while it is already true raises nothing, because the
                // setter checks for a change.
                IsDeliveryChargeByDistanceListVisible = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Backs up the program's database to the file p_Path (a path on the SQL Server machine).
        /// Errors are left to the caller: the Sentinel settings show a backup-location warning,
        /// and the login screen reports the error and does not shut down.
        /// </summary>
        public static void MakeBackup(string p_Path)
        {
            // A new context is created for each backup and disposed when the using block ends, so
            // the backup does not depend on any other open context.
            using (DataContext dataContext = new DataContext())
            {
                // The path is sent as the @Path parameter value rather than pasted into the SQL
                // text. DB_NAME() is stored in a variable because BACKUP DATABASE takes the
                // database name from one here. ExecuteSqlRaw is synchronous, so the caller blocks
                // until SQL Server finishes the backup or throws.
                dataContext.Database.ExecuteSqlRaw(BackupStatement, new SqlParameter("@Path", p_Path));
            }
        }

        #endregion
    }
}
