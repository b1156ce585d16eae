/*
 * Holds the text for an error display and the commands a view binds to. ExceptionMessage and
 * HowToFix are set from outside, and each setter raises a change notice only when the value
 * actually differs. Each command is created on its first read and reused afterwards. Exceptions
 * thrown inside a command are not rethrown but passed to GlobalModels.FoundExceptionUI with true.
 */
using System;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    public class ErrorInfoViewModel:Common.MVVM.BindableViewModel
    {
        #region Declaration
        private string _ExceptionMessage;
        private string _HowToFix;
        MVVM.RelayCommand _SaveCommand;
        MVVM.RelayCommand _ViewLogCommand;
        MVVM.RelayCommand _CopyToClipBoardCommand;
        /// <summary>
        /// Starts as the copy caption; after a successful copy it becomes "Copied to clipboard",
        /// and nothing here sets it back.
        /// </summary>
        string _CopyStatus = "Copy details";
        #endregion


        #region Constructor
        public ErrorInfoViewModel()
        {

        }

        #endregion


        #region Properties

        public string ExceptionMessage
        {
            get { return _ExceptionMessage; }
            set
            {
                if (_ExceptionMessage != value)
                {
                    _ExceptionMessage = value;
                    OnPropertyChanged(nameof(ExceptionMessage));
                }
            }
        }
        public string HowToFix
        {
            get { return _HowToFix; }
            set
            {
                if (_HowToFix != value)
                {
                    _HowToFix = value;
                    OnPropertyChanged(nameof(HowToFix));
                }
            }
        }
        public string CopyStatus
        {
            get { return _CopyStatus; }
            set
            {
                if (_CopyStatus != value)
                {
                    _CopyStatus = value;
                    OnPropertyChanged(nameof(CopyStatus));
                }
            }
        }
        public ICommand SaveCommand
        {
            get
            {
                // Created on the first read, so every later read returns this same command
                // instance.
                if (_SaveCommand == null)
                {
                    _SaveCommand = new MVVM.RelayCommand(p => ExecuteSaveCommand(p));
                }
                return _SaveCommand;
            }
        }
        public ICommand ViewLogCommand
        {
            get
            {
                if (_ViewLogCommand == null)
                {
                    _ViewLogCommand = new MVVM.RelayCommand(p => ExecuteViewLogCommand(p));
                }
                return _ViewLogCommand;
            }
        }
        public ICommand CopyToClipBoardCommand
        {
            get
            {
                if (_CopyToClipBoardCommand == null)
                {
                    _CopyToClipBoardCommand = new MVVM.RelayCommand(p => ExecuteCopyToClipBoardCommand(p));
                }
                return _CopyToClipBoardCommand;
            }
        }
        #endregion


        void ExecuteSaveCommand(object p)
        {
            
        }
        void ExecuteViewLogCommand(object p)
        {
            try
            {
                string AppPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Brimerio");
                // CreateDirectory does nothing if the folder already exists, so Notepad always
                // gets a path whose folder is present, even before any log has been written.
                System.IO.Directory.CreateDirectory(AppPath);
                // Built by joining with a backslash rather than Path.Combine, giving the
                // ErrorLog.txt path inside that folder.
                string file = AppPath + "\\ErrorLog.txt";
                System.Diagnostics.Process.Start("notepad.exe", file);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        void ExecuteCopyToClipBoardCommand(object p)
        {
            try
            {
                // Copies only the message, not HowToFix. Clipboard.SetText throws on a null or
                // empty string, so an unset message goes to the catch and leaves CopyStatus
                // unchanged.
                System.Windows.Forms.Clipboard.SetText(ExceptionMessage);
                CopyStatus = "Copied to clipboard";
            } catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
    }
}
