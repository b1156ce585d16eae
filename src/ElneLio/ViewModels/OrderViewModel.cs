/*
 * Holds the bindable state of an order-taking screen: visibility flags for panels and overlays,
 * the collections and current selections that views list, the sizing of category tiles, and a
 * large set of ICommand properties. Each settable property stores into its backing field and calls
 * OnPropertyChanged with its own name only when the new value differs from the stored one, so
 * assigning an equal value raises nothing. Setting CategoryTileSize is the one setter that
 * cascades: it recomputes three tile dimensions, fires CategoryTileSizeOnChanged, and then
 * notifies CategoryTileFont, which is computed from the new width. Each command is built the first
 * time its property is read, wrapping the matching Execute method, and that same instance is
 * returned on every later read.
 */
using Common.MVVM;
using Data.Entities;
using ElneLio.MVVM;
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    public partial class OrderViewModel : BindableViewModel
    {
        /// <summary>
        /// Visibility flag for a view element. The setter only notifies on a real change, so
        /// bindings that write the same value back do not cause another round of PropertyChanged.
        /// </summary>
        public bool IsFirstHalfVisible
        {
            get
            {
                return _IsFirstHalfVisible;
            }
            set
            {
                // The guard is what keeps notifications to genuine changes. For a bool this is
                // plain value comparison, so false to false or true to true stores nothing and
                // raises nothing.
                if (_IsFirstHalfVisible != value)
                {
                    _IsFirstHalfVisible = value;
                    // The string must match the property name exactly. WPF bindings look
                    // properties up by this name, so renaming the property without this literal
                    // leaves bound views stale and gives no compile error.
                    OnPropertyChanged("IsFirstHalfVisible");
                }
            }
        }

        /// <summary>
        /// Set independently of IsFirstHalfVisible. Neither setter reads or changes the other flag.
        /// </summary>
        public bool IsSecondHalfVisible
        {
            get
            {
                return _IsSecondHalfVisible;
            }
            set
            {
                if (_IsSecondHalfVisible != value)
                {
                    _IsSecondHalfVisible = value;
                    OnPropertyChanged("IsSecondHalfVisible");
                }
            }
        }

        /// <summary>
        /// Nothing here keeps IsFirstHalfVisible, IsSecondHalfVisible and IsNoneVisible mutually
        /// exclusive. Setting one leaves the other two as they were, so any either-or rule has to
        /// be enforced by whoever assigns them.
        /// </summary>
        public bool IsNoneVisible
        {
            get
            {
                return _IsNoneVisible;
            }
            set
            {
                if (_IsNoneVisible != value)
                {
                    _IsNoneVisible = value;
                    OnPropertyChanged("IsNoneVisible");
                }
            }
        }

        /// <summary>
        /// IsExtraVisible, IsFreeVisible and IsLessVisible are three separate flags with the same
        /// change-guarded pattern. Turning one on does not turn the others off.
        /// </summary>
        public bool IsExtraVisible
        {
            get
            {
                return _IsExtraVisible;
            }
            set
            {
                if (_IsExtraVisible != value)
                {
                    _IsExtraVisible = value;
                    OnPropertyChanged("IsExtraVisible");
                }
            }
        }

        /// <summary>
        /// Independent flag. It raises only its own name on change, so a view that depends on
        /// combinations of these flags re-evaluates one flag at a time.
        /// </summary>
        public bool IsFreeVisible
        {
            get
            {
                return _IsFreeVisible;
            }
            set
            {
                if (_IsFreeVisible != value)
                {
                    _IsFreeVisible = value;
                    OnPropertyChanged("IsFreeVisible");
                }
            }
        }

        /// <summary>
        /// Last of the three independent flags. The same guard applies: a redundant assignment is
        /// silently ignored.
        /// </summary>
        public bool IsLessVisible
        {
            get
            {
                return _IsLessVisible;
            }
            set
            {
                if (_IsLessVisible != value)
                {
                    _IsLessVisible = value;
                    OnPropertyChanged("IsLessVisible");
                }
            }
        }

        /// <summary>
        /// Read-only pass-through to GlobalModels.CurrencySymbol, evaluated on every read. Nothing
        /// here raises a notification for it, so a bound view shows the value current when the
        /// binding last read it.
        /// </summary>
        public string CurrencySymbol
        {
            get
            {
                return GlobalModels.CurrencySymbol;
            }
        }

        /// <summary>
        /// Notifies only when a different collection instance is assigned. Adding or removing items
        /// in the existing instance is reported by ObservableCollection's own CollectionChanged,
        /// not by this PropertyChanged.
        /// </summary>
        public ObservableCollection<SubMenu> SubMenus
        {
            get
            {
                return _SubMenus;
            }
            set
            {
                // ObservableCollection does not overload !=, so this compares references.
                // Assigning a new collection with identical contents still counts as a change and
                // rebinds the view.
                if (_SubMenus != value)
                {
                    _SubMenus = value;
                    OnPropertyChanged("SubMenus");
                }
            }
        }

        /// <summary>
        /// Flag for the order submenu panel, stored independently of the SubMenus collection and of
        /// the SubMenu product properties.
        /// </summary>
        public bool IsOrderSubMenuVisible
        {
            get
            {
                return _IsOrderSubMenuVisible;
            }
            set
            {
                if (_IsOrderSubMenuVisible != value)
                {
                    _IsOrderSubMenuVisible = value;
                    OnPropertyChanged("IsOrderSubMenuVisible");
                }
            }
        }

        /// <summary>
        /// SubMenuProduct and SubMenuSelectedProduct are two separate Product references. Setting
        /// one never updates the other, so code that needs both in step must assign both.
        /// </summary>
        public Product SubMenuProduct
        {
            get
            {
                return _SubMenuProduct;
            }
            set
            {
                // Uses Product's != operator, which is a reference comparison unless that type
                // overloads it. Re-assigning the same instance is a no-op.
                if (_SubMenuProduct != value)
                {
                    _SubMenuProduct = value;
                    OnPropertyChanged("SubMenuProduct");
                }
            }
        }

        /// <summary>
        /// Second Product slot, with the same guard and notification pattern as SubMenuProduct but
        /// its own backing field.
        /// </summary>
        public Product SubMenuSelectedProduct
        {
            get
            {
                return _SubMenuSelectedProduct;
            }
            set
            {
                if (_SubMenuSelectedProduct != value)
                {
                    _SubMenuSelectedProduct = value;
                    OnPropertyChanged("SubMenuSelectedProduct");
                }
            }
        }

        /// <summary>
        /// Flag stored and notified on its own. HandleEvoPaymentBatchCommand below does not read
        /// it.
        /// </summary>
        public bool IsHandleEvoPaymentBatchVisible
        {
            get
            {
                return _IsHandleEvoPaymentBatchVisible;
            }
            set
            {
                if (_IsHandleEvoPaymentBatchVisible != value)
                {
                    _IsHandleEvoPaymentBatchVisible = value;
                    OnPropertyChanged("IsHandleEvoPaymentBatchVisible");
                }
            }
        }

        /// <summary>
        /// Current SubMenuDetail selection. It is a plain stored reference: selecting it changes no
        /// other property in this class.
        /// </summary>
        public SubMenuDetail SelectedSubMenuDetail
        {
            get
            {
                return _SelectedSubMenuDetail;
            }
            set
            {
                if (_SelectedSubMenuDetail != value)
                {
                    _SelectedSubMenuDetail = value;
                    OnPropertyChanged("SelectedSubMenuDetail");
                }
            }
        }

        /// <summary>
        /// Visibility flag notified by name. ShowSpecialInstructionsCommand and
        /// HideSpecialInstructionsCommand further down only forward to their Execute methods and do
        /// not touch it directly.
        /// </summary>
        public bool IsSpecialInstructionsVisible
        {
            get
            {
                return _IsSpecialInstructionsVisible;
            }
            set
            {
                if (_IsSpecialInstructionsVisible != value)
                {
                    _IsSpecialInstructionsVisible = value;
                    OnPropertyChanged("IsSpecialInstructionsVisible");
                }
            }
        }

        /// <summary>
        /// Independent flag with the same change-guarded setter.
        /// </summary>
        public bool IsMenuSelectionControlVisible
        {
            get
            {
                return _IsMenuSelectionControlVisible;
            }
            set
            {
                if (_IsMenuSelectionControlVisible != value)
                {
                    _IsMenuSelectionControlVisible = value;
                    OnPropertyChanged("IsMenuSelectionControlVisible");
                }
            }
        }

        /// <summary>
        /// Same instance-level change rule as SubMenus: item changes inside the collection do not
        /// pass through this setter.
        /// </summary>
        public ObservableCollection<Menu> Menus
        {
            get
            {
                return _Menus;
            }
            set
            {
                if (_Menus != value)
                {
                    _Menus = value;
                    OnPropertyChanged("Menus");
                }
            }
        }

        /// <summary>
        /// Scale control for category tiles. A change rescales width, height and kiosk height from
        /// their Actual* base values with the factor size / 10 + 1, then notifies listeners. For
        /// example, 0 gives a factor of 1 (the base sizes) and 10 gives 2 (double size).
        /// </summary>
        public double CategoryTileSize
        {
            get
            {
                return _CategoryTileSize;
            }
            set
            {
                // A double compared with != is exact. NaN is never equal to itself, so assigning
                // NaN always enters this block, and Convert.ToDecimal throws OverflowException for
                // NaN or infinity before any dimension is updated.
                if (_CategoryTileSize != value)
                {
                    // The backing field and its notification are updated before the dimensions. A
                    // handler reacting to "CategoryTileSize" therefore still sees the old width
                    // and height.
                    _CategoryTileSize = value;
                    OnPropertyChanged("CategoryTileSize");
                    // The factor is computed in decimal and Convert.ToInt32 rounds to the nearest
                    // integer, with halves going to the even neighbour. For example, size 5 gives
                    // a factor of 1.5, and a base width of 100 becomes 150. A size of -10 gives a
                    // factor of 0 and so a width of 0, and anything below -10 makes it negative.
                    CategoryTileWidth = Convert.ToInt32(ActualCategoryTileWidth * (Convert.ToDecimal(CategoryTileSize) / 10 + 1));
                    // Height uses the same factor as width, so the tile keeps its base aspect
                    // ratio, apart from rounding each side separately.
                    CategoryTileHeight = Convert.ToInt32(ActualCategoryTileHeight * (Convert.ToDecimal(CategoryTileSize) / 10 + 1));
                    // Kiosk tiles scale from their own base height with the same factor. Width is
                    // shared with ordinary tiles, since only a kiosk height is kept.
                    CategoryKioskTileHeight = Convert.ToInt32(ActualKioskCategoryTileHeight * (Convert.ToDecimal(CategoryTileSize) / 10 + 1));
                    // Raised after all three dimensions are assigned, so subscribers reading
                    // CategoryTileWidth, CategoryTileHeight or CategoryKioskTileHeight get the new
                    // values. Handlers run synchronously inside this setter.
                    RaiseCategoryTileSizeOnChanged();
                    // CategoryTileFont has no backing field and no setter, so this explicit
                    // notification is what makes bindings read it again after the width changed.
                    OnPropertyChanged("CategoryTileFont");
                }
            }
        }

        /// <summary>
        /// Font size for tile text, derived on every read as the larger of 11 and CategoryTileWidth
        /// / 9. Bindings refresh it only when "CategoryTileFont" is raised, which the
        /// CategoryTileSize setter does. Assigning CategoryTileWidth directly does not.
        /// </summary>
        public int CategoryTileFont
        {
            get
            {
                int _default = 11;
                int _minSize = _default;
                // Integer division truncates. A width of 150 gives 16, and a width of 90 gives 10,
                // which falls below the floor.
                int _diff = CategoryTileWidth / 9;
                // The floor of 11 applies to any width under 99, including 0 and negative widths.
                // At exactly 99 the quotient is 11 and the else branch returns the same value.
                if (_diff < _default)
                {
                    _minSize = _default;
                }
                else
                {
                    _minSize = _diff;
                }
                return _minSize;
            }
        }
        /// <summary>
        /// Parameterless notification raised only from the CategoryTileSize setter, after the tile
        /// dimensions have been updated.
        /// </summary>
        public event GlobalEntities.MyEventHandler CategoryTileSizeOnChanged;
        /// <summary>
        /// Invokes the event if anyone has subscribed. With no subscribers the field is null and
        /// nothing happens.
        /// </summary>
        private void RaiseCategoryTileSizeOnChanged()
        {
            if (CategoryTileSizeOnChanged != null)
            {
                // The delegate takes no arguments, so handlers must read the new sizes from this
                // view model's properties.
                CategoryTileSizeOnChanged();
            }
        }
        /// <summary>
        /// Stored tile width. Besides the CategoryTileSize setter, any assignment here changes the
        /// width alone and neither fires CategoryTileSizeOnChanged nor notifies CategoryTileFont.
        /// </summary>
        public int CategoryTileWidth
        {
            get
            {
                return _CategoryTileWidth;
            }
            set
            {
                if (_CategoryTileWidth != value)
                {
                    _CategoryTileWidth = value;
                    OnPropertyChanged("CategoryTileWidth");
                }
            }
        }

        /// <summary>
        /// Stored tile height, written by the CategoryTileSize setter as the rounded product of
        /// ActualCategoryTileHeight and the scale factor.
        /// </summary>
        public int CategoryTileHeight
        {
            get
            {
                return _CategoryTileHeight;
            }
            set
            {
                if (_CategoryTileHeight != value)
                {
                    _CategoryTileHeight = value;
                    OnPropertyChanged("CategoryTileHeight");
                }
            }
        }

        /// <summary>
        /// Stored kiosk tile height, scaled from ActualKioskCategoryTileHeight by the same factor
        /// as the other two dimensions.
        /// </summary>
        public int CategoryKioskTileHeight
        {
            get
            {
                return _CategoryKioskTileHeight;
            }
            set
            {
                if (_CategoryKioskTileHeight != value)
                {
                    _CategoryKioskTileHeight = value;
                    OnPropertyChanged("CategoryKioskTileHeight");
                }
            }
        }
        /// <summary>
        /// List of orders exposed for the hold list. Replacing the instance notifies views, while
        /// SelectedHoldOrder is tracked separately and is not cleared here when the list changes.
        /// </summary>
        public ObservableCollection<Order> HoldOrders
        {
            get
            {
                return _HoldOrders;
            }
            set
            {
                if (_HoldOrders != value)
                {
                    _HoldOrders = value;
                    OnPropertyChanged("HoldOrders");
                }
            }
        }

        /// <summary>
        /// Counterpart list for existing orders. As with HoldOrders, its selection lives in
        /// SelectedExistingOrder and is unaffected by swapping this collection.
        /// </summary>
        public ObservableCollection<Order> ExistingOrders
        {
            get
            {
                return _ExistingOrders;
            }
            set
            {
                if (_ExistingOrders != value)
                {
                    _ExistingOrders = value;
                    OnPropertyChanged("ExistingOrders");
                }
            }
        }

        /// <summary>
        /// Order chosen from the hold list. The setter does not check that the order is in
        /// HoldOrders.
        /// </summary>
        public Order SelectedHoldOrder
        {
            get
            {
                return _SelectedHoldOrder;
            }
            set
            {
                if (_SelectedHoldOrder != value)
                {
                    _SelectedHoldOrder = value;
                    OnPropertyChanged("SelectedHoldOrder");
                }
            }
        }

        /// <summary>
        /// Order chosen from the existing-order list. It is independent of SelectedHoldOrder, so
        /// both can be set at once.
        /// </summary>
        public Order SelectedExistingOrder
        {
            get
            {
                return _SelectedExistingOrder;
            }
            set
            {
                if (_SelectedExistingOrder != value)
                {
                    _SelectedExistingOrder = value;
                    OnPropertyChanged("SelectedExistingOrder");
                }
            }
        }
        /// <summary>
        /// Reservation list, notified only when the collection instance is replaced.
        /// </summary>
        public ObservableCollection<TableReservation> TableReservations
        {
            get
            {
                return _TableReservations;
            }
            set
            {
                if (_TableReservations != value)
                {
                    _TableReservations = value;
                    OnPropertyChanged("TableReservations");
                }
            }
        }
        /// <summary>
        /// Besides its own notification, the setter raises IsTableReservationSelected because that
        /// property is computed from this one and has no setter of its own to notify.
        /// </summary>
        public TableReservation SelectedTableReservation
        {
            get
            {
                return _SelectedTableReservation;
            }
            set
            {
                if (_SelectedTableReservation != value)
                {
                    _SelectedTableReservation = value;
                    OnPropertyChanged("SelectedTableReservation");
                    // Must stay alongside the assignment above. Without it, views bound to
                    // IsTableReservationSelected would keep showing the state from before the
                    // selection changed.
                    OnPropertyChanged("IsTableReservationSelected");
                }
            }
        }
        /// <summary>
        /// True exactly when a reservation is selected; null means none. It is recomputed on each
        /// read.
        /// </summary>
        public bool IsTableReservationSelected
        {
            get { return SelectedTableReservation != null; }
        }
        /// <summary>
        /// Independent visibility flag with the usual change guard.
        /// </summary>
        public bool IsProceedToCounterMessageVisible
        {
            get
            {
                return _IsProceedToCounterMessageVisible;
            }
            set
            {
                if (_IsProceedToCounterMessageVisible != value)
                {
                    _IsProceedToCounterMessageVisible = value;
                    OnPropertyChanged("IsProceedToCounterMessageVisible");
                }
            }
        }

        #region HideSelfCheckoutCartCommand Command
        /// <summary>
        /// Commands are created lazily: the first read builds a RelayCommand whose delegate
        /// forwards the command parameter p to the Execute method, and later reads return the
        /// cached instance, so a view always binds to the same object.
        /// </summary>
        public ICommand HideSelfCheckoutCartCommand
        {
            get
            {
                // Only an execute delegate is passed to RelayCommand. This property supplies no
                // can-execute predicate of its own.
                if (_HideSelfCheckoutCartCommand == null)
                    _HideSelfCheckoutCartCommand = new RelayCommand(p => ExecuteHideSelfCheckoutCartCommand(p));
                // Returns the cached command, so event subscriptions made by the view on the first
                // instance stay attached to it.
                return _HideSelfCheckoutCartCommand;
            }
        }
        #endregion

        #region ShowSelfCheckoutCartCommand Command
        /// <summary>
        /// Paired with HideSelfCheckoutCartCommand, but each is a separate RelayCommand with its
        /// own backing field and Execute method.
        /// </summary>
        public ICommand ShowSelfCheckoutCartCommand
        {
            get
            {
                if (_ShowSelfCheckoutCartCommand == null)
                    _ShowSelfCheckoutCartCommand = new RelayCommand(p => ExecuteShowSelfCheckoutCartCommand(p));
                return _ShowSelfCheckoutCartCommand;
            }
        }
        #endregion

        #region HoldCommand Command
        /// <summary>
        /// Forwards whatever CommandParameter the binding supplies, including null, unchanged to
        /// ExecuteHoldCommand.
        /// </summary>
        public ICommand HoldCommand
        {
            get
            {
                if (_HoldCommand == null)
                    _HoldCommand = new RelayCommand(p => ExecuteHoldCommand(p));
                return _HoldCommand;
            }
        }
        #endregion

        #region HideSelfCheckoutUpsellProductCommand Command
        /// <summary>
        /// Same lazy pattern. The delegate is a lambda, so
        /// ExecuteHideSelfCheckoutUpsellProductCommand is looked up on this instance each time the
        /// command runs.
        /// </summary>
        public ICommand HideSelfCheckoutUpsellProductCommand
        {
            get
            {
                if (_HideSelfCheckoutUpsellProductCommand == null)
                    _HideSelfCheckoutUpsellProductCommand = new RelayCommand(p => ExecuteHideSelfCheckoutUpsellProductCommand(p));
                return _HideSelfCheckoutUpsellProductCommand;
            }
        }
        #endregion

        #region SearchCustomerCommand Command
        /// <summary>
        /// Built on first access and cached. The parameter p is passed through without any type
        /// check.
        /// </summary>
        public ICommand SearchCustomerCommand
        {
            get
            {
                if (_SearchCustomerCommand == null)
                    _SearchCustomerCommand = new RelayCommand(p => ExecuteSearchCustomerCommand(p));
                return _SearchCustomerCommand;
            }
        }
        #endregion

        #region AzpiralCardCommand Command
        /// <summary>
        /// Lazy, cached command wrapping ExecuteAzpiralCardCommand. The name is used as it stands.
        /// </summary>
        public ICommand AzpiralCardCommand
        {
            get
            {
                if (_AzpiralCardCommand == null)
                    _AzpiralCardCommand = new RelayCommand(p => ExecuteAzpiralCardCommand(p));
                return _AzpiralCardCommand;
            }
        }
        #endregion

        #region ExistingCommand Command
        /// <summary>
        /// Cached command forwarding to ExecuteExistingCommand. It does not itself change
        /// ExistingOrders or SelectedExistingOrder.
        /// </summary>
        public ICommand ExistingCommand
        {
            get
            {
                if (_ExistingCommand == null)
                    _ExistingCommand = new RelayCommand(p => ExecuteExistingCommand(p));
                return _ExistingCommand;
            }
        }
        #endregion

        #region AddRemoveSplitterCommand Command
        /// <summary>
        /// One command for both adding and removing, per its name. Which happens is decided in
        /// ExecuteAddRemoveSplitterCommand from p or from state, not here.
        /// </summary>
        public ICommand AddRemoveSplitterCommand
        {
            get
            {
                if (_AddRemoveSplitterCommand == null)
                    _AddRemoveSplitterCommand = new RelayCommand(p => ExecuteAddRemoveSplitterCommand(p));
                return _AddRemoveSplitterCommand;
            }
        }
        #endregion

        #region RescheduleTableReservationCommand Command
        /// <summary>
        /// Forwards p to the reschedule handler. The command does not read SelectedTableReservation
        /// or IsTableReservationSelected itself.
        /// </summary>
        public ICommand RescheduleTableReservationCommand
        {
            get
            {
                if (_RescheduleTableReservationCommand == null)
                    _RescheduleTableReservationCommand = new RelayCommand(p => ExecuteRescheduleTableReservationCommand(p));
                return _RescheduleTableReservationCommand;
            }
        }
        #endregion

        #region CancelTableReservationCommand Command
        /// <summary>
        /// Cached like the others. Any check that a reservation is selected is not part of this
        /// property.
        /// </summary>
        public ICommand CancelTableReservationCommand
        {
            get
            {
                if (_CancelTableReservationCommand == null)
                    _CancelTableReservationCommand = new RelayCommand(p => ExecuteCancelTableReservationCommand(p));
                return _CancelTableReservationCommand;
            }
        }
        #endregion

        #region HandleEvoPaymentBatchCommand Command
        /// <summary>
        /// Command counterpart to IsHandleEvoPaymentBatchVisible. The two are not linked in this
        /// code.
        /// </summary>
        public ICommand HandleEvoPaymentBatchCommand
        {
            get
            {
                if (_HandleEvoPaymentBatchCommand == null)
                    _HandleEvoPaymentBatchCommand = new RelayCommand(p => ExecuteHandleEvoPaymentBatchCommand(p));
                return _HandleEvoPaymentBatchCommand;
            }
        }
        #endregion

        #region HideHoldOrderListCommand Command
        /// <summary>
        /// Hide commands for the hold and existing lists are separate instances with separate
        /// handlers.
        /// </summary>
        public ICommand HideHoldOrderListCommand
        {
            get
            {
                if (_HideHoldOrderListCommand == null)
                    _HideHoldOrderListCommand = new RelayCommand(p => ExecuteHideHoldOrderListCommand(p));
                return _HideHoldOrderListCommand;
            }
        }
        #endregion

        #region HideExistingOrderListCommand Command
        /// <summary>
        /// Created on first read and reused. p goes through unchanged to
        /// ExecuteHideExistingOrderListCommand.
        /// </summary>
        public ICommand HideExistingOrderListCommand
        {
            get
            {
                if (_HideExistingOrderListCommand == null)
                    _HideExistingOrderListCommand = new RelayCommand(p => ExecuteHideExistingOrderListCommand(p));
                return _HideExistingOrderListCommand;
            }
        }
        #endregion

        #region SwitchMenuCommand Command
        /// <summary>
        /// Forwards p to ExecuteSwitchMenuCommand. It does not assign Menus itself.
        /// </summary>
        public ICommand SwitchMenuCommand
        {
            get
            {
                if (_SwitchMenuCommand == null)
                    _SwitchMenuCommand = new RelayCommand(p => ExecuteSwitchMenuCommand(p));
                return _SwitchMenuCommand;
            }
        }
        #endregion

        #region ShowTableReservationListCommand Command
        /// <summary>
        /// Show and hide for the reservation list are two distinct commands rather than one toggle.
        /// </summary>
        public ICommand ShowTableReservationListCommand
        {
            get
            {
                if (_ShowTableReservationListCommand == null)
                    _ShowTableReservationListCommand = new RelayCommand(p => ExecuteShowTableReservationListCommand(p));
                return _ShowTableReservationListCommand;
            }
        }
        #endregion

        #region HideTableReservationListCommand Command
        public ICommand HideTableReservationListCommand
        {
            get
            {
                if (_HideTableReservationListCommand == null)
                    _HideTableReservationListCommand = new RelayCommand(p => ExecuteHideTableReservationListCommand(p));
                return _HideTableReservationListCommand;
            }
        }
        #endregion

        #region ShowNotificationSelectionCommand Command
        /// <summary>
        /// Opens and closes of the notification selection are split across this command and
        /// CloseNotificationSelectionCommand.
        /// </summary>
        public ICommand ShowNotificationSelectionCommand
        {
            get
            {
                if (_ShowNotificationSelectionCommand == null)
                    _ShowNotificationSelectionCommand = new RelayCommand(p => ExecuteShowNotificationSelectionCommand(p));
                return _ShowNotificationSelectionCommand;
            }
        }
        #endregion

        #region CloseNotificationSelectionCommand Command
        public ICommand CloseNotificationSelectionCommand
        {
            get
            {
                if (_CloseNotificationSelectionCommand == null)
                    _CloseNotificationSelectionCommand = new RelayCommand(p => ExecuteCloseNotificationSelectionCommand(p));
                return _CloseNotificationSelectionCommand;
            }
        }
        #endregion

        #region AddCommand Command
        /// <summary>
        /// Generic add command. What p must be depends entirely on ExecuteAddCommand.
        /// </summary>
        public ICommand AddCommand
        {
            get
            {
                if (_AddCommand == null)
                    _AddCommand = new RelayCommand(p => ExecuteAddCommand(p));
                return _AddCommand;
            }
        }
        #endregion

        #region SelectExcelAddressCommand Command
        /// <summary>
        /// Lazy, cached command forwarding p to ExecuteSelectExcelAddressCommand.
        /// </summary>
        public ICommand SelectExcelAddressCommand
        {
            get
            {
                if (_SelectExcelAddressCommand == null)
                    _SelectExcelAddressCommand = new RelayCommand(p => ExecuteSelectExcelAddressCommand(p));
                return _SelectExcelAddressCommand;
            }
        }
        #endregion

        #region SelectNotificationCommand Command
        public ICommand SelectNotificationCommand
        {
            get
            {
                if (_SelectNotificationCommand == null)
                    _SelectNotificationCommand = new RelayCommand(p => ExecuteSelectNotificationCommand(p));
                return _SelectNotificationCommand;
            }
        }
        #endregion

        #region CancelOrderCommand Command
        /// <summary>
        /// Forwards p to ExecuteCancelOrderCommand. No confirmation or can-execute check is
        /// attached at this level.
        /// </summary>
        public ICommand CancelOrderCommand
        {
            get
            {
                if (_CancelOrderCommand == null)
                    _CancelOrderCommand = new RelayCommand(p => ExecuteCancelOrderCommand(p));
                return _CancelOrderCommand;
            }
        }
        #endregion

        #region CloseTableSelectionControlCommand Command
        public ICommand CloseTableSelectionControlCommand
        {
            get
            {
                if (_CloseTableSelectionControlCommand == null)
                    _CloseTableSelectionControlCommand = new RelayCommand(p => ExecuteCloseTableSelectionControlCommand(p));
                return _CloseTableSelectionControlCommand;
            }
        }
        #endregion

        #region SelectLocationCommand Command
        /// <summary>
        /// SelectLocationCommand and SelectTableCommand are independent instances, so a view can
        /// bind each to different controls.
        /// </summary>
        public ICommand SelectLocationCommand
        {
            get
            {
                if (_SelectLocationCommand == null)
                    _SelectLocationCommand = new RelayCommand(p => ExecuteSelectLocationCommand(p));
                return _SelectLocationCommand;
            }
        }
        #endregion

        #region SelectTableCommand Command
        public ICommand SelectTableCommand
        {
            get
            {
                if (_SelectTableCommand == null)
                    _SelectTableCommand = new RelayCommand(p => ExecuteSelectTableCommand(p));
                return _SelectTableCommand;
            }
        }
        #endregion

        #region MinusWantedTimeCommand Command
        /// <summary>
        /// The minus and add wanted-time commands are separate RelayCommands. Any limit on the time
        /// value is not applied here.
        /// </summary>
        public ICommand MinusWantedTimeCommand
        {
            get
            {
                if (_MinusWantedTimeCommand == null)
                    _MinusWantedTimeCommand = new RelayCommand(p => ExecuteMinusWantedTimeCommand(p));
                return _MinusWantedTimeCommand;
            }
        }
        #endregion

        #region AddWantedTimeCommand Command
        public ICommand AddWantedTimeCommand
        {
            get
            {
                if (_AddWantedTimeCommand == null)
                    _AddWantedTimeCommand = new RelayCommand(p => ExecuteAddWantedTimeCommand(p));
                return _AddWantedTimeCommand;
            }
        }
        #endregion

        #region AddPagerNumberCommand Command
        /// <summary>
        /// Cached command passing p to ExecuteAddPagerNumberCommand.
        /// </summary>
        public ICommand AddPagerNumberCommand
        {
            get
            {
                if (_AddPagerNumberCommand == null)
                    _AddPagerNumberCommand = new RelayCommand(p => ExecuteAddPagerNumberCommand(p));
                return _AddPagerNumberCommand;
            }
        }
        #endregion

        #region CloseEditOrderProductControlCommand Command
        /// <summary>
        /// Close and show for the edit-order-product control are separate commands with separate
        /// handlers.
        /// </summary>
        public ICommand CloseEditOrderProductControlCommand
        {
            get
            {
                if (_CloseEditOrderProductControlCommand == null)
                    _CloseEditOrderProductControlCommand = new RelayCommand(p => ExecuteCloseEditOrderProductControlCommand(p));
                return _CloseEditOrderProductControlCommand;
            }
        }
        #endregion

        #region ShowEditOrderProductControlCommand Command
        public ICommand ShowEditOrderProductControlCommand
        {
            get
            {
                if (_ShowEditOrderProductControlCommand == null)
                    _ShowEditOrderProductControlCommand = new RelayCommand(p => ExecuteShowEditOrderProductControlCommand(p));
                return _ShowEditOrderProductControlCommand;
            }
        }
        #endregion

        #region KeyDownCommand Command
        /// <summary>
        /// Receives whatever the view binds as the parameter for key presses. The lambda casts
        /// nothing, so interpreting p is left to ExecuteKeyDownCommand.
        /// </summary>
        public ICommand KeyDownCommand
        {
            get
            {
                if (_KeyDownCommand == null)
                    _KeyDownCommand = new RelayCommand(p => ExecuteKeyDownCommand(p));
                return _KeyDownCommand;
            }
        }
        #endregion

        #region SearchBarcodeNumberCommand Command
        /// <summary>
        /// Lazy command forwarding p to ExecuteSearchBarcodeNumberCommand.
        /// </summary>
        public ICommand SearchBarcodeNumberCommand
        {
            get
            {
                if (_SearchBarcodeNumberCommand == null)
                    _SearchBarcodeNumberCommand = new RelayCommand(p => ExecuteSearchBarcodeNumberCommand(p));
                return _SearchBarcodeNumberCommand;
            }
        }
        #endregion

        #region AddMiscellaneousProductCommand Command
        /// <summary>
        /// Cached command for adding a miscellaneous product. p is passed on unchanged.
        /// </summary>
        public ICommand AddMiscellaneousProductCommand
        {
            get
            {
                if (_AddMiscellaneousProductCommand == null)
                    _AddMiscellaneousProductCommand = new RelayCommand(p => ExecuteAddMiscellaneousProductCommand(p));
                return _AddMiscellaneousProductCommand;
            }
        }
        #endregion

        #region ClearCustomInstructionCommand Command
        /// <summary>
        /// Clear and add for custom instructions are two commands, each forwarding p to its own
        /// handler.
        /// </summary>
        public ICommand ClearCustomInstructionCommand
        {
            get
            {
                if (_ClearCustomInstructionCommand == null)
                    _ClearCustomInstructionCommand = new RelayCommand(p => ExecuteClearCustomInstructionCommand(p));
                return _ClearCustomInstructionCommand;
            }
        }
        #endregion

        #region AddCustomInstructionCommand Command
        public ICommand AddCustomInstructionCommand
        {
            get
            {
                if (_AddCustomInstructionCommand == null)
                    _AddCustomInstructionCommand = new RelayCommand(p => ExecuteAddCustomInstructionCommand(p));
                return _AddCustomInstructionCommand;
            }
        }
        #endregion

        #region SignatureVerifiedCommand Command
        /// <summary>
        /// Built once and reused. p goes to ExecuteSignatureVerifiedCommand.
        /// </summary>
        public ICommand SignatureVerifiedCommand
        {
            get
            {
                if (_SignatureVerifiedCommand == null)
                    _SignatureVerifiedCommand = new RelayCommand(p => ExecuteSignatureVerifiedCommand(p));
                return _SignatureVerifiedCommand;
            }
        }
        #endregion

        #region CloseCardProcessingScreenCommand Command
        /// <summary>
        /// Each card-processing screen below has its own close command and handler, so closing one
        /// screen type never goes through another's Execute method.
        /// </summary>
        public ICommand CloseCardProcessingScreenCommand
        {
            get
            {
                if (_CloseCardProcessingScreenCommand == null)
                    _CloseCardProcessingScreenCommand = new RelayCommand(p => ExecuteCloseCardProcessingScreenCommand(p));
                return _CloseCardProcessingScreenCommand;
            }
        }
        #endregion

        #region CancelTeyaPayementCommand Command
        /// <summary>
        /// Cancel command for the Teya flow, separate from its close command just below. The
        /// identifier's spelling is used as declared, so bindings must match it exactly.
        /// </summary>
        public ICommand CancelTeyaPayementCommand
        {
            get
            {
                if (_CancelTeyaPayementCommand == null)
                    _CancelTeyaPayementCommand = new RelayCommand(p => ExecuteCancelTeyaPayementCommand(p));
                return _CancelTeyaPayementCommand;
            }
        }
        #endregion

        #region CloseTeyaCardProcessingScreenCommand Command
        public ICommand CloseTeyaCardProcessingScreenCommand
        {
            get
            {
                if (_CloseTeyaCardProcessingScreenCommand == null)
                    _CloseTeyaCardProcessingScreenCommand = new RelayCommand(p => ExecuteCloseTeyaCardProcessingScreenCommand(p));
                return _CloseTeyaCardProcessingScreenCommand;
            }
        }
        #endregion

        #region CloseEvoPaymentProcessingScreenCommand Command
        /// <summary>
        /// Close commands for the Evo, Vivawallet, Worldpay and Ingenico screens follow the same
        /// lazy, cached pattern, each with its own backing field.
        /// </summary>
        public ICommand CloseEvoPaymentProcessingScreenCommand
        {
            get
            {
                if (_CloseEvoPaymentProcessingScreenCommand == null)
                    _CloseEvoPaymentProcessingScreenCommand = new RelayCommand(p => ExecuteCloseEvoPaymentProcessingScreenCommand(p));
                return _CloseEvoPaymentProcessingScreenCommand;
            }
        }
        #endregion

        #region CloseVivawalletProcessingScreenCommand Command
        public ICommand CloseVivawalletProcessingScreenCommand
        {
            get
            {
                if (_CloseVivawalletProcessingScreenCommand == null)
                    _CloseVivawalletProcessingScreenCommand = new RelayCommand(p => ExecuteCloseVivawalletProcessingScreenCommand(p));
                return _CloseVivawalletProcessingScreenCommand;
            }
        }
        #endregion

        #region CloseWorldpayProcessingScreenCommand Command
        public ICommand CloseWorldpayProcessingScreenCommand
        {
            get
            {
                if (_CloseWorldpayProcessingScreenCommand == null)
                    _CloseWorldpayProcessingScreenCommand = new RelayCommand(p => ExecuteCloseWorldpayProcessingScreenCommand(p));
                return _CloseWorldpayProcessingScreenCommand;
            }
        }
        #endregion

        #region CloseIngenicoProcessingScreenCommand Command
        public ICommand CloseIngenicoProcessingScreenCommand
        {
            get
            {
                if (_CloseIngenicoProcessingScreenCommand == null)
                    _CloseIngenicoProcessingScreenCommand = new RelayCommand(p => ExecuteCloseIngenicoProcessingScreenCommand(p));
                return _CloseIngenicoProcessingScreenCommand;
            }
        }
        #endregion

        #region CategorySortChangedCommand Command
        /// <summary>
        /// The three sort-changed commands for categories, products and add-ons are independent.
        /// Each forwards p to its own handler.
        /// </summary>
        public ICommand CategorySortChangedCommand
        {
            get
            {
                if (_CategorySortChangedCommand == null)
                    _CategorySortChangedCommand = new RelayCommand(p => ExecuteCategorySortChangedCommand(p));
                return _CategorySortChangedCommand;
            }
        }
        #endregion

        #region ProductSortChangedCommand Command
        public ICommand ProductSortChangedCommand
        {
            get
            {
                if (_ProductSortChangedCommand == null)
                    _ProductSortChangedCommand = new RelayCommand(p => ExecuteProductSortChangedCommand(p));
                return _ProductSortChangedCommand;
            }
        }
        #endregion

        #region AddOnSortChangedCommand Command
        public ICommand AddOnSortChangedCommand
        {
            get
            {
                if (_AddOnSortChangedCommand == null)
                    _AddOnSortChangedCommand = new RelayCommand(p => ExecuteAddOnSortChangedCommand(p));
                return _AddOnSortChangedCommand;
            }
        }
        #endregion

        #region AddSpecialInstructionCommand Command
        /// <summary>
        /// Forwards p to ExecuteAddSpecialInstructionCommand. It does not change
        /// IsSpecialInstructionsVisible itself.
        /// </summary>
        public ICommand AddSpecialInstructionCommand
        {
            get
            {
                if (_AddSpecialInstructionCommand == null)
                    _AddSpecialInstructionCommand = new RelayCommand(p => ExecuteAddSpecialInstructionCommand(p));
                return _AddSpecialInstructionCommand;
            }
        }
        #endregion

        #region ShowSpecialInstructionsCommand Command
        public ICommand ShowSpecialInstructionsCommand
        {
            get
            {
                if (_ShowSpecialInstructionsCommand == null)
                    _ShowSpecialInstructionsCommand = new RelayCommand(p => ExecuteShowSpecialInstructionsCommand(p));
                return _ShowSpecialInstructionsCommand;
            }
        }
        #endregion

        #region HideSpecialInstructionsCommand Command
        public ICommand HideSpecialInstructionsCommand
        {
            get
            {
                if (_HideSpecialInstructionsCommand == null)
                    _HideSpecialInstructionsCommand = new RelayCommand(p => ExecuteHideSpecialInstructionsCommand(p));
                return _HideSpecialInstructionsCommand;
            }
        }
        #endregion

        #region AddQuantityCommand Command
        /// <summary>
        /// AddQuantityCommand and ManualQuantityCommand are separate entry points. Any bounds on
        /// quantity are not enforced in these properties.
        /// </summary>
        public ICommand AddQuantityCommand
        {
            get
            {
                if (_AddQuantityCommand == null)
                    _AddQuantityCommand = new RelayCommand(p => ExecuteAddQuantityCommand(p));
                return _AddQuantityCommand;
            }
        }
        #endregion

        #region ManualQuantityCommand Command
        public ICommand ManualQuantityCommand
        {
            get
            {
                if (_ManualQuantityCommand == null)
                    _ManualQuantityCommand = new RelayCommand(p => ExecuteManualQuantityCommand(p));
                return _ManualQuantityCommand;
            }
        }
        #endregion

        #region ResetSubMenuProductCommand Command
        /// <summary>
        /// The reset and reload commands for submenus forward p only. Neither assigns
        /// SubMenuProduct, SubMenuSelectedProduct or SubMenus directly.
        /// </summary>
        public ICommand ResetSubMenuProductCommand
        {
            get
            {
                if (_ResetSubMenuProductCommand == null)
                    _ResetSubMenuProductCommand = new RelayCommand(p => ExecuteResetSubMenuProductCommand(p));
                return _ResetSubMenuProductCommand;
            }
        }
        #endregion

        #region ReloadSubMenusCommand Command
        public ICommand ReloadSubMenusCommand
        {
            get
            {
                if (_ReloadSubMenusCommand == null)
                    _ReloadSubMenusCommand = new RelayCommand(p => ExecuteReloadSubMenusCommand(p));
                return _ReloadSubMenusCommand;
            }
        }
        #endregion

        #region HideOrderSubMenuCommand Command
        /// <summary>
        /// Cached command forwarding to ExecuteHideOrderSubMenuCommand. It does not assign
        /// IsOrderSubMenuVisible itself.
        /// </summary>
        public ICommand HideOrderSubMenuCommand
        {
            get
            {
                if (_HideOrderSubMenuCommand == null)
                    _HideOrderSubMenuCommand = new RelayCommand(p => ExecuteHideOrderSubMenuCommand(p));
                return _HideOrderSubMenuCommand;
            }
        }
        #endregion

        #region HideProductDescriptionCommand Command
        /// <summary>
        /// Lazy, cached command forwarding p to ExecuteHideProductDescriptionCommand.
        /// </summary>
        public ICommand HideProductDescriptionCommand
        {
            get
            {
                if (_HideProductDescriptionCommand == null)
                    _HideProductDescriptionCommand = new RelayCommand(p => ExecuteHideProductDescriptionCommand(p));
                return _HideProductDescriptionCommand;
            }
        }
        #endregion

        #region ShowAddOnCommand Command
        /// <summary>
        /// The last lazily created command. Like every other command here, it wraps only an execute
        /// delegate and returns the same RelayCommand on every read.
        /// </summary>
        public ICommand ShowAddOnCommand
        {
            get
            {
                if (_ShowAddOnCommand == null)
                    _ShowAddOnCommand = new RelayCommand(p => ExecuteShowAddOnCommand(p));
                return _ShowAddOnCommand;
            }
        }
        #endregion
    }
}
