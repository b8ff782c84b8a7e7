/*
 * Defines the User entity, keyed by a string Id of at most 50 characters rather than a Guid, with
 * name, email and password fields and three child collections: UserAnswers,
 * UserAssessmentSchedules and UserRoles. Each collection is built on first read with a filter that
 * compares the child's UserId string with Id, and with callbacks that assign or clear the child's
 * User property. Scalar setters share the usual sequence of hook, change notice, validation,
 * assignment, notice and hook, and Id alone skips the tracking notices.
 */
namespace Imtihan.Web
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Imtihan.Web")]
    public sealed partial class User : Entity
    {
        /// <summary>
        /// Optional field: only a 100-character cap is declared, so null passes validation.
        /// </summary>
        private string _email;
        
        private string _firstName;
        
        private string _id;
        
        private string _lastName;
        
        /// <summary>
        /// Holds the value as given; this class applies only the 50-character length check to it.
        /// </summary>
        private string _password;
        
        private EntityCollection<UserAnswer> _userAnswers;
        
        private EntityCollection<UserAssessmentSchedule> _userAssessmentSchedules;
        
        private EntityCollection<UserRole> _userRoles;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
        partial void OnFirstNameChanging(string value);
        partial void OnFirstNameChanged();
        partial void OnIdChanging(string value);
        partial void OnIdChanged();
        partial void OnLastNameChanging(string value);
        partial void OnLastNameChanged();
        partial void OnPasswordChanging(string value);
        partial void OnPasswordChanged();
        #endregion
        
        public User()
        {
            this.OnCreated();
        }
        
        [DataMember()]
        [StringLength(100)]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                // String != is ordinal, so a change in letter case alone still raises every
                // notice.
                if ((this._email != value))
                {
                    this.OnEmailChanging(value);
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                    this.OnEmailChanged();
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string FirstName
        {
            get
            {
                return this._firstName;
            }
            set
            {
                if ((this._firstName != value))
                {
                    this.OnFirstNameChanging(value);
                    this.RaiseDataMemberChanging("FirstName");
                    // FirstName and LastName are Required, so null or an empty string is rejected
                    // here before the field changes.
                    this.ValidateProperty("FirstName", value);
                    this._firstName = value;
                    this.RaiseDataMemberChanged("FirstName");
                    this.OnFirstNameChanged();
                }
            }
        }
        
        /// <summary>
        /// String key: Required and StringLength(50) both apply, and Editable(false,
        /// AllowInitialValue=true) permits only the first assignment.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    // Id bypasses the data-member tracking notices and raises only
                    // PropertyChanged.
                    this.OnIdChanging(value);
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string LastName
        {
            get
            {
                return this._lastName;
            }
            set
            {
                if ((this._lastName != value))
                {
                    this.OnLastNameChanging(value);
                    this.RaiseDataMemberChanging("LastName");
                    this.ValidateProperty("LastName", value);
                    this._lastName = value;
                    this.RaiseDataMemberChanged("LastName");
                    this.OnLastNameChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string Password
        {
            get
            {
                return this._password;
            }
            set
            {
                if ((this._password != value))
                {
                    this.OnPasswordChanging(value);
                    this.RaiseDataMemberChanging("Password");
                    this.ValidateProperty("Password", value);
                    this._password = value;
                    this.RaiseDataMemberChanged("Password");
                    this.OnPasswordChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the UserAnswers.
        /// </summary>
        [Association("User_UserAnswer", "Id", "UserId")]
        [XmlIgnore()]
        public EntityCollection<UserAnswer> UserAnswers
        {
            get
            {
                if ((this._userAnswers == null))
                {
                    // The UserAnswer.User setter that the callbacks call copies this Id into the
                    // child's UserId.
                    this._userAnswers = new EntityCollection<UserAnswer>(this, "UserAnswers", this.FilterUserAnswers, this.AttachUserAnswers, this.DetachUserAnswers);
                }
                return this._userAnswers;
            }
        }
        
        /// <summary>
        /// Gets the UserAssessmentSchedules.
        /// </summary>
        [Association("User_UserAssessmentSchedule", "Id", "UserId")]
        [XmlIgnore()]
        public EntityCollection<UserAssessmentSchedule> UserAssessmentSchedules
        {
            get
            {
                if ((this._userAssessmentSchedules == null))
                {
                    // Built once, with the same key filter and attach/detach pattern as
                    // UserAnswers.
                    this._userAssessmentSchedules = new EntityCollection<UserAssessmentSchedule>(this, "UserAssessmentSchedules", this.FilterUserAssessmentSchedules, this.AttachUserAssessmentSchedules, this.DetachUserAssessmentSchedules);
                }
                return this._userAssessmentSchedules;
            }
        }
        
        /// <summary>
        /// Gets the UserRoles.
        /// </summary>
        [Association("User_UserRole", "Id", "UserId")]
        [XmlIgnore()]
        public EntityCollection<UserRole> UserRoles
        {
            get
            {
                if ((this._userRoles == null))
                {
                    this._userRoles = new EntityCollection<UserRole>(this, "UserRoles", this.FilterUserRoles, this.AttachUserRoles, this.DetachUserRoles);
                }
                return this._userRoles;
            }
        }
        
        private void AttachUserAnswers(UserAnswer entity)
        {
            // Assigning UserAnswer.User writes its UserId and, through that setter, adds it to
            // this collection.
            entity.User = this;
        }
        
        private void DetachUserAnswers(UserAnswer entity)
        {
            // Clearing UserAnswer.User sets its UserId to null.
            entity.User = null;
        }
        
        private bool FilterUserAnswers(UserAnswer entity)
        {
            // Ordinal, case-sensitive match, so a UserAnswer with UserId "Ab" does not belong to a
            // User whose Id is "ab".
            return (entity.UserId == this.Id);
        }
        
        private void AttachUserAssessmentSchedules(UserAssessmentSchedule entity)
        {
            entity.User = this;
        }
        
        private void DetachUserAssessmentSchedules(UserAssessmentSchedule entity)
        {
            entity.User = null;
        }
        
        private bool FilterUserAssessmentSchedules(UserAssessmentSchedule entity)
        {
            // Uses the same string match; because string == treats two nulls as equal, a User with
            // a null Id matches children whose UserId is also null.
            return (entity.UserId == this.Id);
        }
        
        private void AttachUserRoles(UserRole entity)
        {
            entity.User = this;
        }
        
        private void DetachUserRoles(UserRole entity)
        {
            entity.User = null;
        }
        
        private bool FilterUserRoles(UserRole entity)
        {
            // Membership in UserRoles is decided by the same string comparison.
            return (entity.UserId == this.Id);
        }
        /// <summary>
        /// Returns the string Id, which stays null until Id is set.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}
