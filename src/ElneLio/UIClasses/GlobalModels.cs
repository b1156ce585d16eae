using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Threading.Tasks;
using Data.Entities;
using ElneLio.EntityFramwork;
using ElneLio.ViewModels;
using ElneLio.Views;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Win32;
using RestSharp;

namespace ElneLio.UIClasses
{
    /// <summary>
    /// Program-wide state and helpers: the logged-in user, register and shift, the database and
    /// registry settings, error reporting and the web API.
    /// </summary>
    public static class GlobalModels
    {
        #region Fields

        private const string ProductName = "Brimerio";

        private static RegistryKey _SettingsAppRoot;
        private static Shift _Shift;
        private static SerialPort _CdiPort;
        private static SerialPort _IdemPort;

        #endregion

        #region Events

        public static event Action ShiftChanged;

        #endregion

        #region Properties

        public static MainWindow MainWindow { get; set; }

        public static MainViewModel MainViewModel { get; set; }

        public static User User { get; set; }

        public static Register Register { get; set; }

        public static Shift Shift
        {
            get { return _Shift; }
            set
            {
                _Shift = value;
                ShiftChanged?.Invoke();
            }
        }

        public static DatabaseSetting DatabaseSetting { get; set; }

        public static List<RightCatalog> RightCatalogs { get; set; }

        /// <summary>
        /// Products with images per category id, filled and cleared by ProductDAL.
        /// </summary>
        public static Dictionary<int, List<Product>> ProductDictionary { get; } = new Dictionary<int, List<Product>>();

        /// <summary>
        /// HKEY_CURRENT_USER\Software\Brimerio, created on first use.
        /// </summary>
        public static RegistryKey SettingsAppRoot
        {
            get
            {
                return _SettingsAppRoot ?? (_SettingsAppRoot = Registry.CurrentUser.CreateSubKey(@"Software\" + ProductName));
            }
        }

        /// <summary>
        /// The program's data folder (%AppData%\Brimerio): error log and printed files.
        /// </summary>
        public static string BasePath
        {
            get
            {
                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ProductName);
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static string CurrencySymbol
        {
            get { return CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol; }
        }

        #endregion

        #region Database and registry

        public static string ConnectionString(DatabaseSetting p_DatabaseSetting)
        {
            return p_DatabaseSetting.ToConnectionString();
        }

        /// <summary>
        /// Returns "" when the value is missing.
        /// </summary>
        public static string ReadRegistryPropertyValue(string p_Name)
        {
            object value = SettingsAppRoot.GetValue(p_Name);
            return value == null ? "" : Convert.ToString(value);
        }

        /// <summary>
        /// A null value removes the registry value, so readers see it as missing.
        /// </summary>
        public static void WriteRegistryPropertyValue(string p_Name, string p_Value)
        {
            if (p_Value == null)
            {
                SettingsAppRoot.DeleteValue(p_Name, false);
            }
            else
            {
                SettingsAppRoot.SetValue(p_Name, p_Value);
            }
        }

        #endregion

        #region Errors

        /// <summary>
        /// Writes the error to %AppData%\Brimerio\ErrorLog.txt and, when asked, shows it to the
        /// user in the error window.
        /// </summary>
        public static void FoundExceptionUI(this Exception ex, bool showMessage = false)
        {
            try
            {
                File.AppendAllText(Path.Combine(BasePath, "ErrorLog.txt"), $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {ex}{Environment.NewLine}");
            }
            catch
            {
            }

            if (!showMessage || System.Windows.Application.Current == null)
            {
                return;
            }
            System.Windows.Threading.Dispatcher dispatcher = System.Windows.Application.Current.Dispatcher;
            if (dispatcher.CheckAccess())
            {
                ShowError(ex);
            }
            else
            {
                // Not waited for, so a thread the UI thread is waiting on cannot lock up.
                dispatcher.BeginInvoke(new Action(() => ShowError(ex)));
            }
        }

        private static void ShowError(Exception ex)
        {
            try
            {
                ErrorInfoView window = new ErrorInfoView();
                window.DataContext = new ErrorInfoViewModel()
                {
                    ExceptionMessage = ex.Message
                };
                if (MainWindow != null && MainWindow.IsLoaded)
                {
                    window.Owner = MainWindow;
                }
                window.ShowDialog();
            }
            catch
            {
            }
        }

        #endregion

        #region Devices

        public static ObservableCollection<string> GetPrinter()
        {
            ObservableCollection<string> printers = new ObservableCollection<string>();
            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                printers.Add(printer);
            }
            return printers;
        }

        /// <summary>
        /// Opens the serial port named by Setting.CdiPort, if any.
        /// </summary>
        public static void InitializeCdi()
        {
            try
            {
                _CdiPort = OpenPort(_CdiPort, GlobalEntities.Setting?.CdiPort);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// Opens the serial port named by Setting.IdemPort, if any.
        /// </summary>
        public static void InitializeIdem()
        {
            try
            {
                _IdemPort = OpenPort(_IdemPort, GlobalEntities.Setting?.IdemPort);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private static SerialPort OpenPort(SerialPort p_Port, string p_PortName)
        {
            if (p_Port != null && p_Port.IsOpen && p_Port.PortName == p_PortName)
            {
                return p_Port;
            }
            p_Port?.Close();
            if (string.IsNullOrWhiteSpace(p_PortName))
            {
                return null;
            }
            SerialPort port = new SerialPort(p_PortName);
            port.Open();
            return port;
        }

        /// <summary>
        /// Logs an incoming call and tells the screens about it.
        /// </summary>
        public static async void ProcessCallerId(string p_PhoneNumber)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(p_PhoneNumber))
                {
                    return;
                }
                CallInfoLog info = new CallInfoLog()
                {
                    ReceiveTime = DateTime.Now,
                    PhoneNumber = p_PhoneNumber
                };
                info = await CallInfoLogDAL.Insert(info) ?? info;
                Messenger.Default.Send(new EntityMessage<CallInfoLog>(info, EntityMessageType.CallReceived));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Web API

        /// <summary>
        /// Adds the portal key (Setting.SentinelApiKey) as a bearer token.
        /// </summary>
        public static Task AddAuthorizationHeader(RestRequest p_Request)
        {
            string key = GlobalEntities.Setting?.SentinelApiKey;
            if (!string.IsNullOrWhiteSpace(key))
            {
                p_Request.AddHeader("Authorization", "Bearer " + key);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Sends the request to the web API at the address in registry value "WebApiBaseAddress".
        /// </summary>
        public static Task<IRestResponse> ExecuteRequestAsync(RestRequest p_Request)
        {
            string baseAddress = ReadRegistryPropertyValue("WebApiBaseAddress");
            if (string.IsNullOrWhiteSpace(baseAddress))
            {
                throw new InvalidOperationException("The web API address (registry value WebApiBaseAddress) is not set.");
            }
            RestClient client = new RestClient(baseAddress);
            return client.ExecuteAsync(p_Request);
        }

        #endregion
    }
}
