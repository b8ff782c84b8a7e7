/*
 * Defines the Role entity: a Guid key, a required Name of at most 50 characters, and the UserRoles
 * that refer to it through RoleId. The collection's attach and detach callbacks assign
 * UserRole.Role, so membership here follows the role side of each UserRole. The Name setter runs
 * the hook, notice, validation and assignment sequence, while Id raises only PropertyChanged.
 */
namespace Imtihan.Web
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Imtihan.Web")]
    public sealed partial class Role : Entity
    {
        private Guid _id;
        
        private string _name;
        
        private EntityCollection<UserRole> _userRoles;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        partial void OnIdChanging(Guid value);
        partial void OnIdChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        #endregion
        
        public Role()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Primary key, settable only as an initial value; GetIdentity returns it.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public Guid Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    // Raises only PropertyChanged here, without the data-member tracking notices.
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
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // String comparison is ordinal, so a change in letter case alone counts as a
                // change and runs the full sequence.
                if ((this._name != value))
                {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    // Because of Required and StringLength(50), null, an empty string or more than
                    // 50 characters throws here and leaves the old Name in place.
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the UserRoles.
        /// </summary>
        [Association("Role_UserRole", "Id", "RoleId")]
        [XmlIgnore()]
        public EntityCollection<UserRole> UserRoles
        {
            get
            {
                if ((this._userRoles == null))
                {
                    // Created on first read; FilterUserRoles picks the members whose RoleId equals
                    // Id.
                    this._userRoles = new EntityCollection<UserRole>(this, "UserRoles", this.FilterUserRoles, this.AttachUserRoles, this.DetachUserRoles);
                }
                return this._userRoles;
            }
        }
        
        private void AttachUserRoles(UserRole entity)
        {
            // Membership is recorded on the UserRole side through its Role property.
            entity.Role = this;
        }
        
        private void DetachUserRoles(UserRole entity)
        {
            entity.Role = null;
        }
        
        private bool FilterUserRoles(UserRole entity)
        {
            // Matching is by key only, so a UserRole with RoleId G belongs to the role whose Id is
            // G.
            return (entity.RoleId == this.Id);
        }
        /// <summary>
        /// Returns the boxed Id as this entity's identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}
