/*
 * Closes the current shift. The entered cash count text is parsed first; the bound Shift then gets
 * the globally logged-in user as closer, the current local time and the counted amount, and is
 * saved through ShiftDAL. The global shift reference is cleared before CloseDialog is set.
 * CloseCommand only sets CloseDialog and leaves the shift unchanged, and errors in either command
 * go to FoundExceptionUI.
 */
using Common.MVVM;
using Data.Entities;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.Services;
using ElneLio.UIClasses;
using System;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    public class CloseShiftViewModel : BindableViewModel
    {
        #region Objects

        #region Fields  

        private string _CashCountString;
        /// <summary>
        /// Shift must be assigned before CloseShiftCommand runs; if it is null, the first property
        /// write throws and the error is reported instead.
        /// </summary>
        private Shift _Shift;

        #endregion

        #region Constructor

        public CloseShiftViewModel()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The count is kept as text so any input can be bound; it becomes a number only when
        /// CloseShiftCommand runs.
        /// </summary>
        public string CashCountString
        {
            get
            {
                return this._CashCountString;
            }
            set
            {
                if (this._CashCountString != value)
                {
                    this._CashCountString = value;
                    OnPropertyChanged("CashCountString");
                }
            }
        }

        public Shift Shift
        {
            get
            {
                return this._Shift;
            }
            set
            {
                if (this._Shift != value)
                {
                    this._Shift = value;
                    OnPropertyChanged("Shift");
                }
            }
        }

        #endregion

        #endregion

        #region Commands

        #region Commnad Fields

        private RelayCommand _CloseShiftCommand;
        private RelayCommand _CloseCommand;

        #endregion
        #region Commnad Properties

        public ICommand CloseShiftCommand
        {
            get
            {
                if (this._CloseShiftCommand == null)
                {
                    this._CloseShiftCommand = new RelayCommand((p) =>
                    {
                        ExecuteCloseShiftCommand(p);
                    });
                }
                return this._CloseShiftCommand;
            }
        }

        public ICommand CloseCommand
        {
            get
            {
                if (this._CloseCommand == null)
                {
                    this._CloseCommand = new RelayCommand((p) =>
                    {
                        ExecuteCloseCommand(p);
                    });
                }
                return this._CloseCommand;
            }
        }

        #endregion

        #endregion

        #region Methods

        #region Commnad Methods

        private async void ExecuteCloseShiftCommand(object p)
        {
            try
            {
                double count = 0.0;
                // Empty or unparsable text is reported as an error and the shift is left open.
                // Parsing uses the current culture, so "12,50" reads as
                // 12.5 only where a comma is the decimal separator.
                if (!double.TryParse(this.CashCountString, out count))
                    throw new FormatException("The cash count is not a valid number.");
                // The closer is taken from GlobalModels.User, not from anything stored on the
                // shift itself.
                this.Shift.CloseUser = GlobalModels.User;
                this.Shift.CloseTime = DateTime.Now;
                this.Shift.CloseCash = count;
                await ShiftDAL.Update(this.Shift);
                // This is cleared only after the update has been awaited. A failed save therefore
                // leaves GlobalModels.Shift set and CloseDialog unset, although the Shift object
                // keeps the close values written above.
                GlobalModels.Shift = null;
                CloseDialog = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex,true);
            }
        }

        /// <summary>
        /// Dismisses without saving; CashCountString and Shift are left as they are.
        /// </summary>
        private void ExecuteCloseCommand(object p)
        {
            try
            {
                CloseDialog = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex,true);
            }
        }

        #endregion

        #endregion
    }
}
