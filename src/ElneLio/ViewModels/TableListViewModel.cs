/*
 * Drives a screen that lists Table entities for one Location at a time. The constructor subscribes
 * to table and location entity messages, restores the aligned-mode flag from the registry and
 * starts loading locations. Selecting a location, including the first one picked automatically
 * after the load, runs LoadTables for its Id; LoadTables replaces Tables and selects the first
 * table. Add and update show an editor backed by a fresh TableViewModel, whose save broadcasts
 * Added or Changed. Delete removes through TableDAL and broadcasts Deleted, and OnMessage applies
 * all three kinds of message to the loaded collections.
 */
using Common.Extensions;
using Common.MVVM;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.UIClasses;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    public class TableListViewModel : BindableViewModel
	{
		#region  | Fields  || 

		/// <summary>
		/// Restored from the "IsAlignedMode" registry value in the constructor; changing it only
		/// raises a notification until SaveAlignedModeCommand writes it back and passes it to the
		/// order view model.
		/// </summary>
		private bool _IsAlignedMode;
		
		private Data.Entities.Location _SelectedLocation;
		
		/// <summary>
		/// Stays null until the first LoadTables for the selected location completes, and is
		/// replaced by a new collection on each location change rather than cleared.
		/// </summary>
		private System.Collections.ObjectModel.ObservableCollection<Data.Entities.Table> _Tables;
		private System.Collections.ObjectModel.ObservableCollection<Data.Entities.Location> _Locations;
		
		private Data.Entities.Table _SelectedTable;
		
		/// <summary>
		/// Shows the editor panel; TableViewModel's save and close set it back to false through
		/// GlobalModels.
		/// </summary>
		private bool _IsCreateControlVisible;

		/// <summary>
		/// The editor's view model, replaced by a new instance on every add or update.
		/// </summary>
		private TableViewModel _TableViewModel;

		#endregion

		#region | Constructors |	

		public TableListViewModel()
		{
			try
			{
				//Register with the Messenger
				Messenger.Default.Register<EntityMessage<Data.Entities.Table>>(this, OnMessage);
				// The two OnMessage overloads are picked by the message's entity type, so table
				// and location messages go to separate handlers.
				Messenger.Default.Register<EntityMessage<Data.Entities.Location>>(this, OnMessage);

                
				// Convert.ToBoolean accepts "True" or "False" in any letter case, which matches
				// what bool.ToString stores in ExecuteSaveAlignedModeCommand; any other non-blank
				// text throws FormatException, which the catch below reports.
				if (! string.IsNullOrWhiteSpace(GlobalModels.ReadRegistryPropertyValue("IsAlignedMode")))
				{
                    IsAlignedMode = Convert.ToBoolean(GlobalModels.ReadRegistryPropertyValue("IsAlignedMode"));
                }

                // LoadList is async void, so the constructor returns before locations arrive, and
                // errors during the load are reported by LoadList's own catch, not this one.
                LoadList();
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex);
			}
		}

		/// <summary>
		/// Fetches every location and selects the first one, which starts LoadTables through the
		/// SelectedLocation setter. With no locations, SelectedLocation is not set by this method
		/// and no tables are loaded.
		/// </summary>
		public async void LoadList()
		{
			try
			{
				Locations = (await ElneLio.EntityFramwork.LocationDAL.GetLocations()).ToObservableCollection();
				// An empty result leaves the current selection as it is, even though Locations has
				// been replaced.
				if (Locations.Any())
                {
                    SelectedLocation = Locations.FirstOrDefault();
                }
					
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex);
			}
		}

		#endregion

		#region  | Methods |	
		/// <summary>
		/// Calls are fire-and-forget, so several can overlap when the user switches locations
		/// quickly. The check after the await drops stale results. For example, select location 1,
		/// then location 2 before location 1's query returns: when location 1's tables arrive,
		/// SelectedLocation.Id is 2, so they are discarded and only location 2's tables are shown.
		/// </summary>
		private async void LoadTables(int p_LocationId)
		{
			try
			{				
				var l_Tables = (await ElneLio.EntityFramwork.TableDAL.GetTables(p_LocationId)).ToObservableCollection();

				if (SelectedLocation == null || SelectedLocation.Id != p_LocationId)
				{
					return;
				}

				Tables = l_Tables;

				// When the new list is empty, SelectedTable keeps its previous value.
				if (Tables.Any())
                {
					SelectedTable = Tables.FirstOrDefault();
				}
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex);
			}
		}
		#endregion

		#region  | Properties |		

		public bool IsAlignedMode
        {
            get 
			{ 
				return _IsAlignedMode; 
			}
            set
            {
                if (_IsAlignedMode != value)
                {
					_IsAlignedMode = value;
					OnPropertyChanged("IsAlignedMode");
				}
			}

		}

        public Data.Entities.Location SelectedLocation
		{
			get { return _SelectedLocation; }
			set
			{
                if (_SelectedLocation != value)
                {
					_SelectedLocation = value;
					OnPropertyChanged("SelectedLocation");
					OnPropertyChanged("IsRowSelected");

					// Setting the selection to null leaves the previous location's Tables in
					// place.
					if (SelectedLocation != null)
					{
						// Runs on every different assignment, including the reselection done by
						// the location Changed handler.
						LoadTables(SelectedLocation.Id);
					}
				}
			}

		}
		
		public ObservableCollection<Data.Entities.Table> Tables
		{
			get { return _Tables; }
			set
			{
                if (_Tables != value)
                {
					_Tables = value;
					OnPropertyChanged("Tables");
				}
			}

		}		


		public ObservableCollection<Data.Entities.Location> Locations
		{
			get { return _Locations; }
			set
			{
                if (_Locations != value)
                {
					_Locations = value;
					OnPropertyChanged("Locations");
				}
			}

		}
		
		public Data.Entities.Table SelectedTable
		{
			get { return _SelectedTable; }
			set
			{
                if (_SelectedTable != value)
                {
					_SelectedTable = value;
					OnPropertyChanged("SelectedTable");
					// IsRowSelected has no backing field, so it must be raised here for bindings
					// to read it again.
					OnPropertyChanged("IsRowSelected");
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
					OnPropertyChanged("IsCreateControlVisible");
				}
			}

		}

		public TableViewModel TableViewModel
		{
			get { return _TableViewModel; }
			set
			{
                if (_TableViewModel != value)
                {
					_TableViewModel = value;
					OnPropertyChanged("TableViewModel");
				}
			}

		}

		public bool IsRowSelected
		{
			get
			{
				return SelectedTable != null;
			}
		}

        #endregion

        #region  | Commands |  

        private ElneLio.MVVM.RelayCommand _SaveAlignedModeCommand;
        /// <summary>
        /// Each command is created on first access and then cached, so every binding gets the same
        /// instance.
        /// </summary>
        public ICommand SaveAlignedModeCommand =>
            _SaveAlignedModeCommand ?? (_SaveAlignedModeCommand = new ElneLio.MVVM.RelayCommand(p => ExecuteSaveAlignedModeCommand(p)));

        private ElneLio.MVVM.RelayCommand _AddCommand;
		public ICommand AddCommand =>
			_AddCommand ?? (_AddCommand = new ElneLio.MVVM.RelayCommand(p => ExecuteAddCommand(p)));

		private ElneLio.MVVM.RelayCommand _UpdateCommand;
		public ICommand UpdateCommand =>
			_UpdateCommand ?? (_UpdateCommand = new ElneLio.MVVM.RelayCommand(p => ExecuteUpdateCommand(p)));

		private ElneLio.MVVM.RelayCommand _CloseConfigurationCommand;
		public ICommand CloseConfigurationCommand =>
			_CloseConfigurationCommand ?? (_CloseConfigurationCommand = new ElneLio.MVVM.RelayCommand(p => ExecuteCloseConfigurationCommand(p)));

		private ElneLio.MVVM.RelayCommand _DeleteCommand;
		public ICommand DeleteCommand =>
			_DeleteCommand ?? (_DeleteCommand = new ElneLio.MVVM.RelayCommand(p => ExecuteDeleteCommand(p)));

		#endregion

		#region  | Command Methods |  

		/// <summary>
		/// Leaves configuration by switching the main tab to Dashboard; none of this view model's
		/// state is reset.
		/// </summary>
		private void ExecuteCloseConfigurationCommand(object p)
		{
			try
			{
				GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.Dashboard;
            }
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex);
			}
		}

		private void ExecuteAddCommand(object p)
		{
			try
			{
                IsCreateControlVisible = true;
                // The new TableViewModel starts with a new Table, so its save takes the insert
                // branch when that entity's Id is 0.
                TableViewModel = new TableViewModel();
                // Pre-fills the current location; this is null when no locations were loaded.
                TableViewModel.Table.Location = SelectedLocation;
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex);
			}
		}

		private void ExecuteSaveAlignedModeCommand(object p)
		{
			try
			{
				// bool.ToString writes "True" or "False", the form the constructor reads back with
				// Convert.ToBoolean.
				GlobalModels.WriteRegistryPropertyValue("IsAlignedMode", IsAlignedMode.ToString());
				// Also pushes the value to the order view model, so the order screen uses it
				// without reading the registry.
				GlobalModels.MainViewModel.OrderViewModel.IsAlignedMode = IsAlignedMode;
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex);
			}
		}

		/// <summary>
		/// The editor becomes visible before the fetch finishes, and its empty Table is then
		/// replaced by the one loaded by Id. If no table is selected, SelectedTable.Id throws and
		/// the exception is reported after the empty editor is already showing.
		/// </summary>
		private async void ExecuteUpdateCommand(object p)
		{
			try
			{
                IsCreateControlVisible = true;
                TableViewModel = new TableViewModel();
                TableViewModel.Table = await ElneLio.EntityFramwork.TableDAL.GetTableById(SelectedTable.Id);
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
				// The command parameter becomes the selection even if the user then cancels; a
				// parameter that is not a Table yields null.
				SelectedTable = p as Data.Entities.Table;

				//Delete Confirmation
				if (MessageBox.Show("Are you sure you want to delete this Table?", "Delete Table", MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes)
				{
					return;
				}

				// Kept in a local so the Deleted message carries the entity that was actually
				// deleted.
				var deletedTable = SelectedTable;
				await ElneLio.EntityFramwork.TableDAL.Delete(deletedTable);

				// This same instance receives the message, and OnMessage removes the table from
				// Tables.
				Messenger.Default.Send(new EntityMessage<Data.Entities.Table>(deletedTable,EntityMessageType.Deleted));
            }
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex);
			}
		}

		#endregion

		#region  | Event Handlers |        

		/// <summary>
		/// Keeps Locations in step with location edits broadcast elsewhere. Added is skipped while
		/// the list is still null.
		/// </summary>
		private void OnMessage(EntityMessage<Data.Entities.Location> message)
		{
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    if (Locations != null)
                    {
						Locations.Add(message.Entity);
					}
						
					break;
                case EntityMessageType.Changed:

                    //Get the Edited Entity in the List
                    Data.Entities.Location p_LocationToChange = Locations.FirstOrDefault(x => x.Equals(message.Entity));

                    if (p_LocationToChange != null)
                    {
                        //Get the index in the collection of the selected entity
                        int p_Index = Locations.IndexOf(p_LocationToChange);

                        //Remove from the collection
                        Locations.Remove(p_LocationToChange);

                        //Add the Edited entity in the same place as the old entity 
                        Locations.Insert(p_Index, message.Entity);

                        //Select it this is needed because it will select the item before the added one
                        //in this case it will select the edited record again
                        SelectedLocation = message.Entity;
                    }

                    break;

                // If the removed location was selected, SelectedLocation still refers to it.
                case EntityMessageType.Deleted:

                    //Get the deleted Entity in the List
                    Data.Entities.Location p_LocationToDelete = Locations.FirstOrDefault(x => x.Equals(message.Entity));

                    if (p_LocationToDelete != null)
                    {
                        Locations.Remove(p_LocationToDelete);
                    }
                    break;
            }
		}

		/// <summary>
		/// Mirrors the location handler for tables, but a Changed table is not reselected.
		/// </summary>
		private void OnMessage(EntityMessage<Data.Entities.Table> message)
		{
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
					// Tables can be null until the first table load finishes, so an early added
					// message is skipped rather than throwing.
					if (Tables != null)
					{
						Tables.Add(message.Entity);
					}
                    break;
                case EntityMessageType.Changed:

                    //Get the Edited Entity in the List
                    Data.Entities.Table p_TableToChange = Tables.FirstOrDefault(x => x.Equals(message.Entity));

                    if (p_TableToChange != null)
                    {
                        //Get the index in the collection of the selected entity
                        int p_Index = Tables.IndexOf(p_TableToChange);

                        //Remove from the collection
                        Tables.Remove(p_TableToChange);

                        //Add the Edited entity in the same place as the old entity 
                        Tables.Insert(p_Index, message.Entity);
                    }

                    break;

                case EntityMessageType.Deleted:

                    //Get the deleted Entity in the List
                    Data.Entities.Table p_TableToDelete = Tables.FirstOrDefault(x => x.Equals(message.Entity));

                    if (p_TableToDelete != null)
                    {
                        Tables.Remove(p_TableToDelete);
                    }
                    break;
            }
		}
		#endregion
	}
}
