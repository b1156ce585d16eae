/*
 * Backs a form for creating or editing a single product, with the edited Product entity as the
 * shared state that every command reads or changes in place. The view sets Product and then calls
 * LoadList, which fetches the add-ons of the product's category and flags those already in
 * Product.FreeAddOns. Commands add and remove free add-ons, options and JPEG images on that
 * entity; the save command checks it, inserts or updates it through ProductDAL and announces the
 * result through the MVVM Light messenger. When the ProductsAIImage setting is on, a background
 * task asks the image service for a product picture and stores it. Save then either hides the form
 * or opens a fresh one. Errors are passed to GlobalModels.FoundExceptionUI rather than rethrown.
 */
using Common;
using Common.MVVM;
using Data.Entities;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Win32;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.Services;
using ElneLio.UIClasses;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;


namespace ElneLio.ViewModels
{
	/// <summary>
	/// Bindable state and commands for the product form; each setter raises a change notification
	/// only when the new value differs from the old one.
	/// </summary>
	public class ProductViewModel : BindableViewModel
	{
		#region "Private Members"
		/// <summary>
		/// The entity being edited. Commands change its collections and image objects in place, so
		/// those changes raise no notification from this property.
		/// </summary>
		private Data.Entities.Product _Product;
		private ObservableCollection<string> _Printers;
		/// <summary>
		/// The option being typed into the form. It stays out of Product.ProductOptions until
		/// AddOptionCommand appends it.
		/// </summary>
		private OrderOption _ProductOption;
		private bool _IsTileStyleVisible;
		private bool _IsOfferTabVisible;
		/// <summary>
		/// Add-ons of the product's category. Each item's IsAdded flag mirrors whether
		/// Product.FreeAddOns holds an entry with the same add-on Id.
		/// </summary>
		private ObservableCollection<AddOn> _AddOns;
		private int _SelectedTabIndex;
		private RelayCommand _CloseCommand;
		private RelayCommand _ApplyStyleToCategoryCommand;
		private RelayCommand _AddFreeAddOnCommand;
		private RelayCommand _RemoveFreeAddOnCommand;
		private RelayCommand _AddImageCommand;
		private RelayCommand _AddOptionImageCommand;
		private RelayCommand _AddSelfCheckoutImageCommand;
		private RelayCommand _HideTileStyleCommand;
		private RelayCommand _ShowTileStyleCommand;
		private RelayCommand _SaveCommand;
		private RelayCommand _AddOptionCommand;
		private RelayCommand _DeleteOptionCommand;
		/// <summary>
		/// Default prompt sent to the image service with the product name and category name. It can
		/// be changed through ImagePrompt before a save.
		/// </summary>
		private string _ImagePrompt = "Professional food product photography of a single item. Clean and simple presentation with natural colors and accurate textures. Shot at a 45-degree angle with soft studio lighting and shallow depth of field. Sharp focus on the item, high-quality commercial style. Neutral background or pure white background. No people, no text, no watermark. Item is isolated and centered. Shot at a 45-degree angle on a clean modern background, soft studio lighting, shallow depth of field, sharp focus on the food. High contrast, cinematic lighting, glossy highlights, steam or freshness effect visible. Restaurant-quality presentation, premium commercial food image, best resolution, no people, no text, no watermark";
		#endregion
		#region "Public Properties"
		/// <summary>
		/// The comparison is by reference, so assigning the same instance again raises no
		/// notification.
		/// </summary>
		public Data.Entities.Product Product
		{
			get { return _Product; }
			set
			{
				if (_Product != value)
				{
					_Product = value;
					OnPropertyChanged(nameof(Product));
				}
			}
		}
		public ObservableCollection<string> Printers
		{
			get { return _Printers; }
			set
			{
				if (_Printers != value)
				{
					_Printers = value;
					OnPropertyChanged(nameof(Printers));
				}
			}
		}
		public OrderOption ProductOption
		{
			get { return _ProductOption; }
			set
			{
				if (_ProductOption != value)
				{
					_ProductOption = value;
					OnPropertyChanged(nameof(ProductOption));
				}
			}
		}
		public bool IsTileStyleVisible
		{
			get { return _IsTileStyleVisible; }
			set
			{
				if (_IsTileStyleVisible != value)
				{
					_IsTileStyleVisible = value;
					OnPropertyChanged(nameof(IsTileStyleVisible));
				}
			}
		}
		public bool IsOfferTabVisible
		{
			get { return _IsOfferTabVisible; }
			set
			{
				if (_IsOfferTabVisible != value)
				{
					_IsOfferTabVisible = value;
					OnPropertyChanged(nameof(IsOfferTabVisible));
				}
			}
		}
		public ObservableCollection<AddOn> AddOns
		{
			get { return _AddOns; }
			set
			{
				if (_AddOns != value)
				{
					_AddOns = value;
					OnPropertyChanged(nameof(AddOns));
				}
			}
		}
		public int SelectedTabIndex
		{
			get { return _SelectedTabIndex; }
			set
			{
				if (_SelectedTabIndex != value)
				{
					_SelectedTabIndex = value;
					OnPropertyChanged(nameof(SelectedTabIndex));
				}
			}
		}
		public string ImagePrompt
		{
			get { return _ImagePrompt; }
			set
			{
				if (_ImagePrompt != value)
				{
					_ImagePrompt = value;
					OnPropertyChanged(nameof(ImagePrompt));
				}
			}
		}
		#endregion
		#region "Public Commands"
		/// <summary>
		/// Each command is created the first time its getter runs and then reused on later reads.
		/// </summary>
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
		public ICommand ApplyStyleToCategoryCommand
		{
			get
			{
				if (_ApplyStyleToCategoryCommand == null)
				{
					_ApplyStyleToCategoryCommand = new RelayCommand(p => ExecuteApplyStyleToCategoryCommand(p));
				}

				return _ApplyStyleToCategoryCommand;
			}
		}
		public ICommand AddFreeAddOnCommand
		{
			get
			{
				if (_AddFreeAddOnCommand == null)
				{
					_AddFreeAddOnCommand = new RelayCommand(p => ExecuteAddFreeAddOnCommand(p));
				}

				return _AddFreeAddOnCommand;
			}
		}
		public ICommand RemoveFreeAddOnCommand
		{
			get
			{
				if (_RemoveFreeAddOnCommand == null)
				{
					_RemoveFreeAddOnCommand = new RelayCommand(p => ExecuteRemoveFreeAddOnCommand(p));
				}

				return _RemoveFreeAddOnCommand;
			}
		}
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
		public ICommand AddOptionImageCommand
		{
			get
			{
				if (_AddOptionImageCommand == null)
				{
					_AddOptionImageCommand = new RelayCommand(p => ExecuteAddOptionImageCommand(p));
				}

				return _AddOptionImageCommand;
			}
		}
		public ICommand AddSelfCheckoutImageCommand
		{
			get
			{
				if (_AddSelfCheckoutImageCommand == null)
				{
					_AddSelfCheckoutImageCommand = new RelayCommand(p => ExecuteAddSelfCheckoutImageCommand(p));
				}

				return _AddSelfCheckoutImageCommand;
			}
		}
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
		#region "Constructor"
		/// <summary>
		/// Starts with an empty product that has no category, so LoadList must not run until a
		/// Product with a Category has been assigned.
		/// </summary>
		public ProductViewModel()
		{
			try
			{
				SelectedTabIndex = 0;
				Product = new Data.Entities.Product();
				ProductOption = new OrderOption();
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex, true);
			}
		}
		#endregion
		#region "Public Functions"
		/// <summary>
		/// Async void, so callers cannot await it; failures are reported through the catch block
		/// instead. AddOns and Printers are replaced as whole collections, which raises change
		/// notifications for both.
		/// </summary>
		public async void LoadList()
		{
			try
			{
				// Asks for add-ons of the product's category, passing the AddOn type as its int
				// value. Product.Category must be set, or this line throws and the error is
				// reported.
				AddOns = (await AddOnDAL.GetAddOns(Product.Category.Id, Convert.ToInt32(AddOnTypeEnum.AddOn), false, false))
					.ToObservableCollection();
				Printers = GlobalModels.GetPrinter();

				foreach (AddOn addOn in AddOns)
				{
					// Add-ons are matched by Id, not by reference. For example, if FreeAddOns
					// holds an entry for add-on Id 7, only the list item with Id 7 gets IsAdded =
					// true.
					addOn.IsAdded = Product.FreeAddOns.Any(x => x.AddOn.Id == addOn.Id);
				}
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex, true);
			}
		}
		#endregion
		#region "Executed Commands"
		/// <summary>
		/// The parameter is converted to a bool: true hides the form after saving, and false opens
		/// a new blank product. The checks run in order, and the first one that fails shows a
		/// warning and stops the save with nothing stored.
		/// </summary>
		private async void ExecuteSaveCommand(object p)
		{
			try
			{
				bool close = Convert.ToBoolean(p);
				Data.Entities.Product? savedProduct = null;

				if (string.IsNullOrWhiteSpace(Product.Name))
				{
					System.Windows.MessageBox.Show("Please enter Product name", "enter Product name", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
					return;
				}
				// Each enabled printer slot, from first to fifth, must have a printer name chosen.
				if (Product.IsPrinter && string.IsNullOrWhiteSpace(Product.PrinterName))
				{
					System.Windows.MessageBox.Show("Please select printer", "Select printer", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
					return;
				}
				if (Product.IsSecondPrinter && string.IsNullOrWhiteSpace(Product.SecondPrinterName))
				{
					System.Windows.MessageBox.Show("Please select printer", "Select printer", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
					return;
				}
				if (Product.IsThirdPrinter && string.IsNullOrWhiteSpace(Product.ThirdPrinterName))
				{
					System.Windows.MessageBox.Show("Please select printer", "Select printer", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
					return;
				}
				if (Product.IsFourthPrinter && string.IsNullOrWhiteSpace(Product.FourthPrinterName))
				{
					System.Windows.MessageBox.Show("Please select printer", "Select printer", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
					return;
				}
				if (Product.IsFifthPrinter && string.IsNullOrWhiteSpace(Product.FifthPrinterName))
				{
					System.Windows.MessageBox.Show("Please select printer", "Select printer", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
					return;
				}
				// HasOptions is only cleared when there are no options; it is never set to true
				// here.
				if(!Product.ProductOptions.Any())
				{
					Product.HasOptions = false;
				}
				// An Id of 0 marks a product that has not been stored yet, so it is inserted; any
				// other Id is updated.
				if (Product.Id == 0)
				{
					savedProduct = await ProductDAL.Insert(Product);
					// A null result from the data layer ends the save quietly: no message is sent,
					// no image is generated and the form stays open.
					if (savedProduct == null)
					{
						return;
					}
					// The message carries the edited instance, not the object returned by the
					// insert.
					Messenger.Default.Send(new EntityMessage<Data.Entities.Product>(Product, EntityMessageType.Added));
				}
				else
				{
					savedProduct = await ProductDAL.Update(Product);
					if (savedProduct == null)
					{
						return;
					}
					Messenger.Default.Send(new EntityMessage<Data.Entities.Product>(Product, EntityMessageType.Changed));
				}

				// The setting is read twice. If it is missing, no image is generated. A value that
				// Convert.ToBoolean cannot parse throws, and the outer catch reports it.
				if (GlobalModels.SettingsAppRoot.GetValue("ProductsAIImage") != null
					&& Convert.ToBoolean(GlobalModels.SettingsAppRoot.GetValue("ProductsAIImage")))
				{
					// Started and not awaited, so the form closes or resets while generation is
					// still running. Any error from it is swallowed.
					_ = Task.Run(async () =>
					{
						try
						{
							await GenerateProductImageAsync(savedProduct);
						}
						catch (Exception)
						{
							// Silent fail - image generation is optional
						}
					});
				}

				// Close and save-and-new both act on the product list view model reached through
				// GlobalModels.MainViewModel.
				if (close)
				{
					GlobalModels.MainViewModel.ConfigurationViewModel.ProductManagementViewModel.ProductListViewModel.IsCreateControlVisible = false;
				}
				else
				{
					GlobalModels.MainViewModel.ConfigurationViewModel.ProductManagementViewModel.ProductListViewModel.ExecuteAddCommand(null);
				}
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex, true);
			}
		}
		/// <summary>
		/// Hides the form without saving. Unsaved edits stay in the Product instance.
		/// </summary>
		private void ExecuteCloseCommand(object p)
		{
			try
			{
				GlobalModels.MainViewModel.ConfigurationViewModel.ProductManagementViewModel.ProductListViewModel.IsCreateControlVisible = false;
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex, true);
			}
		}

		/// <summary>
		/// Sends this product's current small-tile back and font colours to the data layer for its
		/// category. These are the values shown in the form, even if they have not been saved.
		/// </summary>
		private async void ExecuteApplyStyleToCategoryCommand(object p)
		{
			try
			{
				await CategoryDAL.UpdateStyleForProducts(Product.Category, Product.BackColorSmall, Product.FontColorSmall);
				System.Windows.MessageBox.Show("Style applied to all products of this category", "Style applied", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex, true);
			}
		}

		/// <summary>
		/// The parameter must be an AddOn. Anything else becomes null, the next line throws and the
		/// error is reported. Each call appends a new FreeAddOn that wraps the given add-on.
		/// </summary>
		private void ExecuteAddFreeAddOnCommand(object p)
		{
			try
			{
				AddOn addOn = p as AddOn;

				addOn.IsAdded = true;

				Product.FreeAddOns.Add(new FreeAddOn { AddOn = addOn });
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex, true);
			}
		}

		/// <summary>
		/// The entry is removed by reference. Its flag is then cleared on the AddOns item with the
		/// same Id, because that list item may be a separate object from the one inside the
		/// FreeAddOns entry.
		/// </summary>
		private void ExecuteRemoveFreeAddOnCommand(object p)
		{
			try
			{
				FreeAddOn addOn = p as FreeAddOn;
				Product.FreeAddOns.Remove(addOn);

				AddOn? removedAddOn = AddOns.FirstOrDefault(x => x.Id == addOn.AddOn.Id);

				if (removedAddOn != null)
				{
					removedAddOn.IsAdded = false;
				}
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex, true);
			}
		}

		/// <summary>
		/// A ProductImage is created before the dialog opens, so cancelling still leaves an empty
		/// image object on the product.
		/// </summary>
		private void ExecuteAddImageCommand(object p)
		{
			try
			{
				if (Product.ProductImage == null)
				{
					Product.ProductImage = new ProductImage();
				}

				var openFile = new OpenFileDialog();
				openFile.Filter = "Image Files (*.jpg)|*.jpg";

				bool? res = openFile.ShowDialog();
				if (res == true)
				{
					long filelength = new System.IO.FileInfo(openFile.FileName).Length;

					// The limit is checked in whole kilobytes using integer division. A file of
					// 57,343 bytes gives 55 and is accepted, while 57,344 bytes gives 56 and is
					// rejected.
					if (filelength / 1024 > 55)
					{
						System.Windows.MessageBox.Show("Image size must be less the 55 KB", "Image too large", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
						return;
					}

					using System.Drawing.Image image = System.Drawing.Image.FromFile(openFile.FileName);
					// The file is decoded with System.Drawing and converted to bytes. The using
					// declaration disposes the image at the end of the block.
					Product.ProductImage.LowImage = Globals.ImageToByteArray(image);
				}
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex, true);
			}
		}
		/// <summary>
		/// Same flow as the product image, but applied to the OrderOption passed in as the
		/// parameter, with a 50 KB limit.
		/// </summary>
		private void ExecuteAddOptionImageCommand(object p)
		{
			try
			{
				Data.Entities.OrderOption productOption = p as Data.Entities.OrderOption;

				if (productOption.ProductImage == null)
				{
					productOption.ProductImage = new ProductImage();
				}

				var openFile = new OpenFileDialog();
				openFile.Filter = "Image Files (*.jpg)|*.jpg";

				bool? res = openFile.ShowDialog();
				if (res == true)
				{
					long filelength = new System.IO.FileInfo(openFile.FileName).Length;

					// With integer division, a file of up to 52,223 bytes passes, since 52,223 /
					// 1024 = 50.
					if (filelength / 1024 > 50)
					{
						System.Windows.MessageBox.Show("Image size must be less the 50 KB", "Image too large", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
						return;
					}

					using System.Drawing.Image image = System.Drawing.Image.FromFile(openFile.FileName);
					productOption.ProductImage.LowImage = Globals.ImageToByteArray(image);
				}
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex, true);
			}
		}
		/// <summary>
		/// Same flow for the self-checkout image, with a 100 KB limit (files of up to 103,423 bytes
		/// pass).
		/// </summary>
		private void ExecuteAddSelfCheckoutImageCommand(object p)
		{
			try
			{
				if (Product.ProductSelfCheckoutImage == null)
				{
					Product.ProductSelfCheckoutImage = new ProductImage();
				}

				var openFile = new OpenFileDialog();
				openFile.Filter = "Image Files (*.jpg)|*.jpg";

				bool? res = openFile.ShowDialog();
				if (res == true)
				{
					long filelength = new System.IO.FileInfo(openFile.FileName).Length;

					if (filelength / 1024 > 100)
					{
						System.Windows.MessageBox.Show("Image size must be less the 100 KB", "Image too large", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
						return;
					}

					using System.Drawing.Image image = System.Drawing.Image.FromFile(openFile.FileName);
					Product.ProductSelfCheckoutImage.LowImage = Globals.ImageToByteArray(image);
				}
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex, true);
			}
		}
		/// <summary>
		/// Only toggles the flag that the view binds the tile-style panel to.
		/// </summary>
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
		/// <summary>
		/// The pending option itself is appended, and then a new one is created in its place, so
		/// later typing in the form does not change the option already added.
		/// </summary>
		private void ExecuteAddOptionCommand(object p)
		{
			try
			{
				if (string.IsNullOrWhiteSpace(ProductOption.Name))
				{
					System.Windows.MessageBox.Show("Please enter option name", "Enter option name", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
					return;
				}

				Product.ProductOptions.Add(ProductOption);
				ProductOption = new OrderOption();

			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex, true);
			}
		}
		/// <summary>
		/// Removes by reference. A parameter that is not an OrderOption becomes null, and nothing
		/// is removed.
		/// </summary>
		private void ExecuteDeleteOptionCommand(object p)
		{
			try
			{
				OrderOption productOption = p as OrderOption;

				Product.ProductOptions.Remove(productOption);
			}
			catch (Exception ex)
			{
				GlobalModels.FoundExceptionUI(ex, true);
			}
		}

		/// <summary>
		/// Runs on a thread-pool thread through Task.Run. ImagePrompt is read at the time of the
		/// call, not at the time of the save. Any failure is swallowed, so the save has already
		/// succeeded without an image.
		/// </summary>
		private async Task GenerateProductImageAsync(Data.Entities.Product product)
		{
			try
			{
				// Skip if product already has an image
				if (product.ProductImage != null && product.ProductImage.LowImage != null
					&& product.ProductImage.LowImage.Length > 0)
				{
					return;
				}

				// Skip if product name is empty
				if (string.IsNullOrWhiteSpace(product.Name))
				{
					return;
				}

				AzureImageService azureService = new AzureImageService();
				// Uses product.Category.Name, so a product without a category throws here and the
				// error is swallowed.
				AzureImageService.ImageDownloadResult result = await azureService.GenerateAndUploadProductImageAsync(
					product.Name,
					ImagePrompt,
					product.Category.Name,
					product.Id
				);

				// The returned bytes may be null and are stored as they are.
				byte[]? imageData = result.ImageBytes;

				// Update the product with the image
				if (product.ProductImage == null)
				{
					product.ProductImage = new Data.Entities.ProductImage();
				}

				product.ProductImage.LowImage = imageData;

				// Save the product image if it doesn't have an ID
				if (product.ProductImage.Id == 0)
				{
					Data.Entities.ProductImage? savedImage = await ProductImageDAL.Insert(product.ProductImage);
					if (savedImage != null)
					{
						// Update the product image references to the saved image
						product.ProductImageId = savedImage.Id;
						// The self-checkout image reference is pointed at the same generated image
						// row as the main image when no self-checkout image was chosen.
						if (product.ProductSelfCheckoutImage?.LowImage == null || product.ProductSelfCheckoutImage.LowImage.Length == 0)
						{
							product.ProductSelfCheckoutImageId = savedImage.Id;
						}
						// Saves the new image references on the product row.
						await ProductDAL.Update(product);
					}
				}
				else
				{
					// Update existing image
					await ProductImageDAL.Update(product.ProductImage);
					// Saves the product again after the existing image row has been updated.
					await ProductDAL.Update(product);
				}
			}
			catch (Exception)
			{
				// Silent fail - image generation is optional
			}
		}
		#endregion
	}
}
