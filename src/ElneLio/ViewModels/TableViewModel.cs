/*
 * Holds the single Table being created or edited in the editor panel and saves it through
 * TableDAL. An Id of 0 means the table is inserted and announced as Added; any other Id means it
 * is updated and announced as Changed. TableListViewModel's OnMessage applies either message to
 * its list. After a successful save, or on close, the panel is hidden by clearing
 * IsCreateControlVisible on the TableListViewModel reached through GlobalModels.
 */
using Common.Extensions;
using Common.MVVM;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.UIClasses;
using System;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    public class TableViewModel: BindableViewModel
    {
        #region  | Fields  ||

        private Data.Entities.Table _Table;

        #endregion

        #region | Constructors |	

        public TableViewModel()
        {
            try
            {
                // Starts with a new entity for the add path; the update path replaces it with the
                // one fetched by Id.
                Table = new Data.Entities.Table();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region  | Methods |		
        #endregion

        #region  | Properties |

        public Data.Entities.Table Table
        {
            get { return _Table; }
            set
            {
                if (_Table != value)
                {
                    _Table = value;
                    OnPropertyChanged("Table");
                }
            }
        }


        #endregion

        #region  | Commands |  

        private ElneLio.MVVM.RelayCommand _CloseCommand;
        public ICommand CloseCommand =>
            _CloseCommand ?? (_CloseCommand = new ElneLio.MVVM.RelayCommand(p => ExecuteCloseCommand(p)));

        private ElneLio.MVVM.RelayCommand _SaveCommand;
        public ICommand SaveCommand =>
            _SaveCommand ?? (_SaveCommand = new ElneLio.MVVM.RelayCommand(p => ExecuteSaveCommand(p)));

        #endregion

        #region  | Command Methods |  
        private async void ExecuteSaveCommand(object p)
        {
            try
            {
                // Id 0 is read as "not stored yet", which decides between insert and update.
                if (Table.Id == 0)
                {
                    // A null result counts as failure: the method returns with no message sent and
                    // the editor stays open.
                    if (await ElneLio.EntityFramwork.TableDAL.Insert(Table) == null)
                    {
                        return;
                    }

                    // Sends this same Table instance, so the list ends up holding the object that
                    // was edited in the form.
                    Messenger.Default.Send(new EntityMessage<Data.Entities.Table>(Table, EntityMessageType.Added));
                }
                else
                {
                    // Same failure rule as insert: a null result keeps the panel open and sends no
                    // Changed message.
                    if (await ElneLio.EntityFramwork.TableDAL.Update(Table) == null)
                    {
                        return;
                    }

                    Messenger.Default.Send(new EntityMessage<Data.Entities.Table>(Table, EntityMessageType.Changed));
                }

                //Go Back
                GlobalModels.MainViewModel.ConfigurationViewModel.TableManagementViewModel.TableListViewModel.IsCreateControlVisible = false;

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Only hides the panel: nothing is saved and no message is sent.
        /// </summary>
        private void ExecuteCloseCommand(object p)
        {
            try
            {
                GlobalModels.MainViewModel.ConfigurationViewModel.TableManagementViewModel.TableListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region  | Event Handlers |      
        #endregion
    }
}
