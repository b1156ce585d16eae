using Common.MVVM;
using Data.Entities;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using System;
using System.Windows;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    /// <summary>
    /// Form model for adding or editing one add-on type; closes the side form on the add-on type
    /// list once the entry is saved.
    /// </summary>
    public class AddOnTypeViewModel : BindableViewModel
    {
        #region Member Variables
        AddOnType _AddOnType;
        #endregion

        #region Constructor
        public AddOnTypeViewModel()
        {
            try
            {
                // Starts from an empty AddOnType, so the form always has an object to bind and a
                // save inserts unless AddOnType is replaced.
                this.AddOnType = new AddOnType();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion

        #region Properties
        public AddOnType AddOnType
        {
            get { return _AddOnType; }
            set
            {
                if (_AddOnType != value)
                {
                    _AddOnType = value;
                    OnPropertyChanged(nameof(AddOnType));
                }
            }
        }
        #endregion

        #region Commands

        RelayCommand _CloseCommand;
        public ICommand CloseCommand => _CloseCommand ?? (_CloseCommand = new RelayCommand(p => ExecuteCloseCommand(p)));

        RelayCommand _SaveCommand;
        public ICommand SaveCommand => _SaveCommand ?? (_SaveCommand = new RelayCommand(p => ExecuteSaveCommand(p)));

        private async void ExecuteSaveCommand(object p)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(AddOnType.Name))
                {
                    MessageBox.Show("Please enter Add-On Type name", "Enter Add-On Type name", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // An Id of 0 marks a type not yet stored; any other value is an existing row.
                if (AddOnType.Id == 0)
                {
                    if (await AddOnTypeDAL.Insert(AddOnType) == null)
                        return;
                    Messenger.Default.Send(new EntityMessage<AddOnType>(AddOnType, EntityMessageType.Added));
                }
                else
                {
                    if (await AddOnTypeDAL.Update(AddOnType) == null)
                        return;
                    Messenger.Default.Send(new EntityMessage<AddOnType>(AddOnType, EntityMessageType.Changed));
                }

                GlobalModels.MainViewModel.ConfigurationViewModel.ProductManagementViewModel.AddOnTypeListViewModel.IsCreateControlVisible = false;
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
                GlobalModels.MainViewModel.ConfigurationViewModel.ProductManagementViewModel.AddOnTypeListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        #endregion
    }
}
