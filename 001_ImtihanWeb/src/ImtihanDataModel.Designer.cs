namespace Imtihan.Web
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityType(NamespaceName="ImtihanModel", Name="UserAssessmentSchedule")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class UserAssessmentSchedule : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new UserAssessmentSchedule object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="assessmentScheduleId">Initial value of the AssessmentScheduleId property.</param>
        public static UserAssessmentSchedule CreateUserAssessmentSchedule(global::System.Guid id, global::System.String userId, global::System.Guid assessmentScheduleId)
        {
            UserAssessmentSchedule userAssessmentSchedule = new UserAssessmentSchedule();
            userAssessmentSchedule.Id = id;
            userAssessmentSchedule.UserId = userId;
            userAssessmentSchedule.AssessmentScheduleId = assessmentScheduleId;
            return userAssessmentSchedule;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                ReportPropertyChanging("UserId");
                _UserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UserId");
            }
        }
        private global::System.String _UserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid AssessmentScheduleId
        {
            get
            {
                return _AssessmentScheduleId;
            }
            set
            {
                ReportPropertyChanging("AssessmentScheduleId");
                _AssessmentScheduleId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AssessmentScheduleId");
            }
        }
        private global::System.Guid _AssessmentScheduleId;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ImtihanModel", "FK_UserAssessmentSchedule_AssessmentSchedule", "AssessmentSchedule")]
        public global::Imtihan.Web.AssessmentSchedule AssessmentSchedule
        {
            get
            {
                return
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                        GetRelatedReference
                        <global::Imtihan.Web.AssessmentSchedule>("ImtihanModel.FK_UserAssessmentSchedule_AssessmentSchedule",
                                                                 "AssessmentSchedule").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                    GetRelatedReference
                    <global::Imtihan.Web.AssessmentSchedule>("ImtihanModel.FK_UserAssessmentSchedule_AssessmentSchedule",
                                                             "AssessmentSchedule").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Imtihan.Web.AssessmentSchedule> AssessmentScheduleReference
        {
            get
            {
                return
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                        GetRelatedReference
                        <global::Imtihan.Web.AssessmentSchedule>("ImtihanModel.FK_UserAssessmentSchedule_AssessmentSchedule",
                                                                 "AssessmentSchedule");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                        InitializeRelatedReference
                        <global::Imtihan.Web.AssessmentSchedule>("ImtihanModel.FK_UserAssessmentSchedule_AssessmentSchedule",
                                                                 "AssessmentSchedule", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ImtihanModel", "FK_UserAssessmentSchedule_User", "User")]
        public global::Imtihan.Web.User User
        {
            get
            {
                return
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                        GetRelatedReference
                        <global::Imtihan.Web.User>("ImtihanModel.FK_UserAssessmentSchedule_User", "User").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                    GetRelatedReference
                    <global::Imtihan.Web.User>("ImtihanModel.FK_UserAssessmentSchedule_User", "User").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Imtihan.Web.User> UserReference
        {
            get
            {
                return
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                        GetRelatedReference<global::Imtihan.Web.User>("ImtihanModel.FK_UserAssessmentSchedule_User",
                                                                      "User");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                        InitializeRelatedReference<global::Imtihan.Web.User>("ImtihanModel.FK_UserAssessmentSchedule_User",
                                                                             "User", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityType(NamespaceName="ImtihanModel", Name="UserRole")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class UserRole : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new UserRole object.
        /// </summary>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="roleId">Initial value of the RoleId property.</param>
        /// <param name="id">Initial value of the Id property.</param>
        public static UserRole CreateUserRole(global::System.String userId, global::System.Guid roleId, global::System.Guid id)
        {
            UserRole userRole = new UserRole();
            userRole.UserId = userId;
            userRole.RoleId = roleId;
            userRole.Id = id;
            return userRole;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                ReportPropertyChanging("UserId");
                _UserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UserId");
            }
        }
        private global::System.String _UserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid RoleId
        {
            get
            {
                return _RoleId;
            }
            set
            {
                ReportPropertyChanging("RoleId");
                _RoleId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RoleId");
            }
        }
        private global::System.Guid _RoleId;
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ImtihanModel", "FK_UserRole_Role", "Role")]
        public global::Imtihan.Web.Role Role
        {
            get
            {
                return 
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                        GetRelatedReference<global::Imtihan.Web.Role>("ImtihanModel.FK_UserRole_Role", "Role").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                    GetRelatedReference<global::Imtihan.Web.Role>("ImtihanModel.FK_UserRole_Role", "Role").Value =
                    value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Imtihan.Web.Role> RoleReference
        {
            get
            {
                return 
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                        GetRelatedReference<global::Imtihan.Web.Role>("ImtihanModel.FK_UserRole_Role", "Role");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                        InitializeRelatedReference<global::Imtihan.Web.Role>("ImtihanModel.FK_UserRole_Role", "Role",
                                                                             value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ImtihanModel", "FK_UserRole_User", "User")]
        public global::Imtihan.Web.User User
        {
            get
            {
                return
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                        GetRelatedReference<global::Imtihan.Web.User>("ImtihanModel.FK_UserRole_User", "User").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                    GetRelatedReference<global::Imtihan.Web.User>("ImtihanModel.FK_UserRole_User", "User").Value =
                    value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Imtihan.Web.User> UserReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                    GetRelatedReference<global::Imtihan.Web.User>("ImtihanModel.FK_UserRole_User", "User");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                        InitializeRelatedReference<global::Imtihan.Web.User>("ImtihanModel.FK_UserRole_User", "User",
                                                                             value);
                }
            }
        }

        #endregion

    }

    #endregion


}
