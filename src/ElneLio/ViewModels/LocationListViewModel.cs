/*
 * Backs a list of locations with add, edit and delete actions and keeps the list in step with
 * location messages sent through the MvvmLight messenger. The constructor registers OnMessage and
 * loads the list from LocationDAL. Add and edit place a new LocationViewModel in the create
 * control. Delete removes the location through the DAL and then broadcasts a Deleted message.
 * OnMessage applies Added, Changed and Deleted messages to Locations, so after the first load the
 * list changes through messages rather than by reloading.
 */
using Common;
using Common.MVVM;
using Data.Entities;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Sockets;
using System.Windows;
using System.Windows.Input;
using MenuItem = System.Windows.Controls.MenuItem;

namespace ElneLio.ViewModels
{
    public class LocationListViewModel : BindableViewModel
    {

        #region Command Handlers

        RelayCommand _AddCommand;
        RelayCommand _UpdateCommand;
        RelayCommand _CloseConfigurationCommand;
        RelayCommand _DeleteCommand;

        public ICommand AddCommand
        {
            get
            {
                if (this._AddCommand == null)
                {
                    this._AddCommand = new RelayCommand(p => this.ExecuteAddCommand(p));
                }

                return this._AddCommand;
            }
        }

        public ICommand UpdateCommand
        {
            get
            {
                if (this._UpdateCommand == null)
                {
                    this._UpdateCommand = new RelayCommand(p => this.ExecuteUpdateCommand(p));
                }

                return this._UpdateCommand;
            }
        }

        public ICommand CloseConfigurationCommand
        {
            get
            {
                if (this._CloseConfigurationCommand == null)
                {
                    this._CloseConfigurationCommand = new RelayCommand(p => this.ExecuteCloseConfigurationCommand(p));
                }

                return this._CloseConfigurationCommand;
            }
        }

        public ICommand DeleteCommand
        {
            get
            {
                if (this._DeleteCommand == null)
                {
                    this._DeleteCommand = new RelayCommand(p => this.ExecuteDeleteCommand(p));
                }

                return this._DeleteCommand;
            }
        }
        #endregion

        
        ObservableCollection<Location> _Locations;
        /// <summary>
        /// Locations shown in the list; LoadList replaces the whole collection and OnMessage edits
        /// it in place.
        /// </summary>
        public ObservableCollection<Location> Locations
        {
            get
            {
                return _Locations;
            }
            set
            {
                if (this._Locations != value)
                {
                    this._Locations = value;
                    this.OnPropertyChanged("Locations");
                }
            }
        }

        Location _SelectedLocation;
        /// <summary>
        /// Also raises IsRowSelected, because that property is computed from this one and has no
        /// setter of its own.
        /// </summary>
        public Location SelectedLocation
        {
            get
            {
                return _SelectedLocation;
            }
            set
            {
                if (this._SelectedLocation != value)
                {
                    this._SelectedLocation = value;
                    this.OnPropertyChanged("SelectedLocation");
                    this.OnPropertyChanged("IsRowSelected");
                }
            }
        }

        bool _IsCreateControlVisible;
        /// <summary>
        /// Shows the create or edit control; the add and update commands set it to true.
        /// </summary>
        public bool IsCreateControlVisible
        {
            get
            {
                return _IsCreateControlVisible;
            }
            set
            {
                if (this._IsCreateControlVisible != value)
                {
                    this._IsCreateControlVisible = value;
                    this.OnPropertyChanged("IsCreateControlVisible");
                }
            }
        }

        LocationViewModel _LocationViewModel;
        /// <summary>
        /// Editor for the location being created or edited; each add or update makes a new
        /// instance.
        /// </summary>
        public LocationViewModel LocationViewModel
        {
            get
            {
                return _LocationViewModel;
            }
            set
            {
                if (this._LocationViewModel != value)
                {
                    this._LocationViewModel = value;
                    this.OnPropertyChanged("LocationViewModel");
                }
            }
        }
        
        public LocationListViewModel()
        {
            try
            {
                // After this registration, OnMessage runs for each EntityMessage<Location> that is
                // sent, including the one ExecuteDeleteCommand sends.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityMessage<Location>>(this, OnMessage);
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        public async void LoadList()
        {
            try
            {
                // Replaces the whole collection, so the setter raises a change notification for
                // Locations.
                Locations = (await LocationDAL.GetLocations()).ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Has no setter; the SelectedLocation setter raises its change notification.
        /// </summary>
        public bool IsRowSelected
        {
            get
            {
                return SelectedLocation != null;
            }
        }

        #region UI actions
        private void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {
                // Closing this screen switches the main view model's selected tab to Dashboard.
                GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.Dashboard;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteAddCommand(object p)
        {
            try
            {
                IsCreateControlVisible = true;
                this.LocationViewModel = new LocationViewModel();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Loads a separate copy of the selected location by Id, so the editor does not work on the
        /// row's own object. With nothing selected, SelectedLocation.Id throws and the handler
        /// reports it.
        /// </summary>
        private async void ExecuteUpdateCommand(object p)
        {
            try
            {
                IsCreateControlVisible = true;
                this.LocationViewModel = new LocationViewModel();
                this.LocationViewModel.Location = await LocationDAL.GetLocationById(SelectedLocation.Id);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private async void ExecuteDeleteCommand(object p)
        {
            try
            {
                if(MessageBox.Show("Are you sure you want to delete this Location?", "Delete Location", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                {
                    // The selection is captured before the await, so the message names the
                    // location that was actually deleted even if the selection changes in the
                    // meantime.
                    var deletedLocation = SelectedLocation;
                    await LocationDAL.Delete(deletedLocation);
                    // OnMessage removes the row when it handles this Deleted message; this method
                    // does not remove it itself.
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityMessage<Location>(deletedLocation, EntityMessageType.Deleted));
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        #endregion
        /// <summary>
        /// Applies entity messages to Locations, matching entries with Location.Equals.
        /// </summary>
        private void OnMessage(EntityMessage<Location> message)
        {
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    Locations?.Add(message.Entity);
                    break;
                case EntityMessageType.Changed:
                    Location changedLocation = Locations.FirstOrDefault(x => x.Equals(message.Entity));
                    if (changedLocation != null)
                    {
                        // Replacing at the same index keeps the row's position and shows the
                        // message's instance in place of the old one.
                        int index = Locations.IndexOf(changedLocation);
                        Locations.Remove(changedLocation);
                        Locations.Insert(index, message.Entity);
                    }
                    break;
                case EntityMessageType.Deleted:
                    Location deletedLocation = Locations.FirstOrDefault(x => x.Equals(message.Entity));
                    if (deletedLocation != null)
                    {
                        Locations.Remove(deletedLocation);
                    }
                    break;
            }
        }
    }
}
