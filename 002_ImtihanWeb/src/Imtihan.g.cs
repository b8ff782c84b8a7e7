namespace Imtihan.Web
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

    
    /// <summary>
    /// The 'Assessment' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Imtihan.Web")]
	public sealed class Assessment : Entity
    {
            
        private EntityCollection<AssessmentCategory> _assessmentCategories;

        private EntityCollection<AssessmentSchedule> _assessmentSchedules;

        private Guid _id;

        private int? _maxProblem;

        private string _name;
		
        /// <summary>
        /// Initializes a new instance of the <see cref="Assessment"/> class.
        /// </summary>
        public Assessment()
        {
        }
                    
        /// <summary>
        /// Gets the 'AssessmentCategories' association set.
        /// </summary>
        [Association("Assessment_AssessmentCategory", "Id", "AssessmentId")]
        [XmlIgnore()]
        public EntityCollection<AssessmentCategory> AssessmentCategories
        {
            get
            {
                if ((this._assessmentCategories == null))
                {
                    this._assessmentCategories = new EntityCollection<AssessmentCategory>(this, "AssessmentCategories", this.FilterAssessmentCategories, this.AttachAssessmentCategories, this.DetachAssessmentCategories);
                }
                return this._assessmentCategories;
            }
        }
        
        /// <summary>
        /// Gets the 'AssessmentSchedules' association set.
        /// </summary>
        [Association("Assessment_AssessmentSchedule", "Id", "AssessmentId")]
        [XmlIgnore()]
        public EntityCollection<AssessmentSchedule> AssessmentSchedules
        {
            get
            {
                if ((this._assessmentSchedules == null))
                {
                    this._assessmentSchedules = new EntityCollection<AssessmentSchedule>(this, "AssessmentSchedules", this.FilterAssessmentSchedules, this.AttachAssessmentSchedules, this.DetachAssessmentSchedules);
                }
                return this._assessmentSchedules;
            }
        }

        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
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
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MaxProblem' value.
        /// </summary>
        [DataMember()]
        public int? MaxProblem
        {
            get
            {
                return this._maxProblem;
            }
            set
            {
                if ((this._maxProblem != value))
                {
                    this.RaiseDataMemberChanging("MaxProblem");
                    this.ValidateProperty("MaxProblem", value);
                    this._maxProblem = value;
                    this.RaiseDataMemberChanged("MaxProblem");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
		/// <summary>
		/// Attaches this as the <see cref="AssessmentCategory.Assessment"/> instance.
		/// </summary>
        private void AttachAssessmentCategories(AssessmentCategory entity)
        {
            entity.Assessment = this;
        }
        
		/// <summary>
		/// Detaches this as the <see cref="AssessmentCategory.Assessment"/> instance.
		/// </summary>
        private void DetachAssessmentCategories(AssessmentCategory entity)
        {
            entity.Assessment = null;
        }
        
		/// <summary>
		/// Determines whether <paramref name="entity"/> is related to this instance based on the
        /// key members of the 'AssessmentCategories' association.
		/// </summary>
        private bool FilterAssessmentCategories(AssessmentCategory entity)
        {
            return (entity.AssessmentId == this.Id);
        }

		/// <summary>
		/// Attaches this as the <see cref="AssessmentSchedule.Assessment"/> instance.
		/// </summary>
        private void AttachAssessmentSchedules(AssessmentSchedule entity)
        {
            entity.Assessment = this;
        }
        
		/// <summary>
		/// Detaches this as the <see cref="AssessmentSchedule.Assessment"/> instance.
		/// </summary>
        private void DetachAssessmentSchedules(AssessmentSchedule entity)
        {
            entity.Assessment = null;
        }
        
		/// <summary>
		/// Determines whether <paramref name="entity"/> is related to this instance based on the
        /// key members of the 'AssessmentSchedules' association.
		/// </summary>
        private bool FilterAssessmentSchedules(AssessmentSchedule entity)
        {
            return (entity.AssessmentId == this.Id);
        }

        /// <summary>
        /// Computes the value of the entity's identity.
        /// </summary>
        /// <returns>A <see cref="T:System.Object"/> containing the value of this <see cref="T:Assessment"/>'s identity.</returns>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
    
    /// <summary>
    /// The 'AssessmentSchedule' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Imtihan.Web")]
	public sealed class AssessmentSchedule : Entity
    {
            
        private EntityRef<Assessment> _assessment;

        private Guid _assessmentId;

        private int _capacity;

        private DateTime _endDateTime;

        private Guid _id;

        private string _name;

        private DateTime _startDateTime;

        private EntityCollection<UserAssessmentSchedule> _userAssessmentSchedules;
		
        /// <summary>
        /// Initializes a new instance of the <see cref="AssessmentSchedule"/> class.
        /// </summary>
        public AssessmentSchedule()
        {
        }
        
		/// <summary>
		/// Gets the 'Assessment' entity related to this <see cref="AssessmentSchedule"/>
        /// via the 'Assessment_AssessmentSchedule' association.
		/// </summary>
        [Association("Assessment_AssessmentSchedule", "AssessmentId", "Id", IsForeignKey=true)]
        [XmlIgnore()]
        public Assessment Assessment
        {
            get
            {
                if ((this._assessment == null))
                {
                    this._assessment = new EntityRef<Assessment>(this, "Assessment", this.FilterAssessment);
                }
                return this._assessment.Entity;
            }
            set
            {
                Assessment previousValue = this.Assessment;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Assessment", value);
                    if ((previousValue != null))
                    {
                        this._assessment.Entity = null;
                        previousValue.AssessmentSchedules.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.AssessmentId = value.Id;
                    }
                    else
                    {
                        this.AssessmentId = default(Guid);
                    }
                    this._assessment.Entity = value;
                    if ((value != null))
                    {
                        value.AssessmentSchedules.Add(this);
                    }
                    this.RaisePropertyChanged("Assessment");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AssessmentId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Guid AssessmentId
        {
            get
            {
                return this._assessmentId;
            }
            set
            {
                if ((this._assessmentId != value))
                {
                    this.RaiseDataMemberChanging("AssessmentId");
                    this.ValidateProperty("AssessmentId", value);
                    this._assessmentId = value;
                    this.RaiseDataMemberChanged("AssessmentId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Capacity' value.
        /// </summary>
        [DataMember()]
        public int Capacity
        {
            get
            {
                return this._capacity;
            }
            set
            {
                if ((this._capacity != value))
                {
                    this.RaiseDataMemberChanging("Capacity");
                    this.ValidateProperty("Capacity", value);
                    this._capacity = value;
                    this.RaiseDataMemberChanged("Capacity");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EndDateTime' value.
        /// </summary>
        [DataMember()]
        public DateTime EndDateTime
        {
            get
            {
                return this._endDateTime;
            }
            set
            {
                if ((this._endDateTime != value))
                {
                    this.RaiseDataMemberChanging("EndDateTime");
                    this.ValidateProperty("EndDateTime", value);
                    this._endDateTime = value;
                    this.RaiseDataMemberChanged("EndDateTime");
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
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StartDateTime' value.
        /// </summary>
        [DataMember()]
        public DateTime StartDateTime
        {
            get
            {
                return this._startDateTime;
            }
            set
            {
                if ((this._startDateTime != value))
                {
                    this.RaiseDataMemberChanging("StartDateTime");
                    this.ValidateProperty("StartDateTime", value);
                    this._startDateTime = value;
                    this.RaiseDataMemberChanged("StartDateTime");
                }
            }
        }

        /// <summary>
        /// Gets the 'UserAssessmentSchedules' association set.
        /// </summary>
        [Association("AssessmentSchedule_UserAssessmentSchedule", "Id", "AssessmentScheduleId")]
        [XmlIgnore()]
        public EntityCollection<UserAssessmentSchedule> UserAssessmentSchedules
        {
            get
            {
                if ((this._userAssessmentSchedules == null))
                {
                    this._userAssessmentSchedules = new EntityCollection<UserAssessmentSchedule>(this, "UserAssessmentSchedules", this.FilterUserAssessmentSchedules, this.AttachUserAssessmentSchedules, this.DetachUserAssessmentSchedules);
                }
                return this._userAssessmentSchedules;
            }
        }
        
		/// <summary>
		/// Determines whether <paramref name="entity"/> is related to this instance's <see cref="Assessment"/> instance.
		/// </summary>
        private bool FilterAssessment(Assessment entity)
        {
            return (entity.Id == this.AssessmentId);
        }

		/// <summary>
		/// Attaches this as the <see cref="UserAssessmentSchedule.AssessmentSchedule"/> instance.
		/// </summary>
        private void AttachUserAssessmentSchedules(UserAssessmentSchedule entity)
        {
            entity.AssessmentSchedule = this;
        }
        
		/// <summary>
		/// Detaches this as the <see cref="UserAssessmentSchedule.AssessmentSchedule"/> instance.
		/// </summary>
        private void DetachUserAssessmentSchedules(UserAssessmentSchedule entity)
        {
            entity.AssessmentSchedule = null;
        }
        
		/// <summary>
		/// Determines whether <paramref name="entity"/> is related to this instance based on the
        /// key members of the 'UserAssessmentSchedules' association.
		/// </summary>
        private bool FilterUserAssessmentSchedules(UserAssessmentSchedule entity)
        {
            return (entity.AssessmentScheduleId == this.Id);
        }

        /// <summary>
        /// Computes the value of the entity's identity.
        /// </summary>
        /// <returns>A <see cref="T:System.Object"/> containing the value of this <see cref="T:AssessmentSchedule"/>'s identity.</returns>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
    
    /// <summary>
    /// The 'Category' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Imtihan.Web")]
	public sealed class Category : Entity
    {
            
        private EntityCollection<AssessmentCategory> _assessmentCategories;

        private Guid _id;

        private string _name;

        private EntityCollection<Problem> _problems;
		
        /// <summary>
        /// Initializes a new instance of the <see cref="Category"/> class.
        /// </summary>
        public Category()
        {
        }
                    
        /// <summary>
        /// Gets the 'AssessmentCategories' association set.
        /// </summary>
        [Association("Category_AssessmentCategory", "Id", "CategoryId")]
        [XmlIgnore()]
        public EntityCollection<AssessmentCategory> AssessmentCategories
        {
            get
            {
                if ((this._assessmentCategories == null))
                {
                    this._assessmentCategories = new EntityCollection<AssessmentCategory>(this, "AssessmentCategories", this.FilterAssessmentCategories, this.AttachAssessmentCategories, this.DetachAssessmentCategories);
                }
                return this._assessmentCategories;
            }
        }

        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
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
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'Problems' association set.
        /// </summary>
        [Association("Category_Problem", "Id", "CategoryId")]
        [XmlIgnore()]
        public EntityCollection<Problem> Problems
        {
            get
            {
                if ((this._problems == null))
                {
                    this._problems = new EntityCollection<Problem>(this, "Problems", this.FilterProblems, this.AttachProblems, this.DetachProblems);
                }
                return this._problems;
            }
        }
        
		/// <summary>
		/// Attaches this as the <see cref="AssessmentCategory.Category"/> instance.
		/// </summary>
        private void AttachAssessmentCategories(AssessmentCategory entity)
        {
            entity.Category = this;
        }
        
		/// <summary>
		/// Detaches this as the <see cref="AssessmentCategory.Category"/> instance.
		/// </summary>
        private void DetachAssessmentCategories(AssessmentCategory entity)
        {
            entity.Category = null;
        }
        
		/// <summary>
		/// Determines whether <paramref name="entity"/> is related to this instance based on the
        /// key members of the 'AssessmentCategories' association.
		/// </summary>
        private bool FilterAssessmentCategories(AssessmentCategory entity)
        {
            return (entity.CategoryId == this.Id);
        }

		/// <summary>
		/// Attaches this as the <see cref="Problem.Category"/> instance.
		/// </summary>
        private void AttachProblems(Problem entity)
        {
            entity.Category = this;
        }
        
		/// <summary>
		/// Detaches this as the <see cref="Problem.Category"/> instance.
		/// </summary>
        private void DetachProblems(Problem entity)
        {
            entity.Category = null;
        }
        
		/// <summary>
		/// Determines whether <paramref name="entity"/> is related to this instance based on the
        /// key members of the 'Problems' association.
		/// </summary>
        private bool FilterProblems(Problem entity)
        {
            return (entity.CategoryId == this.Id);
        }

        /// <summary>
        /// Computes the value of the entity's identity.
        /// </summary>
        /// <returns>A <see cref="T:System.Object"/> containing the value of this <see cref="T:Category"/>'s identity.</returns>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
