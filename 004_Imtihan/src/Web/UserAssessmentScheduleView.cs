using System.ComponentModel;
using System.Windows;

namespace Imtihan.Web
{
    /// <summary>
    /// One grid row: a schedule copy whose Capacity holds free seats, plus the command text,
    /// enabled state and take-exam visibility. Each change is announced, so rows already shown
    /// follow it.
    /// </summary>
    public class UserAssessmentScheduleView : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private AssessmentSchedule _assessmentSchedule;

        public AssessmentSchedule AssessmentSchedule
        {
            get { return _assessmentSchedule; }
            set { _assessmentSchedule = value; OnPropertyChanged("AssessmentSchedule"); }
        }

        private string _command;

        public string Command
        {
            get { return _command; }
            set { _command = value; OnPropertyChanged("Command"); }
        }

        private bool _isCommandable;

        public bool IsCommandable
        {
            get { return _isCommandable; }
            set { _isCommandable = value; OnPropertyChanged("IsCommandable"); }
        }

        private Visibility _takeExamVisibility;

        public Visibility TakeExamVisibility
        {
            get { return _takeExamVisibility; }
            set { _takeExamVisibility = value; OnPropertyChanged("TakeExamVisibility"); }
        }
    }
}
