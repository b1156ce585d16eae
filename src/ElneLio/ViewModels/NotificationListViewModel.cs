/*
 * Keeps a bindable list of notifications and an add/edit panel over it. The list is loaded once
 * from NotificationDAL, and after that it changes only through Added, Changed and Deleted entity
 * messages on the shared MVVM Light messenger. Those messages come from NotificationViewModel's
 * save and from this class's own delete. Add and Update each build a new NotificationViewModel and
 * show the editor through IsCreateControlVisible. The editor hides itself again by reaching this
 * instance through GlobalModels.MainViewModel, so the instance held there must be the one bound to
 * the view. SelectedNotification drives both IsRowSelected and the target of Update and Delete.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows;
using Data.Entities;
using ElneLio.MVVM;
using Common;
using Common.MVVM;
using ElneLio.EntityFramwork;
using ElneLio.UIClasses;

namespace ElneLio.ViewModels
{
    public class NotificationListViewModel : BindableViewModel
    {
        #region Initalization



        public NotificationListViewModel()
        {
            try
            {
                // Registration happens before the load so that no message sent afterwards is
                // missed. This covers the Deleted message this class sends about itself, which is
                // how deleted rows leave the list.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityMessage<Notification>>(this, OnMessage);

                // LoadList is async void and is not awaited, so the constructor returns while
                // Notifications is still null. The collection appears only when GetNotifications
                // completes.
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

                // The loaded result replaces the whole collection rather than filling the existing
                // one. Bindings are told through a single Notifications change.
                Notifications = (await NotificationDAL.GetNotifications()).ToObservableCollection();

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Properties

        private ObservableCollection<Notification> _Notifications;
        public ObservableCollection<Notification> Notifications
        {
            get { return _Notifications; }
            set
            {
                // The comparison is by reference. Assigning the same collection raises nothing,
                // while a new collection makes the bound list rebind.
                if (_Notifications != value)
                {
                    _Notifications = value;
                    OnPropertyChanged("Notifications");
                }
            }
        }

        private Notification _SelectedNotification;
        public Notification SelectedNotification
        {
            get { return _SelectedNotification; }
            set
            {
                if (_SelectedNotification != value)
                {
                    _SelectedNotification = value;
                    OnPropertyChanged("SelectedNotification");
                    // IsRowSelected is computed from SelectedNotification and has no setter of its
                    // own. Its change is raised here, or controls bound to it would keep a stale
                    // value.
                    OnPropertyChanged("IsRowSelected");
                }
            }
        }

        private bool _IsCreateControlVisible;
        public bool IsCreateControlVisible
        {
            get { return _IsCreateControlVisible; }
            set
            {
                if (_IsCreateControlVisible != value)
                {
                    _IsCreateControlVisible = value;
                    OnPropertyChanged("IsCreateControlVisible");
                }
            }
        }

        private NotificationViewModel _NotificationViewModel;
        public NotificationViewModel NotificationViewModel
        {
            get { return _NotificationViewModel; }
            set
            {
                if (_NotificationViewModel != value)
                {
                    _NotificationViewModel = value;
                    OnPropertyChanged("NotificationViewModel");
                }
            }
        }

        public bool IsRowSelected
        {
            get
            {
                return SelectedNotification != null;
            }
        }

        #endregion

        #region Commands

        #region AddCommand

        private RelayCommand _AddCommand;
        public ICommand AddCommand
        {
            get
            {
                // The command is built on first read and then reused, so every binding gets the
                // same instance. The other command properties below follow the same pattern.
                if (_AddCommand == null)
                {
                    _AddCommand = new RelayCommand(
                     p => ExecuteAddCommand(p));
                }
                return _AddCommand;
            }
        }

        #endregion

        #region UpdateCommand

        private RelayCommand _UpdateCommand;
        public ICommand UpdateCommand
        {
            get
            {
                if (_UpdateCommand == null)
                {
                    _UpdateCommand = new RelayCommand(
                     p => ExecuteUpdateCommand(p));
                }
                return _UpdateCommand;
            }
        }

        #endregion

        #region CloseConfigurationCommand

        private RelayCommand _CloseConfigurationCommand;
        public ICommand CloseConfigurationCommand
        {
            get
            {
                if (_CloseConfigurationCommand == null)
                {
                    _CloseConfigurationCommand = new RelayCommand(
                     p => ExecuteCloseConfigurationCommand(p));
                }
                return _CloseConfigurationCommand;
            }
        }

        private void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {
                // Closing the configuration area only switches the main tab to Dashboard. It
                // leaves this view model's list and editor state as they are.
                GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.Dashboard;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Delete Command

        private RelayCommand _DeleteCommand;
        public ICommand DeleteCommand
        {
            get
            {
                if (_DeleteCommand == null)
                {
                    _DeleteCommand = new RelayCommand(
                     p => ExecuteDeleteCommand(p));
                }
                return _DeleteCommand;
            }
        }

        #endregion

        #endregion

        #region Methods

        private void ExecuteAddCommand(object p)
        {
            try
            {
                IsCreateControlVisible = true;
                // A fresh editor starts with a new Notification. NotificationViewModel's save
                // treats it as an insert while its Id is 0.
                NotificationViewModel = new NotificationViewModel();

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private async void ExecuteUpdateCommand(object p)
        {
            try
            {
                IsCreateControlVisible = true;
                NotificationViewModel = new NotificationViewModel();
                // Until the await completes, the editor shows a blank Notification. It then
                // switches to the object returned by GetNotificationById, so edits apply to that
                // object and not to the SelectedNotification instance in the list.
                NotificationViewModel.Notification = (await NotificationDAL
                                                             .GetNotificationById(SelectedNotification.Id));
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
                // Any answer other than Yes returns here, before anything is deleted or broadcast.
                if (MessageBox.Show("Are you sure you want to delete this Notification?", "Delete Notification",
                        MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }

                // The selection is captured before the await. The same object is then both deleted
                // and broadcast, even if SelectedNotification changes while Delete runs.
                var deletedNotification = SelectedNotification;
                await NotificationDAL.Delete(deletedNotification);

                // The row is not removed here directly. The Deleted message comes back through
                // OnMessage, which removes it like any other listener would.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send
                    (new EntityMessage<Notification>(deletedNotification, EntityMessageType.Deleted));
                
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Applies entity messages to Notifications. Added appends, Changed swaps the matching row
        /// in place, and Deleted removes it. Rows are matched with Notification.Equals, so the
        /// entity's own equality decides which row counts as the same.
        /// </summary>
        private void OnMessage(EntityMessage<Notification> message)
        {
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    // The null-conditional drops an Added message that arrives before the first
                    // load has produced a collection.
                    Notifications?.Add(message.Entity);
                    break;
                case EntityMessageType.Changed:
                    var notificationToUpdateAt = Notifications.FirstOrDefault(x => x.Equals(message.Entity));
                    if (notificationToUpdateAt != null)
                    {
                        // The row is removed and inserted at the same index so that its position
                        // is kept. For example, a match at index 3 is removed and the new entity
                        // is inserted back at index 3.
                        int newIndex = Notifications.IndexOf(notificationToUpdateAt);
                        Notifications.Remove(notificationToUpdateAt);
                        Notifications.Insert(newIndex, message.Entity);

                    }
                    break;
                case EntityMessageType.Deleted:
                    // A Deleted message for an entity that is not in the list changes nothing.
                    var notificationToDelete = Notifications.FirstOrDefault(x => x.Equals(message.Entity));
                    if (notificationToDelete != null)
                    {
                        Notifications.Remove(notificationToDelete);
                    }
                    break;
            }
        }

        #endregion
    }
}
