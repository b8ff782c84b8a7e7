/*
 * Lets the current user pick an assessment, see its schedules with free seats, register for or
 * leave one, and open the exam while a registered schedule is running. Choosing an assessment in
 * cbExam rebuilds the grid through loadGrid. loadGrid fetches the schedules and then starts a
 * separate asynchronous lookup of each schedule's registrations. Those callbacks share
 * _userAssessmentScheduleViews and _isRegistered, so rows appear in the order the lookups finish.
 * Register and unregister submit through the shared domain context and rebuild the grid on
 * success. Take-exam looks up the schedule's assessment and navigates to ExamProblem.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Client;

namespace Imtihan
{
    public partial class Exam : Page
    {
        public Exam()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every load and submit on this page goes through this one context, and cbExam binds
        /// directly to its Assessments entity set.
        /// </summary>
        private Imtihan.Web.ImtihanDomainContext _context = new Web.ImtihanDomainContext();

        /// <summary>
        /// Replaced on each loadGrid call; registration callbacks compare their captured collection
        /// against it to drop work from a superseded call.
        /// </summary>
        private ObservableCollection<Web.UserAssessmentScheduleView> _userAssessmentScheduleViews = new ObservableCollection<Web.UserAssessmentScheduleView>();
        /// <summary>
        /// Set once the current user's registration is found in the current grid; every row handled
        /// after that is shown as a disabled Register.
        /// </summary>
        private bool _isRegistered = false;

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            // Binding before loading lets the combo fill in as the query returns.
            cbExam.ItemsSource = _context.Assessments;
            _context.Load(_context.GetAssessmentsQuery());
        }

        private void loadGrid(string id)
        {
            // A fresh collection per call, captured in views, lets callbacks from an earlier call
            // see that they no longer own the grid.
            _userAssessmentScheduleViews = new ObservableCollection<Web.UserAssessmentScheduleView>();
            var views = _userAssessmentScheduleViews;
            _isRegistered = false;

            // id must be Guid text, or Guid.Parse throws.
            _context.GetAssessmentSchedulesByAssessmentId(Guid.Parse(id), (op)=> 
            {
                if (op != null)
                {
                    // get capacity here
                    foreach (var sched in op.Value)
                    {
                        // The row holds a new schedule object carrying only Capacity, Id, times
                        // and Name, so the capacity change below leaves the loaded entity alone;
                        // it has no AssessmentId, which is why btnTakeExam_Click reloads
                        // schedules.
                        var userAssessmentScheduleView = new Web.UserAssessmentScheduleView {
                            AssessmentSchedule = new Web.AssessmentSchedule { Capacity = sched.Capacity, Id = sched.Id, StartDateTime = sched.StartDateTime, Name = sched.Name, EndDateTime = sched.EndDateTime }
                        };

                        // One registration lookup per schedule; these may finish in any order, so
                        // grid row order follows completion rather than schedule order.
                        _context.GetUserAssessmentSchedulesByAssessmentScheduleId(sched.Id, op1 =>
                            {
                                // A lookup of an earlier loadGrid call, still pending when the grid
                                // was rebuilt, neither adds its row nor sets _isRegistered.
                                if (views != _userAssessmentScheduleViews)
                                {
                                    return;
                                }

                                // capacity of assessment schedule
                                if (op1 != null)
                                {
                                    // Capacity becomes free seats: 30 seats with 12 registrations
                                    // shows 18.
                                    userAssessmentScheduleView.AssessmentSchedule.Capacity -= op1.Value.Count();
                                    userAssessmentScheduleView.TakeExamVisibility = System.Windows.Visibility.Collapsed;

                                    if (!_isRegistered)
                                    {
                                        // User ids are compared case-insensitively; a match marks
                                        // this as the user's own schedule.
                                        userAssessmentScheduleView.Command = op1.Value.Where(uaSched => uaSched.UserId.ToLower() == UserManager.Instance.Id.ToLower()).FirstOrDefault() != null ? "Unregister" : "Register";
                                        
                                        userAssessmentScheduleView.IsCommandable = true;

                                        if (userAssessmentScheduleView.Command == "Unregister")
                                        {
                                            _isRegistered = true;

                                            if (userAssessmentScheduleView.AssessmentSchedule.StartDateTime <= DateTime.Now 
                                                && userAssessmentScheduleView.AssessmentSchedule.EndDateTime >= DateTime.Now)
                                            {
                                                userAssessmentScheduleView.TakeExamVisibility = System.Windows.Visibility.Visible;
                                            }
                                            else
                                            {
                                                userAssessmentScheduleView.TakeExamVisibility = System.Windows.Visibility.Collapsed;
                                            }

                                            // Disables every row added so far; this row is added
                                            // only after the loop, so it keeps its Unregister
                                            // button enabled.
                                            foreach (var a in _userAssessmentScheduleViews)
                                            {
                                                a.IsCommandable = false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A registration was already found, so this row is offered
                                        // as Register but disabled.
                                        userAssessmentScheduleView.Command = "Register";
                                        userAssessmentScheduleView.IsCommandable = false;
                                    }
                                }

                                _userAssessmentScheduleViews.Add(userAssessmentScheduleView);
                            }, null);
                    }
                       
                    // Assigned right after the lookups are started, before they finish; rows then
                    // show up as each callback adds to the observable collection.
                    dgSchedule.ItemsSource = _userAssessmentScheduleViews;
                }
            }, null);
        }

        private void cbExam_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedValue must be non-null and its text a Guid for loadGrid.
            loadGrid((sender as ComboBox).SelectedValue.ToString());
        }

        /// <summary>
        /// The button text, Register or Unregister, picks the action; the row comes from the clicked
        /// button's DataContext, since the button takes the click before the grid selects its row.
        /// </summary>
        private void btnRegister_Click(object sender, RoutedEventArgs e)
        {
            var schedule = (sender as Button).DataContext as Web.UserAssessmentScheduleView;
            switch ((sender as Button).Content.ToString())
            {
                case "Register":
                    // The new registration gets a Guid made here and the current user's id; the
                    // grid reloads only if SubmitChanges succeeds.
                    _context.UserAssessmentSchedules.Add(new Web.UserAssessmentSchedule { Id = Guid.NewGuid(), AssessmentScheduleId = schedule.AssessmentSchedule.Id, UserId = UserManager.Instance.Id });

                    _context.SubmitChanges((op) =>
                    {
                        if (!op.HasError)
                        {
                            loadGrid(cbExam.SelectedValue.ToString());
                        }
                    }, null);

                    break;
                case "Unregister":
                    // Loads every registration to find the one pairing this schedule with the
                    // current user, with ids compared case-insensitively, then removes it and
                    // submits; a successful submit reloads the grid.
                    _context.Load(_context.GetUserAssessmentSchedulesQuery(), opLoad => {
                        if (!opLoad.HasError)
                        {
                            var varUaSched = opLoad.Entities.Where(uas => uas.AssessmentScheduleId == schedule.AssessmentSchedule.Id && uas.UserId.ToLower() == UserManager.Instance.Id.ToLower()).FirstOrDefault();

                            _context.UserAssessmentSchedules.Remove(varUaSched);

                            _context.SubmitChanges(opSubmit =>
                            {
                                if (!opSubmit.HasError)
                                {
                                    loadGrid(cbExam.SelectedValue.ToString());
                                }
                            }, null);
                        }
                    }, null);
                    
                    break;
                default:
                    break;
            }
            
        }

        private void btnTakeExam_Click(object sender, RoutedEventArgs e)
        {
            var schedule = (sender as Button).DataContext as Web.UserAssessmentScheduleView;

            // The row's schedule copy lacks AssessmentId, so all schedules are loaded and the one
            // with the same Id supplies it; if none matches, nothing happens.
            _context.Load(_context.GetAssessmentSchedulesQuery(), opLoad => {
                if (!opLoad.HasError)
                {
                    var varAsSched = opLoad.Entities.Where(asSched => asSched.Id == schedule.AssessmentSchedule.Id).FirstOrDefault();

                    if (varAsSched != null)
                    {
                        // ExamProblem reads the id back by splitting this URI on '?' and '='.
                        NavigationService.Navigate(new Uri(string.Format("/ExamProblem?AssessmentId={0}", varAsSched.AssessmentId), UriKind.Relative));
                    }
                }
            }, null);
        }
    }
}
