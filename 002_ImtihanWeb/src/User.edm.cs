namespace Imtihan.Web
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'User' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Imtihan.Web")]
    public sealed partial class User : Entity
    {
        #region Extensibility
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Partial hooks around each data-member change. When no other part of the class gives one
        /// a body, its call in the setter does nothing.
        /// </summary>
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
        partial void OnFirstNameChanging(string value);
        partial void OnFirstNameChanged();
        partial void OnLastNameChanging(string value);
        partial void OnLastNameChanged();
        partial void OnPasswordChanging(string value);
        partial void OnPasswordChanged();
        #endregion
        
        #region Factory Method
        #endregion
        
        #region Constructor
    
        /// <summary>
        /// Initializes a new instance of the <see cref="User"/> class.
        /// </summary>
        public User()
        {
            // When this hook runs, every string field, including the key, is still null.
            this.OnCreated();
        }
        #endregion

        #region Entity Properties

        
        /// <summary>
        /// Gets or sets the 'Email' value.
        /// </summary>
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
                // A value equal to the current one returns early, with no tracking and no events.
                if ((this._email != value))
                {
                    this.OnEmailChanging(value);
                    this.RaiseDataMemberChanging("Email");
                    // Email is not Required, so null and empty pass. Only a value longer than 100
                    // characters fails.
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                    this.OnEmailChanged();
                }
            }
        }
        private string _email;

        /// <summary>
        /// Gets or sets the 'FirstName' value.
        /// </summary>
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
                // A value equal to the current one returns early, with no tracking and no events.
                if ((this._firstName != value))
                {
                    this.OnFirstNameChanging(value);
                    this.RaiseDataMemberChanging("FirstName");
                    // The value is validated before it is stored. Required rejects null or empty,
                    // and StringLength(50) rejects a 51-character name.
                    this.ValidateProperty("FirstName", value);
                    this._firstName = value;
                    this.RaiseDataMemberChanged("FirstName");
                    this.OnFirstNameChanged();
                }
            }
        }
        private string _firstName;

        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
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
                // The string key must be non-empty and at most 50 characters. Like Role.Id, it is
                // stored with RaisePropertyChanged only and is editable only for its initial
                // value.
                if ((this._id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        private string _id;

        /// <summary>
        /// Gets or sets the 'LastName' value.
        /// </summary>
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
                    // Same rules as FirstName: required and at most 50 characters.
                    this.ValidateProperty("LastName", value);
                    this._lastName = value;
                    this.RaiseDataMemberChanged("LastName");
                    this.OnLastNameChanged();
                }
            }
        }
        private string _lastName;

        /// <summary>
        /// Gets or sets the 'Password' value.
        /// </summary>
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
                    // Password is not Required, so null passes. A value longer than 50 characters
                    // fails.
                    this.ValidateProperty("Password", value);
                    this._password = value;
                    this.RaiseDataMemberChanged("Password");
                    this.OnPasswordChanged();
                }
            }
        }
        private string _password;

        /// <summary>
        /// Gets the 'UserAnswers' value.
        /// </summary>
        [Association("User_UserAnswer", "Id", "UserId")]
        [XmlIgnore()]
        public EntityCollection<UserAnswer> UserAnswers
        {
            get
            {
                // The collection is built on first read. The filter picks UserAnswers by UserId,
                // and attach and detach keep each answer's User reference in step.
                if ((this._userAnswers == null))
                {
                    this._userAnswers = new EntityCollection<UserAnswer>(this, "UserAnswers", this.FilterUserAnswers, this.AttachUserAnswers, this.DetachUserAnswers);
                }
                return this._userAnswers;
            }
        }
        private EntityCollection<UserAnswer> _userAnswers;

        /// <summary>
        /// Gets the 'UserAssessmentSchedules' value.
        /// </summary>
        [Association("User_UserAssessmentSchedule", "Id", "UserId")]
        [XmlIgnore()]
        public EntityCollection<UserAssessmentSchedule> UserAssessmentSchedules
        {
            get
            {
                // Built lazily, with the same filter, attach and detach pattern as UserAnswers.
                if ((this._userAssessmentSchedules == null))
                {
                    this._userAssessmentSchedules = new EntityCollection<UserAssessmentSchedule>(this, "UserAssessmentSchedules", this.FilterUserAssessmentSchedules, this.AttachUserAssessmentSchedules, this.DetachUserAssessmentSchedules);
                }
                return this._userAssessmentSchedules;
            }
        }
        private EntityCollection<UserAssessmentSchedule> _userAssessmentSchedules;

        /// <summary>
        /// Gets the 'UserRoles' value.
        /// </summary>
        [Association("User_UserRole", "Id", "UserId")]
        [XmlIgnore()]
        public EntityCollection<UserRole> UserRoles
        {
            get
            {
                // Built lazily, with the same filter, attach and detach pattern as UserAnswers.
                if ((this._userRoles == null))
                {
                    this._userRoles = new EntityCollection<UserRole>(this, "UserRoles", this.FilterUserRoles, this.AttachUserRoles, this.DetachUserRoles);
                }
                return this._userRoles;
            }
        }
        private EntityCollection<UserRole> _userRoles;

        /// <summary>
        /// The 'UserAnswers' attach behavior.  Connects the specified entity to the current instance.
        /// </summary>
        /// <param name="entity">The entity to attach.</param>
        private void AttachUserAnswers(UserAnswer entity)
        {
            // Adding an answer here sets its User to this user. The UserAnswer.User setter then
            // copies this Id into UserId.
            entity.User = this;
        }

        /// <summary>
        /// The 'UserAnswers' detach behavior.  Disconnects the specified entity from the current instance.
        /// </summary>
        /// <param name="entity">The entity to detach.</param>
        private void DetachUserAnswers(UserAnswer entity)
        {
            // Removing an answer clears its User. The UserAnswer.User setter then sets its UserId
            // to null.
            entity.User = null;
        }

        /// <summary>
        /// The 'UserAnswers' filter behavior.  This method determines whether a given UserAnswer belongs 
        /// in the UserAnswers EntityCollection for the current instance.
        /// </summary>
        /// <param name="entity">The UserAnswer to test.</param>
        /// <returns>True if this instance should be added to the UserAnswers EntityCollection; otherwise, False.</returns>
        private bool FilterUserAnswers(UserAnswer entity)
        {
            // The string comparison is ordinal and case-sensitive, so a UserId of "abc" does not
            // match an Id of "ABC". A null UserId matches a user whose Id is also null.
            return (entity.UserId == this.Id);
        }

        /// <summary>
        /// The 'UserAssessmentSchedules' attach behavior.  Connects the specified entity to the current instance.
        /// </summary>
        /// <param name="entity">The entity to attach.</param>
        private void AttachUserAssessmentSchedules(UserAssessmentSchedule entity)
        {
            entity.User = this;
        }

        /// <summary>
        /// The 'UserAssessmentSchedules' detach behavior.  Disconnects the specified entity from the current instance.
        /// </summary>
        /// <param name="entity">The entity to detach.</param>
        private void DetachUserAssessmentSchedules(UserAssessmentSchedule entity)
        {
            entity.User = null;
        }

        /// <summary>
        /// The 'UserAssessmentSchedules' filter behavior.  This method determines whether a given UserAssessmentSchedule belongs 
        /// in the UserAssessmentSchedules EntityCollection for the current instance.
        /// </summary>
        /// <param name="entity">The UserAssessmentSchedule to test.</param>
        /// <returns>True if this instance should be added to the UserAssessmentSchedules EntityCollection; otherwise, False.</returns>
        private bool FilterUserAssessmentSchedules(UserAssessmentSchedule entity)
        {
            // Matches on UserId with the same case-sensitive string comparison.
            return (entity.UserId == this.Id);
        }

        /// <summary>
        /// The 'UserRoles' attach behavior.  Connects the specified entity to the current instance.
        /// </summary>
        /// <param name="entity">The entity to attach.</param>
        private void AttachUserRoles(UserRole entity)
        {
            // Adding a UserRole here points its User back at this user.
            entity.User = this;
        }

        /// <summary>
        /// The 'UserRoles' detach behavior.  Disconnects the specified entity from the current instance.
        /// </summary>
        /// <param name="entity">The entity to detach.</param>
        private void DetachUserRoles(UserRole entity)
        {
            // Removing a UserRole here clears its User reference.
            entity.User = null;
        }

        /// <summary>
        /// The 'UserRoles' filter behavior.  This method determines whether a given UserRole belongs 
        /// in the UserRoles EntityCollection for the current instance.
        /// </summary>
        /// <param name="entity">The UserRole to test.</param>
        /// <returns>True if this instance should be added to the UserRoles EntityCollection; otherwise, False.</returns>
        private bool FilterUserRoles(UserRole entity)
        {
            // Matches on UserId with the same case-sensitive string comparison.
            return (entity.UserId == this.Id);
        }
        #endregion
        
        #region Change Tracking
    
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The string key is the identity. It is null until Id is set.
            return this._id;
        }
        #endregion
    }
    
    #region Child Property Setters
    #endregion
}
