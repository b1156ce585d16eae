/*
 * Backs a create-or-edit form for a single Location entity. The constructor starts with a blank
 * Location. SaveCommand inserts it when its Id is 0 and updates it otherwise, then broadcasts an
 * Added or Changed EntityMessage through the default Messenger and hides the create panel on
 * LocationListViewModel. CloseCommand hides that same panel without saving. Errors from any of
 * these paths are passed to GlobalModels.FoundExceptionUI.
 */
using Common.MVVM;
using Data.Entities;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.EntityFramwork;
using ElneLio.UIClasses;
using System;
using System.Windows.Input;
using RelayCommand = ElneLio.MVVM.RelayCommand;

namespace ElneLio.ViewModels
{
    public class LocationViewModel : BindableViewModel
    {
        Location _Location;
        public LocationViewModel()
        {
            try
            {
                Location = new Location();
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
            }
        }

        /// <summary>
        /// Raises change notification only when a different instance is assigned; edits to fields
        /// of the same Location raise nothing here.
        /// </summary>
        public Location Location
        {
            get => _Location;
            set
            {
                if (_Location != value)
                {
                    _Location = value;
                    OnPropertyChanged(nameof(Location));
                }
            }
        }

        RelayCommand _CloseCommand;
        public ICommand CloseCommand
        {
            get
            {
                // Created lazily on first read and then reused, so every binding receives the same
                // command instance.
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand(p =>
                    {
                        this.ExecuteCloseCommand(p);
                    });
                }

                return _CloseCommand;
            }
        }
        RelayCommand _SaveCommand;
        public ICommand SaveCommand
        {
            get
            {
                if (_SaveCommand == null)
                {
                    _SaveCommand = new RelayCommand(p =>
                    {
                        this.ExecuteSaveCommand(p);
                    });
                }

                return _SaveCommand;
            }
        }
        async void ExecuteSaveCommand(object p)
        {
            try
            {
                // An Id of 0 marks a Location not yet stored: a fresh one from the constructor
                // goes to Insert, while one loaded with Id 7 goes to Update.
                if (Location.Id == 0)
                {
                    Location savedLocation = await LocationDAL.Insert(Location);
                    // A null result from the DAL stops here, so no message is sent and the panel
                    // stays open for another attempt.
                    if (savedLocation == null)
                    {
                        return;
                    }
                    Messenger.Default.Send(new EntityMessage<Location>(Location, EntityMessageType.Added));
                }
                else
                {
                    Location savedLocation = await LocationDAL.Update(Location);
                    if (savedLocation == null)
                    {
                        return;
                    }
                    Messenger.Default.Send(new EntityMessage<Location>(Location, EntityMessageType.Changed));
                }
                // Reached only after a non-null save result in either branch.
                GlobalModels.MainViewModel.ConfigurationViewModel.TableManagementViewModel.LocationListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
            }
        }

        void ExecuteCloseCommand(object p)
        {
            try
            {
                GlobalModels.MainViewModel.ConfigurationViewModel.TableManagementViewModel.LocationListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
            }
        }

    }
}
