/*
 * Backs the form that adds or edits one category. The constructor starts from a blank category and
 * a blank option, then fills the printer, menu and course lists for the pickers. Options are typed
 * into CategoryOption and moved into the category's option collection, and an image is read from a
 * .jpg file into bytes on the category's image row. Saving chooses insert or update by
 * Category.Id, broadcasts the result through the default messenger, and hides the create control
 * on the category list. Close hides the same control without saving.
 */
using Common;
using Common.MVVM;
using Data.Entities;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using Microsoft.Win32;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    /// <summary>
    /// Form model for adding or editing one category: its fields, menu, course, printers, options
    /// and image. Closes the side form on the category list once the entry is saved.
    /// </summary>
    public class CategoryViewModel : BindableViewModel
    {
        #region Member Variables
        Category _Category;
        OrderOption _CategoryOption;
        ObservableCollection<Menu> _Menus;
        ObservableCollection<Course> _Courses;
        ObservableCollection<string> _Printers;
        #endregion

        #region Constructor
        public CategoryViewModel()
        {
            try
            {
                // Starts from an empty Category, so the form always has an object to bind and a
                // save inserts unless Category is replaced.
                Category = new Category();
                // A blank option gives the option entry fields something to bind before the first
                // add.
                CategoryOption = new OrderOption();
                // LoadList is async void, so the constructor returns before the lists arrive; the
                // pickers stay empty until each await finishes, and later failures are reported
                // inside LoadList rather than by this catch.
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        public async void LoadList()
        {
            try
            {
                // Printers is filled at once; menus and courses are then fetched one after the
                // other, so a failed menu fetch leaves Courses unset.
                Printers = GlobalModels.GetPrinter();
                Menus = (await MenuDAL.GetMenus()).ToObservableCollection();
                Courses = (await CourseDAL.GetCourses()).ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// The setter compares references, so only assigning a different Category object raises a
        /// change; edits to the fields of the same object do not, which is why the image commands
        /// raise the change by hand.
        /// </summary>
        public Category Category
        {
            get { return _Category; }
            set
            {
                if (_Category != value)
                {
                    _Category = value;
                    OnPropertyChanged(nameof(Category));
                }
            }
        }

        /// <summary>
        /// The option being typed in; AddOptionCommand moves it into the category.
        /// </summary>
        public OrderOption CategoryOption
        {
            get { return _CategoryOption; }
            set
            {
                if (_CategoryOption != value)
                {
                    _CategoryOption = value;
                    OnPropertyChanged(nameof(CategoryOption));
                }
            }
        }

        public ObservableCollection<Menu> Menus
        {
            get { return _Menus; }
            set
            {
                if (_Menus != value)
                {
                    _Menus = value;
                    OnPropertyChanged(nameof(Menus));
                }
            }
        }

        public ObservableCollection<Course> Courses
        {
            get { return _Courses; }
            set
            {
                if (_Courses != value)
                {
                    _Courses = value;
                    OnPropertyChanged(nameof(Courses));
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
        #endregion

        #region Commands

        RelayCommand _SaveCommand;
        public ICommand SaveCommand => _SaveCommand ?? (_SaveCommand = new RelayCommand(p => ExecuteSaveCommand(p)));

        RelayCommand _CloseCommand;
        public ICommand CloseCommand => _CloseCommand ?? (_CloseCommand = new RelayCommand(p => ExecuteCloseCommand(p)));

        RelayCommand _AddOptionCommand;
        public ICommand AddOptionCommand => _AddOptionCommand ?? (_AddOptionCommand = new RelayCommand(p => ExecuteAddOptionCommand(p)));

        RelayCommand _DeleteOptionCommand;
        public ICommand DeleteOptionCommand => _DeleteOptionCommand ?? (_DeleteOptionCommand = new RelayCommand(p => ExecuteDeleteOptionCommand(p)));

        RelayCommand _AddImageCommand;
        public ICommand AddImageCommand => _AddImageCommand ?? (_AddImageCommand = new RelayCommand(p => ExecuteAddImageCommand(p)));

        RelayCommand _RemoveImageCommand;
        public ICommand RemoveImageCommand => _RemoveImageCommand ?? (_RemoveImageCommand = new RelayCommand(p => ExecuteRemoveImageCommand(p)));

        private async void ExecuteSaveCommand(object p)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(Category.Name))
                {
                    MessageBox.Show("Please enter Category name", "Enter Category name", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // The flag is only cleared here, never set: with no options HasOptions is forced
                // off, and with options it keeps whatever value the form holds.
                if (Category.CategoryOptions.Any() == false)
                {
                    Category.HasOptions = false;
                }

                // An Id of 0 marks a category not yet stored; any other value is an existing row.
                if (Category.Id == 0)
                {
                    // A null result from the data layer means the save did not go through, so the
                    // method returns before any message is sent and the form stays open with its
                    // entries.
                    if (await CategoryDAL.Insert(Category) == null)
                        return;
                    // The message carries this same Category object, so receivers registered for
                    // EntityMessage<Category> get the instance just saved.
                    Messenger.Default.Send(new EntityMessage<Category>(Category, EntityMessageType.Added));
                }
                else
                {
                    if (await CategoryDAL.Update(Category) == null)
                        return;
                    Messenger.Default.Send(new EntityMessage<Category>(Category, EntityMessageType.Changed));
                }

                // Hiding the create control is the last step and is reached only after a
                // successful insert or update.
                GlobalModels.MainViewModel.ConfigurationViewModel.CategoryManagementViewModel.CategoryListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private void ExecuteCloseCommand(object p)
        {
            try
            {
                GlobalModels.MainViewModel.ConfigurationViewModel.CategoryManagementViewModel.CategoryListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private void ExecuteAddOptionCommand(object p)
        {
            try
            {
                // Whitespace-only names count as empty and are refused.
                if (string.IsNullOrWhiteSpace(CategoryOption.Name))
                {
                    MessageBox.Show("Please enter option name", "Enter option name", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // The typed object itself is added and then replaced by a fresh one, so further
                // typing fills a new option instead of changing the one just listed.
                Category.CategoryOptions.Add(CategoryOption);
                CategoryOption = new OrderOption();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private void ExecuteDeleteOptionCommand(object p)
        {
            try
            {
                // The parameter is expected to be the option row's OrderOption; the as cast turns
                // anything else into null instead of throwing.
                OrderOption option = p as OrderOption;
                Category.CategoryOptions.Remove(option);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private void ExecuteAddImageCommand(object p)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                // The dialog filter offers only .jpg files.
                dialog.Filter = "Image Files (*.jpg)|*.jpg";
                if (dialog.ShowDialog() == true)
                {
                    FileInfo fileinfo = new FileInfo(dialog.FileName);
                    // Integer division by 1024 truncates: 31,743 bytes gives 30 and is accepted,
                    // while 31,744 bytes gives 31 and is refused.
                    if (fileinfo.Length / 1024 > 30)
                    {
                        MessageBox.Show("Image size must be less the 30 KB", "Image too large", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }

                    // A category without an image row gets one here; an existing row is reused and
                    // only its bytes are replaced.
                    if (Category.CategoryImage == null)
                        Category.CategoryImage = new CategoryImage();

                    using System.Drawing.Image image = System.Drawing.Image.FromFile(dialog.FileName);
                    // The using declaration disposes the image at the end of this block, which
                    // releases the hold Image.FromFile keeps on the file; the stored bytes come
                    // from the decoded image through Globals.ImageToByteArray.
                    Category.CategoryImage.LowImage = Globals.ImageToByteArray(image);
                    // CategoryImage is a plain property, so the form is told to read it again.
                    OnPropertyChanged(nameof(Category));
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// The image row is kept and emptied: CategoryDAL.Update copies the incoming image onto
        /// the stored one and cannot take a null image when one is stored.
        /// </summary>
        private void ExecuteRemoveImageCommand(object p)
        {
            try
            {
                // With no image row there is nothing to empty, so no change is raised.
                if (Category.CategoryImage != null)
                {
                    Category.CategoryImage.LowImage = null;
                    OnPropertyChanged(nameof(Category));
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        #endregion
    }
}
