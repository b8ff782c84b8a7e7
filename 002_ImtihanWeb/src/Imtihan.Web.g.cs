#pragma warning disable 1591

namespace Imtihan.Web {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Imtihan.Web")]
    public sealed partial class UserAssessmentSchedule : Entity {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnAssessmentScheduleIdChanging(global::System.Guid value);
        partial void OnAssessmentScheduleIdChanged();
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();
        partial void OnUserIdChanging(global::System.String value);
        partial void OnUserIdChanged();

        #endregion

        private EntityRef<AssessmentSchedule> _assessmentSchedule;
        private global::System.Guid _assessmentScheduleId;
        private global::System.Guid _id;
        private EntityRef<User> _user;
        private global::System.String _userId;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public UserAssessmentSchedule() {
            OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AssessmentSchedule' reference.
        /// </summary>
        [Association("AssessmentSchedule_UserAssessmentSchedule", "AssessmentScheduleId", "Id", IsForeignKey=true)]
        [XmlIgnore()]
        public AssessmentSchedule AssessmentSchedule {
            get {
                if ((this._assessmentSchedule == null)) {
                    this._assessmentSchedule = new EntityRef<AssessmentSchedule>(this, "AssessmentSchedule", this.FilterAssessmentSchedule);
                }
                return this._assessmentSchedule.Entity;
            }
            set {
                AssessmentSchedule previous = this.AssessmentSchedule;
                if ((previous != value)) {
                    this.ValidateProperty("AssessmentSchedule", value);
                    if ((previous != null)) {
                        this._assessmentSchedule.Entity = null;
                        previous.UserAssessmentSchedules.Remove(this);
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
        
        /// <summary>
        /// Gets or sets the 'AssessmentScheduleId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public global::System.Guid AssessmentScheduleId {
            get {
                return this._assessmentScheduleId;
            }
            set {
                if ((this._assessmentScheduleId != value)) {
                    this.OnAssessmentScheduleIdChanging(value);
                    this.RaiseDataMemberChanging("AssessmentScheduleId");
                    this.ValidateProperty("AssessmentScheduleId", value);
                    this._assessmentScheduleId = value;
                    this.RaiseDataMemberChanged("AssessmentScheduleId");
                    this.OnAssessmentScheduleIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public global::System.Guid Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.OnIdChanging(value);
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'User' reference.
        /// </summary>
        [Association("User_UserAssessmentSchedule", "UserId", "Id", IsForeignKey=true)]
        [XmlIgnore()]
        public User User {
            get {
                if ((this._user == null)) {
                    this._user = new EntityRef<User>(this, "User", this.FilterUser);
                }
                return this._user.Entity;
            }
            set {
                User previous = this.User;
                if ((previous != value)) {
                    this.ValidateProperty("User", value);
                    if ((previous != null)) {
                        this._user.Entity = null;
                        previous.UserAssessmentSchedules.Remove(this);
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
        
        /// <summary>
        /// Gets or sets the 'UserId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(50)]
        public global::System.String UserId {
            get {
                return this._userId;
            }
            set {
                if ((this._userId != value)) {
                    this.OnUserIdChanging(value);
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                    this.OnUserIdChanged();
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
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Imtihan.Web")]
    public sealed partial class UserRole : Entity {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();
        partial void OnRoleIdChanging(global::System.Guid value);
        partial void OnRoleIdChanged();
        partial void OnUserIdChanging(global::System.String value);
        partial void OnUserIdChanged();

        #endregion

        private global::System.Guid _id;
        private EntityRef<Role> _role;
        private global::System.Guid _roleId;
        private EntityRef<User> _user;
        private global::System.String _userId;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public UserRole() {
            OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public global::System.Guid Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.OnIdChanging(value);
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Role' reference.
        /// </summary>
        [Association("Role_UserRole", "RoleId", "Id", IsForeignKey=true)]
        [XmlIgnore()]
        public Role Role {
            get {
                if ((this._role == null)) {
                    this._role = new EntityRef<Role>(this, "Role", this.FilterRole);
                }
                return this._role.Entity;
            }
            set {
                Role previous = this.Role;
                if ((previous != value)) {
                    this.ValidateProperty("Role", value);
                    if ((previous != null)) {
                        this._role.Entity = null;
                        previous.UserRoles.Remove(this);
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
        
        /// <summary>
        /// Gets or sets the 'RoleId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public global::System.Guid RoleId {
            get {
                return this._roleId;
            }
            set {
                if ((this._roleId != value)) {
                    this.OnRoleIdChanging(value);
                    this.RaiseDataMemberChanging("RoleId");
                    this.ValidateProperty("RoleId", value);
                    this._roleId = value;
                    this.RaiseDataMemberChanged("RoleId");
                    this.OnRoleIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'User' reference.
        /// </summary>
        [Association("User_UserRole", "UserId", "Id", IsForeignKey=true)]
        [XmlIgnore()]
        public User User {
            get {
                if ((this._user == null)) {
                    this._user = new EntityRef<User>(this, "User", this.FilterUser);
                }
                return this._user.Entity;
            }
            set {
                User previous = this.User;
                if ((previous != value)) {
                    this.ValidateProperty("User", value);
                    if ((previous != null)) {
                        this._user.Entity = null;
                        previous.UserRoles.Remove(this);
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
        
        /// <summary>
        /// Gets or sets the 'UserId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(50)]
        public global::System.String UserId {
            get {
                return this._userId;
            }
            set {
                if ((this._userId != value)) {
                    this.OnUserIdChanging(value);
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                    this.OnUserIdChanged();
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

#pragma warning restore 1591
