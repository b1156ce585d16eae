/*
 * Backs the editor for a single add-on. It holds the AddOn entity being edited, a scratch
 * OrderOption used to build new options, the list of add-on types, and a flag that shows or hides
 * the tile-style panel. The constructor starts with a blank AddOn and option and begins loading
 * the types without waiting for them. Most commands change the entity in memory; only the save and
 * size commands go to the data layer. Save validates, inserts or updates depending on Id, and
 * broadcasts an EntityMessage through the MvvmLight messenger. It then either hides the create
 * panel or starts another add through the add-on list view model.
 */
using System;
using ElneLio.MVVM;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Input;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.UIClasses;
using Common;
using ElneLio.Views;
using Microsoft.Win32;
using Data.Entities;
using System.Collections.ObjectModel;
using DevExpress.Data.Extensions;
using Common.MVVM;
using ElneLio.EntityFramwork;

namespace ElneLio.ViewModels
{
    public class AddOnViewModel : BindableViewModel
    {
        /// <summary>
        /// The entity bound to the form; every command here reads and changes this instance in
        /// place, and save passes it to the data layer as it is.
        /// </summary>
        private Data.Entities.AddOn _AddOn;
        /// <summary>
        /// Scratch option the user fills in; AddOptionCommand puts this very instance into
        /// AddOn.AddOnOptions.
        /// </summary>
        private Data.Entities.OrderOption _AddOnOption;
        private bool _IsTileStyleVisible;
        private ObservableCollection<AddOnType> _AddOnTypes;

        public AddOnViewModel()
        {
            try
            {
                AddOn = new Data.Entities.AddOn();
                AddOnOption = new Data.Entities.OrderOption();
                // LoadList is async void, so the constructor returns before the types arrive;
                // AddOnTypes stays null until then, and its setter's change notification refreshes
                // the binding when they come.
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }

        }

        //======LoadList
        public async void LoadList()
        {
            // Errors are handled here because an async void method cannot be awaited, so its
            // exceptions would never reach the constructor's catch.
            try
            {
                // This local shadows the field of the same name; the result is stored through the
                // AddOnTypes property so that the field is set and PropertyChanged is raised.
                var _AddOnTypes = await AddOnTypeDAL.GetAddOnTypes();
                AddOnTypes = _AddOnTypes.ToList().ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }

        }

        //====Properties 
        public Data.Entities.AddOn AddOn
        {
            get
            {
                return _AddOn;
            }
            set
            {
                // Setters compare by reference and raise PropertyChanged only when a different
                // object is assigned; changes made inside the same AddOn raise nothing from here.
                if (_AddOn != value)
                {
                    _AddOn = value;
                    OnPropertyChanged("AddOn");
                }
            }
        }

        public Data.Entities.OrderOption AddOnOption
        {
            get
            {
                return _AddOnOption;
            }
            set
            {
                if (_AddOnOption != value)
                {
                    _AddOnOption = value;
                    OnPropertyChanged("AddOnOption");
                }
            }
        }


        /// <summary>
        /// Drives the visibility of the tile-style panel; within this class only the Show and Hide
        /// tile-style commands change it.
        /// </summary>
        public bool IsTileStyleVisible
        {
            get
            {
                return _IsTileStyleVisible;
            }
            set
            {
                if (_IsTileStyleVisible != value)
                {
                    _IsTileStyleVisible = value;
                    OnPropertyChanged("IsTileStyleVisible");
                }
            }
        }

        public ObservableCollection<AddOnType> AddOnTypes
        {
            get
            {
                return _AddOnTypes;
            }
            set
            {
                if (_AddOnTypes != value)
                {
                    _AddOnTypes = value;
                    OnPropertyChanged("AddOnTypes");
                }
            }
        }

        #region Commands
        #region RemoveImageCommand
        RelayCommand _RemoveImageCommand;
        public ICommand RemoveImageCommand
        {
            get
            {
                // Each command is created on first access and then reused, so every read of the
                // property returns the same instance.
                if (_RemoveImageCommand == null)
                {
                    _RemoveImageCommand = new RelayCommand(p => ExecuteRemoveImageCommand(p));
                }
                return _RemoveImageCommand;
            }
        }
        #endregion

        #region AddImageCommand
        RelayCommand _AddImageCommand;
        public ICommand AddImageCommand
        {
            get
            {
                if (_AddImageCommand == null)
                {
                    _AddImageCommand = new RelayCommand(p => ExecuteAddImageCommand(p));
                }
                return _AddImageCommand;
            }
        }
        #endregion

        #region CloseCommand
        RelayCommand _CloseCommand;
        public ICommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand(p => ExecuteCloseCommand(p));
                }
                return _CloseCommand;
            }
        }
        #endregion

        #region HideTileStyleCommand
        RelayCommand _HideTileStyleCommand;
        public ICommand HideTileStyleCommand
        {
            get
            {
                if (_HideTileStyleCommand == null)
                {
                    _HideTileStyleCommand = new RelayCommand(p => ExecuteHideTileStyleCommand(p));
                }
                return _HideTileStyleCommand;
            }
        }
        #endregion

        #region ShowTileStyleCommand
        RelayCommand _ShowTileStyleCommand;
        public ICommand ShowTileStyleCommand
        {
            get
            {
                if (_ShowTileStyleCommand == null)
                {
                    _ShowTileStyleCommand = new RelayCommand(p => ExecuteShowTileStyleCommand(p));
                }
                return _ShowTileStyleCommand;
            }
        }
        #endregion


        #region SaveCommand
        RelayCommand _SaveCommand;
        public ICommand SaveCommand
        {
            get
            {
                if (_SaveCommand == null)
                {
                    _SaveCommand = new RelayCommand(p => ExecuteSaveCommand(p));
                }
                return _SaveCommand;
            }
        }
        #endregion


        #region AddOptionCommand
        RelayCommand _AddOptionCommand;
        public ICommand AddOptionCommand
        {
            get
            {
                if (_AddOptionCommand == null)
                {
                    _AddOptionCommand = new RelayCommand(p => ExecuteAddOptionCommand(p));
                }
                return _AddOptionCommand;
            }
        }
        #endregion


        #region DeleteOptionCommand
        RelayCommand _DeleteOptionCommand;
        public ICommand DeleteOptionCommand
        {
            get
            {
                if (_DeleteOptionCommand == null)
                {
                    _DeleteOptionCommand = new RelayCommand(p => ExecuteDeleteOptionCommand(p));
                }
                return _DeleteOptionCommand;
            }
        }
        #endregion

        #region AutoAddOnSizeForAllCommand
        RelayCommand _AutoAddOnSizeForAllCommand;
        public ICommand AutoAddOnSizeForAllCommand
        {
            get
            {
                if (_AutoAddOnSizeForAllCommand == null)
                {
                    _AutoAddOnSizeForAllCommand = new RelayCommand(p => ExecuteAutoAddOnSizeForAllCommand(p));
                }
                return _AutoAddOnSizeForAllCommand;
            }
        }
        #endregion
        #endregion

        #region Execute Command Methods
        private void ExecuteAddImageCommand(object p)
        {
            try
            {
                // The image holder is created before the dialog opens, so cancelling still leaves
                // a non-null AddOnImage with no LowImage.
                if (AddOn.AddOnImage == null)
                    AddOn.AddOnImage = new AddOnImage();

                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Image Files (*.jpg)|*.jpg";
                bool? result = dialog.ShowDialog();
                if (result == true)
                {
                    FileInfo fileinfo = new FileInfo(dialog.FileName);
                    // Integer division truncates, so a file is accepted while it is under 31 KB:
                    // 31,743 bytes gives 30 and passes, while 31,744 bytes gives 31 and is
                    // rejected.
                    long fileSizeInKB = fileinfo.Length / 1024;
                    if (fileSizeInKB > 30)
                    {
                        System.Windows.MessageBox.Show("Image size must be less the 30 KB", "Image too large",
                            System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                        return;
                    }

                    // The using block disposes the System.Drawing.Image, which holds the file open
                    // while it is loaded; only the byte array from Globals.ImageToByteArray is
                    // kept.
                    using (System.Drawing.Image image = System.Drawing.Image.FromFile(dialog.FileName))
                        AddOn.AddOnImage.LowImage = Globals.ImageToByteArray(image);

                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }

        }

        private void ExecuteRemoveImageCommand(object p)
        {
            try
            {
                // Only the bytes are cleared; the AddOnImage object itself stays attached to the
                // add-on.
                AddOn.AddOnImage.LowImage = null;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }

        }

        private async void ExecuteAutoAddOnSizeForAllCommand(object p)
        {
            try
            {
                // Uses the category and tile size currently on the form; the confirmation box
                // appears only after the update completes without throwing.
                await AddOnDAL.UpdateAutoAddOnSizeForAll(AddOn.Category, AddOn.TileSize);
                System.Windows.MessageBox.Show("Size update for all the Add-Ons in this category", "Add-Ons udpated",
                            System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private async void ExecuteSaveCommand(object p)
        {
            try
            {
                // The command parameter decides what happens after a successful save: true hides
                // the create panel, false calls the list's add command.
                bool close = Convert.ToBoolean(p);
                // Validation runs before any data access; each failed check shows a warning and
                // returns with nothing saved.
                if (AddOn.AddOnType == null)
                {
                    System.Windows.MessageBox.Show("Please select Add On Type", "Select Add On Type", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                    return;
                }
                if (string.IsNullOrWhiteSpace(AddOn.Name))
                {
                    System.Windows.MessageBox.Show("Please enter AddOn name", "enter AddOn name", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                    return;
                }

                // HasOptions is only ever forced to false here; when options exist, the flag is
                // left as the form set it.
                if (AddOn.AddOnOptions.Any() == false)
                {
                    AddOn.HasOptions = false;
                }
                // An Id of 0 marks an add-on not yet stored, so it is inserted; any other Id is
                // updated.
                if (AddOn.Id == 0)
                {
                    var result = await AddOnDAL.Insert(AddOn);
                    // A null result from the DAL ends the command without broadcasting or closing,
                    // and the form stays as it was.
                    if (result == null)
                        return;
                    // Subscribers to EntityMessage<AddOn> on the default messenger learn of the
                    // new add-on; the Changed message below does the same for updates.
                    Messenger.Default.Send(new EntityMessage<AddOn>(AddOn, EntityMessageType.Added));
                }
                else
                {
                    var result = await AddOnDAL.Update(AddOn);
                    if (result == null)
                        return;
                    Messenger.Default.Send(new EntityMessage<AddOn>(AddOn, EntityMessageType.Changed));
                }
                if (close == true)
                {
                    GlobalModels.MainViewModel.ConfigurationViewModel.ProductManagementViewModel.AddOnListViewModel.IsCreateControlVisible = false;
                }
                else
                {
                    // Reaches the add-on list view model through the global main view model chain
                    // and runs its add command.
                    GlobalModels.MainViewModel.ConfigurationViewModel.ProductManagementViewModel.AddOnListViewModel.ExecuteAddCommand(null);
                }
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
                // Closing only hides the create panel on the list view model; unsaved edits to
                // AddOn are not written anywhere.
                GlobalModels.MainViewModel.ConfigurationViewModel.ProductManagementViewModel.AddOnListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }

        }

        private void ExecuteHideTileStyleCommand(object p)
        {
            try
            {
                IsTileStyleVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private void ExecuteShowTileStyleCommand(object p)
        {
            try
            {
                IsTileStyleVisible = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private void ExecuteAddOptionCommand(object p)
        {
            try
            {
                // An option whose name is empty or only whitespace is rejected before it reaches
                // the collection.
                if(string.IsNullOrWhiteSpace(AddOnOption.Name))
                {
                    System.Windows.MessageBox.Show("Please enter option name", "Enter option name", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                    return;
                }
                AddOn.AddOnOptions.Add(AddOnOption);
                // A fresh OrderOption replaces the one just added, so further typing in the form
                // no longer edits the option already in the list.
                AddOnOption = new OrderOption();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }

        }

        private void ExecuteDeleteOptionCommand(object p)
        {
            try
            {
                // A parameter that is not an OrderOption becomes null through the as cast.
                OrderOption option = p as OrderOption;
                AddOn.AddOnOptions.Remove(option);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }

        }
        #endregion
    }
}
