/*
 * Backs the dialog that opens a register shift. The view binds the typed cash amount as text in
 * CashCountString. The open command stamps the current user, the register and the time onto a new
 * Shift, parses the amount into OpenCash and inserts the shift. It then stores the reloaded shift
 * as GlobalModels.Shift and closes the dialog. Cancel closes the dialog without inserting
 * anything.
 */
using Common.MVVM;
using Data.Entities;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using System;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    public class OpenShiftViewModel : BindableViewModel
    {
        #region Initalization

        public OpenShiftViewModel()
        {
            try
            {

                // A new Shift is created when the dialog is built. The open command fills it in
                // only when the user confirms.
                Shift = new Shift();

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// This holds the raw text from the input box. It is converted to a number only when the
        /// open command runs.
        /// </summary>
        private string _CashCountString;
        public string CashCountString
        {
            get { return _CashCountString; }
            set
            {
                if (_CashCountString != value)
                {
                    _CashCountString = value;
                    OnPropertyChanged("CashCountString");
                }
            }
        }

        private Shift _Shift;
        public Shift Shift
        {
            get { return _Shift; }
            set
            {
                if (_Shift != value)
                {
                    _Shift = value;
                    OnPropertyChanged("Shift");
                }
            }
        }

        #endregion

        #region Commands

        #region OpenShiftCommand

        private RelayCommand _OpenShiftCommand;
        public ICommand OpenShiftCommand
        {
            get
            {
                if (_OpenShiftCommand == null)
                {
                    _OpenShiftCommand = new RelayCommand(
                     p => ExecuteOpenShiftCommand(p));
                }
                return _OpenShiftCommand;
            }
        }

        private async void ExecuteOpenShiftCommand(object p)
        {

            try
            {
                // These fields are set before the amount is parsed. If parsing fails, they stay on
                // Shift, but the shift is not inserted.
                Shift.OpenUser = GlobalModels.User;
                Shift.OpenTime = DateTime.Now;
                Shift.Register = GlobalModels.Register;
                double result = 0;

                // Empty or non-numeric input is rejected with a warning and the dialog stays open.
                // Parsing uses the current culture, so "12,50" and "12.50" may read differently.
                if (!double.TryParse(CashCountString, out result))
                    throw new FormatException("The opening cash amount is not a valid number.");

                // For example, "250" becomes 250.0 in OpenCash.
                Shift.OpenCash = result;

                await ShiftDAL.Insert(Shift);

                // The shift is read back using the Id that Shift holds after the insert.
                // GlobalModels.Shift becomes whatever ShiftDAL returns for that Id.
                GlobalModels.Shift = await ShiftDAL.GetShiftById(Shift.Id);

                // The dialog closes only after both the insert and the reload have completed
                // without throwing.
                this.CloseDialog = true;

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }

        }


        #endregion

        #region CancelCommand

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

        private void ExecuteCloseCommand(object p)
        {
            try
            {
                // GlobalModels.Shift is not touched here, so cancelling leaves any current shift
                // in place.
                this.CloseDialog = true;

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #endregion

        #region Methods

        #endregion
    }
}
