using CalsaRaFood.PaymentSense.Enum.Terminal;
using Data.Entities;
using ElneLio.EntityFramwork;
using ElneLio.Helpers;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using ElneLio.Views;
using ElneLio.Wrappers;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using WPFCustomMessageBox;

namespace ElneLio.ViewModels
{
    /// <summary>
    /// The other half of OrderViewModel: its state, constructor, order rules and the command
    /// methods the first half wires.
    /// </summary>
    public partial class OrderViewModel
    {
        #region Fields

        private bool _IsFirstHalfVisible;
        private bool _IsSecondHalfVisible;
        private bool _IsNoneVisible;
        private bool _IsExtraVisible;
        private bool _IsFreeVisible;
        private bool _IsLessVisible;
        private ObservableCollection<SubMenu> _SubMenus;
        private bool _IsOrderSubMenuVisible;
        private Product _SubMenuProduct;
        private Product _SubMenuSelectedProduct;
        private bool _IsHandleEvoPaymentBatchVisible;
        private SubMenuDetail _SelectedSubMenuDetail;
        private bool _IsSpecialInstructionsVisible;
        private bool _IsMenuSelectionControlVisible;
        private ObservableCollection<Menu> _Menus;
        private double _CategoryTileSize;
        private int _CategoryTileWidth;
        private int _CategoryTileHeight;
        private int _CategoryKioskTileHeight;
        private ObservableCollection<Order> _HoldOrders;
        private ObservableCollection<Order> _ExistingOrders;
        private Order _SelectedHoldOrder;
        private Order _SelectedExistingOrder;
        private ObservableCollection<TableReservation> _TableReservations;
        private TableReservation _SelectedTableReservation;
        private bool _IsProceedToCounterMessageVisible;

        private Order _Order;
        private ObservableCollection<Category> _Categorys;
        private Category _SelectedCategory;
        private ObservableCollection<Product> _Products;
        private ObservableCollection<AddOn> _AddOns;
        private bool _IsAddOnVisible;
        private string _AddOnModifier;
        private OrderDetail _SelectedOrderDetail;
        private bool _IsEditOrderProductControlVisible;
        private Product _DescriptionProduct;
        private bool _IsProductDescriptionVisible;
        private ObservableCollection<SpecialInstruction> _SpecialInstructions;
        private string _CustomInstruction;
        private string _CustomerSearchText;
        private ObservableCollection<ExcelAddressInfo> _ExcelAddressInfos;
        private ObservableCollection<Location> _Locations;
        private ObservableCollection<Table> _Tables;
        private bool _IsTableSelectionControlVisible;
        private bool _IsTableReservationListVisible;
        private bool _IsHoldOrderListVisible;
        private bool _IsExistingOrderListVisible;
        private ObservableCollection<Notification> _Notifications;
        private bool _IsNotificationSelectionVisible;
        private bool _IsSelfCheckoutCartVisible;
        private ObservableCollection<UpsellProduct> _UpsellProducts;
        private bool _IsSelfCheckoutUpsellProductVisible;
        private string _BarcodeNumber;
        private bool _IsCardProcessingScreenVisible;
        private bool _IsTeyaCardProcessingScreenVisible;
        private bool _IsEvoPaymentProcessingScreenVisible;
        private bool _IsVivawalletProcessingScreenVisible;
        private bool _IsWorldpayProcessingScreenVisible;
        private bool _IsIngenicoProcessingScreenVisible;
        private string _CardProcessingStatus;
        private bool _IsWorldpaySignatureVisible;
        private bool _IsAlignedMode;
        private bool _CanChangePrintSettings;

        private RelayCommand _HideSelfCheckoutCartCommand;
        private RelayCommand _ShowSelfCheckoutCartCommand;
        private RelayCommand _HoldCommand;
        private RelayCommand _HideSelfCheckoutUpsellProductCommand;
        private RelayCommand _SearchCustomerCommand;
        private RelayCommand _AzpiralCardCommand;
        private RelayCommand _ExistingCommand;
        private RelayCommand _AddRemoveSplitterCommand;
        private RelayCommand _RescheduleTableReservationCommand;
        private RelayCommand _CancelTableReservationCommand;
        private RelayCommand _HandleEvoPaymentBatchCommand;
        private RelayCommand _HideHoldOrderListCommand;
        private RelayCommand _HideExistingOrderListCommand;
        private RelayCommand _SwitchMenuCommand;
        private RelayCommand _ShowTableReservationListCommand;
        private RelayCommand _HideTableReservationListCommand;
        private RelayCommand _ShowNotificationSelectionCommand;
        private RelayCommand _CloseNotificationSelectionCommand;
        private RelayCommand _AddCommand;
        private RelayCommand _SelectExcelAddressCommand;
        private RelayCommand _SelectNotificationCommand;
        private RelayCommand _CancelOrderCommand;
        private RelayCommand _CloseTableSelectionControlCommand;
        private RelayCommand _SelectLocationCommand;
        private RelayCommand _SelectTableCommand;
        private RelayCommand _MinusWantedTimeCommand;
        private RelayCommand _AddWantedTimeCommand;
        private RelayCommand _AddPagerNumberCommand;
        private RelayCommand _CloseEditOrderProductControlCommand;
        private RelayCommand _ShowEditOrderProductControlCommand;
        private RelayCommand _KeyDownCommand;
        private RelayCommand _SearchBarcodeNumberCommand;
        private RelayCommand _AddMiscellaneousProductCommand;
        private RelayCommand _ClearCustomInstructionCommand;
        private RelayCommand _AddCustomInstructionCommand;
        private RelayCommand _SignatureVerifiedCommand;
        private RelayCommand _CloseCardProcessingScreenCommand;
        private RelayCommand _CancelTeyaPayementCommand;
        private RelayCommand _CloseTeyaCardProcessingScreenCommand;
        private RelayCommand _CloseEvoPaymentProcessingScreenCommand;
        private RelayCommand _CloseVivawalletProcessingScreenCommand;
        private RelayCommand _CloseWorldpayProcessingScreenCommand;
        private RelayCommand _CloseIngenicoProcessingScreenCommand;
        private RelayCommand _CategorySortChangedCommand;
        private RelayCommand _ProductSortChangedCommand;
        private RelayCommand _AddOnSortChangedCommand;
        private RelayCommand _AddSpecialInstructionCommand;
        private RelayCommand _ShowSpecialInstructionsCommand;
        private RelayCommand _HideSpecialInstructionsCommand;
        private RelayCommand _AddQuantityCommand;
        private RelayCommand _ManualQuantityCommand;
        private RelayCommand _ResetSubMenuProductCommand;
        private RelayCommand _ReloadSubMenusCommand;
        private RelayCommand _HideOrderSubMenuCommand;
        private RelayCommand _HideProductDescriptionCommand;
        private RelayCommand _ShowAddOnCommand;
        private RelayCommand _PayCommand;
        private RelayCommand _DashboardCommand;

        #endregion

        #region Properties

        /// <summary>
        /// The order being built on the screen.
        /// </summary>
        public Order Order
        {
            get
            {
                return _Order;
            }
            set
            {
                if (_Order != value)
                {
                    _Order = value;
                    OnPropertyChanged("Order");
                }
            }
        }

        /// <summary>
        /// The categories of the selected menu shown on the screen.
        /// </summary>
        public ObservableCollection<Category> Categorys
        {
            get
            {
                return _Categorys;
            }
            set
            {
                if (_Categorys != value)
                {
                    _Categorys = value;
                    OnPropertyChanged("Categorys");
                }
            }
        }

        /// <summary>
        /// The category whose products are shown; selecting one loads them.
        /// </summary>
        public Category SelectedCategory
        {
            get
            {
                return _SelectedCategory;
            }
            set
            {
                if (_SelectedCategory != value)
                {
                    _SelectedCategory = value;
                    OnPropertyChanged("SelectedCategory");
                    LoadProducts();
                }
            }
        }

        /// <summary>
        /// The products of the selected category.
        /// </summary>
        public ObservableCollection<Product> Products
        {
            get
            {
                return _Products;
            }
            set
            {
                if (_Products != value)
                {
                    _Products = value;
                    OnPropertyChanged("Products");
                }
            }
        }

        /// <summary>
        /// The add-ons of the selected line's category.
        /// </summary>
        public ObservableCollection<AddOn> AddOns
        {
            get
            {
                return _AddOns;
            }
            set
            {
                if (_AddOns != value)
                {
                    _AddOns = value;
                    OnPropertyChanged("AddOns");
                }
            }
        }

        /// <summary>
        /// Shows the add-on panel of the selected line.
        /// </summary>
        public bool IsAddOnVisible
        {
            get
            {
                return _IsAddOnVisible;
            }
            set
            {
                if (_IsAddOnVisible != value)
                {
                    _IsAddOnVisible = value;
                    OnPropertyChanged("IsAddOnVisible");
                }
            }
        }

        /// <summary>
        /// The modifier the next add-on is taken with: empty, None, Less, Extra, Free, FirstHalf or SecondHalf.
        /// </summary>
        public string AddOnModifier
        {
            get
            {
                return _AddOnModifier;
            }
            set
            {
                if (_AddOnModifier != value)
                {
                    _AddOnModifier = value;
                    OnPropertyChanged("AddOnModifier");
                }
            }
        }

        /// <summary>
        /// The order line the quantity, splitter, instruction and add-on commands act on.
        /// </summary>
        public OrderDetail SelectedOrderDetail
        {
            get
            {
                return _SelectedOrderDetail;
            }
            set
            {
                if (_SelectedOrderDetail != value)
                {
                    _SelectedOrderDetail = value;
                    OnPropertyChanged("SelectedOrderDetail");
                }
            }
        }

        public bool IsEditOrderProductControlVisible
        {
            get
            {
                return _IsEditOrderProductControlVisible;
            }
            set
            {
                if (_IsEditOrderProductControlVisible != value)
                {
                    _IsEditOrderProductControlVisible = value;
                    OnPropertyChanged("IsEditOrderProductControlVisible");
                }
            }
        }

        /// <summary>
        /// The product whose description is shown after it is added.
        /// </summary>
        public Product DescriptionProduct
        {
            get
            {
                return _DescriptionProduct;
            }
            set
            {
                if (_DescriptionProduct != value)
                {
                    _DescriptionProduct = value;
                    OnPropertyChanged("DescriptionProduct");
                }
            }
        }

        public bool IsProductDescriptionVisible
        {
            get
            {
                return _IsProductDescriptionVisible;
            }
            set
            {
                if (_IsProductDescriptionVisible != value)
                {
                    _IsProductDescriptionVisible = value;
                    OnPropertyChanged("IsProductDescriptionVisible");
                }
            }
        }

        public ObservableCollection<SpecialInstruction> SpecialInstructions
        {
            get
            {
                return _SpecialInstructions;
            }
            set
            {
                if (_SpecialInstructions != value)
                {
                    _SpecialInstructions = value;
                    OnPropertyChanged("SpecialInstructions");
                }
            }
        }

        /// <summary>
        /// Free text added to the selected line's instructions.
        /// </summary>
        public string CustomInstruction
        {
            get
            {
                return _CustomInstruction;
            }
            set
            {
                if (_CustomInstruction != value)
                {
                    _CustomInstruction = value;
                    OnPropertyChanged("CustomInstruction");
                }
            }
        }

        /// <summary>
        /// Phone number or name typed to find the order's customer.
        /// </summary>
        public string CustomerSearchText
        {
            get
            {
                return _CustomerSearchText;
            }
            set
            {
                if (_CustomerSearchText != value)
                {
                    _CustomerSearchText = value;
                    OnPropertyChanged("CustomerSearchText");
                }
            }
        }

        /// <summary>
        /// The addresses found for the customer's post code.
        /// </summary>
        public ObservableCollection<ExcelAddressInfo> ExcelAddressInfos
        {
            get
            {
                return _ExcelAddressInfos;
            }
            set
            {
                if (_ExcelAddressInfos != value)
                {
                    _ExcelAddressInfos = value;
                    OnPropertyChanged("ExcelAddressInfos");
                }
            }
        }

        public ObservableCollection<Location> Locations
        {
            get
            {
                return _Locations;
            }
            set
            {
                if (_Locations != value)
                {
                    _Locations = value;
                    OnPropertyChanged("Locations");
                }
            }
        }

        public ObservableCollection<Table> Tables
        {
            get
            {
                return _Tables;
            }
            set
            {
                if (_Tables != value)
                {
                    _Tables = value;
                    OnPropertyChanged("Tables");
                }
            }
        }

        public bool IsTableSelectionControlVisible
        {
            get
            {
                return _IsTableSelectionControlVisible;
            }
            set
            {
                if (_IsTableSelectionControlVisible != value)
                {
                    _IsTableSelectionControlVisible = value;
                    OnPropertyChanged("IsTableSelectionControlVisible");
                }
            }
        }

        public bool IsTableReservationListVisible
        {
            get
            {
                return _IsTableReservationListVisible;
            }
            set
            {
                if (_IsTableReservationListVisible != value)
                {
                    _IsTableReservationListVisible = value;
                    OnPropertyChanged("IsTableReservationListVisible");
                }
            }
        }

        public bool IsHoldOrderListVisible
        {
            get
            {
                return _IsHoldOrderListVisible;
            }
            set
            {
                if (_IsHoldOrderListVisible != value)
                {
                    _IsHoldOrderListVisible = value;
                    OnPropertyChanged("IsHoldOrderListVisible");
                }
            }
        }

        public bool IsExistingOrderListVisible
        {
            get
            {
                return _IsExistingOrderListVisible;
            }
            set
            {
                if (_IsExistingOrderListVisible != value)
                {
                    _IsExistingOrderListVisible = value;
                    OnPropertyChanged("IsExistingOrderListVisible");
                }
            }
        }

        public ObservableCollection<Notification> Notifications
        {
            get
            {
                return _Notifications;
            }
            set
            {
                if (_Notifications != value)
                {
                    _Notifications = value;
                    OnPropertyChanged("Notifications");
                }
            }
        }

        public bool IsNotificationSelectionVisible
        {
            get
            {
                return _IsNotificationSelectionVisible;
            }
            set
            {
                if (_IsNotificationSelectionVisible != value)
                {
                    _IsNotificationSelectionVisible = value;
                    OnPropertyChanged("IsNotificationSelectionVisible");
                }
            }
        }

        public bool IsSelfCheckoutCartVisible
        {
            get
            {
                return _IsSelfCheckoutCartVisible;
            }
            set
            {
                if (_IsSelfCheckoutCartVisible != value)
                {
                    _IsSelfCheckoutCartVisible = value;
                    OnPropertyChanged("IsSelfCheckoutCartVisible");
                }
            }
        }

        public ObservableCollection<UpsellProduct> UpsellProducts
        {
            get
            {
                return _UpsellProducts;
            }
            set
            {
                if (_UpsellProducts != value)
                {
                    _UpsellProducts = value;
                    OnPropertyChanged("UpsellProducts");
                }
            }
        }

        public bool IsSelfCheckoutUpsellProductVisible
        {
            get
            {
                return _IsSelfCheckoutUpsellProductVisible;
            }
            set
            {
                if (_IsSelfCheckoutUpsellProductVisible != value)
                {
                    _IsSelfCheckoutUpsellProductVisible = value;
                    OnPropertyChanged("IsSelfCheckoutUpsellProductVisible");
                }
            }
        }

        /// <summary>
        /// Keys typed or scanned on the order screen, looked up as a barcode on Enter.
        /// </summary>
        public string BarcodeNumber
        {
            get
            {
                return _BarcodeNumber;
            }
            set
            {
                if (_BarcodeNumber != value)
                {
                    _BarcodeNumber = value;
                    OnPropertyChanged("BarcodeNumber");
                }
            }
        }

        /// <summary>
        /// The PaymentSense terminal overlay.
        /// </summary>
        public bool IsCardProcessingScreenVisible
        {
            get
            {
                return _IsCardProcessingScreenVisible;
            }
            set
            {
                if (_IsCardProcessingScreenVisible != value)
                {
                    _IsCardProcessingScreenVisible = value;
                    OnPropertyChanged("IsCardProcessingScreenVisible");
                }
            }
        }

        public bool IsTeyaCardProcessingScreenVisible
        {
            get
            {
                return _IsTeyaCardProcessingScreenVisible;
            }
            set
            {
                if (_IsTeyaCardProcessingScreenVisible != value)
                {
                    _IsTeyaCardProcessingScreenVisible = value;
                    OnPropertyChanged("IsTeyaCardProcessingScreenVisible");
                }
            }
        }

        public bool IsEvoPaymentProcessingScreenVisible
        {
            get
            {
                return _IsEvoPaymentProcessingScreenVisible;
            }
            set
            {
                if (_IsEvoPaymentProcessingScreenVisible != value)
                {
                    _IsEvoPaymentProcessingScreenVisible = value;
                    OnPropertyChanged("IsEvoPaymentProcessingScreenVisible");
                }
            }
        }

        public bool IsVivawalletProcessingScreenVisible
        {
            get
            {
                return _IsVivawalletProcessingScreenVisible;
            }
            set
            {
                if (_IsVivawalletProcessingScreenVisible != value)
                {
                    _IsVivawalletProcessingScreenVisible = value;
                    OnPropertyChanged("IsVivawalletProcessingScreenVisible");
                }
            }
        }

        public bool IsWorldpayProcessingScreenVisible
        {
            get
            {
                return _IsWorldpayProcessingScreenVisible;
            }
            set
            {
                if (_IsWorldpayProcessingScreenVisible != value)
                {
                    _IsWorldpayProcessingScreenVisible = value;
                    OnPropertyChanged("IsWorldpayProcessingScreenVisible");
                }
            }
        }

        public bool IsIngenicoProcessingScreenVisible
        {
            get
            {
                return _IsIngenicoProcessingScreenVisible;
            }
            set
            {
                if (_IsIngenicoProcessingScreenVisible != value)
                {
                    _IsIngenicoProcessingScreenVisible = value;
                    OnPropertyChanged("IsIngenicoProcessingScreenVisible");
                }
            }
        }

        /// <summary>
        /// The terminal's last status text, shown on the card overlays.
        /// </summary>
        public string CardProcessingStatus
        {
            get
            {
                return _CardProcessingStatus;
            }
            set
            {
                if (_CardProcessingStatus != value)
                {
                    _CardProcessingStatus = value;
                    OnPropertyChanged("CardProcessingStatus");
                }
            }
        }

        /// <summary>
        /// Shows the signature buttons when the Worldpay terminal asks for a signature check.
        /// </summary>
        public bool IsWorldpaySignatureVisible
        {
            get
            {
                return _IsWorldpaySignatureVisible;
            }
            set
            {
                if (_IsWorldpaySignatureVisible != value)
                {
                    _IsWorldpaySignatureVisible = value;
                    OnPropertyChanged("IsWorldpaySignatureVisible");
                }
            }
        }

        /// <summary>
        /// The table plan is shown aligned in rows instead of at the tables' positions (registry value IsAlignedMode).
        /// </summary>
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

        /// <summary>
        /// The logged-in user may change the print options of the order screen.
        /// </summary>
        public bool CanChangePrintSettings
        {
            get
            {
                return _CanChangePrintSettings;
            }
            set
            {
                if (_CanChangePrintSettings != value)
                {
                    _CanChangePrintSettings = value;
                    OnPropertyChanged("CanChangePrintSettings");
                }
            }
        }

        #endregion

        #region Private state

        /// <summary>
        /// The group the picks of the meal deal being built go to.
        /// </summary>
        private OrderDetailGroup _SubMenuOrderDetailGroup;

        /// <summary>
        /// Asks a self-checkout customer who has gone quiet whether to carry on.
        /// </summary>
        private SelfCheckoutInactivityMonitor _SelfCheckoutInactivityMonitor;

        /// <summary>
        /// The Worldpay terminal of the payment in progress, and the timer that shows its status.
        /// </summary>
        private WorldpayWrapper _WorldpayWrapper;
        private DispatcherTimer _WorldpayStatusTimer;

        #endregion

        #region Tile sizes

        /// <summary>
        /// The category tile's width at a CategoryTileSize of 0.
        /// </summary>
        public int ActualCategoryTileWidth { get; } = 150;

        /// <summary>
        /// The category tile's height at a CategoryTileSize of 0.
        /// </summary>
        public int ActualCategoryTileHeight { get; } = 100;

        /// <summary>
        /// The self-checkout category tile's height at a CategoryTileSize of 0.
        /// </summary>
        public int ActualKioskCategoryTileHeight { get; } = 200;

        #endregion

        #region Pay Command
        /// <summary>
        /// Takes the order's payment: "Cash", or "Card" through the terminal the settings enable.
        /// </summary>
        public System.Windows.Input.ICommand PayCommand
        {
            get
            {
                if (_PayCommand == null)
                    _PayCommand = new RelayCommand(p => ExecutePayCommand(p));
                return _PayCommand;
            }
        }
        #endregion

        #region Dashboard Command
        /// <summary>
        /// Goes back to the dashboard, from where the next order is started.
        /// </summary>
        public System.Windows.Input.ICommand DashboardCommand
        {
            get
            {
                if (_DashboardCommand == null)
                    _DashboardCommand = new RelayCommand(p => ExecuteDashboardCommand(p));
                return _DashboardCommand;
            }
        }
        #endregion

        #region Constructor

        public OrderViewModel()
        {
            try
            {
                // The base sizes show until the tile size setting scales them; a size of 0 keeps
                // them as they are.
                CategoryTileWidth = ActualCategoryTileWidth;
                CategoryTileHeight = ActualCategoryTileHeight;
                CategoryKioskTileHeight = ActualKioskCategoryTileHeight;
                CategoryTileSize = GlobalEntities.Setting.CategoryTileSize;
                IsAlignedMode = !string.IsNullOrWhiteSpace(GlobalModels.ReadRegistryPropertyValue("IsAlignedMode")) && Convert.ToBoolean(GlobalModels.ReadRegistryPropertyValue("IsAlignedMode"));
                AddOnModifier = "";
                Order = NewOrder();

                // On a self-checkout till the inactivity monitor runs while the order screen shows.
                _SelfCheckoutInactivityMonitor = new SelfCheckoutInactivityMonitor();
                if (GlobalModels.MainViewModel != null)
                {
                    GlobalModels.MainViewModel.PropertyChanged += MainViewModel_PropertyChanged;
                }

                LoadLists();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        #endregion

        #region Methods

        private async void LoadLists()
        {
            try
            {
                Menus = (await MenuDAL.GetMenus()).ToObservableCollection();
                SpecialInstructions = (await SpecialInstructionDAL.GetSpecialInstructions()).ToObservableCollection();
                Notifications = (await NotificationDAL.GetNotifications()).ToObservableCollection();
                Locations = (await LocationDAL.GetLocations()).ToObservableCollection();
                UpsellProducts = (await UpsellProductDAL.GetUpsellProducts()).ToObservableCollection();
                await LoadCategorys(Menus.FirstOrDefault());
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// Loads the menu's categories shown on this till (POS or self-checkout) and selects the
        /// first. A null menu gives the categories of every menu.
        /// </summary>
        private async Task LoadCategorys(Menu p_Menu)
        {
            bool l_IsSelfCheckout = IsSelfCheckout();
            Categorys = (await CategoryDAL.GetCategorys(p_MenuId: p_Menu?.Id,
                p_WithImage: true,
                p_ShowOnPos: l_IsSelfCheckout ? (bool?)null : true,
                p_ShowOnSelfCheckout: l_IsSelfCheckout ? true : (bool?)null)).ToObservableCollection();
            SelectedCategory = Categorys.FirstOrDefault();
        }

        /// <summary>
        /// Loads the products of SelectedCategory.
        /// </summary>
        private async void LoadProducts()
        {
            try
            {
                Products = SelectedCategory == null
                    ? new ObservableCollection<Product>()
                    : (await ProductDAL.GetProducts(p_CategoryId: SelectedCategory.Id, p_WithImage: true, p_WithCategory: true, p_IsActive: true)).ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private static bool IsSelfCheckout()
        {
            return GlobalModels.MainViewModel != null && GlobalModels.MainViewModel.IsSelfCheckout;
        }

        /// <summary>
        /// A new empty order of the type the settings open by default.
        /// </summary>
        private static Order NewOrder()
        {
            return new Order()
            {
                OrderGuid = Guid.NewGuid().ToString(),
                OrderType = GlobalEntities.Setting != null && GlobalEntities.Setting.OpenEatInByDefault ? OrderTypeEnum.EatIn : OrderTypeEnum.TakeAway
            };
        }

        /// <summary>
        /// Swaps in an empty order and clears every selection and panel of the last one.
        /// </summary>
        public void ResetOrder()
        {
            try
            {
                Order = NewOrder();
                SelectedOrderDetail = null;
                ExecuteResetSubMenuProductCommand(null);
                IsAddOnVisible = false;
                IsEditOrderProductControlVisible = false;
                IsSpecialInstructionsVisible = false;
                IsTableSelectionControlVisible = false;
                IsSelfCheckoutCartVisible = false;
                IsSelfCheckoutUpsellProductVisible = false;
                BarcodeNumber = "";
                CustomInstruction = "";
                CustomerSearchText = "";
                ExcelAddressInfos = null;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// Runs before a Z report: with EVO payments enabled it opens the batch panel, so the day's
        /// card batch is settled. Otherwise it does nothing; it never throws into the Z report.
        /// </summary>
        public void HandleBatch()
        {
            try
            {
                if (GlobalEntities.Setting.IsEvoPaymentEnbled)
                {
                    IsHandleEvoPaymentBatchVisible = true;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Recomputes the totals and tells the screen the order and its lines changed.
        /// </summary>
        private void RefreshOrder()
        {
            CalculateOrderTotals(Order);
            foreach (OrderDetail l_OrderDetail in Order.OrderDetailGroups.SelectMany(x => x.OrderDetails))
            {
                l_OrderDetail.OnPropertyChanged("Quantity");
                l_OrderDetail.OnPropertyChanged("Total");
                l_OrderDetail.OnPropertyChanged("AddOnDetailString");
                l_OrderDetail.OnPropertyChanged("SpecialInstructions");
                l_OrderDetail.OnPropertyChanged("HasSplitter");
            }
            OnPropertyChanged("Order");
        }

        /// <summary>
        /// Adds one of p_Product at p_Price to p_Group, or to the order's last plain group (made
        /// when there is none), selects the new line and returns it.
        /// </summary>
        private OrderDetail AddOrderDetail(Product p_Product, double p_Price, OrderDetailGroup p_Group = null, bool p_IsSubMenuProduct = false)
        {
            OrderDetailGroup l_Group = p_Group ?? Order.OrderDetailGroups.LastOrDefault(x => !x.IsMealDeal);
            if (l_Group == null)
            {
                l_Group = new OrderDetailGroup() { Name = "" };
                Order.OrderDetailGroups.Add(l_Group);
            }

            OrderDetail l_OrderDetail = new OrderDetail()
            {
                Product = p_Product,
                ProductId = p_Product.Id,
                Description = p_Product.Name,
                CategoryName = p_Product.Category?.Name,
                GroupName = l_Group.Name,
                Price = p_Price,
                Quantity = 1,
                Vat = p_Product.Vat,
                IsSubMenuProduct = p_IsSubMenuProduct,
                PrintOnLabel = p_Product.Category != null && p_Product.Category.PrintOrderLabel
            };
            l_Group.OrderDetails.Add(l_OrderDetail);
            SelectedOrderDetail = l_OrderDetail;
            RefreshOrder();
            return l_OrderDetail;
        }

        /// <summary>
        /// Takes a line off the order, and its group when that is left empty. OrderDAL.Update
        /// removes a saved line that is no longer on the order.
        /// </summary>
        private void RemoveOrderDetail(OrderDetail p_OrderDetail)
        {
            OrderDetailGroup l_Group = Order.OrderDetailGroups.FirstOrDefault(x => x.OrderDetails.Contains(p_OrderDetail));
            if (l_Group == null)
            {
                return;
            }
            l_Group.OrderDetails.Remove(p_OrderDetail);
            if (!l_Group.OrderDetails.Any())
            {
                Order.OrderDetailGroups.Remove(l_Group);
            }
            if (SelectedOrderDetail == p_OrderDetail)
            {
                SelectedOrderDetail = null;
                IsAddOnVisible = false;
                IsEditOrderProductControlVisible = false;
            }
            RefreshOrder();
        }

        /// <summary>
        /// Adds the pick of the meal deal being built to the deal's group. Each sub-menu takes as
        /// many picks as its NumberOfClicks; the panel closes when every one is used up.
        /// </summary>
        private void AddSubMenuDetail(SubMenuDetail p_SubMenuDetail)
        {
            SubMenu l_SubMenu = SubMenus?.FirstOrDefault(x => x.SubMenuDetails.Contains(p_SubMenuDetail));
            if (l_SubMenu == null || l_SubMenu.NumberOfClicks <= 0 || _SubMenuOrderDetailGroup == null)
            {
                return;
            }

            OrderDetail l_OrderDetail = AddOrderDetail(p_SubMenuDetail.Product, p_SubMenuDetail.IsChargeable ? p_SubMenuDetail.ExtraCharge : 0, _SubMenuOrderDetailGroup, true);
            SelectedSubMenuDetail = p_SubMenuDetail;
            SubMenuSelectedProduct = p_SubMenuDetail.Product;
            l_SubMenu.NumberOfClicks--;
            l_SubMenu.OnPropertyChanged("NumberOfClicks");

            if (p_SubMenuDetail.ShowTopping)
            {
                ExecuteShowAddOnCommand(l_OrderDetail);
            }

            if (SubMenus.All(x => x.NumberOfClicks <= 0))
            {
                ExecuteResetSubMenuProductCommand(null);
            }
        }

        /// <summary>
        /// Puts p_AddOn on the selected line with the chosen modifier, or takes it off when the
        /// line already has it with that modifier.
        /// </summary>
        private void AddAddOn(AddOn p_AddOn)
        {
            if (SelectedOrderDetail == null)
            {
                return;
            }

            OrderAddOn l_OrderAddOn = CreateOrderAddOn(p_AddOn, AddOnModifier, Order.OrderType);
            OrderAddOn l_Existing = SelectedOrderDetail.OrderAddOns.FirstOrDefault(x => x.AddOnId == p_AddOn.Id && x.Name == l_OrderAddOn.Name);
            if (l_Existing != null)
            {
                SelectedOrderDetail.OrderAddOns.Remove(l_Existing);
            }
            else
            {
                SelectedOrderDetail.OrderAddOns.Add(l_OrderAddOn);
            }
            p_AddOn.IsAdded = SelectedOrderDetail.OrderAddOns.Any(x => x.AddOnId == p_AddOn.Id);
            RefreshOrder();
        }

        /// <summary>
        /// Finds the customer with this phone number, or saves a new one with it.
        /// </summary>
        private static async Task<Customer> FindOrCreateCustomer(string p_PhoneNumber)
        {
            Customer l_Customer = (await CustomerDAL.GetCustomers(p_PhoneNumber: p_PhoneNumber)).FirstOrDefault();
            if (l_Customer == null)
            {
                l_Customer = await CustomerDAL.Insert(new Customer() { PhoneNumber = p_PhoneNumber });
            }
            return l_Customer;
        }

        /// <summary>
        /// Puts the customer and their contact details on the order.
        /// </summary>
        private void SetCustomer(Customer p_Customer)
        {
            if (p_Customer == null)
            {
                return;
            }
            Order.Customer = p_Customer;
            Order.CustomerId = p_Customer.Id == 0 ? (int?)null : p_Customer.Id;
            Order.CustomerName = p_Customer.Name;
            Order.OrderCustomerName = p_Customer.Name;
            Order.CustomerPhoneNo = p_Customer.PhoneNumber;
            Order.CustomerAddress = p_Customer.Address;
            CustomerSearchText = p_Customer.PhoneNumber;
            OnPropertyChanged("Order");
        }

        /// <summary>
        /// Loads a saved order (held, open at a table or earlier today) onto the screen.
        /// </summary>
        private async Task LoadOrder(Order p_Order)
        {
            Order l_Order = await OrderDAL.GetOrderById(p_Order.Id);
            if (l_Order == null || l_Order.Id == 0)
            {
                return;
            }
            ResetOrder();
            Order = l_Order;
            RefreshOrder();
        }

        /// <summary>
        /// Shows TextPadView and returns what was typed, or null when it was closed without OK.
        /// </summary>
        private static string ShowTextPad(string p_Title, KeyboardModeEnum p_KeyboardMode, string p_Text = "")
        {
            TextPadView l_Window = new TextPadView();
            l_Window.txtTitle.Text = p_Title;
            l_Window.txtAmount.Text = p_Text;
            l_Window.KeyboardMode = p_KeyboardMode;
            if (GlobalModels.MainWindow != null && GlobalModels.MainWindow.IsLoaded)
            {
                l_Window.Owner = GlobalModels.MainWindow;
            }
            l_Window.ShowDialog();
            return l_Window.IsSaved ? l_Window.txtAmount.Text : null;
        }

        /// <summary>
        /// Saves the order with the payment (none when p_PaymentType is null), prints its receipt
        /// and starts a new order. A new order is inserted; a recalled one is updated, which also
        /// releases a held one.
        /// </summary>
        private async Task SaveOrder(PaymentTypeEnum? p_PaymentType, double p_Amount)
        {
            OrderPayment l_Payment = null;
            if (p_PaymentType != null)
            {
                PaymentType l_PaymentType = await PaymentTypeDAL.GetPaymentTypeById((int)p_PaymentType);
                AddPayment(Order, l_PaymentType, p_Amount);
                l_Payment = Order.OrderPayments.Last();
                Order.IsCardTransaction = p_PaymentType == PaymentTypeEnum.CreditCard;
                Order.OrderStatus = OrderStatusEnum.None;
            }
            CalculateOrderTotals(Order);
            Order.UserId = GlobalModels.User?.Id;
            Order.UserName = GlobalModels.User?.Name;
            Order.RegisterId = GlobalModels.Register?.Id;
            Order.ShiftId = GlobalModels.Shift?.Id;
            Order.OrderTableNumber = Order.TableNumberString;
            if (Order.OrderPrepareStatus == OrderPrepareStatus.None)
            {
                Order.OrderPrepareStatus = OrderPrepareStatus.Preparing;
            }

            bool l_IsNew = Order.Id == 0;
            Order l_Order = null;
            try
            {
                l_Order = l_IsNew ? await OrderDAL.Insert(Order) : await OrderDAL.Update(Order);
            }
            finally
            {
                // A failed save takes the payment off again, so a retry does not record it twice.
                if (l_Order == null && l_Payment != null)
                {
                    Order.OrderPayments.Remove(l_Payment);
                    CalculateOrderTotals(Order);
                }
            }
            if (l_Order == null)
            {
                return;
            }
            Messenger.Default.Send(new EntityMessage<Order>(l_Order, l_IsNew ? EntityMessageType.Added : EntityMessageType.Changed));
            // PrintOrderReceipt reads the saved order back whole, with its products and payment
            // types, for the receipt.
            OrderListViewModel.PrintOrderReceipt(l_Order, true, PrintCommand.Print);
            ResetOrder();
        }

        /// <summary>
        /// The card was paid on the terminal: the due amount is saved as a card payment.
        /// </summary>
        private async Task CompleteCardPayment()
        {
            IsCardProcessingScreenVisible = false;
            IsWorldpayProcessingScreenVisible = false;
            IsWorldpaySignatureVisible = false;
            _WorldpayStatusTimer?.Stop();
            CalculateOrderTotals(Order);
            await SaveOrder(PaymentTypeEnum.CreditCard, Order.DueAmount);
        }

        private async void WorldpayWrapper_TransactionApproved()
        {
            try
            {
                if (_WorldpayWrapper != null)
                {
                    // Only the first approval of this payment saves the order.
                    _WorldpayWrapper.TransactionApproved -= WorldpayWrapper_TransactionApproved;
                }
                await CompleteCardPayment();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
            // Saved or not, the terminal's ports are let go, so the next card payment can
            // connect again.
            ExecuteCloseWorldpayProcessingScreenCommand(null);
        }

        private void WorldpayStatusTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (_WorldpayWrapper == null)
                {
                    return;
                }
                CardProcessingStatus = _WorldpayWrapper.CardProcessingStatus;
                IsWorldpaySignatureVisible = _WorldpayWrapper.DisplayWorldpaySignatureButtons;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Any touch or click on the order screen restarts the self-checkout inactivity countdown.
        /// </summary>
        public void ResetInactivityTimer()
        {
            _SelfCheckoutInactivityMonitor.ResetTimer();
        }

        private void MainViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                if (e.PropertyName != "MainSelectedTab")
                {
                    return;
                }
                if (GlobalModels.MainViewModel.MainSelectedTab == MainSelectedTab.Order)
                {
                    // The dashboard sets the new order's type after ResetOrder, which the order
                    // does not announce; the screen reads the order again as it shows.
                    OnPropertyChanged("Order");
                }
                if (GlobalModels.MainViewModel.MainSelectedTab == MainSelectedTab.Order && GlobalModels.MainViewModel.IsSelfCheckout)
                {
                    _SelfCheckoutInactivityMonitor.Start();
                }
                else
                {
                    _SelfCheckoutInactivityMonitor.Stop();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Finds or creates the caller and puts them on the order; the dashboard calls it for the
        /// order it starts after a call.
        /// </summary>
        public async void SetCaller(CallInfoLog p_CallInfoLog)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(p_CallInfoLog?.PhoneNumber))
                {
                    return;
                }
                SetCustomer(await FindOrCreateCustomer(p_CallInfoLog.PhoneNumber));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Order rules

        /// <summary>
        /// The product's price for the order type; a type without its own price (0) takes the
        /// default price.
        /// </summary>
        public static double GetProductPrice(Product p_Product, OrderTypeEnum p_OrderType)
        {
            double l_Price = p_OrderType switch
            {
                OrderTypeEnum.EatIn => p_Product.EatInPrice,
                OrderTypeEnum.Delivery => p_Product.DeliveryPrice,
                OrderTypeEnum.Collection => p_Product.CollectionPrice,
                _ => p_Product.DefaultPrice
            };
            return l_Price == 0 ? p_Product.DefaultPrice : l_Price;
        }

        /// <summary>
        /// The add-on's price for the order type, by the same rule as products; an add-on that
        /// does not charge its price is free.
        /// </summary>
        public static double GetAddOnPrice(AddOn p_AddOn, OrderTypeEnum p_OrderType)
        {
            if (!p_AddOn.ChargePrice)
            {
                return 0;
            }
            double l_Price = p_OrderType switch
            {
                OrderTypeEnum.EatIn => p_AddOn.EatInPrice,
                OrderTypeEnum.Delivery => p_AddOn.DeliveryPrice,
                OrderTypeEnum.Collection => p_AddOn.CollectionPrice,
                _ => p_AddOn.DefaultPrice
            };
            return l_Price == 0 ? p_AddOn.DefaultPrice : l_Price;
        }

        /// <summary>
        /// The order add-on for p_AddOn taken with a modifier: None and Less are free, Extra is
        /// two of it, Free costs nothing, a half costs half. ActualPrice keeps the list price, and
        /// AddOnStatus the modifier the receipts print.
        /// </summary>
        public static OrderAddOn CreateOrderAddOn(AddOn p_AddOn, string p_Modifier, OrderTypeEnum p_OrderType)
        {
            double l_Price = GetAddOnPrice(p_AddOn, p_OrderType);
            OrderAddOn l_OrderAddOn = new OrderAddOn()
            {
                AddOn = p_AddOn,
                AddOnId = p_AddOn.Id,
                Name = p_AddOn.Name,
                ActualPrice = l_Price,
                Price = l_Price,
                Quantity = 1,
                PrintOnReceipt = p_AddOn.PrintOnReceipt
            };
            switch (p_Modifier)
            {
                case "None":
                    l_OrderAddOn.Name = "NO " + p_AddOn.Name;
                    l_OrderAddOn.AddOnStatus = AddOnStatusEnum.No;
                    l_OrderAddOn.Price = 0;
                    break;
                case "Less":
                    l_OrderAddOn.Name = "LESS " + p_AddOn.Name;
                    l_OrderAddOn.AddOnStatus = AddOnStatusEnum.Less;
                    l_OrderAddOn.Price = 0;
                    break;
                case "Extra":
                    l_OrderAddOn.Name = "EXTRA " + p_AddOn.Name;
                    l_OrderAddOn.AddOnStatus = AddOnStatusEnum.Extra;
                    l_OrderAddOn.Quantity = 2;
                    break;
                case "Free":
                    l_OrderAddOn.Name = "FREE " + p_AddOn.Name;
                    l_OrderAddOn.AddOnStatus = AddOnStatusEnum.Free;
                    l_OrderAddOn.Price = 0;
                    break;
                case "FirstHalf":
                    l_OrderAddOn.Name = "1ST HALF " + p_AddOn.Name;
                    l_OrderAddOn.AddOnStatus = AddOnStatusEnum.FirstHalf;
                    l_OrderAddOn.Price = l_Price / 2;
                    break;
                case "SecondHalf":
                    l_OrderAddOn.Name = "2ND HALF " + p_AddOn.Name;
                    l_OrderAddOn.AddOnStatus = AddOnStatusEnum.SecondHalf;
                    l_OrderAddOn.Price = l_Price / 2;
                    break;
            }
            l_OrderAddOn.Total = l_OrderAddOn.Price * l_OrderAddOn.Quantity;
            return l_OrderAddOn;
        }

        /// <summary>
        /// Adds a payment of p_Amount to the order.
        /// </summary>
        public static void AddPayment(Order p_Order, PaymentType p_PaymentType, double p_Amount)
        {
            p_Order.OrderPayments.Add(new OrderPayment()
            {
                PaymentType = p_PaymentType,
                PaymentTypeId = p_PaymentType?.Id,
                Amount = p_Amount
            });
            CalculateOrderTotals(p_Order);
        }

        /// <summary>
        /// Works out the totals the DAL saves and the receipts and reports print, prices being
        /// VAT inclusive:
        /// a line's Total is Price × Quantity; its AddOnTotal its add-ons (Price × add-on Quantity)
        /// for every unit; its DiscountTotal its Discount % of both; NetTotal what is left, and
        /// VatTotal the VAT within NetTotal at the line's Vat %. A group sums its lines. The order's
        /// Total (the receipt's sub total) is lines plus add-ons, Discount the lines' discounts
        /// plus OrderDiscount, NetTotal (the receipt's total) Total less Discount plus service and
        /// delivery charges; TotalPaid sums the payments, Change is what is paid above NetTotal,
        /// and DueAmount what is still to pay.
        /// </summary>
        public static void CalculateOrderTotals(Order p_Order)
        {
            foreach (OrderDetailGroup l_Group in p_Order.OrderDetailGroups)
            {
                foreach (OrderDetail l_OrderDetail in l_Group.OrderDetails)
                {
                    foreach (OrderAddOn l_OrderAddOn in l_OrderDetail.OrderAddOns)
                    {
                        l_OrderAddOn.Total = l_OrderAddOn.Price * l_OrderAddOn.Quantity;
                    }
                    l_OrderDetail.Total = l_OrderDetail.Price * l_OrderDetail.Quantity;
                    l_OrderDetail.AddOnTotal = l_OrderDetail.OrderAddOns.Sum(x => x.Total) * l_OrderDetail.Quantity;
                    l_OrderDetail.DiscountTotal = (l_OrderDetail.Total + l_OrderDetail.AddOnTotal) * l_OrderDetail.Discount / 100;
                    l_OrderDetail.NetTotal = l_OrderDetail.Total + l_OrderDetail.AddOnTotal - l_OrderDetail.DiscountTotal;
                    l_OrderDetail.VatTotal = l_OrderDetail.NetTotal * l_OrderDetail.Vat / (100 + l_OrderDetail.Vat);
                    l_OrderDetail.AddOnDetailString = string.Join(", ", l_OrderDetail.OrderAddOns.Select(x => x.Name));
                }
                l_Group.Total = l_Group.OrderDetails.Sum(x => x.Total);
                l_Group.AddOnTotal = l_Group.OrderDetails.Sum(x => x.AddOnTotal);
                l_Group.DiscountTotal = l_Group.OrderDetails.Sum(x => x.DiscountTotal);
                l_Group.VatTotal = l_Group.OrderDetails.Sum(x => x.VatTotal);
            }
            p_Order.AddOnTotal = p_Order.OrderDetailGroups.Sum(x => x.AddOnTotal);
            p_Order.Total = p_Order.OrderDetailGroups.Sum(x => x.Total + x.AddOnTotal);
            p_Order.LineDiscount = p_Order.OrderDetailGroups.Sum(x => x.DiscountTotal);
            p_Order.Discount = p_Order.LineDiscount + p_Order.OrderDiscount;
            p_Order.VatTotal = p_Order.OrderDetailGroups.Sum(x => x.VatTotal);
            p_Order.NetTotal = p_Order.Total - p_Order.Discount + p_Order.ServiceCharges + p_Order.DeliveryCharges;
            p_Order.TotalPaid = p_Order.OrderPayments.Sum(x => x.Amount);
            p_Order.Change = Math.Max(0, p_Order.TotalPaid - p_Order.NetTotal);
            p_Order.DueAmount = Math.Max(0, p_Order.NetTotal - p_Order.TotalPaid);
        }

        #endregion

        #region Command Methods

        private void ExecuteDashboardCommand(object p)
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

        #region Menu, categories and products

        private async void ExecuteSwitchMenuCommand(object p)
        {
            try
            {
                // A menu picked from the list loads its categories; without one the command opens
                // or closes the list.
                if (p is Menu l_Menu)
                {
                    IsMenuSelectionControlVisible = false;
                    await LoadCategorys(l_Menu);
                }
                else
                {
                    IsMenuSelectionControlVisible = !IsMenuSelectionControlVisible;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteHideProductDescriptionCommand(object p)
        {
            try
            {
                IsProductDescriptionVisible = false;
                DescriptionProduct = null;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// p is a product (or an upsell product) to add, a meal-deal pick (SubMenuDetail) or an
        /// add-on for the selected line. A product with sub-menus starts a meal deal; one that
        /// auto-adds add-ons opens the add-on panel.
        /// </summary>
        private async void ExecuteAddCommand(object p)
        {
            try
            {
                _SelfCheckoutInactivityMonitor.ResetTimer();
                IsProceedToCounterMessageVisible = false;

                if (p is SubMenuDetail l_SubMenuDetail)
                {
                    AddSubMenuDetail(l_SubMenuDetail);
                    return;
                }
                if (p is AddOn l_AddOn)
                {
                    AddAddOn(l_AddOn);
                    return;
                }
                if (p is UpsellProduct l_UpsellProduct)
                {
                    IsSelfCheckoutUpsellProductVisible = false;
                    p = (await ProductDAL.GetProducts(p_ProductId: l_UpsellProduct.ProductId, p_WithCategory: true)).FirstOrDefault();
                }
                Product l_Product = p as Product;
                if (l_Product == null)
                {
                    return;
                }

                List<SubMenu> l_SubMenus = await SubMenuDAL.GetSubMenus(p_ProductId: l_Product.Id, p_WithDetails: true);
                if (l_SubMenus.Any())
                {
                    // The deal gets its own group, named after it; its picks go into it.
                    ExecuteResetSubMenuProductCommand(null);
                    _SubMenuOrderDetailGroup = new OrderDetailGroup() { Name = l_Product.Name, IsMealDeal = true };
                    Order.OrderDetailGroups.Add(_SubMenuOrderDetailGroup);
                    AddOrderDetail(l_Product, GetProductPrice(l_Product, Order.OrderType), _SubMenuOrderDetailGroup);
                    SubMenuProduct = l_Product;
                    SubMenus = l_SubMenus.ToObservableCollection();
                    IsOrderSubMenuVisible = true;
                }
                else
                {
                    OrderDetail l_OrderDetail = AddOrderDetail(l_Product, GetProductPrice(l_Product, Order.OrderType));
                    if (l_Product.AutoAddOn || (l_Product.Category != null && l_Product.Category.AutoAddOn))
                    {
                        ExecuteShowAddOnCommand(l_OrderDetail);
                    }
                }

                if (l_Product.IsDescriptionVisible && !string.IsNullOrWhiteSpace(l_Product.Description))
                {
                    DescriptionProduct = l_Product;
                    IsProductDescriptionVisible = true;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Opens the add-on panel for the line p (or the selected line) with the add-ons of its
        /// category and the modifiers its product allows; with neither it closes the panel.
        /// </summary>
        private async void ExecuteShowAddOnCommand(object p)
        {
            try
            {
                OrderDetail l_OrderDetail = p as OrderDetail ?? SelectedOrderDetail;
                if (l_OrderDetail == null || (p == null && IsAddOnVisible))
                {
                    IsAddOnVisible = false;
                    return;
                }
                SelectedOrderDetail = l_OrderDetail;
                Product l_Product = l_OrderDetail.Product;
                int? l_CategoryId = l_Product?.Category?.Id ?? l_Product?.CategoryId;
                AddOns = (await AddOnDAL.GetAddOns(p_CategoryId: l_CategoryId, p_WithImage: true)).ToObservableCollection();
                foreach (AddOn l_AddOn in AddOns)
                {
                    l_AddOn.IsAdded = l_OrderDetail.OrderAddOns.Any(x => x.AddOnId == l_AddOn.Id);
                }

                // Each modifier is set on its own; the ones this product does not allow are
                // cleared.
                IsFirstHalfVisible = l_Product != null && l_Product.IsFull;
                IsSecondHalfVisible = l_Product != null && l_Product.IsFull;
                IsNoneVisible = l_Product != null && !l_Product.ExcludeToppingNo;
                IsLessVisible = l_Product != null && !l_Product.ExcludeDressingNo;
                IsExtraVisible = true;
                IsFreeVisible = l_Product != null && l_Product.FreeToppings > 0;
                AddOnModifier = "";
                IsAddOnVisible = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// p is a typed character; Enter (carriage return) looks up what was typed as a barcode.
        /// </summary>
        private void ExecuteKeyDownCommand(object p)
        {
            try
            {
                string l_Key = Convert.ToString(p);
                if (l_Key == "\r" || l_Key == "\n")
                {
                    ExecuteSearchBarcodeNumberCommand(null);
                }
                else
                {
                    BarcodeNumber = (BarcodeNumber ?? "") + l_Key;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private async void ExecuteSearchBarcodeNumberCommand(object p)
        {
            try
            {
                string l_BarcodeNumber = (p as string ?? BarcodeNumber)?.Trim();
                BarcodeNumber = "";
                if (string.IsNullOrWhiteSpace(l_BarcodeNumber))
                {
                    return;
                }
                Product l_Product = (await ProductDAL.GetProducts(p_BarcodeNumber: l_BarcodeNumber, p_WithCategory: true)).FirstOrDefault();
                if (l_Product == null)
                {
                    CustomMessageBox.Show("No product has the barcode " + l_BarcodeNumber + ".", "Barcode", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                ExecuteAddCommand(l_Product);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Adds the seeded Miscellaneous product (Id 10000) at a price typed on the number pad.
        /// </summary>
        private async void ExecuteAddMiscellaneousProductCommand(object p)
        {
            try
            {
                string l_Text = ShowTextPad("Miscellaneous price", KeyboardModeEnum.Number);
                if (!double.TryParse(l_Text, out double l_Price))
                {
                    return;
                }
                Product l_Product = (await ProductDAL.GetProducts(p_ProductId: 10000, p_WithCategory: true)).FirstOrDefault();
                if (l_Product == null)
                {
                    return;
                }
                AddOrderDetail(l_Product, l_Price);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Sub-menus

        /// <summary>
        /// Starts the deal's picks again: the picks made so far come off the deal and the
        /// sub-menus are loaded again, which restores every sub-menu's picks.
        /// </summary>
        private async void ExecuteReloadSubMenusCommand(object p)
        {
            try
            {
                if (SubMenuProduct == null)
                {
                    return;
                }
                if (_SubMenuOrderDetailGroup != null)
                {
                    foreach (OrderDetail l_Pick in _SubMenuOrderDetailGroup.OrderDetails.Where(x => x.IsSubMenuProduct).ToList())
                    {
                        _SubMenuOrderDetailGroup.OrderDetails.Remove(l_Pick);
                    }
                    SelectedOrderDetail = null;
                    IsAddOnVisible = false;
                    RefreshOrder();
                }
                SubMenus = (await SubMenuDAL.GetSubMenus(p_ProductId: SubMenuProduct.Id, p_WithDetails: true)).ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteResetSubMenuProductCommand(object p)
        {
            try
            {
                SubMenuProduct = null;
                SubMenuSelectedProduct = null;
                SelectedSubMenuDetail = null;
                _SubMenuOrderDetailGroup = null;
                IsOrderSubMenuVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteHideOrderSubMenuCommand(object p)
        {
            try
            {
                IsOrderSubMenuVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Order lines

        /// <summary>
        /// Adds p (1 when empty, -1 to take one off) to the selected line's quantity; a line
        /// brought to 0 is removed.
        /// </summary>
        private void ExecuteAddQuantityCommand(object p)
        {
            try
            {
                OrderDetail l_OrderDetail = SelectedOrderDetail;
                if (l_OrderDetail == null)
                {
                    return;
                }
                l_OrderDetail.Quantity += p == null ? 1 : Convert.ToDouble(p);
                if (l_OrderDetail.Quantity <= 0)
                {
                    RemoveOrderDetail(l_OrderDetail);
                    return;
                }
                RefreshOrder();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Sets the selected line's quantity from the number pad; 0 removes the line.
        /// </summary>
        private void ExecuteManualQuantityCommand(object p)
        {
            try
            {
                OrderDetail l_OrderDetail = SelectedOrderDetail;
                if (l_OrderDetail == null)
                {
                    return;
                }
                if (!double.TryParse(ShowTextPad("Quantity", KeyboardModeEnum.Number), out double l_Quantity) || l_Quantity < 0)
                {
                    return;
                }
                if (l_Quantity == 0)
                {
                    RemoveOrderDetail(l_OrderDetail);
                    return;
                }
                l_OrderDetail.Quantity = l_Quantity;
                RefreshOrder();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteShowEditOrderProductControlCommand(object p)
        {
            try
            {
                if (p is OrderDetail l_OrderDetail)
                {
                    SelectedOrderDetail = l_OrderDetail;
                }
                IsEditOrderProductControlVisible = SelectedOrderDetail != null;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteCloseEditOrderProductControlCommand(object p)
        {
            try
            {
                IsEditOrderProductControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Puts a splitter after the selected line, or takes it away; the kitchen copy breaks the
        /// order there.
        /// </summary>
        private void ExecuteAddRemoveSplitterCommand(object p)
        {
            try
            {
                OrderDetail l_OrderDetail = p as OrderDetail ?? SelectedOrderDetail;
                if (l_OrderDetail == null)
                {
                    return;
                }
                l_OrderDetail.HasSplitter = !l_OrderDetail.HasSplitter;
                RefreshOrder();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Instructions

        /// <summary>
        /// Adds the preset instruction p to the selected line's instructions.
        /// </summary>
        private void ExecuteAddSpecialInstructionCommand(object p)
        {
            try
            {
                if (SelectedOrderDetail == null || !(p is SpecialInstruction l_SpecialInstruction))
                {
                    return;
                }
                AddInstruction(SelectedOrderDetail, l_SpecialInstruction.Name);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteShowSpecialInstructionsCommand(object p)
        {
            try
            {
                IsSpecialInstructionsVisible = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteHideSpecialInstructionsCommand(object p)
        {
            try
            {
                IsSpecialInstructionsVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Adds the typed CustomInstruction (or, when empty, text from the keyboard) to the
        /// selected line's instructions.
        /// </summary>
        private void ExecuteAddCustomInstructionCommand(object p)
        {
            try
            {
                if (SelectedOrderDetail == null)
                {
                    return;
                }
                string l_Instruction = string.IsNullOrWhiteSpace(CustomInstruction) ? ShowTextPad("Instruction", KeyboardModeEnum.Text) : CustomInstruction;
                if (string.IsNullOrWhiteSpace(l_Instruction))
                {
                    return;
                }
                AddInstruction(SelectedOrderDetail, l_Instruction.Trim());
                CustomInstruction = "";
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Clears the selected line's instructions.
        /// </summary>
        private void ExecuteClearCustomInstructionCommand(object p)
        {
            try
            {
                CustomInstruction = "";
                if (SelectedOrderDetail == null)
                {
                    return;
                }
                SelectedOrderDetail.SpecialInstructions = null;
                RefreshOrder();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void AddInstruction(OrderDetail p_OrderDetail, string p_Instruction)
        {
            p_OrderDetail.SpecialInstructions = string.IsNullOrWhiteSpace(p_OrderDetail.SpecialInstructions) ? p_Instruction : p_OrderDetail.SpecialInstructions + ", " + p_Instruction;
            RefreshOrder();
        }

        #endregion

        #region Customer and loyalty

        /// <summary>
        /// Finds the customer by the typed phone number (saving a new customer when none has it)
        /// or by name, and puts them on the order.
        /// </summary>
        private async void ExecuteSearchCustomerCommand(object p)
        {
            try
            {
                string l_Text = (p as string ?? CustomerSearchText)?.Trim();
                if (string.IsNullOrWhiteSpace(l_Text))
                {
                    l_Text = ShowTextPad("Phone number or name", KeyboardModeEnum.Number)?.Trim();
                }
                if (string.IsNullOrWhiteSpace(l_Text))
                {
                    return;
                }
                Customer l_Customer;
                if (l_Text.ExtractNumeric().Length == l_Text.Replace(" ", "").Replace("+", "").Length)
                {
                    l_Customer = await FindOrCreateCustomer(l_Text);
                }
                else
                {
                    l_Customer = (await CustomerDAL.GetCustomers(p_Name: l_Text)).FirstOrDefault();
                }
                if (l_Customer == null)
                {
                    CustomMessageBox.Show("No customer is called " + l_Text + ".", "Customer", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                SetCustomer(l_Customer);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// p is an address found for a post code, which becomes the customer's address; otherwise
        /// the addresses of the post code p (or the customer's, or a typed one) are listed.
        /// </summary>
        private async void ExecuteSelectExcelAddressCommand(object p)
        {
            try
            {
                if (p is ExcelAddressInfo l_Address)
                {
                    Customer l_Customer = Order.Customer ?? new Customer();
                    l_Customer.Street = l_Address.Street;
                    l_Customer.Postcode = l_Address.PostCode;
                    l_Customer.Address = string.Join(", ", new[] { l_Address.FlatNumber, l_Address.Building, l_Address.DoorNumber, l_Address.Street, l_Address.Area, l_Address.Location, l_Address.PostCode }.Where(x => !string.IsNullOrWhiteSpace(x)));
                    SetCustomer(l_Customer);
                    ExcelAddressInfos = null;
                    return;
                }
                string l_PostCode = p as string;
                if (string.IsNullOrWhiteSpace(l_PostCode))
                {
                    l_PostCode = Order.Customer?.Postcode;
                }
                if (string.IsNullOrWhiteSpace(l_PostCode))
                {
                    l_PostCode = ShowTextPad("Post code", KeyboardModeEnum.Text);
                }
                if (string.IsNullOrWhiteSpace(l_PostCode))
                {
                    return;
                }
                ExcelAddressInfos = (await ExcelAddressInfoDAL.GetExcelAddressInfos(l_PostCode.Trim())).ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Reads the loyalty card (or phone number) and has the loyalty server price the order's
        /// lines; the discounts it gives go on the lines.
        /// </summary>
        private void ExecuteAzpiralCardCommand(object p)
        {
            try
            {
                RefreshOrder();
                AzpiralCardView l_Window = new AzpiralCardView();
                l_Window.txtTitle.Text = "Scan Loyalty Card";
                l_Window.txtDueAmount.Text = CurrencySymbol + Order.NetTotal.ToString("N2");
                l_Window.ShowDialog();
                if (!l_Window.IsSaved || string.IsNullOrWhiteSpace(l_Window.EnteredCardNumber))
                {
                    return;
                }
                AzpiralInittxnResponse l_Response = AzpiralWrapper.ApplyOrderDiscounts(Order, l_Window.EnteredCardNumber);
                if (l_Response == null)
                {
                    return;
                }
                Order.AzpiralInfo = l_Response.MemberName + " " + l_Response.PointsBalanceNew;
                RefreshOrder();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Tables and reservations

        /// <summary>
        /// Opens the table plan on the location p (or the first one) with its tables.
        /// </summary>
        private async void ExecuteSelectLocationCommand(object p)
        {
            try
            {
                Location l_Location = p as Location ?? Locations?.FirstOrDefault();
                IsTableSelectionControlVisible = true;
                Tables = (await TableDAL.GetTables(l_Location?.Id)).ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// A table with an open eat-in order brings that order up; a free one goes on the order,
        /// which becomes an eat-in order.
        /// </summary>
        private async void ExecuteSelectTableCommand(object p)
        {
            try
            {
                if (!(p is Table l_Table))
                {
                    return;
                }
                Order l_OpenOrder = (await OrderDAL.GetReservedTables(l_Table.Id)).FirstOrDefault();
                if (l_OpenOrder != null && l_OpenOrder.Id != Order.Id)
                {
                    await LoadOrder(l_OpenOrder);
                }
                else if (!Order.OrderTables.Any(x => x.TableId == l_Table.Id))
                {
                    Order.OrderTables.Add(new OrderTable() { Table = l_Table, TableId = l_Table.Id });
                    Order.OrderType = OrderTypeEnum.EatIn;
                    Order.OrderTableNumber = Order.TableNumberString;
                    RefreshOrder();
                }
                IsTableSelectionControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteCloseTableSelectionControlCommand(object p)
        {
            try
            {
                IsTableSelectionControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Lists today's reservations that are neither canceled nor completed.
        /// </summary>
        private async void ExecuteShowTableReservationListCommand(object p)
        {
            try
            {
                TableReservations = (await TableReservationDAL.GetTableReservations(p_FromDate: DateTime.Today, p_ToDate: DateTime.Today.AddDays(1).AddTicks(-1), p_IsCanceled: false, p_IsCompleted: false)).ToObservableCollection();
                SelectedTableReservation = null;
                IsTableReservationListVisible = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteHideTableReservationListCommand(object p)
        {
            try
            {
                IsTableReservationListVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Moves the reservation to a time of day typed as HH:mm.
        /// </summary>
        private async void ExecuteRescheduleTableReservationCommand(object p)
        {
            try
            {
                TableReservation l_TableReservation = p as TableReservation ?? SelectedTableReservation;
                if (l_TableReservation == null)
                {
                    return;
                }
                if (!TimeSpan.TryParse(ShowTextPad("New arrival time (HH:mm)", KeyboardModeEnum.Text, l_TableReservation.ArrivalTime.ToString("HH:mm")), out TimeSpan l_Time))
                {
                    return;
                }
                l_TableReservation.ArrivalTime = l_TableReservation.ArrivalTime.Date + l_Time;
                if (await TableReservationDAL.Update(l_TableReservation) != null)
                {
                    Messenger.Default.Send(new EntityMessage<TableReservation>(l_TableReservation, EntityMessageType.Changed));
                }
                ExecuteShowTableReservationListCommand(null);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private async void ExecuteCancelTableReservationCommand(object p)
        {
            try
            {
                TableReservation l_TableReservation = p as TableReservation ?? SelectedTableReservation;
                if (l_TableReservation == null)
                {
                    return;
                }
                if (CustomMessageBox.Show("Cancel the reservation of " + l_TableReservation.CustomerName + "?", "Cancel Reservation", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }
                l_TableReservation.IsCanceled = true;
                if (await TableReservationDAL.Update(l_TableReservation) != null)
                {
                    Messenger.Default.Send(new EntityMessage<TableReservation>(l_TableReservation, EntityMessageType.Changed));
                    TableReservations.Remove(l_TableReservation);
                }
                SelectedTableReservation = null;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Hold, existing and cancel

        /// <summary>
        /// p is a held order to bring back. Without one, an order with lines is parked as held (an
        /// eat-in one also marks its table taken until paid) and a new order starts; an empty order
        /// lists the held orders.
        /// </summary>
        private async void ExecuteHoldCommand(object p)
        {
            try
            {
                if (p is Order l_HeldOrder)
                {
                    IsHoldOrderListVisible = false;
                    await LoadOrder(l_HeldOrder);
                    return;
                }
                if (!Order.OrderDetailGroups.Any(x => x.OrderDetails.Any()))
                {
                    HoldOrders = (await OrderDAL.GetOrders(p_IsHold: true, p_WithDetails: true)).ToObservableCollection();
                    SelectedHoldOrder = null;
                    IsHoldOrderListVisible = true;
                    return;
                }

                CalculateOrderTotals(Order);
                // Only a held order that was brought back is parked again, as a new row: the DAL's
                // update always releases the hold. A saved order that is not held stays as it is.
                if (Order.Id != 0)
                {
                    if (!Order.IsHold)
                    {
                        CustomMessageBox.Show("A saved order can't be held.", "Hold", MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                    if (await OrderDAL.Delete(Order) == null)
                    {
                        return;
                    }
                    Order.Id = 0;
                    Order.IsDeleted = false;
                    // The insert adds what the order refers to; the user and driver it was read
                    // with stay as their ids.
                    Order.User = null;
                    Order.Driver = null;
                }
                Order.IsHold = true;
                if (Order.OrderType == OrderTypeEnum.EatIn)
                {
                    Order.OrderStatus = OrderStatusEnum.WaitingPayment;
                }
                Order.UserId = GlobalModels.User?.Id;
                Order.UserName = GlobalModels.User?.Name;
                Order.OrderTableNumber = Order.TableNumberString;
                Order l_Order = await OrderDAL.Insert(Order);
                if (l_Order == null)
                {
                    // The order stays on the screen, so it can be held again or paid.
                    return;
                }
                Messenger.Default.Send(new EntityMessage<Order>(l_Order, EntityMessageType.Added));
                ResetOrder();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private void ExecuteHideHoldOrderListCommand(object p)
        {
            try
            {
                IsHoldOrderListVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// p is a saved order to bring back; without one, today's orders that are neither held
        /// nor canceled are listed.
        /// </summary>
        private async void ExecuteExistingCommand(object p)
        {
            try
            {
                if (p is Order l_ExistingOrder)
                {
                    IsExistingOrderListVisible = false;
                    await LoadOrder(l_ExistingOrder);
                    return;
                }
                ExistingOrders = (await OrderDAL.GetOrders(p_FromDate: DateTime.Today, p_ToDate: DateTime.Today, p_IsCancelled: false)).ToObservableCollection();
                SelectedExistingOrder = null;
                IsExistingOrderListVisible = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteHideExistingOrderListCommand(object p)
        {
            try
            {
                IsExistingOrderListVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Cancels the saved order on the screen (a held one is discarded), giving its stock back;
        /// an unsaved order is just cleared.
        /// </summary>
        private async void ExecuteCancelOrderCommand(object p)
        {
            try
            {
                if (Order.Id != 0)
                {
                    if (CustomMessageBox.Show("Cancel order " + (Order.DailyUniqueId == 0 ? "" : Order.DailyUniqueId.ToString()) + "?", "Cancel Order", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                    {
                        return;
                    }
                    Order l_Order = Order.IsHold ? await OrderDAL.Delete(Order) : await OrderDAL.Cancel(Order);
                    if (l_Order == null)
                    {
                        return;
                    }
                    Messenger.Default.Send(new EntityMessage<Order>(l_Order, Order.IsHold ? EntityMessageType.Deleted : EntityMessageType.Changed));
                }
                ResetOrder();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Wanted time and pager

        /// <summary>
        /// The first step sets the wanted time to now plus the order type's wanted time from the
        /// settings; each further step adds p minutes (5 when empty).
        /// </summary>
        private void ExecuteAddWantedTimeCommand(object p)
        {
            try
            {
                int l_Minutes = p == null ? 5 : Convert.ToInt32(p);
                if (!Order.IsDeliveryOn || Order.DeliverOn == null)
                {
                    int l_WantedTime = Order.OrderType switch
                    {
                        OrderTypeEnum.Delivery => GlobalEntities.Setting.DeliveryWantedTime,
                        OrderTypeEnum.Collection => GlobalEntities.Setting.CollectionWantedTime,
                        _ => GlobalEntities.Setting.TakeAwayWantedTime
                    };
                    Order.IsDeliveryOn = true;
                    Order.DeliverOn = DateTime.Now.AddMinutes(l_WantedTime > 0 ? l_WantedTime : l_Minutes);
                }
                else
                {
                    Order.DeliverOn = Order.DeliverOn.Value.AddMinutes(l_Minutes);
                }
                OnPropertyChanged("Order");
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Takes p minutes (5 when empty) off the wanted time; a time that would be past clears it
        /// (as soon as possible).
        /// </summary>
        private void ExecuteMinusWantedTimeCommand(object p)
        {
            try
            {
                int l_Minutes = p == null ? 5 : Convert.ToInt32(p);
                if (!Order.IsDeliveryOn || Order.DeliverOn == null)
                {
                    return;
                }
                if (Order.DeliverOn.Value.AddMinutes(-l_Minutes) <= DateTime.Now)
                {
                    Order.IsDeliveryOn = false;
                    Order.DeliverOn = null;
                }
                else
                {
                    Order.DeliverOn = Order.DeliverOn.Value.AddMinutes(-l_Minutes);
                }
                OnPropertyChanged("Order");
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteAddPagerNumberCommand(object p)
        {
            try
            {
                string l_PagerNumber = ShowTextPad("Pager number", KeyboardModeEnum.Number, Order.PagerNumber);
                if (l_PagerNumber == null)
                {
                    return;
                }
                Order.PagerNumber = l_PagerNumber.Trim();
                OnPropertyChanged("Order");
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Notifications

        private void ExecuteShowNotificationSelectionCommand(object p)
        {
            try
            {
                IsNotificationSelectionVisible = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteCloseNotificationSelectionCommand(object p)
        {
            try
            {
                IsNotificationSelectionVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Puts the stored notification p on the selected line's instructions.
        /// </summary>
        private void ExecuteSelectNotificationCommand(object p)
        {
            try
            {
                if (SelectedOrderDetail != null && p is Notification l_Notification)
                {
                    AddInstruction(SelectedOrderDetail, l_Notification.Name);
                }
                IsNotificationSelectionVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Tile sorting

        /// <summary>
        /// Saves the categories' order as shown, after a drag and drop.
        /// </summary>
        private async void ExecuteCategorySortChangedCommand(object p)
        {
            try
            {
                if (Categorys == null)
                {
                    return;
                }
                for (int i = 0; i < Categorys.Count; i++)
                {
                    Categorys[i].Position = i + 1;
                }
                await CategoryDAL.UpdateSortOrder(Categorys.ToList());
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Saves the products' order as shown, after a drag and drop.
        /// </summary>
        private async void ExecuteProductSortChangedCommand(object p)
        {
            try
            {
                if (Products == null)
                {
                    return;
                }
                for (int i = 0; i < Products.Count; i++)
                {
                    Products[i].Position = i + 1;
                }
                await ProductDAL.UpdateSortOrder(Products.ToList());
                // The category's cached product list keeps the old order until it is read again.
                if (SelectedCategory != null)
                {
                    GlobalModels.ProductDictionary.Remove(SelectedCategory.Id);
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Saves the add-ons' order as shown; AddOnManagementControl calls it after a drop.
        /// </summary>
        public async void ExecuteAddOnSortChangedCommand(object p)
        {
            try
            {
                if (AddOns == null)
                {
                    return;
                }
                for (int i = 0; i < AddOns.Count; i++)
                {
                    AddOns[i].Position = i + 1;
                }
                await AddOnDAL.UpdateSortAddOn(AddOns.ToList());
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Self-checkout

        /// <summary>
        /// Opens the cart; with upsell products set up they are offered first.
        /// </summary>
        private void ExecuteShowSelfCheckoutCartCommand(object p)
        {
            try
            {
                _SelfCheckoutInactivityMonitor.ResetTimer();
                IsSelfCheckoutCartVisible = true;
                IsSelfCheckoutUpsellProductVisible = GlobalEntities.Setting.EnableUpsellProduct && UpsellProducts != null && UpsellProducts.Any();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteHideSelfCheckoutCartCommand(object p)
        {
            try
            {
                _SelfCheckoutInactivityMonitor.ResetTimer();
                IsSelfCheckoutCartVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteHideSelfCheckoutUpsellProductCommand(object p)
        {
            try
            {
                _SelfCheckoutInactivityMonitor.ResetTimer();
                IsSelfCheckoutUpsellProductVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Payment

        /// <summary>
        /// p is "Cash" or "Card". Cash takes the amount tendered (the due amount when nothing is
        /// typed) and saves the order with its change; on a self-checkout till the order is saved
        /// unpaid and the customer is sent to the counter. Card goes through the Worldpay or
        /// PaymentSense terminal when the settings enable one, or is recorded straight away; a
        /// self-checkout till takes a card through Worldpay only.
        /// </summary>
        private async void ExecutePayCommand(object p)
        {
            try
            {
                if (!Order.OrderDetailGroups.Any(x => x.OrderDetails.Any()))
                {
                    return;
                }
                CalculateOrderTotals(Order);

                if (Convert.ToString(p) == "Card")
                {
                    // A self-checkout customer pays by card only on a terminal that reports the
                    // approval itself (Worldpay); the PaymentSense sale is confirmed by a cashier.
                    if (IsSelfCheckout() && !GlobalEntities.Setting.IsWorldpayEnabled)
                    {
                        CustomMessageBox.Show("Card payment is not available here. Please pay at the counter.", "Card", MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                    if (GlobalEntities.Setting.IsWorldpayEnabled)
                    {
                        // The inactivity prompt must not reset the order while the terminal works.
                        _SelfCheckoutInactivityMonitor.Stop();
                        _WorldpayWrapper = new WorldpayWrapper();
                        _WorldpayWrapper.TransactionApproved += WorldpayWrapper_TransactionApproved;
                        if (_WorldpayStatusTimer == null)
                        {
                            _WorldpayStatusTimer = new DispatcherTimer() { Interval = TimeSpan.FromSeconds(1) };
                            _WorldpayStatusTimer.Tick += WorldpayStatusTimer_Tick;
                        }
                        _WorldpayStatusTimer.Start();
                        CardProcessingStatus = "Connecting to the terminal";
                        IsWorldpayProcessingScreenVisible = true;
                        double l_Amount = Order.DueAmount;
                        WorldpayWrapper l_Wrapper = _WorldpayWrapper;
                        // Connecting blocks until the terminal answers, so it runs off the UI
                        // thread.
                        await Task.Run(() => l_Wrapper.Initialize(l_Amount));
                        return;
                    }
                    if (GlobalEntities.Setting.IsPaymentSenseEnbled)
                    {
                        CardProcessingStatus = "Follow the instructions on the terminal";
                        IsCardProcessingScreenVisible = true;
                        double l_Amount = Order.DueAmount;
                        Order.GatewayPaymentId = await Task.Run(() => PaymentSenseWrapper.PostRequest(EnumCapabilities.SALE, l_Amount));
                        return;
                    }
                    await SaveOrder(PaymentTypeEnum.CreditCard, Order.DueAmount);
                    return;
                }

                if (IsSelfCheckout())
                {
                    Order.OrderStatus = OrderStatusEnum.WaitingPayment;
                    await SaveOrder(null, 0);
                    IsProceedToCounterMessageVisible = true;
                    return;
                }

                string l_Tendered = ShowTextPad("Cash tendered (due " + CurrencySymbol + Order.DueAmount.ToString("N2") + ")", KeyboardModeEnum.Number);
                if (l_Tendered == null)
                {
                    return;
                }
                double l_Cash = Order.DueAmount;
                if (!string.IsNullOrWhiteSpace(l_Tendered) && (!double.TryParse(l_Tendered, out l_Cash) || l_Cash < Order.DueAmount))
                {
                    CustomMessageBox.Show("The cash tendered is less than the amount due.", "Cash", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                await SaveOrder(PaymentTypeEnum.Cash, l_Cash);
            }
            catch (Exception ex)
            {
                IsCardProcessingScreenVisible = false;
                ExecuteCloseWorldpayProcessingScreenCommand(null);
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// Closes the PaymentSense overlay; "Paid" (the terminal approved the sale) saves the order
        /// as paid by card.
        /// </summary>
        private async void ExecuteCloseCardProcessingScreenCommand(object p)
        {
            try
            {
                IsCardProcessingScreenVisible = false;
                if (Convert.ToString(p) == "Paid")
                {
                    await CompleteCardPayment();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// The cashier checked the signature the Worldpay terminal asked about; the transaction
        /// goes on.
        /// </summary>
        private void ExecuteSignatureVerifiedCommand(object p)
        {
            try
            {
                if (_WorldpayWrapper == null)
                {
                    return;
                }
                _WorldpayWrapper.DisplayWorldpaySignatureButtons = false;
                IsWorldpaySignatureVisible = false;
                _WorldpayWrapper.SendCommand(_WorldpayWrapper.CommandClient, "CONTTXN,2");
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Closes the Worldpay overlay and lets go of the terminal; the order stays unpaid. The
        /// self-checkout inactivity monitor, stopped for the payment, starts again.
        /// </summary>
        private void ExecuteCloseWorldpayProcessingScreenCommand(object p)
        {
            try
            {
                IsWorldpayProcessingScreenVisible = false;
                IsWorldpaySignatureVisible = false;
                _WorldpayStatusTimer?.Stop();
                if (_WorldpayWrapper != null)
                {
                    _WorldpayWrapper.TransactionApproved -= WorldpayWrapper_TransactionApproved;
                    _WorldpayWrapper.StopWorldpayTimer();
                    if (_WorldpayWrapper.CommandClient != null && _WorldpayWrapper.CommandClient.IsConnected)
                    {
                        _WorldpayWrapper.CommandClient.Disconnect();
                    }
                    _WorldpayWrapper = null;
                }
                if (IsSelfCheckout())
                {
                    _SelfCheckoutInactivityMonitor.Start();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteCancelTeyaPayementCommand(object p)
        {
            try
            {
                CardProcessingStatus = "Payment canceled";
                IsTeyaCardProcessingScreenVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteCloseTeyaCardProcessingScreenCommand(object p)
        {
            try
            {
                IsTeyaCardProcessingScreenVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteCloseEvoPaymentProcessingScreenCommand(object p)
        {
            try
            {
                IsEvoPaymentProcessingScreenVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Closes the EVO batch panel HandleBatch opened.
        /// </summary>
        private void ExecuteHandleEvoPaymentBatchCommand(object p)
        {
            try
            {
                IsHandleEvoPaymentBatchVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteCloseVivawalletProcessingScreenCommand(object p)
        {
            try
            {
                IsVivawalletProcessingScreenVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteCloseIngenicoProcessingScreenCommand(object p)
        {
            try
            {
                IsIngenicoProcessingScreenVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #endregion
    }
}
