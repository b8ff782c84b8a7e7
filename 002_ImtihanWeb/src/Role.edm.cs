namespace Imtihan.Web
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'Role' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Imtihan.Web")]
    public sealed partial class Role : Entity
    {
        #region Extensibility
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Partial hooks around a Name change. When no other part of the class gives them a body,
        /// the calls in the setter do nothing.
        /// </summary>
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        #endregion
        
        #region Factory Method
        #endregion
        
        #region Constructor
    
        /// <summary>
        /// Initializes a new instance of the <see cref="Role"/> class.
        /// </summary>
        public Role()
        {
            // When this hook runs, Id is still Guid.Empty and Name is still null.
            this.OnCreated();
        }
        #endregion

        #region Entity Properties

        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public System.Guid Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // The key is stored with RaisePropertyChanged alone, not the
                // DataMemberChanging/Changed pair the other members use. Editable(false,
                // AllowInitialValue = true) marks it as editable only for its initial value.
                if ((this._id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;

        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // Setting a value equal to the current one does nothing, so no change is recorded
                // and no event fires.
                if ((this._name != value))
                {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    // The incoming value is validated before it is stored. Required and
                    // StringLength(50) apply, so an empty name or a 51-character name fails.
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        private string _name;

        /// <summary>
        /// Gets the 'UserRoles' value.
        /// </summary>
        [Association("Role_UserRole", "Id", "RoleId")]
        [XmlIgnore()]
        public EntityCollection<UserRole> UserRoles
        {
            get
            {
                // The collection is built on first read. Its filter decides which UserRoles belong
                // here. Its attach and detach callbacks keep each UserRole's Role reference
                // matching the collection.
                if ((this._userRoles == null))
                {
                    this._userRoles = new EntityCollection<UserRole>(this, "UserRoles", this.FilterUserRoles, this.AttachUserRoles, this.DetachUserRoles);
                }
                return this._userRoles;
            }
        }
        private EntityCollection<UserRole> _userRoles;

        /// <summary>
        /// The 'UserRoles' attach behavior.  Connects the specified entity to the current instance.
        /// </summary>
        /// <param name="entity">The entity to attach.</param>
        private void AttachUserRoles(UserRole entity)
        {
            // Adding a UserRole to this collection points its Role back at this role, so both ends
            // of the link agree.
            entity.Role = this;
        }

        /// <summary>
        /// The 'UserRoles' detach behavior.  Disconnects the specified entity from the current instance.
        /// </summary>
        /// <param name="entity">The entity to detach.</param>
        private void DetachUserRoles(UserRole entity)
        {
            entity.Role = null;
        }

        /// <summary>
        /// The 'UserRoles' filter behavior.  This method determines whether a given UserRole belongs 
        /// in the UserRoles EntityCollection for the current instance.
        /// </summary>
        /// <param name="entity">The UserRole to test.</param>
        /// <returns>True if this instance should be added to the UserRoles EntityCollection; otherwise, False.</returns>
        private bool FilterUserRoles(UserRole entity)
        {
            // Membership follows the foreign key: a UserRole belongs here exactly when its RoleId
            // equals this role's Id.
            return (entity.RoleId == this.Id);
        }
        #endregion
        
        #region Change Tracking
    
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The Guid key is the identity. Every new role shares Guid.Empty until Id is assigned.
            return this._id;
        }
        #endregion
    }
    
    #region Child Property Setters
    #endregion
}
