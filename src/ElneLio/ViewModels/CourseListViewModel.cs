/*
 * Keeps a bindable list of courses loaded from CourseDAL and keeps it current by listening on the
 * default Messenger for EntityMessage<Course> notices of additions, edits and deletions. Add and
 * Update show an editor by setting IsCreateControlVisible and placing a fresh CourseViewModel in
 * CourseViewModel; Update then fills that editor with the course fetched by the selected row's Id.
 * Delete asks for confirmation, deletes through CourseDAL and broadcasts a Deleted message, which
 * this class's own OnMessage also receives to drop the row. Errors in each step go to
 * GlobalModels.FoundExceptionUI instead of propagating.
 */
using Common;
using Common.MVVM;
using Data.Entities;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    public class CourseListViewModel : BindableViewModel
    {
        #region Member Variables

        /// <summary>
        /// Null until LoadList's query completes, because the constructor starts the load without
        /// awaiting it.
        /// </summary>
        ObservableCollection<Course> _Courses;
        Course _SelectedCourse;
        bool _IsCreateControlVisible;
        /// <summary>
        /// Editor shown while IsCreateControlVisible is true; each Add or Update puts a new
        /// instance here, so no edits carry over between openings.
        /// </summary>
        CourseViewModel? _CourseViewModel;
        #endregion

        #region Constructor
        public CourseListViewModel()
        {
            try
            {
                // Registration comes before the load so messages sent while the query runs are
                // still handled; the false argument means only EntityMessage<Course> itself is
                // delivered, not derived message types.
                Messenger.Default.Register<EntityMessage<Course>>(this, OnMessage, false);
          
                LoadList();
          
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Declared async void so the constructor can start it; the try also covers the awaited
        /// query, so a failure is reported through FoundExceptionUI instead of reaching the caller.
        /// </summary>
        public async void LoadList()
        {
            try
            {
              


                // Replaces the whole collection and raises a Courses change, so bindings switch to
                // the new instance.
                Courses = (await CourseDAL.GetCourses()).ToObservableCollection();
               
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion

        #region Properties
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

        public Course SelectedCourse
        {
            get { return _SelectedCourse; }
            set
            {
                // Also raises IsRowSelected, since that property is computed from this one and
                // cannot raise its own notice.
                if (_SelectedCourse != value)
                {
                    _SelectedCourse = value;
                    OnPropertyChanged(nameof(SelectedCourse));
                    OnPropertyChanged(nameof(IsRowSelected));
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
                    OnPropertyChanged(nameof(IsCreateControlVisible));
                }
            }
        }

        public CourseViewModel? CourseViewModel
        {
            get { return _CourseViewModel; }
            set
            {
                if (_CourseViewModel != value)
                {
                    _CourseViewModel = value;
                    OnPropertyChanged(nameof(CourseViewModel));
                }
            }
        }

        public bool IsRowSelected
        {
            get
            {
                return SelectedCourse != null;
            }
        }
        #endregion

        #region Commands

        RelayCommand _AddCommand;
        public ICommand AddCommand
        {
            get
            {
                // Built on first read and cached, so every binding to AddCommand shares one
                // RelayCommand.
                if (_AddCommand == null)
                {
                    _AddCommand = new RelayCommand((object p) =>
                    {
                        ExecuteAddCommand(p);
                    }
                        );
                }
                return _AddCommand;
            }
        }

        RelayCommand _UpdateCommand;
        public ICommand UpdateCommand
        {
            get
            {
                if (_UpdateCommand == null)
                {
                    _UpdateCommand = new RelayCommand((object p) =>
                    {
                        ExecuteUpdateCommand(p);
                    }
                        );
                }
                return _UpdateCommand;
            }
        }
        RelayCommand _CloseConfigurationCommand;
        public ICommand CloseConfigurationCommand
        {
            get
            {
                if (_CloseConfigurationCommand == null)
                {
                    _CloseConfigurationCommand = new RelayCommand((object p) =>
                    {
                        ExecuteCloseConfigurationCommand(p);
                    }
                        );
                }
                return _CloseConfigurationCommand;
            }
        }

        RelayCommand _DeleteCommand;
        public ICommand DeleteCommand
        {
            get
            {
                if (_DeleteCommand == null)
                {
                    _DeleteCommand = new RelayCommand((object p) =>
                    {
                        ExecuteDeleteCommand(p);
                    }
                        );
                }
                return _DeleteCommand;
            }
        }

        private void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {

                GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.Dashboard;

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        private void ExecuteAddCommand(object p)
        {
            try
            {

                IsCreateControlVisible = true;
                CourseViewModel = new CourseViewModel();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private async void ExecuteUpdateCommand(object p)
        {
            try
            {

                // The editor is shown and bound to a blank course first; its Course is swapped for
                // the stored one only once GetCourseById returns. SelectedCourse must be set,
                // since its Id is read here; otherwise the exception goes to the catch.
                IsCreateControlVisible = true;
                CourseViewModel = new CourseViewModel();
                CourseViewModel.Course = await CourseDAL.GetCourseById(SelectedCourse.Id);
                
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private async void ExecuteDeleteCommand(object p)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to delete this Course?", "Delete Course", MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes)
                    return;

                // Copied before the await so the Deleted message carries the course that was
                // actually deleted, even if the selection changes while the delete runs.
                var deletedCourse = SelectedCourse;
                await CourseDAL.Delete(deletedCourse);
 
                // This instance receives its own message, so the row is removed in OnMessage
                // rather than here.
                Messenger.Default.Send(new EntityMessage<Course>(deletedCourse, EntityMessageType.Deleted));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion 

        #region Private 


        /// <summary>
        /// Applies a broadcast change to Courses; rows are matched with Course.Equals, so that type
        /// decides what counts as the same course.
        /// </summary>
        void OnMessage(EntityMessage<Course> message)
        {
            switch (message.MessageType)
            {
                case EntityMessageType.Added:

                    // The null-conditional skips the add when the initial load has not yet
                    // assigned Courses.
                    Courses?.Add(message.Entity);
                   
                    break;
                case EntityMessageType.Changed:
                    var editedCourse = Courses.FirstOrDefault(x => x.Equals(message.Entity));
                    if (editedCourse != null)
                    {
                        // Replaces in place: for a match at index 2 of five rows, removal leaves
                        // four and insertion puts the new instance back at index 2, keeping its
                        // position in the view.
                        var editedCourseIndex = Courses.IndexOf(editedCourse);
                        Courses.Remove(editedCourse);
                        Courses.Insert(editedCourseIndex, message.Entity);
                    }
                    break;
                case EntityMessageType.Deleted:
                    var deletedCourse = Courses.FirstOrDefault(x => x.Equals(message.Entity));
                    // A course not in the list, such as one already removed, is ignored.
                    if (deletedCourse != null)
                    Courses.Remove(deletedCourse);
                    break;
                default:
                    break;
            }
        }

        #endregion Private



    }

}
