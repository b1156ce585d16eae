/*
 * Drives a report screen. The constructor builds a fixed, grouped list of report types and starts
 * loading users, Z report logs and super categories. Bound commands then move the user through
 * selector panels to a DevExpress report held in Report. PreviewReportCommand uses a type's two
 * flags to decide whether to show the super category selector or the date selector, or to build
 * the report at once. SelectSuperCategoryCommand and GenerateReportCommand finish the selector
 * path, using the shared SelectedReportType, SelectedSuperCategory, FromDate and ToDate. X, Z,
 * custom and reprinted Z reports all go through PreviewSaleSummaryReport, which fills a sale
 * summary report and then prints it, shows it, or exports and emails it.
 */
using System;
using System.Collections.Generic;
using Data.Entities;
using System.Collections.ObjectModel;
using ElneLio.Reporting;
using DevExpress.XtraReports.UI;
using System.Windows.Input;
using ElneLio.EntityFramwork;
using System.Windows.Forms;
using System.Threading.Tasks;
using WPFCustomMessageBox;
using System.Windows.Data;
using System.Linq;
using ElneLio.Views;
using System.Windows;
using Common;
using DevExpress.DataAccess.Json;
using ElneLio.Wrappers;
using SendGrid;
using ElneLio.Services;

namespace ElneLio.ViewModels
{
    /// <summary>
    /// Bindable view model behind the report screen. The commands switch panels only by setting the
    /// visibility flags below (super category selector, date selector, loading, report) and raising
    /// change notifications through OnPropertyChanged. Print, export and filter commands act on
    /// whatever Report currently holds, so a report must have been built before they run.
    /// </summary>
    public class ReportCenterViewModel : Common.MVVM.BindableViewModel
    {

        #region Properties
        #region NotifyProperties
        /// <summary>
        /// Every notify property here follows one pattern: the setter compares the new value with
        /// the stored one and raises OnPropertyChanged with the property's name only when they
        /// differ, so assigning the same value again sends no notification. For the collections
        /// this is a reference comparison, so adding items to an existing collection relies on the
        /// collection's own change events instead.
        /// </summary>
        public ObservableCollection<ZReportLog> ZReportLogs { get { return _ZReportLogs; } set { if(_ZReportLogs != value) { _ZReportLogs = value; OnPropertyChanged(nameof(ZReportLogs)); } } }
        private ObservableCollection<ZReportLog> _ZReportLogs;

        public ObservableCollection<string> SuperCategories { get { return _SuperCategories; } set { if (_SuperCategories != value) { _SuperCategories = value; OnPropertyChanged(nameof(SuperCategories)); } } }
        private ObservableCollection<string> _SuperCategories;

        public Category Category { get { return _Category; } set { if (_Category != value) { _Category = value; OnPropertyChanged(nameof(Category)); } } }
        private Category _Category;

        /// <summary>
        /// The log row the reprint command reads. ExecutePrintZReportReportCommand takes its
        /// FromDate and CreationDate as the report range and passes the log itself as the source of
        /// the stored totals.
        /// </summary>
        public ZReportLog SelectedZReportLog { get { return _SelectedZReportLog; } set { if (_SelectedZReportLog != value) { _SelectedZReportLog = value; OnPropertyChanged(nameof(SelectedZReportLog)); } } }
        private ZReportLog _SelectedZReportLog;

        /// <summary>
        /// Set by ExecuteSelectSuperCategoryCommand. The SaleBySuperCategory case reads it twice:
        /// as a query argument and as the equality test applied to each detail line.
        /// </summary>
        public string SelectedSuperCategory { get { return _SelectedSuperCategory; } set { if (_SelectedSuperCategory != value) { _SelectedSuperCategory = value; OnPropertyChanged(nameof(SelectedSuperCategory)); } } }
        private string _SelectedSuperCategory;

        /// <summary>
        /// True while GenerateReportCommand or the StockByProduct preview is building a report. The
        /// generate catch block resets it, so a failure there does not leave the loading state on.
        /// </summary>
        public bool IsReportLoading { get { return _IsReportLoading; } set { if (_IsReportLoading != value) { _IsReportLoading = value; OnPropertyChanged(nameof(IsReportLoading)); } } }
        private bool _IsReportLoading;

        /// <summary>
        /// Shown for report types whose HadDateRange flag is set, and after a super category has
        /// been picked. GenerateReportCommand hides it before building.
        /// </summary>
        public bool IsDateSelectorVisible { get { return _IsDateSelectorVisible; } set { if (_IsDateSelectorVisible != value) { _IsDateSelectorVisible = value; OnPropertyChanged(nameof(IsDateSelectorVisible)); } } }
        private bool _IsDateSelectorVisible;

        /// <summary>
        /// Shown by the preview command only for types with HadSuperCategoryList. In the
        /// constructor's list, SaleBySuperCategory is the only such type.
        /// </summary>
        public bool IsSuperCategorySelectorVisible { get { return _IsSuperCategorySelectorVisible; } set { if (_IsSuperCategorySelectorVisible != value) { _IsSuperCategorySelectorVisible = value; OnPropertyChanged(nameof(IsSuperCategorySelectorVisible)); } } }
        private bool _IsSuperCategorySelectorVisible;

        /// <summary>
        /// Controls whether the built Report is shown. Closing clears only this flag and keeps
        /// Report, so print and export still work on the last built report.
        /// </summary>
        public bool IsReportVisible { get { return _IsReportVisible; } set { if (_IsReportVisible != value) { _IsReportVisible = value; OnPropertyChanged(nameof(IsReportVisible)); } } }
        private bool _IsReportVisible;

        /// <summary>
        /// Filled once in the constructor. Its default collection view is grouped by the
        /// ReportTypeGroupEnum property.
        /// </summary>
        public ObservableCollection<ReportType> ReportTypes { get { return _ReportTypes; } set { if (_ReportTypes != value) { _ReportTypes = value; OnPropertyChanged(nameof(ReportTypes)); } } }
        private ObservableCollection<ReportType> _ReportTypes;

        /// <summary>
        /// Stored by the preview command when it opens a selector panel. GenerateReportCommand
        /// receives no report type of its own and reads this value to decide which report to build.
        /// </summary>
        public ReportType SelectedReportType { get { return _SelectedReportType; } set { if (_SelectedReportType != value) { _SelectedReportType = value; OnPropertyChanged(nameof(SelectedReportType)); } } }
        private ReportType _SelectedReportType;

        public string TestString { get { return _TestString; } set { if (_TestString != value) { _TestString = value; OnPropertyChanged(nameof(TestString)); } } }
        private string _TestString = "123";

        public int SelectedTabIndex { get { return _SelectedTabIndex; } set { if (_SelectedTabIndex != value) { _SelectedTabIndex = value; OnPropertyChanged(nameof(SelectedTabIndex)); } } }
        private int _SelectedTabIndex;

        
        /// <summary>
        /// Starts five days before construction time, time of day included. The Set… commands
        /// replace it with a midnight value.
        /// </summary>
        public DateTime FromDate { get { return _FromDate; } set { if (_FromDate != value) { _FromDate = value; OnPropertyChanged(nameof(FromDate)); } } }
        private DateTime _FromDate = DateTime.Now.AddDays(-5);

        /// <summary>
        /// Starts at construction time. The Set… commands store midnight values, which most
        /// generation cases then widen to the last second of that day.
        /// </summary>
        public DateTime ToDate { get { return _ToDate; } set { if (_ToDate != value) { _ToDate = value; OnPropertyChanged(nameof(ToDate)); } } }
        private DateTime _ToDate = DateTime.Now;

        /// <summary>
        /// Filled asynchronously by LoadList after the constructor has returned, so it stays null
        /// until the user query completes.
        /// </summary>
        public ObservableCollection<User> Users { get { return _Users; } set { if (_Users != value) { _Users = value; OnPropertyChanged(nameof(Users)); } } }
        private ObservableCollection<User> _Users;

        /// <summary>
        /// The user chosen for filtering. AddFiltersCommand turns it into a User.Name condition,
        /// and ClearFiltersCommand resets it to null.
        /// </summary>
        public User SelectedUser { get { return _SelectedUser; } set { if (_SelectedUser != value) { _SelectedUser = value; OnPropertyChanged(nameof(SelectedUser)); } } }
        private User _SelectedUser;

        #endregion

        #region Commands
        /// <summary>
        /// Each command property creates its RelayCommand on first read and caches it in the paired
        /// field, so bindings always get the same instance. The lambda passes the command parameter
        /// unchanged to the matching Execute method.
        /// </summary>
        public ICommand PrintReportCommand
        {
            get
            {
                if (_PrintReportCommand == null)
                {
                    _PrintReportCommand = new MVVM.RelayCommand(param => this.ExecutePrintReportCommand(param));
                }

                return _PrintReportCommand;
            }
        }
        private MVVM.RelayCommand _PrintReportCommand;

        /// <summary>
        /// Reprints the Z report of SelectedZReportLog instead of creating a new one.
        /// </summary>
        public ICommand PrintZReportReportCommand
        {
            get
            {
                if (_PrintZReportReportCommand == null)
                {
                    _PrintZReportReportCommand = new MVVM.RelayCommand(param => this.ExecutePrintZReportReportCommand(param));
                }

                return _PrintZReportReportCommand;
            }
        }
        private MVVM.RelayCommand _PrintZReportReportCommand;

        /// <summary>
        /// Opens the window for clearing Z report logs; the log list is reloaded when that window
        /// closes.
        /// </summary>
        public ICommand DeleteZReportLogsCommand
        {
            get
            {
                if (_DeleteZReportLogsCommand == null)
                {
                    _DeleteZReportLogsCommand = new MVVM.RelayCommand(param => this.ExecuteDeleteZReportLogsCommand(param));
                }

                return _DeleteZReportLogsCommand;
            }
        }
        private MVVM.RelayCommand _DeleteZReportLogsCommand;

        /// <summary>
        /// Expects "pdf" or "excel" as its parameter; any other value does nothing.
        /// </summary>
        public ICommand ExportReportCommand
        {
            get
            {
                if (_ExportReportCommand == null)
                {
                    _ExportReportCommand = new MVVM.RelayCommand(param => this.ExecuteExportReportCommand(param));
                }

                return _ExportReportCommand;
            }
        }
        private MVVM.RelayCommand _ExportReportCommand;

        /// <summary>
        /// Expects the chosen super category string. Picking one moves the user from the super
        /// category panel to the date panel.
        /// </summary>
        public ICommand SelectSuperCategoryCommand
        {
            get
            {
                if (_SelectSuperCategoryCommand == null)
                {
                    _SelectSuperCategoryCommand = new MVVM.RelayCommand(param => this.ExecuteSelectSuperCategoryCommand(param));
                }

                return _SelectSuperCategoryCommand;
            }
        }
        private MVVM.RelayCommand _SelectSuperCategoryCommand;

        /// <summary>
        /// Entry point for every report button. The parameter is cast to the ReportType being
        /// opened.
        /// </summary>
        public ICommand PreviewReportCommand
        {
            get
            {
                if (_PreviewReportCommand == null)
                {
                    _PreviewReportCommand = new MVVM.RelayCommand(param => this.ExecutePreviewReportCommand(param));
                }

                return _PreviewReportCommand;
            }
        }
        private MVVM.RelayCommand _PreviewReportCommand;

        /// <summary>
        /// Hides the report without discarding it.
        /// </summary>
        public ICommand CloseReportCommand
        {
            get
            {
                if (_CloseReportCommand == null)
                {
                    _CloseReportCommand = new MVVM.RelayCommand(param => this.ExecuteCloseReportCommand(param));
                }

                return _CloseReportCommand;
            }
        }
        private MVVM.RelayCommand _CloseReportCommand;

        /// <summary>
        /// Final step of the selector path. Builds the report for SelectedReportType with the
        /// current FromDate and ToDate.
        /// </summary>
        public ICommand GenerateReportCommand
        {
            get
            {
                if (_GenerateReportCommand == null)
                {
                    _GenerateReportCommand = new MVVM.RelayCommand(param => this.ExecuteGenerateReportCommand(param));
                }

                return _GenerateReportCommand;
            }
        }
        private MVVM.RelayCommand _GenerateReportCommand;

        /// <summary>
        /// Closes the date panel without building anything.
        /// </summary>
        public ICommand HideDateSelectorCommand
        {
            get
            {
                if (_HideDateSelectorCommand == null)
                {
                    _HideDateSelectorCommand = new MVVM.RelayCommand(param => this.ExecuteHideDateSelectorCommand(param));
                }

                return _HideDateSelectorCommand;
            }
        }
        private MVVM.RelayCommand _HideDateSelectorCommand;

        /// <summary>
        /// Closes the super category panel without opening the date panel.
        /// </summary>
        public ICommand HideSuperCategorySelectorCommand
        {
            get
            {
                if (_HideSuperCategorySelectorCommand == null)
                {
                    _HideSuperCategorySelectorCommand = new MVVM.RelayCommand(param => this.ExecuteHideSuperCategorySelectorCommand(param));
                }

                return _HideSuperCategorySelectorCommand;
            }
        }
        private MVVM.RelayCommand _HideSuperCategorySelectorCommand;

        /// <summary>
        /// Removes all user filters from the current report and regenerates it.
        /// </summary>
        public ICommand ClearFiltersCommand
        {
            get
            {
                if (_ClearFiltersCommand == null)
                {
                    _ClearFiltersCommand = new MVVM.RelayCommand(param => this.ExecuteClearFiltersCommand(param));
                }

                return _ClearFiltersCommand;
            }
        }
        private MVVM.RelayCommand _ClearFiltersCommand;

        /// <summary>
        /// Replaces any existing filter with one for SelectedUser.
        /// </summary>
        public ICommand AddFiltersCommand
        {
            get
            {
                if (_AddFiltersCommand == null)
                {
                    _AddFiltersCommand = new MVVM.RelayCommand(param => this.ExecuteAddFiltersCommand(param));
                }

                return _AddFiltersCommand;
            }
        }
        private MVVM.RelayCommand _AddFiltersCommand;

        /// <summary>
        /// The date preset commands below only set FromDate and ToDate to midnight values. Widening
        /// the range to the end of ToDate's day happens when the report is generated.
        /// </summary>
        public ICommand SetTodayCommand
        {
            get
            {
                if (_SetTodayCommand == null)
                {
                    _SetTodayCommand = new MVVM.RelayCommand(param => this.ExecuteSetTodayCommand(param));
                }

                return _SetTodayCommand;
            }
        }
        private MVVM.RelayCommand _SetTodayCommand;

        public ICommand SetYesterdayCommand
        {
            get
            {
                if (_SetYesterdayCommand == null)
                {
                    _SetYesterdayCommand = new MVVM.RelayCommand(param => this.ExecuteSetYesterdayCommand(param));
                }

                return _SetYesterdayCommand;
            }
        }
        private MVVM.RelayCommand _SetYesterdayCommand;

        public ICommand SetLastThreeDaysCommand
        {
            get
            {
                if (_SetLastThreeDaysCommand == null)
                {
                    _SetLastThreeDaysCommand = new MVVM.RelayCommand(param => this.ExecuteSetLastThreeDaysCommand(param));
                }

                return _SetLastThreeDaysCommand;
            }
        }
        private MVVM.RelayCommand _SetLastThreeDaysCommand;

        public ICommand SetThisWeekCommand
        {
            get
            {
                if (_SetThisWeekCommand == null)
                {
                    _SetThisWeekCommand = new MVVM.RelayCommand(param => this.ExecuteSetThisWeekCommand(param));
                }

                return _SetThisWeekCommand;
            }
        }
        private MVVM.RelayCommand _SetThisWeekCommand;

        public ICommand SetLastWeekCommand
        {
            get
            {
                if (_SetLastWeekCommand == null)
                {
                    _SetLastWeekCommand = new MVVM.RelayCommand(param => this.ExecuteSetLastWeekCommand(param));
                }

                return _SetLastWeekCommand;
            }
        }
        private MVVM.RelayCommand _SetLastWeekCommand;

        public ICommand SetThisMonthCommand
        {
            get
            {
                if (_SetThisMonthCommand == null)
                {
                    _SetThisMonthCommand = new MVVM.RelayCommand(param => this.ExecuteSetThisMonthCommand(param));
                }

                return _SetThisMonthCommand;
            }
        }
        private MVVM.RelayCommand _SetThisMonthCommand;

        public ICommand SetLastMonthCommand
        {
            get
            {
                if (_SetLastMonthCommand == null)
                {
                    _SetLastMonthCommand = new MVVM.RelayCommand(param => this.ExecuteSetLastMonthCommand(param));
                }

                return _SetLastMonthCommand;
            }
        }
        private MVVM.RelayCommand _SetLastMonthCommand;
        #endregion
        #endregion

        #region Constructors
        public ReportCenterViewModel()
        {
            try
            {
                #region Report Type Setup
                // Each ReportType carries a group, a kind and two flags. hadDateRange sends the
                // preview command to the date selector, and hadSuperCategoryList sends it to the
                // super category selector; the super category flag is checked first. Types with
                // both flags false are built directly in ExecutePreviewReportCommand, and of those
                // only XReport, ZReport and StockByProduct have a case there.
                ReportTypes = new ObservableCollection<ReportType>();
                ReportTypes.Add(new ReportType(ReportTypeGroupEnum.XandZ, ReportTypeEnum.XReport, hadDateRange: false, hadSuperCategoryList: false));
                ReportTypes.Add(new ReportType(ReportTypeGroupEnum.XandZ, ReportTypeEnum.ZReport, hadDateRange: false, hadSuperCategoryList: false));
                ReportTypes.Add(new ReportType(ReportTypeGroupEnum.XandZ, ReportTypeEnum.CustomReport, hadDateRange: true, hadSuperCategoryList: false));

                // The only entry with both flags true, so it goes through the super category
                // selector and then the date selector.
                ReportTypes.Add(new ReportType(ReportTypeGroupEnum.SalesAanalysis, ReportTypeEnum.SaleBySuperCategory, hadDateRange: true, hadSuperCategoryList: true));
                ReportTypes.Add(new ReportType(ReportTypeGroupEnum.SalesAanalysis, ReportTypeEnum.SaleByCategory, hadDateRange: true, hadSuperCategoryList: false));
                ReportTypes.Add(new ReportType(ReportTypeGroupEnum.SalesAanalysis, ReportTypeEnum.SaleByProduct, hadDateRange: true, hadSuperCategoryList: false));
                ReportTypes.Add(new ReportType(ReportTypeGroupEnum.SalesAanalysis, ReportTypeEnum.SaleByUser, hadDateRange: true, hadSuperCategoryList: false));
                ReportTypes.Add(new ReportType(ReportTypeGroupEnum.SalesAanalysis, ReportTypeEnum.SaleByHour, hadDateRange: true, hadSuperCategoryList: false));
                ReportTypes.Add(new ReportType(ReportTypeGroupEnum.SalesAanalysis, ReportTypeEnum.SaleByRange, hadDateRange: true, hadSuperCategoryList: false));
                ReportTypes.Add(new ReportType(ReportTypeGroupEnum.SalesAanalysis, ReportTypeEnum.TopSellingCategorys, hadDateRange: true, hadSuperCategoryList: false));
                ReportTypes.Add(new ReportType(ReportTypeGroupEnum.SalesAanalysis, ReportTypeEnum.TopSellingProducts, hadDateRange: true, hadSuperCategoryList: false));
                ReportTypes.Add(new ReportType(ReportTypeGroupEnum.SalesAanalysis, ReportTypeEnum.UnderPerformingProducts, hadDateRange: true, hadSuperCategoryList: false));
                ReportTypes.Add(new ReportType(ReportTypeGroupEnum.SalesAanalysis, ReportTypeEnum.ProductSaleByHour, hadDateRange: true, hadSuperCategoryList: false));

                ReportTypes.Add(new ReportType(ReportTypeGroupEnum.Vat, ReportTypeEnum.VatCollected, hadDateRange: true, hadSuperCategoryList: false));

                // The three stock entries take no date range, so the preview command handles them
                // at once. StockByCategory and LowStockLevel reach the default branch of its
                // switch and build nothing.
                ReportTypes.Add(new ReportType(ReportTypeGroupEnum.Stock, ReportTypeEnum.StockByCategory, hadDateRange: false, hadSuperCategoryList: false));
                ReportTypes.Add(new ReportType(ReportTypeGroupEnum.Stock, ReportTypeEnum.StockByProduct, hadDateRange: false, hadSuperCategoryList: false));
                ReportTypes.Add(new ReportType(ReportTypeGroupEnum.Stock, ReportTypeEnum.LowStockLevel, hadDateRange: false, hadSuperCategoryList: false));

                ReportTypes.Add(new ReportType(ReportTypeGroupEnum.User, ReportTypeEnum.ClockInOut, hadDateRange: true, hadSuperCategoryList: false));

                // Groups the collection's default view by the property named in the string, and
                // any items control bound straight to ReportTypes uses that default view and sees
                // the groups. Because the name is only a string, renaming that property on
                // ReportType gives no compile error.
                CollectionViewSource.GetDefaultView(ReportTypes).GroupDescriptions.Add(new PropertyGroupDescription("ReportTypeGroupEnum"));
                #endregion

                // Starts with the report area hidden. Report stays null until a report is built.
                IsReportVisible = false;
                // LoadList is async void and is not awaited, so the constructor returns before
                // Users and ZReportLogs are filled. Errors from LoadList are handled inside it,
                // not by this catch. LoadSuperCategories runs synchronously.
                LoadList();
                LoadSuperCategories();
            }
            catch(Exception ex)
            {
                // An exception while setting up the report types or loading super categories goes
                // to the shared UI exception handler and leaves the view model partly set up.
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Loads users, then Z report logs, one after the other. Both calls sit in one try, so a
        /// failed user query also skips the log query.
        /// </summary>
        public async void LoadList()
        {
            try
            {
                var _lstUsers = await UserDAL.GetUsers();
                Users = _lstUsers.ToObservableCollection();
                var _lstReports = await ZReportLogDAL.GetZReportLogs();
                ZReportLogs = _lstReports.ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Replaces ZReportLogs with a fresh collection from the data layer. The window-closed
        /// handler awaits this after logs may have been cleared.
        /// </summary>
        public async Task LoadZReportLogs()
        {
            try
            {
                ZReportLogs = (await ElneLio.EntityFramwork.ZReportLogDAL.GetZReportLogs()).ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Runs synchronously, so the super category strings are ready when the constructor
        /// returns. They become the choices offered by the super category selector.
        /// </summary>
        private void LoadSuperCategories()
        {
            try
            {
                var _Categories = ElneLio.EntityFramwork.CategoryDAL.GetSuperCategories();
                SuperCategories = new ObservableCollection<string>(_Categories);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Checks access first, then routes by the flags. The super category flag takes priority
        /// over the date flag, and either one only stores SelectedReportType and opens a panel,
        /// leaving the build to later commands. Types with neither flag are built here in the
        /// switch.
        /// </summary>
        private async void ExecutePreviewReportCommand(object p)
        {
            try
            {
                
                // Returns without any message when the current user lacks the report center right,
                // so no panel opens.
                var hadPermission = await UserAuthenticationWrapper.HasAccess(RightCatalogEnum.XstationReportCenter);
                if (!hadPermission)
                    return;
                var _ReportType = p as ReportType;
                if (_ReportType.HadSuperCategoryList)
                {
                    SelectedReportType = _ReportType;
                    IsSuperCategorySelectorVisible = true;
                    return;
                }
                else if (_ReportType.HadDateRange)
                {
                    SelectedReportType = _ReportType;
                    IsDateSelectorVisible = true;
                    return;
                }
                switch (_ReportType.ReportTypeEnum)
                {
                    // X report: the range ends now. The three totals are computed here and passed
                    // as overrides, so the summary does not take them from the last Z log. The
                    // result is shown and emailed, not printed.
                    case ReportTypeEnum.XReport:
                        {
                            var fromDate = DateTime.Now.AddDays(-1);
                            var toDate = DateTime.Now;
                            var lastZReportLog = await ZReportLogDAL.GetLastZReportLog();
                            // The last Z log's CreationDate is passed along with fromDate and
                            // toDate to each total query; it is null when no Z report exists yet.
                            var totalNumberOfPeople = await ZReportLogDAL.CalculateTotalNumberOfPeopleForXReportAsync(fromDate, toDate, lastZReportLog?.CreationDate);
                            var totalServiceCharges = await ZReportLogDAL.CalculateTotalServiceChargesForXReportAsync(fromDate, toDate, lastZReportLog?.CreationDate);
                            var totalDiscounts = await ZReportLogDAL.CalculateTotalOrderDiscountsForXReportAsync(fromDate, toDate, lastZReportLog?.CreationDate);
                            // When a Z log exists, its CreationDate replaces fromDate as the
                            // start, so the X report covers sales since the last Z report. The
                            // one-day fallback applies only before the first Z report.
                            await PreviewSaleSummaryReport(PrintCommand.PreviewAndEmail, lastZReportLog == null ? fromDate : lastZReportLog.CreationDate, toDate, "X", totalNumberOfPeople, totalServiceCharges, totalDiscounts);
                        }
                        break;

                    // Z report: closes the period that began at the previous Z report's
                    // CreationDate, or one day ago when there is none, and ends now. The steps run
                    // in this order: confirm, handle the batch, insert the new log, update orders
                    // and stored values, print and email the summary, run the optional
                    // setting-guarded call, then sync web orders.
                    case ReportTypeEnum.ZReport:
                        {
                            var lastZReportLog = await ZReportLogDAL.GetLastZReportLog();
                            var fromDate = lastZReportLog != null ? lastZReportLog.CreationDate : DateTime.Now.AddDays(-1);
                            var toDate = DateTime.Now;
                            // Any answer other than Yes, including closing the box, cancels the
                            // report before anything is written.
                            if (WPFCustomMessageBox.CustomMessageBox.Show("Are you sure you want to generate Z-report?\n" +
                                $"From :- {fromDate:yyyy-MM-dd HH:mm:ss}\n" +
                                $"To   :- {toDate:yyyy-MM-dd HH:mm:ss}",
                                "Confirm Z-Report Generation", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                                return;
                            GlobalModels.MainViewModel.OrderViewModel.HandleBatch();
                            // The new log stores the range and is inserted before the update calls
                            // below and before the summary is built. The summary call passes no
                            // total overrides, so its float, service charges, people count and
                            // discounts come from whatever log GetLastZReportLog returns at that
                            // point.
                            var _ZReportLog = await ElneLio.EntityFramwork.ZReportLogDAL.Insert(new ZReportLog { FromDate = fromDate, CreationDate = toDate });

                            // Orders in the closed range are set to ready status before the
                            // summary is built.
                            await ElneLio.EntityFramwork.OrderDAL.SetOrdersToReadyStatusAsync(fromDate, toDate);
                            await ElneLio.EntityFramwork.ZReportLogDAL.UpdateFloatAmount();
                            await ElneLio.EntityFramwork.ZReportLogDAL.UpdateTotalNumberofPeople(fromDate, toDate);
                            await ElneLio.EntityFramwork.ZReportLogDAL.GetTotalServiceChargesAsync(fromDate, toDate);
                            await ElneLio.EntityFramwork.ZReportLogDAL.GetTotalOrderDiscountsAsync(fromDate, toDate);


                            // Prints and emails without opening the report on screen.
                            await PreviewSaleSummaryReport(PrintCommand.PrintAndEmail, fromDate, toDate, "Z");
                            // Appends the log returned by Insert to the bound list, so it appears
                            // without a reload.
                            ZReportLogs.Add(_ZReportLog);

                            // Runs only when the setting flag is on. lastZReportLog here is the
                            // one read before the insert, so the Id passed belongs to the previous
                            // Z report, or is 0 when this is the first one.
                            if (GlobalModels.MainViewModel.DashboardViewModel.Setting.IsMarketmanEnabled)
                            {
                                var _OrderList = await ElneLio.EntityFramwork.ReportingDAL.GetOrdersWithDetails(fromDate, toDate);
                                await MarketmanWrapper.CreateSalePeriodContainer(_OrderList, fromDate, toDate, lastZReportLog == null ? 0 : lastZReportLog.Id);
                            }

                            // After this call, orders with Loaded status are collected by Id. They
                            // are sent to the online sync only when at least one exists.
                            GlobalModels.MainViewModel.SyncWebOrders();

                            var _WebOrders = await ElneLio.EntityFramwork.OrderDAL.GetOrders(p_OrderStatus : OrderStatusEnum.Loaded);
                            List<int> _OrderIDs = new List<int>();
                            foreach (var _Order in _WebOrders)
                                _OrderIDs.Add(_Order.Id);
                            if (_OrderIDs.Any())
                                SentinelWebPortal.SyncOrdersOnline(_OrderIDs);
                        }
                        break;
                    // Product stock report: no date range applies. The product list is serialized
                    // to JSON and given to the report through a JsonDataSource.
                    case ReportTypeEnum.StockByProduct:
                        {
                            IsDateSelectorVisible = false;
                            IsReportLoading = true;
                            // Sets the loading flag itself because this path does not pass through
                            // GenerateReportCommand.
                            var _Products = await ReportingDAL.GetProducts();
                            Report = new WPFAuxliaryProject.Reporting.Reports.rptProductStock();
                            
                            var _strProducts = Common.JsonSerializeClass.JsonSerialize(_Products);

                            JsonDataSource ds = new JsonDataSource();
                            ds.JsonSource = new CustomJsonSource(_strProducts);
                            // Fill loads the JSON text into the data source before it is assigned
                            // to the report.
                            ds.Fill();
                            Report.DataSource = ds;
                            
                            // The header parameters come from the shared store settings and the
                            // current user's name.
                            Report.Parameters["StoreLogo"].Value = GlobalEntities.Setting.StoreLogo;
                            Report.Parameters["StoreName"].Value = GlobalEntities.Setting.StoreName;
                            Report.Parameters["Address"].Value = GlobalEntities.Setting.StoreAddress;
                            Report.Parameters["PhoneNumber"].Value = GlobalEntities.Setting.StorePhoneNumber;
                            Report.Parameters["PrintedBy"].Value = GlobalModels.User.Name;
                            // The document is created before the report is shown, and the loading
                            // flag is cleared only after that.
                            await Report.CreateDocumentAsync();
                            IsReportVisible = true;
                            IsReportLoading = false; 
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Ignores a parameter that is not a string and leaves the super category panel open.
        /// Otherwise it stores the choice and swaps to the date panel, whose generate command later
        /// reads SelectedSuperCategory.
        /// </summary>
        private void ExecuteSelectSuperCategoryCommand(object parameter)
        {
            try
            {
                var _SuperCategory = parameter as string;
                if (_SuperCategory != null)
                {
                    SelectedSuperCategory = _SuperCategory;
                    IsSuperCategorySelectorVisible = false;
                    IsDateSelectorVisible = true;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Reprints a stored Z report. HandleBatch runs first, as it does for a new Z report, but
        /// no log is inserted and no order status is changed.
        /// </summary>
        private async void ExecutePrintZReportReportCommand(object p)
        {
            try
            {
                // Both bounds come from the stored log, so the reprint covers exactly the period
                // saved when that Z report was made.
                var FromTime = SelectedZReportLog.FromDate;
                var ToTime = SelectedZReportLog.CreationDate;
                GlobalModels.MainViewModel.OrderViewModel.HandleBatch();
                await PreviewSaleSummaryReport(PrintCommand.PrintAndEmail, FromTime, ToTime, "Z", p_ZReportLog: SelectedZReportLog);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Prints whatever Report holds to the default printer named in the settings.
        /// </summary>
        private async void ExecutePrintReportCommand(object p)
        {
            try
            {
                await Report.PrintAsync(GlobalEntities.Setting.DefaultPrinter);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// The window is shown modelessly, so this method returns at once. The Closed subscription
        /// is what refreshes the list afterwards.
        /// </summary>
        private async void ExecuteDeleteZReportLogsCommand(object p)
        {
            try
            {
                var _Window = new ClearZReportLogsView();
                _Window.Closed += ClearZReportLogsWindow_Closed;
                _Window.Show();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Reloads the logs from the data layer each time a clear window closes, whether or not
        /// anything was deleted.
        /// </summary>
        private async void ClearZReportLogsWindow_Closed(object sender, EventArgs e)
        {
            await LoadZReportLogs();
        }
        /// <summary>
        /// Exports the current Report after the user picks a path in a Windows Forms save dialog. A
        /// cancelled dialog exports nothing.
        /// </summary>
        private async void ExecuteExportReportCommand(object p)
        {
            try
            {
                // The parameter is turned into text and matched exactly, so a value differing only
                // in letter case falls to the default branch.
                switch (p.ToString())
                {
                    case "pdf":
                        SaveFileDialog s = new SaveFileDialog();
                        if (s.ShowDialog() == DialogResult.OK)
                        {
                            // The extension is removed and then appended again, so choosing either
                            // "sales" or "sales.pdf" exports to "sales.pdf".
                            s.FileName = s.FileName.Replace(".pdf", "");
                            await Report.ExportToPdfAsync(s.FileName + ".pdf");
                        }
                        break;
                    case "excel":
                        SaveFileDialog excel = new SaveFileDialog();
                        if (excel.ShowDialog() == DialogResult.OK)
                        {
                            // Same handling as the PDF branch, so "sales" and "sales.xlsx" both
                            // export to "sales.xlsx".
                            excel.FileName = excel.FileName.Replace(".xlsx", "");
                            await Report.ExportToXlsxAsync(excel.FileName + ".xlsx");
                        }
                        break;
                    default:
                        break;
                }


            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        private void ExecuteCloseReportCommand(object p)
        {
            try
            {
                IsReportVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }

        }
        /// <summary>
        /// Builds the report for SelectedReportType from FromDate and ToDate. A report type with no
        /// case here leaves Report as it was, and the lines after the switch still show it.
        /// </summary>
        private async void ExecuteGenerateReportCommand(object p)
        {
            try
            {
                // Both panels are hidden, so the selector path ends here whichever panel was last
                // open.
                IsSuperCategorySelectorVisible = false;
                IsDateSelectorVisible = false;
                IsReportLoading = true;
                // SelectedReportType was set by the preview command before a selector panel
                // opened.
                switch (SelectedReportType.ReportTypeEnum)
                {
                    case ReportTypeEnum.SaleBySuperCategory:
                        {
                            // The end bound is the last second of ToDate's day: midnight of that
                            // day plus one day minus one second. For example, a ToDate at 15:30
                            // gives 23:59:59 of the same day.
                            var _Orders = await ElneLio.EntityFramwork.ReportingDAL.GetOrdersWithDetails(FromDate.Date, ToDate.Date.AddDays(1).AddSeconds(-1), null, SelectedSuperCategory);
                            Report = new WPFAuxliaryProject.Reporting.Reports.rptSaleBySuperCategoryReport();

                            List<OrderDetail> DetailDataSource = new List<OrderDetail>();

                            // Whatever the query returns, only detail lines whose product's
                            // category has exactly the selected super category are kept, so other
                            // lines in the same orders are left out. The test is plain string
                            // equality.
                            foreach (Order order in _Orders)
                            {
                                foreach (OrderDetailGroup group in order.OrderDetailGroups)
                                {
                                    foreach (OrderDetail orderDetail in group.OrderDetails)
                                    {
                                        if (orderDetail.Product.Category.SuperCategory == SelectedSuperCategory)
                                        {
                                            DetailDataSource.Add(orderDetail);
                                        }
                                    }

                                }
                            }

                            // This report binds to the filtered detail lines rather than to
                            // orders. The FromDate and ToDate parameters show the stored values,
                            // not the widened query bounds.
                            Report.DataSource = DetailDataSource;
                            Report.Parameters["StoreLogo"].Value = GlobalEntities.Setting.StoreLogo;
                            Report.Parameters["StoreName"].Value = GlobalEntities.Setting.StoreName;
                            Report.Parameters["Address"].Value = GlobalEntities.Setting.StoreAddress;
                            Report.Parameters["PhoneNumber"].Value = GlobalEntities.Setting.StorePhoneNumber;
                            Report.Parameters["PrintedBy"].Value = GlobalModels.User.Name;
                            Report.Parameters["SuperCategory"].Value = SelectedSuperCategory;
                            Report.Parameters["FromDate"].Value = FromDate;
                            Report.Parameters["ToDate"].Value = ToDate;
                            await Report.CreateDocumentAsync();
                        }
                        break;

                    case ReportTypeEnum.SaleByCategory:
                        {
                            // Collects every detail line from every group of every returned order
                            // into one list for the category report.
                            var _Orders = await ElneLio.EntityFramwork.ReportingDAL.GetOrdersWithDetails(FromDate.Date, ToDate.Date.AddDays(1).AddSeconds(-1), null);
                            Report = new WPFAuxliaryProject.Reporting.Reports.rptSaleByCategoryReport();
                            List<OrderDetail> _OrderDetails = new List<OrderDetail>();
                            foreach (Order _Order in _Orders)
                                foreach (OrderDetailGroup _OrderDetailGroup in _Order.OrderDetailGroups)
                                    _OrderDetails.AddRange(_OrderDetailGroup.OrderDetails);

                            Report.DataSource = _OrderDetails;
                            Report.Parameters["StoreLogo"].Value = GlobalEntities.Setting.StoreLogo;
                            Report.Parameters["StoreName"].Value = GlobalEntities.Setting.StoreName;
                            Report.Parameters["Address"].Value = GlobalEntities.Setting.StoreAddress;
                            Report.Parameters["PhoneNumber"].Value = GlobalEntities.Setting.StorePhoneNumber;
                            Report.Parameters["PrintedBy"].Value = GlobalModels.User.Name;
                            Report.Parameters["FromDate"].Value = FromDate;
                            Report.Parameters["ToDate"].Value = ToDate;
                            await Report.CreateDocumentAsync();
                        }
                        break;

                    case ReportTypeEnum.SaleByProduct:
                        {
                            // This end bound adds a day to ToDate without taking its date part
                            // first. It is the last second of ToDate's day only when ToDate holds
                            // midnight, which is how the Set… commands leave it.
                            var _Orders = await ElneLio.EntityFramwork.ReportingDAL.GetOrdersWithDetails(FromDate.Date, ToDate.AddDays(1).AddSeconds(-1), null);
                            Report = new WPFAuxliaryProject.Reporting.Reports.rptSaleByProductReport();
                            List<OrderDetail> _OrderDetails = new List<OrderDetail>();
                            foreach (Order _Order in _Orders)
                            {
                                foreach (OrderDetailGroup _OrderDetailGroup in _Order.OrderDetailGroups)
                                    _OrderDetails.AddRange(_OrderDetailGroup.OrderDetails);
                            }
                            Report.DataSource = _OrderDetails;
                            Report.Parameters["StoreLogo"].Value = GlobalEntities.Setting.StoreLogo;
                            Report.Parameters["StoreName"].Value = GlobalEntities.Setting.StoreName;
                            Report.Parameters["Address"].Value = GlobalEntities.Setting.StoreAddress;
                            Report.Parameters["PhoneNumber"].Value = GlobalEntities.Setting.StorePhoneNumber;
                            Report.Parameters["PrintedBy"].Value = GlobalModels.User.Name;
                            Report.Parameters["FromDate"].Value = FromDate;
                            Report.Parameters["ToDate"].Value = ToDate;
                            await Report.CreateDocumentAsync();
                        }
                        break;
                    case ReportTypeEnum.SaleByUser:
                        {
                            // The user, hour and top-selling reports bind to the order list
                            // directly, without flattening it into detail lines.
                            var _Orders = await ElneLio.EntityFramwork.ReportingDAL.GetOrdersWithDetails(FromDate.Date, ToDate.AddDays(1).AddSeconds(-1), null);
                            Report = new WPFAuxliaryProject.Reporting.Reports.rptSaleByUserReport();
                            Report.DataSource = _Orders;
                            Report.Parameters["StoreLogo"].Value = GlobalEntities.Setting.StoreLogo;
                            Report.Parameters["StoreName"].Value = GlobalEntities.Setting.StoreName;
                            Report.Parameters["Address"].Value = GlobalEntities.Setting.StoreAddress;
                            Report.Parameters["PhoneNumber"].Value = GlobalEntities.Setting.StorePhoneNumber;
                            Report.Parameters["PrintedBy"].Value = GlobalModels.User.Name;
                            Report.Parameters["FromDate"].Value = FromDate;
                            Report.Parameters["ToDate"].Value = ToDate;
                            await Report.CreateDocumentAsync();
                        }
                        break;

                    case ReportTypeEnum.SaleByHour:
                        {
                            var _Orders = await ElneLio.EntityFramwork.ReportingDAL.GetOrdersWithDetails(FromDate.Date, ToDate.AddDays(1).AddSeconds(-1), null);
                            Report = new WPFAuxliaryProject.Reporting.Reports.rptSaleByHourReport();
                            Report.DataSource = _Orders;
                            Report.Parameters["StoreLogo"].Value = GlobalEntities.Setting.StoreLogo;
                            Report.Parameters["StoreName"].Value = GlobalEntities.Setting.StoreName;
                            Report.Parameters["Address"].Value = GlobalEntities.Setting.StoreAddress;
                            Report.Parameters["PhoneNumber"].Value = GlobalEntities.Setting.StorePhoneNumber;
                            Report.Parameters["PrintedBy"].Value = GlobalModels.User.Name;
                            Report.Parameters["FromDate"].Value = FromDate;
                            Report.Parameters["ToDate"].Value = ToDate;
                            await Report.CreateDocumentAsync();
                        }
                        break;
                        
                    case ReportTypeEnum.ProductSaleByHour:
                        {
                            var _Orders = await ElneLio.EntityFramwork.ReportingDAL.GetOrdersWithDetails(FromDate.Date, ToDate.AddDays(1).AddSeconds(-1), null);
                            Report = new WPFAuxliaryProject.Reporting.Reports.rptProductSaleByHourReport();
                            Report.DataSource = _Orders;
                            Report.Parameters["StoreLogo"].Value = GlobalEntities.Setting.StoreLogo;
                            Report.Parameters["StoreName"].Value = GlobalEntities.Setting.StoreName;
                            Report.Parameters["Address"].Value = GlobalEntities.Setting.StoreAddress;
                            Report.Parameters["PhoneNumber"].Value = GlobalEntities.Setting.StorePhoneNumber;
                            Report.Parameters["PrintedBy"].Value = GlobalModels.User.Name;
                            Report.Parameters["FromDate"].Value = FromDate;
                            Report.Parameters["ToDate"].Value = ToDate;
                            await Report.CreateDocumentAsync();
                        }
                        break;

                    // Custom report: the bounds run from midnight of FromDate's day to 23:59:59 of
                    // ToDate's day. For example, FromDate at 09:00 and ToDate at 18:00 on the same
                    // day cover that whole day.
                    case ReportTypeEnum.CustomReport:
                        {
                            var _FromDate = new DateTime(FromDate.Year, FromDate.Month, FromDate.Day);
                            var _ToDate = new DateTime(ToDate.Year, ToDate.Month, ToDate.Day);
                            _ToDate = _ToDate.AddDays(1);
                            _ToDate = _ToDate.AddSeconds(-1);

                            // Totals for the custom range are computed here and passed as
                            // overrides, so only the float count still comes from the last Z log.
                            var totalNumberOfPeople = await ZReportLogDAL.CalculateTotalNumberOfPeopleForCustomReportAsync(_FromDate, _ToDate);
                            var totalServiceCharges = await ZReportLogDAL.CalculateTotalServiceChargesForCustomReportAsync(_FromDate, _ToDate);
                            var totalDiscounts = await ZReportLogDAL.CalculateTotalOrderDiscountsForCustomReportAsync(_FromDate, _ToDate);

                            // Preview only, so nothing is printed or emailed.
                            // PreviewSaleSummaryReport sets IsReportVisible itself.
                            await this.PreviewSaleSummaryReport(PrintCommand.Preview, _FromDate, _ToDate, "Custom Z", totalNumberOfPeople, totalServiceCharges, totalDiscounts);
                        }
                        break;

                    case ReportTypeEnum.TopSellingCategorys:
                        {
                            var _Orders = await ElneLio.EntityFramwork.ReportingDAL.GetOrdersWithDetails(FromDate.Date, ToDate.AddDays(1).AddSeconds(-1), null);
                            Report = new WPFAuxliaryProject.Reporting.Reports.rptTopSellingCategorysReport();
                            Report.DataSource = _Orders;
                            Report.Parameters["StoreLogo"].Value = GlobalEntities.Setting.StoreLogo;
                            Report.Parameters["StoreName"].Value = GlobalEntities.Setting.StoreName;
                            Report.Parameters["Address"].Value = GlobalEntities.Setting.StoreAddress;
                            Report.Parameters["PhoneNumber"].Value = GlobalEntities.Setting.StorePhoneNumber;
                            Report.Parameters["PrintedBy"].Value = GlobalModels.User.Name;
                            Report.Parameters["FromDate"].Value = FromDate;
                            Report.Parameters["ToDate"].Value = ToDate;
                            await Report.CreateDocumentAsync();
                        }
                        break;

                    // Queries clock-ins with FromDate and ToDate as stored, time of day included
                    // and without the end-of-day widening. Store name is the only header parameter
                    // it sets.
                    case ReportTypeEnum.ClockInOut:
                        {
                            IsDateSelectorVisible = false;
                            IsReportLoading = true;
                            var _ClockInOuts = await ReportingDAL.GetClockInOuts(FromDate, ToDate);
                            Report = new WPFAuxliaryProject.Reporting.Reports.rptClockInOutReport();
                            Report.DataSource = _ClockInOuts;
                            Report.Parameters["StoreName"].Value = GlobalEntities.Setting.StoreName;
                            Report.Parameters["FromDate"].Value = FromDate;
                            Report.Parameters["ToDate"].Value = ToDate;
                            await Report.CreateDocumentAsync();
                            IsReportVisible = true;
                            IsReportLoading = false;
                        }
                        break;
                    default:
                        break;
                }
                // Reached after every case, including the default, so the view switches to the
                // report area once the switch ends.
                IsReportVisible = true;
                IsReportLoading = false;
            }
            catch (Exception ex)
            {
                // Clears the loading flag so the view does not stay in its loading state after a
                // failure. IsReportVisible is left as it was.
                IsReportLoading = false;
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        private void ExecuteHideDateSelectorCommand(object p)
        {
            try
            {
                IsDateSelectorVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        private void ExecuteHideSuperCategorySelectorCommand(object p)
        {
            try
            {
                IsSuperCategorySelectorVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Resets the user selection, removes the filter from the report and from each detail
        /// report band, then regenerates the report synchronously.
        /// </summary>
        private void ExecuteClearFiltersCommand(object p)
        {
            try
            {
                SelectedUser = null;
                // Bands are matched by the text of their type name and then cast. The null check
                // skips any band whose name matched but whose type is not a DetailReportBand.
                foreach (Band objBand in Report.Bands)
                {
                    if (objBand.GetType().ToString().Contains("DetailReportBand"))
                    {
                        DetailReportBand dbc = objBand as DetailReportBand;

                        if (dbc != null)
                        {
                            dbc.FilterString = "";

                        }
                    }


                }

                Report.FilterString = "";
                Report.CreateDocument();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }

        }
        /// <summary>
        /// Clears the report and detail band filters first, so the new condition replaces any
        /// earlier filter instead of extending it. With no user selected, the filters are only
        /// cleared and the report is not regenerated.
        /// </summary>
        private void ExecuteAddFiltersCommand(object p)
        {
            try
            {
                foreach (Band objBand in Report.Bands)
                {
                    if (objBand.GetType().ToString().Contains("DetailReportBand"))
                    {
                        DetailReportBand dbc = objBand as DetailReportBand;

                        if (dbc != null)
                        {
                            dbc.FilterString = "";
                        }
                    }
                }

                Report.FilterString = "";

                if (SelectedUser != null)
                {
                    AddFilterMethod("User.Name", SelectedUser.Name);
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Builds a single equality condition and applies it to the report and to every detail
        /// report band, then regenerates. Single quotes in the value are doubled, so a value of
        /// it's becomes User.Name='it''s'.
        /// </summary>
        private void AddFilterMethod(string p_Column, string p_Value)
        {
            string filter = "";

            filter = FilterString(p_Column + @"='" + p_Value.Replace("'", "''") + @"'");

            if (!string.IsNullOrWhiteSpace(filter))
            {
                Report.FilterString = filter;

                foreach (Band objBand in Report.Bands)
                {
                    if (objBand.GetType().ToString().Contains("DetailReportBand"))
                    {
                        DetailReportBand dbc = objBand as DetailReportBand;

                        if (dbc != null)
                        {
                            dbc.FilterString = filter;

                        }
                    }
                }
            }



            // CreateDocument runs whether or not a filter was applied, so the report is always
            // regenerated here.
            Report.CreateDocument();
        }
        /// <summary>
        /// Joins the condition to any existing report filter with AND. AddFiltersCommand clears
        /// Report.FilterString beforehand, so on that path it returns the condition alone.
        /// </summary>
        private string FilterString(string singleCondition)
        {
            if (string.IsNullOrWhiteSpace(Report.FilterString))
            {
                return singleCondition;
            }
            return Report.FilterString + @" AND " + singleCondition;
        }

        /// <summary>
        /// The report currently built. Every builder replaces it with a new instance, and the
        /// print, export, filter and close commands act on this instance. It stays null until the
        /// first build.
        /// </summary>
        public XtraReport Report { get { return _Report; } set { if (_Report != value) { _Report = value; OnPropertyChanged(nameof(Report)); } } }
        private XtraReport _Report;

        /// <summary>
        /// Fills a sale summary report for the given range, then handles it according to
        /// p_PrintCommand. A null total argument is taken from the Z log instead: the one passed
        /// in, or else the latest. Returns true on success, or false after reporting an exception.
        /// </summary>
        public async Task<bool> PreviewSaleSummaryReport(PrintCommand p_PrintCommand, DateTime p_FromDate, DateTime p_ToDate, string p_ReportType, int? totalNumberOfPeopleOverride = null, double? totalServiceCharges = null, double? totalDiscount = null, ZReportLog p_ZReportLog = null)
        {
            try
            {
                // A new instance is created on each call, so the summary never reuses data sources
                // or parameters from the report shown before.
                Report = new WPFAuxliaryProject.Reporting.Reports.rptSaleSummaryReport();
                // A reprint passes its own log, so its float and totals are printed.
                var lastZReportLog = p_ZReportLog ?? await ZReportLogDAL.GetLastZReportLog();
                // With the eat-in setting on, payments, detail lines and raw orders are all
                // limited to eat-in orders. Cash pickups are always read for the whole range.
                if (GlobalEntities.Setting.IsEatInReportEnable)
                    (Report as WPFAuxliaryProject.Reporting.Reports.rptSaleSummaryReport).PaymentDataSource = await ReportingDAL.PaymentGroups(p_FromDate, p_ToDate, OrderTypeEnum.EatIn);
                else
                    (Report as WPFAuxliaryProject.Reporting.Reports.rptSaleSummaryReport).PaymentDataSource = await ReportingDAL.PaymentGroups(p_FromDate, p_ToDate);
                (Report as WPFAuxliaryProject.Reporting.Reports.rptSaleSummaryReport).CashPickupDataSource = await ReportingDAL.GetCashPickups(p_FromDate, p_ToDate);
                // Service charges are read from each order in this list, so the eat-in setting
                // limits them as well.
                var _Orders = GlobalEntities.Setting.IsEatInReportEnable
                    ? await ReportingDAL.GetOrdersWithDetails(p_FromDate, p_ToDate, null, null, OrderTypeEnum.EatIn)
                    : await ReportingDAL.GetOrdersWithDetails(p_FromDate, p_ToDate);
                var _OrderDetails = new List<OrderDetail>();
                foreach (var _Order in _Orders)
                {
                    foreach (var _OrderDetailGroup in _Order.OrderDetailGroups)
                        _OrderDetails.AddRange(_OrderDetailGroup.OrderDetails);
                    // An order with service charges adds a synthetic detail line holding them, so
                    // the report's VAT and total sums include the charges. The net part is charges
                    // × 100 / (100 + rate); for example, 12 at a rate of 20 gives 10 net and 2
                    // VAT.
                    if (_Order.ServiceCharges != 0)
                    {
                        var serviceChargesVat = GlobalEntities.Setting.ServiceChargesVat;
                        var serviceCharges = _Order.ServiceCharges;
                        var netServiceCharges = serviceCharges * 100 / (100 + serviceChargesVat);
                        var serviceChargesVatTotal = serviceCharges - netServiceCharges;
                        _OrderDetails.Add(new OrderDetail { Vat = serviceChargesVat, VatTotal = serviceChargesVatTotal, Total = _Order.ServiceCharges });
                    }
                }
                (Report as WPFAuxliaryProject.Reporting.Reports.rptSaleSummaryReport).OrderDetailDataSource = _OrderDetails;
                // The raw order list is a separate query from the detailed one above and feeds
                // OrderDataSource.
                var _OrderData = GlobalEntities.Setting.IsEatInReportEnable
                    ? await ReportingDAL.GetOrdersRaw(p_FromDate, p_ToDate, OrderTypeEnum.EatIn)
                    : await ReportingDAL.GetOrdersRaw(p_FromDate, p_ToDate);
                (Report as WPFAuxliaryProject.Reporting.Reports.rptSaleSummaryReport).OrderDataSource = _OrderData;
                Report.Parameters["StoreName"].Value = GlobalEntities.Setting.StoreName;
                Report.Parameters["Address"].Value = GlobalEntities.Setting.StoreAddress;
                Report.Parameters["PhoneNumber"].Value = GlobalEntities.Setting.StorePhoneNumber;
                Report.Parameters["HidePrintedAt"].Value = GlobalEntities.Setting.HidePrintedAt;
                Report.Parameters["FromDate"].Value = p_FromDate;
                Report.Parameters["ToDate"].Value = p_ToDate;
                // A missing log gives a float of 0. The other three totals fall back to the log
                // only when no override was passed.
                Report.Parameters["FloatCount"].Value = lastZReportLog == null ? 0 : lastZReportLog.FloatCount;
                Report.Parameters["ServiceCharges"].Value = totalServiceCharges != null ? (double)totalServiceCharges : lastZReportLog.ServiceCharges;
                Report.Parameters["TotalNumberofPeople"].Value = totalNumberOfPeopleOverride != null ? (int)totalNumberOfPeopleOverride : lastZReportLog.TotalNumberOfPeople;
                Report.Parameters["TotalDiscount"].Value = totalDiscount != null ? (double)totalDiscount : lastZReportLog.TotalDiscounts;
                // When p_ReportType is null, the ReportType and User parameters keep their
                // defaults.
                if (p_ReportType != null)
                {
                    Report.Parameters["ReportType"].Value = p_ReportType;
                    Report.Parameters["User"].Value = GlobalModels.User.Name;
                }
                string _ReportFilePath;
                // Print only prints. Preview builds the document and shows it. PreviewAndEmail
                // builds, shows, then exports and emails. PrintAndEmail prints, then exports and
                // emails without showing. Any other value leaves the filled report unused.
                switch (p_PrintCommand)
                {
                    case PrintCommand.Print:
                        // Sends the report to the default printer from the settings without
                        // setting IsReportVisible.
                        await Report.PrintAsync(GlobalEntities.Setting.DefaultPrinter);
                        break;
                    case PrintCommand.Preview:
                        await Report.CreateDocumentAsync();
                        IsReportVisible = true;
                        break;
                    case PrintCommand.PreviewAndEmail:
                        await Report.CreateDocumentAsync();
                        IsReportVisible = true;
                        // The same Print.pdf path under BasePath is used on every run. The email
                        // subject is "Z Report" for every type; only the body and the attachment
                        // name use p_ReportType, for example "X Report.pdf".
                        _ReportFilePath = GlobalModels.BasePath + "\\Print.pdf";
                        await Report.ExportToPdfAsync(_ReportFilePath);
                        await ElneLio.Wrappers.SendGridWrapper.SendEmail("Z Report", $"<strong>Hi, Please find {p_ReportType} report in attachment</strong>", _ReportFilePath, $"{p_ReportType} Report.pdf");
                        break;
                    case PrintCommand.PrintAndEmail:
                        _ReportFilePath = GlobalModels.BasePath + "\\Print.pdf";

                        // The report is printed first; the PDF is then exported from the same
                        // report instance and emailed.
                        await Report.PrintAsync(GlobalEntities.Setting.DefaultPrinter);

                        await Report.ExportToPdfAsync(_ReportFilePath);
                        await ElneLio.Wrappers.SendGridWrapper.SendEmail("Z Report", $"<strong>Hi, Please find {p_ReportType} report in attachment</strong>", _ReportFilePath, $"{p_ReportType} Report.pdf");
                        break;
                    default:
                        break;
                }
                return true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return false;
            }
        }

        /// <summary>
        /// Finds the Monday of the week. The day-of-week difference from Monday is shifted by 7 and
        /// taken modulo 7 so it never goes negative: Sunday gives (7 + (0 − 1)) % 7 = 6 days back,
        /// Wednesday gives 2 and Monday gives 0. The time of day is kept.
        /// </summary>
        private DateTime GetStartOfWeek(DateTime date)
        {
            int diff = (7 + (date.DayOfWeek - DayOfWeek.Monday)) % 7;
            return date.AddDays(-1 * diff);
        }
        /// <summary>
        /// Sets both ends to today's midnight. Generation later widens ToDate to the end of that
        /// day.
        /// </summary>
        private void ExecuteSetTodayCommand(object p)
        {
            try
            {
                DateTime todayDate = DateTime.Now.Date;
                FromDate = todayDate;
                ToDate = todayDate;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Both ends become yesterday's midnight, so the generated range covers that single day.
        /// </summary>
        private void ExecuteSetYesterdayCommand(object p)
        {
            try
            {
                DateTime yesterdayDate = DateTime.Now.Date.AddDays(-1);
                FromDate = yesterdayDate;
                ToDate = yesterdayDate;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Three days including today: FromDate is two days before today.
        /// </summary>
        private void ExecuteSetLastThreeDaysCommand(object p)
        {
            try
            {
                DateTime todayDate = DateTime.Now.Date;
                FromDate = todayDate.AddDays(-2);
                ToDate = todayDate;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// From this week's Monday to today.
        /// </summary>
        private void ExecuteSetThisWeekCommand(object p)
        {
            try
            {
                DateTime todayDate = DateTime.Now.Date;
                DateTime startOfWeek = GetStartOfWeek(todayDate);
                FromDate = startOfWeek;
                ToDate = todayDate;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Monday to Sunday of the previous week: from seven days before this Monday to the day
        /// before it.
        /// </summary>
        private void ExecuteSetLastWeekCommand(object p)
        {
            try
            {
                DateTime todayDate = DateTime.Now.Date;
                DateTime startOfWeek = GetStartOfWeek(todayDate);
                DateTime startOfLastWeek = startOfWeek.AddDays(-7);
                DateTime endOfLastWeek = startOfWeek.AddDays(-1);
                FromDate = startOfLastWeek;
                ToDate = endOfLastWeek;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// From the first day of the current month to today.
        /// </summary>
        private void ExecuteSetThisMonthCommand(object p)
        {
            try
            {
                DateTime todayDate = DateTime.Now.Date;
                DateTime FirstDayOfMonth = new DateTime(todayDate.Year, todayDate.Month, 1);
                FromDate = FirstDayOfMonth;
                ToDate = todayDate;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Subtracting one month from the first of the current month gives the start, and the first
        /// of the current month minus one day gives the end. DateTime therefore handles month
        /// lengths, and in the first month of a year the range falls in the previous year.
        /// </summary>
        private void ExecuteSetLastMonthCommand(object p)
        {
            try
            {
                DateTime todayDate = DateTime.Now.Date;
                DateTime FirstDayOfLastMonth = new DateTime(todayDate.Year, todayDate.Month, 1).AddMonths(-1);
                DateTime FirstDayOfMonth = new DateTime(todayDate.Year, todayDate.Month, 1);
                DateTime LastDayOfLastMonth = FirstDayOfMonth.AddDays(-1);
                FromDate = FirstDayOfLastMonth;
                ToDate = LastDayOfLastMonth;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        #endregion
    }
}
