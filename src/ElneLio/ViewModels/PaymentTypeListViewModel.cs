/*
 * Runs a WPF screen that lists payment types and edits one at a time in a form shown by
 * IsCreateControlVisible. The constructor starts an async load into PaymentTypes. After that,
 * Update and Delete work from SelectedPaymentType, while Save and the image commands work on
 * PaymentType, the form's object. Save and Delete call PaymentTypeDAL first and change the
 * observable list only when the call returns non-null. That way the grid follows stored data
 * without a reload. Every handler sends exceptions to GlobalModels.FoundExceptionUI.
 */
using Common;
using Common.MVVM;
using Data.Entities;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using Microsoft.Win32;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    /// <summary>
    /// Payment type list and its create form in one model. No messages are used: the collection
    /// is edited directly after each data call.
    /// </summary>
    public class PaymentTypeListViewModel : BindableViewModel
    {
        #region Member Variables

        /// <summary>
        /// Bound list of rows; LoadList replaces it as a whole, while Save and Delete add, replace
        /// or remove single entries in it.
        /// </summary>
        ObservableCollection<PaymentType> _PaymentTypes;
        /// <summary>
        /// Null when no row is chosen; IsRowSelected is derived from it.
        /// </summary>
        PaymentType _SelectedPaymentType;
        PaymentType _PaymentType;
        bool _IsCreateControlVisible;
        #endregion

        #region Constructor
        public PaymentTypeListViewModel()
        {
            try
            {
                // LoadList is async void, so the constructor returns before data arrives and
                // PaymentTypes stays null until the awaited call completes; failures after the
                // await are caught inside LoadList, not by this catch.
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
                // A new collection is assigned rather than the old one refilled, so the setter
                // raises a change and bound views pick up the new instance.
                PaymentTypes = (await PaymentTypeDAL.GetPaymentTypes()).ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion

        #region Properties
        public ObservableCollection<PaymentType> PaymentTypes
        {
            get { return _PaymentTypes; }
            set
            {
                // Reference comparison: assigning the same instance again raises no notification.
                if (_PaymentTypes != value)
                {
                    _PaymentTypes = value;
                    OnPropertyChanged(nameof(PaymentTypes));
                }
            }
        }

        public PaymentType SelectedPaymentType
        {
            get { return _SelectedPaymentType; }
            set
            {
                if (_SelectedPaymentType != value)
                {
                    _SelectedPaymentType = value;
                    OnPropertyChanged(nameof(SelectedPaymentType));
                    // IsRowSelected has no field of its own, so its change notice is raised here,
                    // where its only input changes.
                    OnPropertyChanged(nameof(IsRowSelected));
                }
            }
        }

        /// <summary>
        /// The payment type in the create form: a new one (Id 0) or a copy fetched by Id.
        /// </summary>
        public PaymentType PaymentType
        {
            get { return _PaymentType; }
            set
            {
                if (_PaymentType != value)
                {
                    _PaymentType = value;
                    OnPropertyChanged(nameof(PaymentType));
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
                return SelectedPaymentType != null;
            }
        }
        #endregion

        #region Commands

        RelayCommand _AddCommand;
        /// <summary>
        /// Each command is built on first read and the same instance is returned afterwards.
        /// </summary>
        public ICommand AddCommand => _AddCommand ?? (_AddCommand = new RelayCommand(p => ExecuteAddCommand(p)));

        RelayCommand _UpdateCommand;
        public ICommand UpdateCommand => _UpdateCommand ?? (_UpdateCommand = new RelayCommand(p => ExecuteUpdateCommand(p)));

        RelayCommand _DeleteCommand;
        public ICommand DeleteCommand => _DeleteCommand ?? (_DeleteCommand = new RelayCommand(p => ExecuteDeleteCommand(p)));

        RelayCommand _SaveCommand;
        public ICommand SaveCommand => _SaveCommand ?? (_SaveCommand = new RelayCommand(p => ExecuteSaveCommand(p)));

        RelayCommand _CloseCommand;
        public ICommand CloseCommand => _CloseCommand ?? (_CloseCommand = new RelayCommand(p => ExecuteCloseCommand(p)));

        RelayCommand _AddImageCommand;
        public ICommand AddImageCommand => _AddImageCommand ?? (_AddImageCommand = new RelayCommand(p => ExecuteAddImageCommand(p)));

        RelayCommand _RemoveImageCommand;
        public ICommand RemoveImageCommand => _RemoveImageCommand ?? (_RemoveImageCommand = new RelayCommand(p => ExecuteRemoveImageCommand(p)));

        RelayCommand _CloseConfigurationCommand;
        public ICommand CloseConfigurationCommand => _CloseConfigurationCommand ?? (_CloseConfigurationCommand = new RelayCommand(p => ExecuteCloseConfigurationCommand(p)));

        private void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {
                // Leaves this screen by setting the main view model's selected tab to Dashboard.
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
                // A fresh object keeps Id 0, which Save reads as "insert".
                PaymentType = new PaymentType();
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
                // The form edits a copy fetched by Id (with its barcode image), not the row object.
                PaymentType = await PaymentTypeDAL.GetPaymentTypeById(SelectedPaymentType.Id);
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
                if (MessageBox.Show("Are you sure you want to delete this Payment Type?", "Delete Payment Type", MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes)
                    return;

                // Captured before the await so the removal below targets the row that was deleted,
                // even if the selection changes while the call runs.
                PaymentType deletedPaymentType = SelectedPaymentType;
                // A null result ends the command with the row still listed.
                if (await PaymentTypeDAL.Delete(deletedPaymentType) == null)
                    return;

                PaymentTypes.Remove(deletedPaymentType);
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
                // Blank or whitespace-only names, such as "   ", are rejected and the form stays
                // open.
                if (string.IsNullOrWhiteSpace(PaymentType.Name))
                {
                    MessageBox.Show("Please enter Payment Type name", "Enter Payment Type name", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                if (PaymentType.Id == 0)
                {
                    if (await PaymentTypeDAL.Insert(PaymentType) == null)
                        return;
                    // The form's own instance is appended, and the form is closed below.
                    PaymentTypes.Add(PaymentType);
                }
                else
                {
                    if (await PaymentTypeDAL.Update(PaymentType) == null)
                        return;
                    // The listed row is looked up by Id because the form holds a separately
                    // fetched object rather than the listed reference.
                    var editedPaymentType = PaymentTypes.FirstOrDefault(x => x.Id == PaymentType.Id);
                    if (editedPaymentType != null)
                    {
                        // Removing and then inserting at the same index keeps the row's position:
                        // a row at index 2 is replaced at index 2. If no listed row has that Id,
                        // the list is left as it is, yet the form still closes.
                        int index = PaymentTypes.IndexOf(editedPaymentType);
                        PaymentTypes.Remove(editedPaymentType);
                        PaymentTypes.Insert(index, PaymentType);
                    }
                }
                // Reached only after a non-null insert or update result.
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
                // Closes the form without saving; an edited copy or an unsaved new object never
                // reaches the list.
                IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private void ExecuteAddImageCommand(object p)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                // Only .jpg files are offered in the dialog.
                dialog.Filter = "Image Files (*.jpg)|*.jpg";
                if (dialog.ShowDialog() == true)
                {
                    // Creates the image holder the first time an image is chosen for this payment
                    // type.
                    if (PaymentType.BarcodeImage == null)
                        PaymentType.BarcodeImage = new BarcodePaymentImage();

                    using System.Drawing.Image image = System.Drawing.Image.FromFile(dialog.FileName);
                    // The bytes are taken while the image is open; the using declaration disposes
                    // the image when the enclosing block ends, releasing the file.
                    PaymentType.BarcodeImage.LowImage = Globals.ImageToByteArray(image);
                    // BarcodeImage is a plain property, so the form is told to read it again.
                    OnPropertyChanged(nameof(PaymentType));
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
                // The image row is kept and emptied, as the update leaves a null BarcodeImage as
                // it was stored.
                if (PaymentType.BarcodeImage != null)
                {
                    // Clears only the image bytes, so the form shows no image while the holder
                    // object remains.
                    PaymentType.BarcodeImage.LowImage = null;
                    OnPropertyChanged(nameof(PaymentType));
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        #endregion
    }
}
