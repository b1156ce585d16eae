/*
 * Backs the add/edit panel for one Notification. Save decides between insert and update by
 * checking Id against 0. It then broadcasts Added or Changed on the shared messenger, and
 * NotificationListViewModel applies that to its list. After a successful save or a close, the
 * panel is hidden by setting IsCreateControlVisible on the list view model reached through
 * GlobalModels.MainViewModel.
 */
using Data.Entities;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using System;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    public class NotificationViewModel : Common.MVVM.BindableViewModel
    {
        #region Initalization

        public NotificationViewModel()
        {
            try
            {
                // Every editor starts with a new Notification. The edit path replaces this
                // property after loading the stored record.
                Notification = new Notification();

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Properties

        private Notification _Notification;
        public Notification Notification
        {
            get { return _Notification; }
            set
            {
                if (_Notification != value)
                {
                    _Notification = value;
                    OnPropertyChanged("Notification");
                }
            }
        }

        #endregion

        #region Commands

        #region CloseCommand

        private RelayCommand _CloseCommand;
        public ICommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand(
                     p => ExecuteCloseCommand(p));
                }
                return _CloseCommand;
            }
        }

        #endregion

        #region SaveCommand

        private RelayCommand _SaveCommand;
        public ICommand SaveCommand
        {
            get
            {
                if (_SaveCommand == null)
                {
                    _SaveCommand = new RelayCommand(
                     p => ExecuteSaveCommand(p));
                }
                return _SaveCommand;
            }
        }

        #endregion

        #endregion

        #region Methods

        private async void ExecuteSaveCommand(object p)
        {
            try
            {
                // An Id of 0 marks a record that has not been stored yet, so it is inserted. Any
                // other Id is updated in place.
                if (Notification.Id == 0)
                {
                    // A null result from Insert returns early, with no message sent and the editor
                    // left open.
                    if ((await NotificationDAL.Insert(Notification)) == null)
                    {
                        return;
                    }

                    // The same Notification instance that was just inserted is sent. The list
                    // appends it as a new row.
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send
                        (new EntityMessage<Notification>(Notification, EntityMessageType.Added));
                }
                else
                {
                    // A null result from Update is handled the same way as a failed insert: the
                    // method returns and the list is left unchanged.
                    if ((await NotificationDAL.Update(Notification)) == null)
                    {
                        return;
                    }

                    // With Changed, the list replaces the row that Equals this Notification,
                    // keeping the row's position.
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send
                        (new EntityMessage<Notification>(Notification, EntityMessageType.Changed));

                }

                // This line is reached only after a successful insert or update and its message,
                // so failed saves keep the panel visible.
                GlobalModels.MainViewModel.ConfigurationViewModel.TableManagementViewModel.NotificationListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }

        }

        private async void ExecuteCloseCommand(object p)
        {
            try
            {
                // The panel closes without saving and nothing is broadcast. The list keeps its
                // current rows.
                GlobalModels.MainViewModel.ConfigurationViewModel.TableManagementViewModel.NotificationListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion
    }
}
