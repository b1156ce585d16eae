/*
 * Keeps a bindable list of drivers and one form for creating or editing a driver. The list is
 * fetched once at construction. Add puts a blank Driver in the form, and Update fetches the
 * selected driver by Id into it. Save inserts or updates through DriverDAL and then patches the
 * in-memory list instead of fetching it again. Delete asks for confirmation and removes the row
 * only after the data layer returns a result, and every command hands its exceptions to
 * GlobalModels.FoundExceptionUI.
 */
using Common.MVVM;
using Data.Entities;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    /// <summary>
    /// Driver list and its create form in one model. No messages are used: the collection
    /// is edited directly after each data call.
    /// </summary>
    public class DriverListViewModel : BindableViewModel
    {
        #region Member Variables

        ObservableCollection<Driver> _Drivers;
        Driver _SelectedDriver;
        Driver _Driver;
        bool _IsCreateControlVisible;
        #endregion

        #region Constructor
        public DriverListViewModel()
        {
            try
            {
                // LoadList is async void, so the constructor returns before the drivers arrive and
                // Drivers stays null until then; failures after its first await are caught inside
                // LoadList, not here.
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        public async void LoadList()
        {
            try
            {
                Drivers = (await DriverDAL.GetDrivers()).ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion

        #region Properties
        public ObservableCollection<Driver> Drivers
        {
            get { return _Drivers; }
            set
            {
                if (_Drivers != value)
                {
                    _Drivers = value;
                    OnPropertyChanged(nameof(Drivers));
                }
            }
        }

        public Driver SelectedDriver
        {
            get { return _SelectedDriver; }
            set
            {
                if (_SelectedDriver != value)
                {
                    _SelectedDriver = value;
                    OnPropertyChanged(nameof(SelectedDriver));
                    // IsRowSelected has no setter of its own and is computed from SelectedDriver,
                    // so its change is raised here whenever the selection changes, including to
                    // null.
                    OnPropertyChanged(nameof(IsRowSelected));
                }
            }
        }

        /// <summary>
        /// The driver in the create form: a new one (Id 0) or a copy fetched by Id.
        /// </summary>
        public Driver Driver
        {
            get { return _Driver; }
            set
            {
                if (_Driver != value)
                {
                    _Driver = value;
                    OnPropertyChanged(nameof(Driver));
                }
            }
        }

        public bool IsCreateControlVisible
        {
            get { return _IsCreateControlVisible; }
            set
            {
                if (_IsCreateControlVisible != value)
                {
                    _IsCreateControlVisible = value;
                    OnPropertyChanged(nameof(IsCreateControlVisible));
                }
            }
        }

        public bool IsRowSelected
        {
            get
            {
                return SelectedDriver != null;
            }
        }
        #endregion

        #region Commands

        RelayCommand _AddCommand;
        public ICommand AddCommand => _AddCommand ?? (_AddCommand = new RelayCommand(p => ExecuteAddCommand(p)));

        RelayCommand _UpdateCommand;
        public ICommand UpdateCommand => _UpdateCommand ?? (_UpdateCommand = new RelayCommand(p => ExecuteUpdateCommand(p)));

        RelayCommand _DeleteCommand;
        public ICommand DeleteCommand => _DeleteCommand ?? (_DeleteCommand = new RelayCommand(p => ExecuteDeleteCommand(p)));

        RelayCommand _SaveCommand;
        public ICommand SaveCommand => _SaveCommand ?? (_SaveCommand = new RelayCommand(p => ExecuteSaveCommand(p)));

        RelayCommand _CloseCommand;
        public ICommand CloseCommand => _CloseCommand ?? (_CloseCommand = new RelayCommand(p => ExecuteCloseCommand(p)));

        RelayCommand _CloseConfigurationCommand;
        public ICommand CloseConfigurationCommand => _CloseConfigurationCommand ?? (_CloseConfigurationCommand = new RelayCommand(p => ExecuteCloseConfigurationCommand(p)));

        private void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {
                // Leaves the configuration screens by switching the shared main view model's tab;
                // the form state here is left as it is.
                GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.Dashboard;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private void ExecuteAddCommand(object p)
        {
            try
            {
                // A fresh Driver has Id 0, which makes Save take the insert path.
                Driver = new Driver();
                IsCreateControlVisible = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private async void ExecuteUpdateCommand(object p)
        {
            try
            {
                // The form edits a copy fetched by Id, not the row object.
                Driver = await DriverDAL.GetDriverById(SelectedDriver.Id);
                IsCreateControlVisible = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private async void ExecuteDeleteCommand(object p)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to delete this Driver?", "Delete Driver", MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes)
                    return;

                // The selection is captured before the await, so the row removed is the one the
                // user confirmed even if the selection changes while the delete runs.
                Driver deletedDriver = SelectedDriver;
                // A null result means the delete did not go through, and the list is left as it
                // is.
                if (await DriverDAL.Delete(deletedDriver) == null)
                    return;

                Drivers.Remove(deletedDriver);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// Id 0 inserts and appends the row; any other Id updates and replaces the listed row in
        /// place. A null result from the data layer keeps the form open.
        /// </summary>
        private async void ExecuteSaveCommand(object p)
        {
            try
            {
                // A name of only spaces counts as empty, and the form stays open so it can be
                // corrected.
                if (string.IsNullOrWhiteSpace(Driver.Name))
                {
                    MessageBox.Show("Please enter Driver name", "Enter Driver name", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                if (Driver.Id == 0)
                {
                    if (await DriverDAL.Insert(Driver) == null)
                        return;
                    // The form's own instance becomes the new row; Add later replaces Driver with
                    // a new object, so the form does not keep editing this row.
                    Drivers.Add(Driver);
                }
                else
                {
                    if (await DriverDAL.Update(Driver) == null)
                        return;
                    // The listed row is a different object from the form's copy, so it is found by
                    // Id rather than by reference.
                    var editedDriver = Drivers.FirstOrDefault(x => x.Id == Driver.Id);
                    if (editedDriver != null)
                    {
                        // Removing and inserting at the saved index keeps the row's position. For
                        // a row at index 2 with Id 7, index 2 is taken, the old object is removed,
                        // and the saved copy goes back in at index 2. When no row has the Id, the
                        // list is left unchanged and the form still closes.
                        int index = Drivers.IndexOf(editedDriver);
                        Drivers.Remove(editedDriver);
                        Drivers.Insert(index, Driver);
                    }
                }
                // This is reached only after a non-null result from the data layer, so a failed
                // save keeps the form open with its values.
                IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private void ExecuteCloseCommand(object p)
        {
            try
            {
                // Hides the form without saving; Driver keeps the unsaved values until the next
                // Add or Update replaces it.
                IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        #endregion
    }
}
