/*
 * Builds a category management screen from a category list view model and a course list view
 * model. Both are created together in the constructor, so they exist before bindings read them.
 * Constructing CategoryListViewModel also subscribes it to Category messages and starts its load.
 * An exception during construction is reported through FoundExceptionUI rather than thrown, so any
 * child that was not yet assigned stays null.
 */
using Data.Entities;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using System;
using System.Windows;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    public class CategoryManagementViewModel : Common.MVVM.BindableViewModel
    {
        #region "DataMembers"

        private CourseListViewModel _CourseListViewModel;
        private CategoryListViewModel _CategoryListViewModel;

        private RelayCommand _AddCommand;

        #endregion

        #region "Constructor"

        public CategoryManagementViewModel()
        {
            try
            {
                // Each assignment goes through its property setter, which raises a change
                // notification for the new child.
                CategoryListViewModel = new CategoryListViewModel();
                CourseListViewModel = new CourseListViewModel();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex,true);
            }
        }


        #endregion

        #region "Property"

        public CourseListViewModel CourseListViewModel
        {
            get
            {
                return _CourseListViewModel;
            }
            set
            {
                if (_CourseListViewModel != value)
                {
                    _CourseListViewModel = value;
                    OnPropertyChanged("CourseListViewModel");
                }
            }
        }
        public CategoryListViewModel CategoryListViewModel
        {
            get
            {
                return _CategoryListViewModel;
            }
            set
            {
                if (_CategoryListViewModel != value)
                {
                    _CategoryListViewModel = value;
                    OnPropertyChanged("CategoryListViewModel");
                }
            }
        }

        #endregion

        #region "Commands"
        /// <summary>
        /// The command is built on first read, and the same instance is returned after that.
        /// </summary>
        public ICommand AddCommand
        {
            get
            {
                if (_AddCommand == null)
                {
                    _AddCommand = new RelayCommand(p => ExecuteAddCommand(p));
                }
                return _AddCommand;
            }
        }

        private void ExecuteAddCommand(object p)
        {
        }

        #endregion
    }
}
