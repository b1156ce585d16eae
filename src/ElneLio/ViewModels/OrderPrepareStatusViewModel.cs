/*
 * Shows the orders taken since the last Z report that are still being prepared and those that are
 * ready, as two bindable collections. The constructor loads both lists once and then starts a
 * 30-second timer that reloads them. Each load runs on a BackgroundWorker thread and waits on the
 * data-access tasks there. It then hands fresh collections to the UI thread, which raises property
 * change so bound views rebind. CloseCommand stops the timer before it sets CloseDialog.
 */
using System;
using System.Windows;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using Common.MVVM;
using Common;
using ElneLio.EntityFramwork;
using Data.Entities;
using Microsoft.EntityFrameworkCore;
using System.Windows.Threading;
using System.ComponentModel;

namespace ElneLio.ViewModels
{
    public class OrderPrepareStatusViewModel : BindableViewModel
    {

        public ObservableCollection<Order> PreparingOrders
        {
            get
            {
                return _PreparingOrders;
            }
            set
            {
                if (_PreparingOrders != value)
                {
                    _PreparingOrders = value;
                    OnPropertyChanged(nameof(PreparingOrders));
                }
            }
        }

        /// <summary>
        /// Ticks on the UI thread and keeps calling LoadList until ExecuteCloseCommand stops it.
        /// </summary>
        DispatcherTimer refreshTimer = new DispatcherTimer(DispatcherPriority.Render);

        ObservableCollection<Order> _PreparingOrders;

        public ObservableCollection<Order> ReadyOrders
        {
            get
            {
                return _ReadyOrders;
            }
            set
            {
                if (_ReadyOrders != value)
                {
                    _ReadyOrders = value;
                    OnPropertyChanged(nameof(ReadyOrders));
                }
            }
        }

        public OrderPrepareStatusViewModel()
        {
            try
            {
                LoadList();
                // Arguments are days, hours, minutes and seconds, so the interval is 30 seconds.
                refreshTimer.Interval = new TimeSpan(0, 0, 0, 30);
                refreshTimer.Tick += RefreshTimer_Elapsed;
                refreshTimer.Start();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void RefreshTimer_Elapsed(object sender, EventArgs e)
        {
            LoadList();
        }

        public void LoadList()
        {
            try
            {
                // A new worker is created for each load, so the timer tick returns at once and the
                // UI thread is never blocked by the queries.
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (s, args) =>
                {
                    try
                    {
                        // Blocking on .Result happens on the worker thread; a failed task surfaces
                        // here as an exception caught by the inner handler.
                        var lastZReport = ZReportLogDAL.GetLastZReportLog().Result;

                        // The window starts at the last Z report's creation time; with no report
                        // it covers the previous day, e.g. a 14:00 load with no report reads from
                        // 14:00 yesterday until now.
                        var preparingOrders = OrderDAL.GetOrdersMinimal(lastZReport == null ? DateTime.Now.AddDays(-1) : lastZReport.CreationDate, DateTime.Now, OrderPrepareStatus.Preparing).Result;
                        // Invoke runs the assignment on the UI thread and waits for it, because
                        // bound properties must change on that thread.
                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Render, new Action(() =>
                        {
                            PreparingOrders = preparingOrders.ToObservableCollection();
                        }));

                        var readyOrders = OrderDAL.GetOrdersMinimal(lastZReport == null ? DateTime.Now.AddDays(-1) : lastZReport.CreationDate, DateTime.Now, OrderPrepareStatus.Ready).Result;
                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Render, new Action(() =>
                        {
                            ReadyOrders = readyOrders.ToObservableCollection();
                        }));
                    }
                    catch (Exception ex)
                    {
                        GlobalModels.FoundExceptionUI(ex, false);
                    }
                };
                // Returns immediately, so the outer catch only sees failures in starting the
                // worker, not in the queries.
                worker.RunWorkerAsync();
            }
            catch (Exception)
            {
            
            }
        }

   
        public System.Windows.Input.ICommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    // Created on first access and cached, so every binding gets the same command
                    // instance.
                    _CloseCommand = new MVVM.RelayCommand(p => ExecuteCloseCommand(p));
                }

                return _CloseCommand;
            }
        }

        private void ExecuteCloseCommand(object p)
        {
            try
            {
                // Stopping first keeps the timer from starting new loads after the dialog is asked
                // to close.
                refreshTimer.Stop();
                CloseDialog = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        MVVM.RelayCommand _CloseCommand;

        ObservableCollection<Order> _ReadyOrders;
    }
}
