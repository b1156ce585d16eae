/*
 * Loads all special instructions once at construction into an observable collection, then edits
 * that collection directly after each successful insert, update or delete, so the list changes
 * without a reload. Add and update share one form. Add puts a new object with Id 0 in it, update
 * puts a copy read by Id, and save chooses insert or update from that Id. Each command catches its
 * own exceptions and passes them to GlobalModels.FoundExceptionUI.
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
    /// Special instruction list and its create form in one model. No messages are used: the collection
    /// is edited directly after each data call.
    /// </summary>
    public class SpecialInstructionListViewModel : BindableViewModel
    {
        #region Member Variables

        /// <summary>
        /// Null until the first LoadList call completes; save and delete add to or remove from this
        /// collection afterwards.
        /// </summary>
        ObservableCollection<SpecialInstruction> _SpecialInstructions;
        SpecialInstruction _SelectedSpecialInstruction;
        SpecialInstruction _SpecialInstruction;
        bool _IsCreateControlVisible;
        #endregion

        #region Constructor
        public SpecialInstructionListViewModel()
        {
            try
            {
                // LoadList is async void, so this try only covers the work before its first await,
                // and LoadList catches later errors itself.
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
                SpecialInstructions = (await SpecialInstructionDAL.GetSpecialInstructions()).ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion

        #region Properties
        public ObservableCollection<SpecialInstruction> SpecialInstructions
        {
            get { return _SpecialInstructions; }
            set
            {
                if (_SpecialInstructions != value)
                {
                    _SpecialInstructions = value;
                    OnPropertyChanged(nameof(SpecialInstructions));
                }
            }
        }

        public SpecialInstruction SelectedSpecialInstruction
        {
            get { return _SelectedSpecialInstruction; }
            set
            {
                if (_SelectedSpecialInstruction != value)
                {
                    _SelectedSpecialInstruction = value;
                    OnPropertyChanged(nameof(SelectedSpecialInstruction));
                    // IsRowSelected is computed from the selection, so its change must be
                    // announced together with it.
                    OnPropertyChanged(nameof(IsRowSelected));
                }
            }
        }

        /// <summary>
        /// The special instruction in the create form: a new one (Id 0) or a copy fetched by Id.
        /// </summary>
        public SpecialInstruction SpecialInstruction
        {
            get { return _SpecialInstruction; }
            set
            {
                if (_SpecialInstruction != value)
                {
                    _SpecialInstruction = value;
                    OnPropertyChanged(nameof(SpecialInstruction));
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
                return SelectedSpecialInstruction != null;
            }
        }
        #endregion

        #region Commands

        RelayCommand _AddCommand;
        /// <summary>
        /// Each command is built on first read and cached in its field, so later reads return the
        /// same instance.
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

        RelayCommand _CloseConfigurationCommand;
        public ICommand CloseConfigurationCommand => _CloseConfigurationCommand ?? (_CloseConfigurationCommand = new RelayCommand(p => ExecuteCloseConfigurationCommand(p)));

        private void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {
                // Only switches the main tab to the dashboard; the form and the list keep their
                // state.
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
                // A fresh object each time, so nothing from an earlier cancelled form carries
                // over; its Id of 0 makes save insert it.
                SpecialInstruction = new SpecialInstruction();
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
                SpecialInstruction = await SpecialInstructionDAL.GetSpecialInstructionById(SelectedSpecialInstruction.Id);
                // Unlike add, the form opens only after the fetch returns. With no row selected,
                // reading Id throws and the catch reports it.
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
                if (MessageBox.Show("Are you sure you want to delete this Special Instruction?", "Delete Special Instruction", MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes)
                    return;

                // Kept in a local before the await, so the row removed afterwards is the one that
                // was deleted even if the selection changes meanwhile.
                SpecialInstruction deletedSpecialInstruction = SelectedSpecialInstruction;
                if (await SpecialInstructionDAL.Delete(deletedSpecialInstruction) == null)
                    return;

                // Removed by reference, using the object that was held as the selection.
                SpecialInstructions.Remove(deletedSpecialInstruction);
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
                // A blank or whitespace-only name stops the save before any data call, and the
                // form stays open.
                if (string.IsNullOrWhiteSpace(SpecialInstruction.Name))
                {
                    MessageBox.Show("Please enter Special Instruction name", "Enter Special Instruction name", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                if (SpecialInstruction.Id == 0)
                {
                    // After an insert, the form's own object is appended, so that same object
                    // becomes the listed row.
                    if (await SpecialInstructionDAL.Insert(SpecialInstruction) == null)
                        return;
                    SpecialInstructions.Add(SpecialInstruction);
                }
                else
                {
                    if (await SpecialInstructionDAL.Update(SpecialInstruction) == null)
                        return;
                    // Matched by Id because the form holds a copy fetched by Id, not the listed
                    // row. Example: for Ids [2, 5, 8], saving Id 5 finds index 1, removes the old
                    // row and inserts the saved copy at 1, so the order is kept. If no row has
                    // that Id, the list is left as it is.
                    var editedSpecialInstruction = SpecialInstructions.FirstOrDefault(x => x.Id == SpecialInstruction.Id);
                    if (editedSpecialInstruction != null)
                    {
                        int index = SpecialInstructions.IndexOf(editedSpecialInstruction);
                        SpecialInstructions.Remove(editedSpecialInstruction);
                        SpecialInstructions.Insert(index, SpecialInstruction);
                    }
                }
                // Closing comes last, so an exception thrown above also skips it and leaves the
                // form open with its input.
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
                // Closes without saving; the object stays in SpecialInstruction until the next add
                // or update replaces it, and the list is not touched.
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
