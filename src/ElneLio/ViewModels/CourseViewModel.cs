/*
 * Holds the course being edited in the form and saves it: a course with Id 0 is inserted, any
 * other is updated, both through CourseDAL. After a save that returns non-null, it broadcasts an
 * Added or Changed EntityMessage<Course> so CourseListViewModel updates its rows. It then hides
 * the form by clearing IsCreateControlVisible on the list view model reached through GlobalModels.
 * Close only hides the form, without saving or sending a message.
 */
using Common.MVVM;
using Data.Entities;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    public class CourseViewModel : BindableViewModel
    {
        #region Member Variables
        Course _Course;
        #endregion

        #region Constructor
        public CourseViewModel()
        {
            try
            {


                // Starts with a new Course so a fresh editor binds to an empty record; the list's
                // Update replaces it afterwards with the stored course.
                this.Course = new Course();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion


        #region Properties
        public Course Course
        {
            get { return _Course; }
            set
            {
                if (_Course != value)
                {
                    _Course = value;
                    OnPropertyChanged(nameof(Course));
                }
            }
        }

        #endregion

        #region Commands

        RelayCommand _CloseCommand;
        public ICommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand((object p) =>
                    {
                        ExecuteCloseCommand(p);
                    }
                        );
                }
                return _CloseCommand;
            }
        }

        RelayCommand _SaveCommand;
        public ICommand SaveCommand
        {
            get
            {
                if (_SaveCommand == null)
                {
                    _SaveCommand = new RelayCommand((object p) =>
                    {
                        ExecuteSaveCommand(p);
                    }
                        );
                }
                return _SaveCommand;
            }
        }

        private async void ExecuteSaveCommand(object p)
        {
            try
            {


                // An Id of 0 marks a course not yet stored, so it goes to Insert instead of
                // Update.
                if (Course.Id == 0)
                {

                    // A null result ends the save with no message sent and the form left open.
                    if (await CourseDAL.Insert(Course) == null)
                        return;



                    // Sends this same Course instance, which the list's OnMessage appends to its
                    // rows.
                    Messenger.Default.Send(new EntityMessage<Course>(Course, EntityMessageType.Added));
                }
                else
                {
                    if (await CourseDAL.Update(Course) == null)
                        return;
                    Messenger.Default.Send(new EntityMessage<Course>(Course, EntityMessageType.Changed));
                }

                // Reached only after a successful insert or update, since both null checks return
                // early.
                GlobalModels.MainViewModel.ConfigurationViewModel.CategoryManagementViewModel.CourseListViewModel.IsCreateControlVisible = false;


            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private async void ExecuteCloseCommand(object p)
        {

            try
            {



                // Only hides the form; this view model and its Course stay in the list's
                // CourseViewModel until the next Add or Update replaces them.
                GlobalModels.MainViewModel.ConfigurationViewModel.CategoryManagementViewModel.CourseListViewModel.IsCreateControlVisible = false;


            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }


        #endregion
    }
}
