namespace Imtihan.Web {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Imtihan.Web")]
    public sealed partial class Answer : Entity {
        private System.Guid _id;
        private EntityCollection<ProblemAnswer> _problemAnswers;
        private EntityCollection<UserAnswer> _userAnswers;
        private string _words;
        public Answer() {
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Guid Id {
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
        [AssociationAttribute("Answer_ProblemAnswer", "Id", "AnswerId")]
        [XmlIgnore()]
        public EntityCollection<ProblemAnswer> ProblemAnswers {
            get {
                if ((this._problemAnswers == null)) {
                    this._problemAnswers = new EntityCollection<ProblemAnswer>(this, "ProblemAnswers", this.FilterProblemAnswers, this.AttachProblemAnswers, this.DetachProblemAnswers);
                }
                return this._problemAnswers;
            }
        }
        
        [AssociationAttribute("Answer_UserAnswer", "Id", "AnswerId")]
        [XmlIgnore()]
        public EntityCollection<UserAnswer> UserAnswers {
            get {
                if ((this._userAnswers == null)) {
                    this._userAnswers = new EntityCollection<UserAnswer>(this, "UserAnswers", this.FilterUserAnswers, this.AttachUserAnswers, this.DetachUserAnswers);
                }
                return this._userAnswers;
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute()]
        public string Words {
            get {
                return this._words;
            }
            set {
                if ((this._words != value)) {
                    this.OnWordsChanging(value);
                    this.RaiseDataMemberChanging("Words");
                    this.ValidateProperty("Words", value);
                    this._words = value;
                    this.RaiseDataMemberChanged("Words");
                    this.OnWordsChanged();
                }
            }
        }
        private void AttachProblemAnswers(ProblemAnswer entity) {
            entity.Answer = this;
        }
        
        private void DetachProblemAnswers(ProblemAnswer entity) {
            entity.Answer = null;
        }
        
        private bool FilterProblemAnswers(ProblemAnswer entity) {
            return (entity.AnswerId == this.Id);
        }
        
        private void AttachUserAnswers(UserAnswer entity) {
            entity.Answer = this;
        }
        
        private void DetachUserAnswers(UserAnswer entity) {
            entity.Answer = null;
        }
        
        private bool FilterUserAnswers(UserAnswer entity) {
            System.Nullable<System.Guid> value = entity.AnswerId;
            System.Guid key = this.Id;
            return ((value.HasValue == true) 
                        && (value.GetValueOrDefault() == key));
        }
        
        /// <summary>
        /// This method is invoked before the value of the <see cref="Words"/> property changes.
        /// </summary>
        partial void OnWordsChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the <see cref="Words"/> property has changed.
        /// </summary>
        partial void OnWordsChanged();
        
        /// <summary>
        /// Computes the value <see cref="Id"/> uniquely identifying this <see cref="Answer"/>.
        /// </summary>
        /// <returns>The <see cref="Id"/> uniquely identifying this entity.</returns>
        public override object GetIdentity() {
            return this._id;
        }
    }
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Imtihan.Web")]
    public sealed partial class Assessment : Entity {
        private EntityCollection<AssessmentCategory> _assessmentCategories;
        private EntityCollection<AssessmentSchedule> _assessmentSchedules;
        private System.Guid _id;
        private System.Nullable<int> _maxProblem;
        private string _name;
        public Assessment() {
        }
        
        [AssociationAttribute("Assessment_AssessmentCategory", "Id", "AssessmentId")]
        [XmlIgnore()]
        public EntityCollection<AssessmentCategory> AssessmentCategories {
            get {
                if ((this._assessmentCategories == null)) {
                    this._assessmentCategories = new EntityCollection<AssessmentCategory>(this, "AssessmentCategories", this.FilterAssessmentCategories, this.AttachAssessmentCategories, this.DetachAssessmentCategories);
                }
                return this._assessmentCategories;
            }
        }
        
        [AssociationAttribute("Assessment_AssessmentSchedule", "Id", "AssessmentId")]
        [XmlIgnore()]
        public EntityCollection<AssessmentSchedule> AssessmentSchedules {
            get {
                if ((this._assessmentSchedules == null)) {
                    this._assessmentSchedules = new EntityCollection<AssessmentSchedule>(this, "AssessmentSchedules", this.FilterAssessmentSchedules, this.AttachAssessmentSchedules, this.DetachAssessmentSchedules);
                }
                return this._assessmentSchedules;
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Guid Id {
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
        
        [DataMemberAttribute()]
        public System.Nullable<int> MaxProblem {
            get {
                return this._maxProblem;
            }
            set {
                if ((this._maxProblem != value)) {
                    this.OnMaxProblemChanging(value);
                    this.RaiseDataMemberChanging("MaxProblem");
                    this.ValidateProperty("MaxProblem", value);
                    this._maxProblem = value;
                    this.RaiseDataMemberChanged("MaxProblem");
                    this.OnMaxProblemChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(255)]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        private void AttachAssessmentCategories(AssessmentCategory entity) {
            entity.Assessment = this;
        }
        
        private void DetachAssessmentCategories(AssessmentCategory entity) {
            entity.Assessment = null;
        }
        
        private bool FilterAssessmentCategories(AssessmentCategory entity) {
            return (entity.AssessmentId == this.Id);
        }
        
        private void AttachAssessmentSchedules(AssessmentSchedule entity) {
            entity.Assessment = this;
        }
        
        private void DetachAssessmentSchedules(AssessmentSchedule entity) {
            entity.Assessment = null;
        }
        
        private bool FilterAssessmentSchedules(AssessmentSchedule entity) {
            return (entity.AssessmentId == this.Id);
        }
        
        /// <summary>
        /// This method is invoked before the value of the <see cref="MaxProblem"/> property changes.
        /// </summary>
        partial void OnMaxProblemChanging(System.Nullable<int> value);
        
        /// <summary>
        /// This method is invoked after the value of the <see cref="MaxProblem"/> property has changed.
        /// </summary>
        partial void OnMaxProblemChanged();
        
        /// <summary>
        /// This method is invoked before the value of the <see cref="Name"/> property changes.
        /// </summary>
        partial void OnNameChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the <see cref="Name"/> property has changed.
        /// </summary>
        partial void OnNameChanged();
        
        /// <summary>
        /// Computes the value <see cref="Id"/> uniquely identifying this <see cref="Assessment"/>.
        /// </summary>
        /// <returns>The <see cref="Id"/> uniquely identifying this entity.</returns>
        public override object GetIdentity() {
            return this._id;
        }
    }
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Imtihan.Web")]
    public sealed partial class AssessmentCategory : Entity {
        private EntityRef<Assessment> _assessment;
        private System.Guid _assessmentId;
        private EntityRef<Category> _category;
        private System.Guid _categoryId;
        private System.Guid _id;
        public AssessmentCategory() {
        }
        
        [AssociationAttribute("Assessment_AssessmentCategory", "AssessmentId", "Id", IsForeignKey=true)]
        [XmlIgnore()]
        public Assessment Assessment {
            get {
                if ((this._assessment == null)) {
                    this._assessment = new EntityRef<Assessment>(this, "Assessment", this.FilterAssessment);
                }
                return this._assessment.Entity;
            }
            set {
                Assessment previous = this.Assessment;
                if ((previous != value)) {
                    this.ValidateProperty("Assessment", value);
                    if ((previous != null)) {
                        this._assessment.Entity = null;
                        previous.AssessmentCategories.Remove(this);
                    }
                    if ((value != null)) {
                        this.AssessmentId = value.Id;
                    }
                    else {
                        this.AssessmentId = default(System.Guid);
                    }
                    this._assessment.Entity = value;
                    if ((value != null)) {
                        value.AssessmentCategories.Add(this);
                    }
                    this.RaisePropertyChanged("Assessment");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Guid AssessmentId {
            get {
                return this._assessmentId;
            }
            set {
                if ((this._assessmentId != value)) {
                    this.OnAssessmentIdChanging(value);
                    this.RaiseDataMemberChanging("AssessmentId");
                    this.ValidateProperty("AssessmentId", value);
                    this._assessmentId = value;
                    this.RaiseDataMemberChanged("AssessmentId");
                    this.OnAssessmentIdChanged();
                }
            }
        }
        
        [AssociationAttribute("Category_AssessmentCategory", "CategoryId", "Id", IsForeignKey=true)]
        [XmlIgnore()]
        public Category Category {
            get {
                if ((this._category == null)) {
                    this._category = new EntityRef<Category>(this, "Category", this.FilterCategory);
                }
                return this._category.Entity;
            }
            set {
                Category previous = this.Category;
                if ((previous != value)) {
                    this.ValidateProperty("Category", value);
                    if ((previous != null)) {
                        this._category.Entity = null;
                        previous.AssessmentCategories.Remove(this);
                    }
                    if ((value != null)) {
                        this.CategoryId = value.Id;
                    }
                    else {
                        this.CategoryId = default(System.Guid);
                    }
                    this._category.Entity = value;
                    if ((value != null)) {
                        value.AssessmentCategories.Add(this);
                    }
                    this.RaisePropertyChanged("Category");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Guid CategoryId {
            get {
                return this._categoryId;
            }
            set {
                if ((this._categoryId != value)) {
                    this.OnCategoryIdChanging(value);
                    this.RaiseDataMemberChanging("CategoryId");
                    this.ValidateProperty("CategoryId", value);
                    this._categoryId = value;
                    this.RaiseDataMemberChanged("CategoryId");
                    this.OnCategoryIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Guid Id {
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
        private bool FilterAssessment(Assessment entity) {
            return (entity.Id == this.AssessmentId);
        }
        
        private bool FilterCategory(Category entity) {
            return (entity.Id == this.CategoryId);
        }
        
        /// <summary>
        /// This method is invoked before the value of the <see cref="AssessmentId"/> property changes.
        /// </summary>
        partial void OnAssessmentIdChanging(System.Guid value);
        
        /// <summary>
        /// This method is invoked after the value of the <see cref="AssessmentId"/> property has changed.
        /// </summary>
        partial void OnAssessmentIdChanged();
        
        /// <summary>
        /// This method is invoked before the value of the <see cref="CategoryId"/> property changes.
        /// </summary>
        partial void OnCategoryIdChanging(System.Guid value);
        
        /// <summary>
        /// This method is invoked after the value of the <see cref="CategoryId"/> property has changed.
        /// </summary>
        partial void OnCategoryIdChanged();
        
        /// <summary>
        /// Computes the value <see cref="Id"/> uniquely identifying this <see cref="AssessmentCategory"/>.
        /// </summary>
        /// <returns>The <see cref="Id"/> uniquely identifying this entity.</returns>
        public override object GetIdentity() {
            return this._id;
        }
    }
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Imtihan.Web")]
    public sealed partial class AssessmentSchedule : Entity {
        private EntityRef<Assessment> _assessment;
        private System.Guid _assessmentId;
        private int _capacity;
        private System.DateTime _endDateTime;
        private System.Guid _id;
        private string _name;
        private System.DateTime _startDateTime;
        private EntityCollection<UserAssessmentSchedule> _userAssessmentSchedules;
        public AssessmentSchedule() {
        }
        
        [AssociationAttribute("Assessment_AssessmentSchedule", "AssessmentId", "Id", IsForeignKey=true)]
        [XmlIgnore()]
        public Assessment Assessment {
            get {
                if ((this._assessment == null)) {
                    this._assessment = new EntityRef<Assessment>(this, "Assessment", this.FilterAssessment);
                }
                return this._assessment.Entity;
            }
            set {
                Assessment previous = this.Assessment;
                if ((previous != value)) {
                    this.ValidateProperty("Assessment", value);
                    if ((previous != null)) {
                        this._assessment.Entity = null;
                        previous.AssessmentSchedules.Remove(this);
                    }
                    if ((value != null)) {
                        this.AssessmentId = value.Id;
                    }
                    else {
                        this.AssessmentId = default(System.Guid);
                    }
                    this._assessment.Entity = value;
                    if ((value != null)) {
                        value.AssessmentSchedules.Add(this);
                    }
                    this.RaisePropertyChanged("Assessment");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Guid AssessmentId {
            get {
                return this._assessmentId;
            }
            set {
                if ((this._assessmentId != value)) {
                    this.OnAssessmentIdChanging(value);
                    this.RaiseDataMemberChanging("AssessmentId");
                    this.ValidateProperty("AssessmentId", value);
                    this._assessmentId = value;
                    this.RaiseDataMemberChanged("AssessmentId");
                    this.OnAssessmentIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public int Capacity {
            get {
                return this._capacity;
            }
            set {
                if ((this._capacity != value)) {
                    this.OnCapacityChanging(value);
                    this.RaiseDataMemberChanging("Capacity");
                    this.ValidateProperty("Capacity", value);
                    this._capacity = value;
                    this.RaiseDataMemberChanged("Capacity");
                    this.OnCapacityChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.DateTime EndDateTime {
            get {
                return this._endDateTime;
            }
            set {
                if ((this._endDateTime != value)) {
                    this.OnEndDateTimeChanging(value);
                    this.RaiseDataMemberChanging("EndDateTime");
                    this.ValidateProperty("EndDateTime", value);
                    this._endDateTime = value;
                    this.RaiseDataMemberChanged("EndDateTime");
                    this.OnEndDateTimeChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Guid Id {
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
        
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(255)]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.DateTime StartDateTime {
            get {
                return this._startDateTime;
            }
            set {
                if ((this._startDateTime != value)) {
                    this.OnStartDateTimeChanging(value);
                    this.RaiseDataMemberChanging("StartDateTime");
                    this.ValidateProperty("StartDateTime", value);
                    this._startDateTime = value;
                    this.RaiseDataMemberChanged("StartDateTime");
                    this.OnStartDateTimeChanged();
                }
            }
        }
        
        [AssociationAttribute("AssessmentSchedule_UserAssessmentSchedule", "Id", "AssessmentScheduleId")]
        [XmlIgnore()]
        public EntityCollection<UserAssessmentSchedule> UserAssessmentSchedules {
            get {
                if ((this._userAssessmentSchedules == null)) {
                    this._userAssessmentSchedules = new EntityCollection<UserAssessmentSchedule>(this, "UserAssessmentSchedules", this.FilterUserAssessmentSchedules, this.AttachUserAssessmentSchedules, this.DetachUserAssessmentSchedules);
                }
                return this._userAssessmentSchedules;
            }
        }
        private bool FilterAssessment(Assessment entity) {
            return (entity.Id == this.AssessmentId);
        }
        
        private void AttachUserAssessmentSchedules(UserAssessmentSchedule entity) {
            entity.AssessmentSchedule = this;
        }
        
        private void DetachUserAssessmentSchedules(UserAssessmentSchedule entity) {
            entity.AssessmentSchedule = null;
        }
        
        private bool FilterUserAssessmentSchedules(UserAssessmentSchedule entity) {
            return (entity.AssessmentScheduleId == this.Id);
        }
        
        /// <summary>
        /// This method is invoked before the value of the <see cref="AssessmentId"/> property changes.
        /// </summary>
        partial void OnAssessmentIdChanging(System.Guid value);
        
        /// <summary>
        /// This method is invoked after the value of the <see cref="AssessmentId"/> property has changed.
        /// </summary>
        partial void OnAssessmentIdChanged();
        
        /// <summary>
        /// This method is invoked before the value of the <see cref="Capacity"/> property changes.
        /// </summary>
        partial void OnCapacityChanging(int value);
        
        /// <summary>
        /// This method is invoked after the value of the <see cref="Capacity"/> property has changed.
        /// </summary>
        partial void OnCapacityChanged();
        
        /// <summary>
        /// This method is invoked before the value of the <see cref="EndDateTime"/> property changes.
        /// </summary>
        partial void OnEndDateTimeChanging(System.DateTime value);
        
        /// <summary>
        /// This method is invoked after the value of the <see cref="EndDateTime"/> property has changed.
        /// </summary>
        partial void OnEndDateTimeChanged();
        
        /// <summary>
        /// This method is invoked before the value of the <see cref="Name"/> property changes.
        /// </summary>
        partial void OnNameChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the <see cref="Name"/> property has changed.
        /// </summary>
        partial void OnNameChanged();
        
        /// <summary>
        /// This method is invoked before the value of the <see cref="StartDateTime"/> property changes.
        /// </summary>
        partial void OnStartDateTimeChanging(System.DateTime value);
        
        /// <summary>
        /// This method is invoked after the value of the <see cref="StartDateTime"/> property has changed.
        /// </summary>
        partial void OnStartDateTimeChanged();
        
        /// <summary>
        /// Computes the value <see cref="Id"/> uniquely identifying this <see cref="AssessmentSchedule"/>.
        /// </summary>
        /// <returns>The <see cref="Id"/> uniquely identifying this entity.</returns>
        public override object GetIdentity() {
            return this._id;
        }
    }
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Imtihan.Web")]
    public sealed partial class Category : Entity {
        private EntityCollection<AssessmentCategory> _assessmentCategories;
        private System.Guid _id;
        private string _name;
        private EntityCollection<Problem> _problems;
        public Category() {
        }
        
        [AssociationAttribute("Category_AssessmentCategory", "Id", "CategoryId")]
        [XmlIgnore()]
        public EntityCollection<AssessmentCategory> AssessmentCategories {
            get {
                if ((this._assessmentCategories == null)) {
                    this._assessmentCategories = new EntityCollection<AssessmentCategory>(this, "AssessmentCategories", this.FilterAssessmentCategories, this.AttachAssessmentCategories, this.DetachAssessmentCategories);
                }
                return this._assessmentCategories;
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Guid Id {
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
        
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(255)]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        [AssociationAttribute("Category_Problem", "Id", "CategoryId")]
        [XmlIgnore()]
        public EntityCollection<Problem> Problems {
            get {
                if ((this._problems == null)) {
                    this._problems = new EntityCollection<Problem>(this, "Problems", this.FilterProblems, this.AttachProblems, this.DetachProblems);
                }
                return this._problems;
            }
        }
        private void AttachAssessmentCategories(AssessmentCategory entity) {
            entity.Category = this;
        }
        
        private void DetachAssessmentCategories(AssessmentCategory entity) {
            entity.Category = null;
        }
        
        private bool FilterAssessmentCategories(AssessmentCategory entity) {
            return (entity.CategoryId == this.Id);
        }
        
        private void AttachProblems(Problem entity) {
            entity.Category = this;
        }
        
        private void DetachProblems(Problem entity) {
            entity.Category = null;
        }
        
        private bool FilterProblems(Problem entity) {
            return (entity.CategoryId == this.Id);
        }
        
        /// <summary>
        /// This method is invoked before the value of the <see cref="Name"/> property changes.
        /// </summary>
        partial void OnNameChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the <see cref="Name"/> property has changed.
        /// </summary>
        partial void OnNameChanged();
        
        /// <summary>
        /// Computes the value <see cref="Id"/> uniquely identifying this <see cref="Category"/>.
        /// </summary>
        /// <returns>The <see cref="Id"/> uniquely identifying this entity.</returns>
        public override object GetIdentity() {
            return this._id;
        }
    }
}
