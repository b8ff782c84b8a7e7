namespace Imtihan.Web {
    /// <summary>
    /// The 'UserAssessmentSchedule' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Imtihan.Web")]
    public sealed class UserAssessmentSchedule : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<AssessmentSchedule> _assessmentSchedule;
        
        private global::System.Guid _assessmentScheduleId;
        
        private global::System.Guid _id;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<User> _user;
        
        private string _userId;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserAssessmentSchedule"/> class.
        /// </summary>
        public UserAssessmentSchedule() {
        }

        /// <summary>
        /// This is an association property used to serialize a reference
        /// to the assessmentSchedule that this instance is related to.
        /// This property should not be accessed by developers directly.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("AssessmentSchedule_UserAssessmentSchedule", "AssessmentScheduleId", "Id", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public AssessmentSchedule AssessmentSchedule {
            get {
                if ((this._assessmentSchedule == null)) {
                    this._assessmentSchedule = new global::System.ServiceModel.DomainServices.Client.EntityRef<AssessmentSchedule>(this, "AssessmentSchedule", this.FilterAssessmentSchedule);
                }
                return this._assessmentSchedule.Entity;
            }
            set {
                AssessmentSchedule previousValue = this.AssessmentSchedule;
                if ((previousValue != value)) {
                    this.ValidateProperty("AssessmentSchedule", value);
                    if ((previousValue != null)) {
                        this._assessmentSchedule.Entity = null;
                        previousValue.UserAssessmentSchedules.Remove(this);
                    }
                    if ((value != null)) {
                        this.AssessmentScheduleId = value.Id;
                    }
                    else {
                        this.AssessmentScheduleId = default(global::System.Guid);
                    }
                    this._assessmentSchedule.Entity = value;
                    if ((value != null)) {
                        value.UserAssessmentSchedules.Add(this);
                    }
                    this.RaisePropertyChanged("AssessmentSchedule");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid AssessmentScheduleId {
            get {
                return this._assessmentScheduleId;
            }
            set {
                if ((this._assessmentScheduleId != value)) {
                    this.RaiseDataMemberChanging("AssessmentScheduleId");
                    this.ValidateProperty("AssessmentScheduleId", value);
                    this._assessmentScheduleId = value;
                    this.RaiseDataMemberChanged("AssessmentScheduleId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Guid Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// This is an association property used to serialize a reference
        /// to the user that this instance is related to.
        /// This property should not be accessed by developers directly.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("User_UserAssessmentSchedule", "UserId", "Id", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public User User {
            get {
                if ((this._user == null)) {
                    this._user = new global::System.ServiceModel.DomainServices.Client.EntityRef<User>(this, "User", this.FilterUser);
                }
                return this._user.Entity;
            }
            set {
                User previousValue = this.User;
                if ((previousValue != value)) {
                    this.ValidateProperty("User", value);
                    if ((previousValue != null)) {
                        this._user.Entity = null;
                        previousValue.UserAssessmentSchedules.Remove(this);
                    }
                    if ((value != null)) {
                        this.UserId = value.Id;
                    }
                    else {
                        this.UserId = null;
                    }
                    this._user.Entity = value;
                    if ((value != null)) {
                        value.UserAssessmentSchedules.Add(this);
                    }
                    this.RaisePropertyChanged("User");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string UserId {
            get {
                return this._userId;
            }
            set {
                if ((this._userId != value)) {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            return this._id;
        }
        
        private bool FilterAssessmentSchedule(AssessmentSchedule entity) {
            return (entity.Id == this.AssessmentScheduleId);
        }
        
        private bool FilterUser(User entity) {
            return (entity.Id == this.UserId);
        }
    }
    
    /// <summary>
    /// The 'UserRole' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Imtihan.Web")]
    public sealed class UserRole : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private global::System.Guid _id;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Role> _role;
        
        private global::System.Guid _roleId;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<User> _user;
        
        private string _userId;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserRole"/> class.
        /// </summary>
        public UserRole() {
        }

        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public global::System.Guid Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// This is an association property used to serialize a reference
        /// to the role that this instance is related to.
        /// This property should not be accessed by developers directly.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Role_UserRole", "RoleId", "Id", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Role Role {
            get {
                if ((this._role == null)) {
                    this._role = new global::System.ServiceModel.DomainServices.Client.EntityRef<Role>(this, "Role", this.FilterRole);
                }
                return this._role.Entity;
            }
            set {
                Role previousValue = this.Role;
                if ((previousValue != value)) {
                    this.ValidateProperty("Role", value);
                    if ((previousValue != null)) {
                        this._role.Entity = null;
                        previousValue.UserRoles.Remove(this);
                    }
                    if ((value != null)) {
                        this.RoleId = value.Id;
                    }
                    else {
                        this.RoleId = default(global::System.Guid);
                    }
                    this._role.Entity = value;
                    if ((value != null)) {
                        value.UserRoles.Add(this);
                    }
                    this.RaisePropertyChanged("Role");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid RoleId {
            get {
                return this._roleId;
            }
            set {
                if ((this._roleId != value)) {
                    this.RaiseDataMemberChanging("RoleId");
                    this.ValidateProperty("RoleId", value);
                    this._roleId = value;
                    this.RaiseDataMemberChanged("RoleId");
                }
            }
        }
        
        /// <summary>
        /// This is an association property used to serialize a reference
        /// to the user that this instance is related to.
        /// This property should not be accessed by developers directly.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("User_UserRole", "UserId", "Id", IsForeignKey=true)]
        public User User {
            get {
                if ((this._user == null)) {
                    this._user = new global::System.ServiceModel.DomainServices.Client.EntityRef<User>(this, "User", this.FilterUser);
                }
                return this._user.Entity;
            }
            set {
                User previousValue = this.User;
                if ((previousValue != value)) {
                    this.ValidateProperty("User", value);
                    if ((previousValue != null)) {
                        this._user.Entity = null;
                        previousValue.UserRoles.Remove(this);
                    }
                    if ((value != null)) {
                        this.UserId = value.Id;
                    }
                    else {
                        this.UserId = null;
                    }
                    this._user.Entity = value;
                    if ((value != null)) {
                        value.UserRoles.Add(this);
                    }
                    this.RaisePropertyChanged("User");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string UserId {
            get {
                return this._userId;
            }
            set {
                if ((this._userId != value)) {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            return this._id;
        }
        
        private bool FilterRole(Role entity) {
            return (entity.Id == this.RoleId);
        }
        
        private bool FilterUser(User entity) {
            return (entity.Id == this.UserId);
        }
    }
}
