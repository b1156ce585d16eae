/*
 * Lists upsell products and hosts their editor panel. The constructor subscribes to UpsellProduct
 * entity messages and starts loading every upsell product. Add and update show the editor with a
 * fresh UpsellProductViewModel, whose save broadcasts Added or Changed; delete removes the
 * selected entry through UpsellProductDAL and broadcasts Deleted. OnMessage applies all three
 * kinds of message to UpsellProducts, so the grid reflects edits without a reload.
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
    public class UpsellProductListViewModel : BindableViewModel
	{
		#region  | Fields  || 

		/// <summary>
		/// Null until LoadList's query completes.
		/// </summary>
		private System.Collections.ObjectModel.ObservableCollection<Data.Entities.UpsellProduct> _UpsellProducts;
		
		/// <summary>
		/// Read by the update and delete commands to decide which record they act on.
		/// </summary>
		private Data.Entities.UpsellProduct _SelectedUpsellProduct;
		
		/// <summary>
		/// Shows the editor panel; UpsellProductViewModel's save and close set it back to false
		/// through GlobalModels.
		/// </summary>
		private bool _IsCreateControlVisible;

		private UpsellProductViewModel _UpsellProductViewModel;

		#endregion

		#region | Constructors |	

		public UpsellProductListViewModel()
		{
			try
			{
				//Register with the Messenger
				Messenger.Default.Register<EntityMessage<Data.Entities.UpsellProduct>>(this, OnMessage);

				// Async void, so the constructor returns before the data arrives, and load errors
				// are reported by LoadList's own catch.
				LoadList();
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex);
			}
		}

		/// <summary>
		/// Public, so it can be called again; each call replaces the whole collection instead of
		/// merging into it.
		/// </summary>
		public async void LoadList()
		{
			try
			{
				UpsellProducts = (await ElneLio.EntityFramwork.UpsellProductDAL.GetUpsellProducts()).ToObservableCollection();
				
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex);
			}
		}

		#endregion

		#region  | Properties |		
		
		public ObservableCollection<Data.Entities.UpsellProduct> UpsellProducts
		{
			get { return _UpsellProducts; }
			set
			{
                if (_UpsellProducts != value)
                {
					_UpsellProducts = value;
					OnPropertyChanged("UpsellProducts");
				}
			}

		}
		
		public Data.Entities.UpsellProduct SelectedUpsellProduct
		{
			get { return _SelectedUpsellProduct; }
			set
			{
                if (_SelectedUpsellProduct != value)
                {
					_SelectedUpsellProduct = value;
					OnPropertyChanged("SelectedUpsellProduct");
					// IsRowSelected is computed from the selection, so its notification has to be
					// raised here as well.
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

		public UpsellProductViewModel UpsellProductViewModel
		{
			get { return _UpsellProductViewModel; }
			set
			{
                if (_UpsellProductViewModel != value)
                {
					_UpsellProductViewModel = value;
					OnPropertyChanged("UpsellProductViewModel");
				}
			}

		}

		/// <summary>
		/// True while an upsell product is selected.
		/// </summary>
		public bool IsRowSelected
		{
			get
			{
				return SelectedUpsellProduct != null;
			}
		}

        #endregion

        #region  | Commands |  

        private ElneLio.MVVM.RelayCommand _AddCommand;
		/// <summary>
		/// Each command is created on first access and then cached, so every binding gets the same
		/// instance.
		/// </summary>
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

		private void ExecuteCloseConfigurationCommand(object p)
		{
			try
			{
				// Leaves configuration by switching the main tab to Dashboard.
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
                // Unlike the table editor, nothing is pre-filled; the new entity's Product is
                // chosen later through SearchProductCommand.
                UpsellProductViewModel = new UpsellProductViewModel();
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex);
			}
		}

		/// <summary>
		/// The panel becomes visible before the fetch finishes. With no selection,
		/// SelectedUpsellProduct.Id throws and the error is reported after the empty editor is
		/// already showing.
		/// </summary>
		private async void ExecuteUpdateCommand(object p)
		{
			try
			{
                IsCreateControlVisible = true;
                UpsellProductViewModel = new UpsellProductViewModel();
                UpsellProductViewModel.UpsellProduct = await ElneLio.EntityFramwork.UpsellProductDAL.GetUpsellProductById(SelectedUpsellProduct.Id);
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex);
			}
		}

		/// <summary>
		/// Acts on SelectedUpsellProduct; the command parameter is not used. Answering No returns
		/// before anything is deleted or sent.
		/// </summary>
		private async void ExecuteDeleteCommand(object p)
		{
			try
			{
				//Delete Confirmation
				if (MessageBox.Show("Are you sure you want to delete this UpsellProduct?", "Delete UpsellProduct", MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes)
				{
					return;
				}

				// Kept in a local so the Deleted message carries the entity that was actually
				// deleted.
				var deletedUpsellProduct = SelectedUpsellProduct;
				await ElneLio.EntityFramwork.UpsellProductDAL.Delete(deletedUpsellProduct);

				// This instance receives the message, and OnMessage removes the entry from
				// UpsellProducts.
				Messenger.Default.Send(new EntityMessage<Data.Entities.UpsellProduct>(deletedUpsellProduct,EntityMessageType.Deleted));
            }
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex);
			}
		}

		#endregion

		#region  | Event Handlers |        

		private void OnMessage(EntityMessage<Data.Entities.UpsellProduct> message)
		{
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
					// The null-conditional skips an Added message that arrives before the first
					// load finishes.
					UpsellProducts?.Add(message.Entity);
                    break;
                case EntityMessageType.Changed:

                    //Get the Edited Entity in the List
                    Data.Entities.UpsellProduct p_UpsellProductToChange = UpsellProducts.FirstOrDefault(x => x.Equals(message.Entity));

                    if (p_UpsellProductToChange != null)
                    {
                        //Get the index in the collection of the selected entity
                        int p_Index = UpsellProducts.IndexOf(p_UpsellProductToChange);

                        //Remove from the collection
                        UpsellProducts.Remove(p_UpsellProductToChange);

                        //Add the Edited entity in the same place as the old entity 
                        UpsellProducts.Insert(p_Index, message.Entity);
                    }

                    break;

                case EntityMessageType.Deleted:

                    //Get the deleted Entity in the List
                    Data.Entities.UpsellProduct p_UpsellProductToDelete = UpsellProducts.FirstOrDefault(x => x.Equals(message.Entity));

                    if (p_UpsellProductToDelete != null)
                    {
                        UpsellProducts.Remove(p_UpsellProductToDelete);
                    }
                    break;
            }
		}
		#endregion
	}
}
