/*
 * Manages delivery charges by distance on one screen with an inline form: DeliveryChargeByDistance
 * is the entity behind the form, and DeliveryChargeByDistances is the displayed list. Unlike the
 * discount screens, it changes its own list directly after each successful DAL call instead of
 * exchanging messenger messages. Add saves the form as an insert or an update and then resets it.
 * Clear only resets the form. Delete removes the row passed as the command parameter. Close hides
 * the panel through a flag on SettingsViewModel. The constructor sets a blank form before starting
 * the asynchronous load.
 */
using Common;
using Common.MVVM;
using ElneLio.MVVM;
using Data.Entities;
using ElneLio.EntityFramwork;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System;

namespace ElneLio.ViewModels
{
    public class DeliveryChargeByDistanceListViewModel : BindableViewModel
    {
        #region Constructors

        public DeliveryChargeByDistanceListViewModel()
        {
            try
            {
                // Gives the form a blank entity before the load begins, so it can bind even while
                // the list is still loading.
                DeliveryChargeByDistance = new DeliveryChargeByDistance();
                // LoadList is async void, so DeliveryChargeByDistances stays null until the DAL
                // call completes. Load failures are caught inside LoadList.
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
                // Replaces the whole collection. The setter raises the change, so bindings switch
                // to the new list.
                DeliveryChargeByDistances = (await DeliveryChargeByDistanceDAL.GetDeliveryChargeByDistances()).ToObservableCollection<DeliveryChargeByDistance>();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// The entity behind the form. The Add and Clear commands replace it with a new instance,
        /// which detaches the form from whatever object was saved.
        /// </summary>
        DeliveryChargeByDistance _DeliveryChargeByDistance; 
        public DeliveryChargeByDistance DeliveryChargeByDistance
        {
            get
            {
                return _DeliveryChargeByDistance;
            }
            set
            {
                if (_DeliveryChargeByDistance != value)
                {
                    _DeliveryChargeByDistance = value;
                    OnPropertyChanged("DeliveryChargeByDistance");
                }
            }
        }

        private DeliveryChargeByDistance _SelectedDeliveryChargeByDistance;
        public DeliveryChargeByDistance SelectedDeliveryChargeByDistance
        {
            get
            {
                return _SelectedDeliveryChargeByDistance;
            }
            set
            {
                if (_SelectedDeliveryChargeByDistance != value)
                {
                    _SelectedDeliveryChargeByDistance = value;
                    OnPropertyChanged("SelectedDeliveryChargeByDistance");
                }
            }
        }

        ObservableCollection<DeliveryChargeByDistance> _DeliveryChargeByDistances;
        public ObservableCollection<DeliveryChargeByDistance> DeliveryChargeByDistances
        {
            get
            {
                return _DeliveryChargeByDistances;
            }
            set
            {
                if (_DeliveryChargeByDistances != value)
                {
                    _DeliveryChargeByDistances = value;
                    OnPropertyChanged("DeliveryChargeByDistances");
                }
            }
        }
        #endregion

        #region Commands
        RelayCommand _AddDeliveryChargeByDistanceCommand;
        public ICommand AddDeliveryChargeByDistanceCommand
        {
            get
            {
                if (_AddDeliveryChargeByDistanceCommand == null)
                {
                    _AddDeliveryChargeByDistanceCommand = new RelayCommand((p) =>
                    {
                        ExecuteAddDeliveryChargeByDistanceCommand(p);
                    });
                }
                return _AddDeliveryChargeByDistanceCommand;
            }
        }

        RelayCommand _ClearDeliveryChargeByDistanceCommand;
        public ICommand ClearDeliveryChargeByDistanceCommand
        {
            get
            {
                if (_ClearDeliveryChargeByDistanceCommand == null)
                {
                    _ClearDeliveryChargeByDistanceCommand = new RelayCommand((p) =>
                    {
                        ExecuteClearDeliveryChargeByDistanceCommand(p);
                    });
                }
                return _ClearDeliveryChargeByDistanceCommand;
            }
        }

        RelayCommand _DeleteDeliveryChargeByDistanceCommand;
        public ICommand DeleteDeliveryChargeByDistanceCommand
        {
            get
            {
                if (_DeleteDeliveryChargeByDistanceCommand == null)
                {
                    _DeleteDeliveryChargeByDistanceCommand = new RelayCommand((p) =>
                    {
                        ExecuteDeleteDeliveryChargeByDistanceCommand(p);
                    });
                }
                return _DeleteDeliveryChargeByDistanceCommand;
            }
        }

        RelayCommand _CloseDeliveryChargeByDistanceListCommand;
        public ICommand CloseDeliveryChargeByDistanceListCommand
        {
            get
            {
                if (_CloseDeliveryChargeByDistanceListCommand == null)
                {
                    _CloseDeliveryChargeByDistanceListCommand = new RelayCommand((p) =>
                    {
                        ExecuteCloseDeliveryChargeByDistanceListCommand(p);
                    });
                }
                return _CloseDeliveryChargeByDistanceListCommand;
            }
        }
        #endregion

        #region Command Executions
        /// <summary>
        /// Handles both insert (Id 0) and update. An updated entity replaces its row when the list
        /// already shows it; otherwise the entity is appended. The form is then reset to a blank entity.
        /// </summary>
        async void ExecuteAddDeliveryChargeByDistanceCommand(object p)
        {
            try
            {
                if (DeliveryChargeByDistance.Id == 0)
                {
                    // A null result from Insert counts as a failure. The form keeps its values and
                    // nothing is appended.
                    if ((await DeliveryChargeByDistanceDAL.Insert(DeliveryChargeByDistance)) == null)
                        return;
                }
                else
                {
                    // As with Insert, a null result leaves the list and the form untouched.
                    if ((await DeliveryChargeByDistanceDAL.Update(DeliveryChargeByDistance)) == null)
                        return;
                    // Matches rows by Id, not by reference. For example, with list Ids 3, 7 and 9
                    // and a form Id of 7, index 1 is replaced, the form is reset, and the return
                    // skips the append below.
                    for (int i = 0; i < DeliveryChargeByDistances.Count; i++)
                    {
                        if (DeliveryChargeByDistances[i].Id == DeliveryChargeByDistance.Id)
                        {
                            // Setting through the indexer replaces the row at the same position,
                            // so it keeps its place in the view.
                            DeliveryChargeByDistances[i] = DeliveryChargeByDistance;
                            // A fresh instance keeps further typing in the form from changing the
                            // object that now sits in the list.
                            DeliveryChargeByDistance = new DeliveryChargeByDistance();
                            return;
                        }
                    }
                }
                // Appends after an insert, or after an update of an entity not yet shown in the list.
                DeliveryChargeByDistances.Add(DeliveryChargeByDistance);
                // The object just added is the same instance that was passed to the DAL. Resetting
                // the form keeps later edits from reaching it.
                DeliveryChargeByDistance = new DeliveryChargeByDistance();

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        void ExecuteClearDeliveryChargeByDistanceCommand(object p)
        {

            try
            {
                // Discards unsaved form input without calling the DAL. Rows in the list are not
                // affected.
                DeliveryChargeByDistance = new DeliveryChargeByDistance();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        async void ExecuteDeleteDeliveryChargeByDistanceCommand(object p)
        {
            try
            {
                // The row to delete comes from the command parameter, not the
                // SelectedDeliveryChargeByDistance property. A parameter that is not a
                // DeliveryChargeByDistance becomes null here.
                var l_DeliveryChargeByDistance = p as DeliveryChargeByDistance;
                // The row is removed from the list only after Delete completes without throwing.
                // If it throws, the row stays and the error goes to FoundExceptionUI.
                await DeliveryChargeByDistanceDAL.Delete(l_DeliveryChargeByDistance);
                // ObservableCollection.Remove matches by Equals and does nothing when no item
                // matches.
                DeliveryChargeByDistances.Remove(l_DeliveryChargeByDistance);

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        void ExecuteCloseDeliveryChargeByDistanceListCommand(object p)
        {
            try
            {
                // Only hides the panel. The form entity and the loaded list keep their state for
                // the next time the panel is shown.
                GlobalModels.MainViewModel.ConfigurationViewModel.SettingsViewModel.IsDeliveryChargeByDistanceListVisible = false;

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        #endregion
    }
}
