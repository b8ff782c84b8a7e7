/*
 * Maps the ImtihanModel entity model onto classes for Entity Framework's ObjectContext API. The
 * assembly attributes declare each relationship with its two ends and their multiplicities; the
 * final true in each marks it as a foreign-key relationship carried by scalar Id properties.
 * ImtihanEntities opens the model through a named connection string and hands out one lazily made
 * ObjectSet per entity set, which queries, adds and SaveChanges go through. Each entity class
 * wraps its columns in properties whose setters call ReportPropertyChanging and
 * ReportPropertyChanged around the store, so the context's state manager sees every change made to
 * a tracked entity.
 */
using System;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using Imtihan.Web;

// The model's relationships: those the navigation properties name, and the three that order
// the saving of assessments, their categories and schedules.
[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("ImtihanModel", "FK_ProblemAnswer_Answer", "Answer", RelationshipMultiplicity.One, typeof(Answer), "ProblemAnswer", RelationshipMultiplicity.Many, typeof(ProblemAnswer), true)]
[assembly: EdmRelationshipAttribute("ImtihanModel", "FK_ProblemAnswer_Problem", "Problem", RelationshipMultiplicity.One, typeof(Problem), "ProblemAnswer", RelationshipMultiplicity.Many, typeof(ProblemAnswer), true)]
[assembly: EdmRelationshipAttribute("ImtihanModel", "FK_QuestionCategory_Category", "Category", RelationshipMultiplicity.One, typeof(Category), "Problem", RelationshipMultiplicity.Many, typeof(Problem), true)]
[assembly: EdmRelationshipAttribute("ImtihanModel", "FK_QuestionCategory_Question", "Question", RelationshipMultiplicity.One, typeof(Question), "Problem", RelationshipMultiplicity.Many, typeof(Problem), true)]
[assembly: EdmRelationshipAttribute("ImtihanModel", "FK_UserAnswer_Answer", "Answer", RelationshipMultiplicity.ZeroOrOne, typeof(Answer), "UserAnswer", RelationshipMultiplicity.Many, typeof(UserAnswer), true)]
[assembly: EdmRelationshipAttribute("ImtihanModel", "FK_UserAnswer_ProblemAnswer", "Problem", RelationshipMultiplicity.One, typeof(Problem), "UserAnswer", RelationshipMultiplicity.Many, typeof(UserAnswer), true)]
[assembly: EdmRelationshipAttribute("ImtihanModel", "FK_UserAnswer_User", "User", RelationshipMultiplicity.One, typeof(User), "UserAnswer", RelationshipMultiplicity.Many, typeof(UserAnswer), true)]
[assembly: EdmRelationshipAttribute("ImtihanModel", "FK_UserAssessmentSchedule_AssessmentSchedule", "AssessmentSchedule", RelationshipMultiplicity.One, typeof(AssessmentSchedule), "UserAssessmentSchedule", RelationshipMultiplicity.Many, typeof(UserAssessmentSchedule), true)]
[assembly: EdmRelationshipAttribute("ImtihanModel", "FK_UserAssessmentSchedule_User", "User", RelationshipMultiplicity.One, typeof(User), "UserAssessmentSchedule", RelationshipMultiplicity.Many, typeof(UserAssessmentSchedule), true)]
[assembly: EdmRelationshipAttribute("ImtihanModel", "FK_UserRole_Role", "Role", RelationshipMultiplicity.One, typeof(Role), "UserRole", RelationshipMultiplicity.Many, typeof(UserRole), true)]
[assembly: EdmRelationshipAttribute("ImtihanModel", "FK_UserRole_User", "User", RelationshipMultiplicity.One, typeof(User), "UserRole", RelationshipMultiplicity.Many, typeof(UserRole), true)]
[assembly: EdmRelationshipAttribute("ImtihanModel", "FK_AssessmentCategory_Assessment", "Assessment", RelationshipMultiplicity.One, typeof(Assessment), "AssessmentCategory", RelationshipMultiplicity.Many, typeof(AssessmentCategory), true)]
[assembly: EdmRelationshipAttribute("ImtihanModel", "FK_AssessmentCategory_Category", "Category", RelationshipMultiplicity.One, typeof(Category), "AssessmentCategory", RelationshipMultiplicity.Many, typeof(AssessmentCategory), true)]
[assembly: EdmRelationshipAttribute("ImtihanModel", "FK_AssessmentSchedule_Assessment", "Assessment", RelationshipMultiplicity.One, typeof(Assessment), "AssessmentSchedule", RelationshipMultiplicity.Many, typeof(AssessmentSchedule), true)]

namespace Imtihan.Web {
    /// <summary>
    /// The model's object context, on the "ImtihanEntities" connection string.
    /// </summary>
    public partial class ImtihanEntities : ObjectContext {
        /// <summary>
        /// "name=ImtihanEntities" makes Entity Framework read the connection string of that name
        /// from the configuration file, so construction fails if it is absent; the second argument
        /// sets the default container, which lets the bare set names passed to CreateObjectSet
        /// below resolve without a container prefix.
        /// </summary>
        public ImtihanEntities() : base("name=ImtihanEntities", "ImtihanEntities") {
        }

        /// <summary>
        /// The set is made on the first read and kept in _Answers, so every later read on the same
        /// context returns that ObjectSet; entities queried or added through it are tracked by this
        /// context and written by its SaveChanges.
        /// </summary>
        public ObjectSet<Answer> Answers {
            get {
                return _Answers ?? (_Answers = base.CreateObjectSet<Answer>("Answers"));
            }
        }
        /// <summary>
        /// Null until Answers is first read; the same pattern backs every set property below.
        /// </summary>
        private ObjectSet<Answer> _Answers;

        /// <summary>
        /// Each Assessment is the single end of the AssessmentCategory and AssessmentSchedule
        /// relationships declared above, so its categories and sittings are found in those sets by
        /// AssessmentId.
        /// </summary>
        public ObjectSet<Assessment> Assessments {
            get {
                return _Assessments ?? (_Assessments = base.CreateObjectSet<Assessment>("Assessments"));
            }
        }
        private ObjectSet<Assessment> _Assessments;

        /// <summary>
        /// Each row pairs one Assessment with one Category through its two foreign keys, so an
        /// assessment drawing on three categories has three rows here.
        /// </summary>
        public ObjectSet<AssessmentCategory> AssessmentCategories {
            get {
                return _AssessmentCategories ?? (_AssessmentCategories = base.CreateObjectSet<AssessmentCategory>("AssessmentCategories"));
            }
        }
        private ObjectSet<AssessmentCategory> _AssessmentCategories;

        /// <summary>
        /// Each schedule belongs to exactly one Assessment, and users join a schedule through rows
        /// in UserAssessmentSchedules.
        /// </summary>
        public ObjectSet<AssessmentSchedule> AssessmentSchedules {
            get {
                return _AssessmentSchedules ?? (_AssessmentSchedules = base.CreateObjectSet<AssessmentSchedule>("AssessmentSchedules"));
            }
        }
        private ObjectSet<AssessmentSchedule> _AssessmentSchedules;

        /// <summary>
        /// A Category is the single end of both Problem and AssessmentCategory rows, so one
        /// category can feed many problems and many assessments.
        /// </summary>
        public ObjectSet<Category> Categories {
            get {
                return _Categories ?? (_Categories = base.CreateObjectSet<Category>("Categories"));
            }
        }
        private ObjectSet<Category> _Categories;

        /// <summary>
        /// Per the relationships declared above, each Problem has exactly one Category and one
        /// Question, and it is the end that ProblemAnswer and UserAnswer rows point to.
        /// </summary>
        public ObjectSet<Problem> Problems {
            get {
                return _Problems ?? (_Problems = base.CreateObjectSet<Problem>("Problems"));
            }
        }
        private ObjectSet<Problem> _Problems;

        /// <summary>
        /// Each row links one Answer to one Problem, so the same Answer can be offered for many
        /// problems and a problem can offer many answers.
        /// </summary>
        public ObjectSet<ProblemAnswer> ProblemAnswers {
            get {
                return _ProblemAnswers ?? (_ProblemAnswers = base.CreateObjectSet<ProblemAnswer>("ProblemAnswers"));
            }
        }
        private ObjectSet<ProblemAnswer> _ProblemAnswers;

        /// <summary>
        /// A Question may be the question of many Problem rows, each of which places it in one
        /// Category.
        /// </summary>
        public ObjectSet<Question> Questions {
            get {
                return _Questions ?? (_Questions = base.CreateObjectSet<Question>("Questions"));
            }
        }
        private ObjectSet<Question> _Questions;

        /// <summary>
        /// Roles reach users only through UserRoles rows.
        /// </summary>
        public ObjectSet<Role> Roles {
            get {
                return _Roles ?? (_Roles = base.CreateObjectSet<Role>("Roles"));
            }
        }
        private ObjectSet<Role> _Roles;

        /// <summary>
        /// A User is the single end of UserAnswer, UserAssessmentSchedule and UserRole rows.
        /// </summary>
        public ObjectSet<User> Users {
            get {
                return _Users ?? (_Users = base.CreateObjectSet<User>("Users"));
            }
        }
        private ObjectSet<User> _Users;

        /// <summary>
        /// Each row ties one User to one Problem and, because the Answer end is ZeroOrOne, to at
        /// most one Answer, so a row with no Answer is valid.
        /// </summary>
        public ObjectSet<UserAnswer> UserAnswers {
            get {
                return _UserAnswers ?? (_UserAnswers = base.CreateObjectSet<UserAnswer>("UserAnswers"));
            }
        }
        private ObjectSet<UserAnswer> _UserAnswers;

        /// <summary>
        /// Each row enrols one User in one AssessmentSchedule.
        /// </summary>
        public ObjectSet<UserAssessmentSchedule> UserAssessmentSchedules {
            get {
                return _UserAssessmentSchedules ?? (_UserAssessmentSchedules = base.CreateObjectSet<UserAssessmentSchedule>("UserAssessmentSchedules"));
            }
        }
        private ObjectSet<UserAssessmentSchedule> _UserAssessmentSchedules;

        /// <summary>
        /// Each row grants one Role to one User, so a user holding two roles has two rows.
        /// </summary>
        public ObjectSet<UserRole> UserRoles {
            get {
                return _UserRoles ?? (_UserRoles = base.CreateObjectSet<UserRole>("UserRoles"));
            }
        }
        private ObjectSet<UserRole> _UserRoles;
    }

    /// <summary>
    /// An answer's text, offered for problems through ProblemAnswer rows.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ImtihanModel", Name="Answer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Answer : EntityObject {
        /// <summary>
        /// EntityKeyProperty=true makes Id the identity the context uses to find, attach and
        /// compare Answer entities.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id {
            get {
                return _Id;
            }
            set {
                // The equality check lets the same key be assigned again without reporting
                // anything; Entity Framework rejects a changed key on an entity it already tracks,
                // so a new Id must be set before the entity is added or attached.
                if (_Id != value) {
                    this.ReportPropertyChanging("Id");
                    // For a Guid, SetValidValue hands the value back as given; it is the Changing
                    // and Changed calls around it that tell the state manager the property moved.
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Words {
            get {
                return _Words;
            }
            set {
                // Unlike Id, there is no equality check, so every assignment, even of the same
                // text, is reported to the change tracker.
                this.ReportPropertyChanging("Words");
                // With isNullable false, SetValidValue throws a ConstraintException on null; that
                // happens after ReportPropertyChanging has already run, and _Words keeps its old
                // value.
                this._Words = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Words");
            }
        }
        private global::System.String _Words;
    }

    /// <summary>
    /// An exam: a name and the most problems it may hold.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ImtihanModel", Name="Assessment")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Assessment : EntityObject {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id {
            get {
                return _Id;
            }
            set {
                // As with Answer.Id, reassigning the same key is silent and only a different value
                // is reported.
                if (_Id != value) {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name {
            get {
                return _Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                // A null Name throws a ConstraintException here, after the Changing report, and
                // leaves the old name in place.
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        /// <summary>
        /// IsNullable=true and the Nullable&lt;int&gt; type let this column hold no value at all.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MaxProblem {
            get {
                return _MaxProblem;
            }
            set {
                this.ReportPropertyChanging("MaxProblem");
                // SetValidValue passes null and any int, zero or negative included, through
                // unchanged, so a reader must check HasValue before using the figure.
                this._MaxProblem = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MaxProblem");
            }
        }
        private Nullable<global::System.Int32> _MaxProblem;
    }

    /// <summary>
    /// Puts one Category's problems into one Assessment.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ImtihanModel", Name="AssessmentCategory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AssessmentCategory : EntityObject {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id {
            get {
                return _Id;
            }
            set {
                if (_Id != value) {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;

        /// <summary>
        /// AssessmentId carries the foreign key of FK_AssessmentCategory_Assessment, so assigning
        /// it on a tracked row moves the row to another Assessment when changes are saved.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid AssessmentId {
            get {
                return _AssessmentId;
            }
            set {
                this.ReportPropertyChanging("AssessmentId");
                this._AssessmentId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AssessmentId");
            }
        }
        private global::System.Guid _AssessmentId;

        /// <summary>
        /// CategoryId carries the foreign key of FK_AssessmentCategory_Category in the same way;
        /// like AssessmentId, it is reported on every assignment because there is no equality
        /// check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid CategoryId {
            get {
                return _CategoryId;
            }
            set {
                this.ReportPropertyChanging("CategoryId");
                this._CategoryId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CategoryId");
            }
        }
        private global::System.Guid _CategoryId;
    }

    /// <summary>
    /// One sitting of an Assessment, with its time window and seat count.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ImtihanModel", Name="AssessmentSchedule")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AssessmentSchedule : EntityObject {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id {
            get {
                return _Id;
            }
            set {
                if (_Id != value) {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;

        /// <summary>
        /// The foreign key of FK_AssessmentSchedule_Assessment, One to Many, so one assessment can
        /// have many sittings, each with its own window and Capacity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid AssessmentId {
            get {
                return _AssessmentId;
            }
            set {
                this.ReportPropertyChanging("AssessmentId");
                this._AssessmentId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AssessmentId");
            }
        }
        private global::System.Guid _AssessmentId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name {
            get {
                return _Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        /// <summary>
        /// The setters store each time exactly as given, whatever its Kind, and neither requires
        /// StartDateTime to come before EndDateTime, so any check of the window is up to the
        /// caller.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime StartDateTime {
            get {
                return _StartDateTime;
            }
            set {
                this.ReportPropertyChanging("StartDateTime");
                this._StartDateTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StartDateTime");
            }
        }
        private global::System.DateTime _StartDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EndDateTime {
            get {
                return _EndDateTime;
            }
            set {
                this.ReportPropertyChanging("EndDateTime");
                this._EndDateTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EndDateTime");
            }
        }
        private global::System.DateTime _EndDateTime;

        /// <summary>
        /// Any int is stored unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Capacity {
            get {
                return _Capacity;
            }
            set {
                this.ReportPropertyChanging("Capacity");
                this._Capacity = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Capacity");
            }
        }
        private global::System.Int32 _Capacity;
    }

    /// <summary>
    /// A named group of problems.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ImtihanModel", Name="Category")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Category : EntityObject {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id {
            get {
                return _Id;
            }
            set {
                if (_Id != value) {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name {
            get {
                return _Name;
            }
            set {
                // Name is non-nullable, so assigning null throws a ConstraintException after
                // ReportPropertyChanging and keeps the old name.
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    }
}
