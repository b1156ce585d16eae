/*
 * Collects a cash count with one line per currency. On construction a new CashCount is created,
 * and a CashCountDetail is appended for each currency returned by the data layer, copying its name
 * and multiplier. The user types a number into CountString and runs AddCountCommand with the
 * target detail as parameter. The command stores that number as the detail's Count and clears the
 * entry.
 */
using System;
using ElneLio.MVVM;
using System.Windows.Input;
using ElneLio.EntityFramwork;
using Data.Entities;

namespace ElneLio.ViewModels
{
    public class CashCountViewModel : Common.MVVM.BindableViewModel
    {
        private string _CountString;
        private Data.Entities.CashCount _CashCount;

        public CashCountViewModel()
        {
            try
            {
                LoadLists();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private async void LoadLists()
        {
            try
            {
                // CashCount is assigned before the await, so the view has an empty count to bind
                // to while the currencies load.
                CashCount = new CashCount();
                var currencies = await CurrencyDAL.GetCurrencys();

                foreach (var currency in currencies)
                {
                    var cashDetail = new CashCountDetail
                    {
                        Multiplier = currency.Multiplier,
                        Name = currency.Name
                    };

                    CashCount.CashCountDetails.Add(cashDetail);
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        public string CountString
        {
            get
            {
                return _CountString;
            }
            set
            {
                if (_CountString != value)
                {
                    _CountString = value;
                    OnPropertyChanged("CountString");
                }
            }
        }

        public CashCount CashCount
        {
            get
            {
                return _CashCount;
            }
            set
            {
                if (_CashCount != value)
                {
                    _CashCount = value;
                    OnPropertyChanged("CashCount");
                }
            }
        }



        #region Commands
        #region AddCountCommand
        RelayCommand _AddCountCommand;
        public ICommand AddCountCommand
        {
            get
            {
                if (_AddCountCommand == null)
                {
                    _AddCountCommand = new RelayCommand(p => ExecuteAddCountCommand(p));
                }
                return _AddCountCommand;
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

        #endregion
        private void ExecuteAddCountCommand(object p)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(CountString))
                    return;

                CashCountDetail detail = p as CashCountDetail;

                int result = 0;
                // Only whole numbers that fit in Int32 are accepted: "12" sets Count to 12, while
                // "1.5" or "12a" returns and keeps the text for correction.
                if (!Int32.TryParse(CountString, out result))
                    return;
                // The parsed number replaces any earlier Count on that detail rather than adding
                // to it.
                detail.Count = result;
                CountString = string.Empty;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }

        }

        void ExecuteCloseCommand(object p)
        {
            try
            {
                CloseDialog = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

    }


}
