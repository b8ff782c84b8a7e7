using System.Windows;

namespace Imtihan.Web
{
    /// <summary>
    /// One grid row: a schedule copy whose Capacity holds free seats, plus the command text,
    /// enabled state and take-exam visibility.
    /// </summary>
    public class UserAssessmentScheduleView
    {
        private AssessmentSchedule _assessmentSchedule;

        public AssessmentSchedule AssessmentSchedule
        {
            get { return _assessmentSchedule; }
            set { _assessmentSchedule = value; }
        }

        private string _command;

        public string Command
        {
            get { return _command; }
            set { _command = value; }
        }

        private bool _isCommandable;

        public bool IsCommandable
        {
            get { return _isCommandable; }
            set { _isCommandable = value; }
        }

        private Visibility _takeExamVisibility;

        public Visibility TakeExamVisibility
        {
            get { return _takeExamVisibility; }
            set { _takeExamVisibility = value; }
        }
    }
}
