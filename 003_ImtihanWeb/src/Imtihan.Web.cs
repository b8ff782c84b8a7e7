/*
 * Maps the exam model's tables onto change-tracked entity classes for Problem, ProblemAnswer,
 * Question, Role, User and UserAnswer, each deriving from EntityObject. Every scalar setter
 * follows the same three steps: it reports the change as pending, stores the value through
 * StructuralObject.SetValidValue, then reports the change as done. This lets an attached context
 * track the edit. Navigation properties hold no fields of their own. They read and write through
 * the relationship manager, keyed by an association name and a role name, so two entities that
 * name the same association see each other's edits. Each class ends with a static Create method
 * that fills in only the non-nullable scalars.
 */
namespace Imtihan.Web {
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    

    /// <summary>
    /// A problem ties one Question to one Category through both foreign-key Guids and navigation
    /// references. It owns the ProblemAnswers and UserAnswers collections that point back at it.
    /// IsReference=true makes data-contract serialization keep object identity, so the cycle
    /// Problem → ProblemAnswers → Problem is written once instead of recursing.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ImtihanModel", Name="Problem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Problem : EntityObject {
        /// <summary>
        /// This is a required foreign-key value kept beside the Question navigation property;
        /// nothing in this class copies one into the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid QuestionId {
            get {
                return _QuestionId;
            }
            set {
                // The pending-change report must come before the field is overwritten, so the
                // tracker can note the property while it still holds the old value. Non-key
                // setters report even when the new value equals the current one.
                this.ReportPropertyChanging("QuestionId");
                // For a Guid, SetValidValue passes the value through unchanged; only the string
                // and nullable overloads elsewhere in this namespace check anything.
                this._QuestionId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QuestionId");
            }
        }
        private global::System.Guid _QuestionId;
    
        /// <summary>
        /// CategoryId is the required foreign key that pairs with the Category navigation property
        /// declared further down.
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
    
        /// <summary>
        /// Id is the entity key, marked by EntityKeyProperty=true. Unlike the other scalars, its
        /// setter skips change reporting when the value is unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id {
            get {
                return _Id;
            }
            set {
                // Reassigning the current key is a no-op with no notifications, so code that
                // rewrites every property with its existing value does not touch the key at all.
                if (_Id != value) {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
    
        /// <summary>
        /// Type is the only optional scalar on Problem. CreateProblem never sets it, so a problem
        /// built that way has a null Type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Type {
            get {
                return _Type;
            }
            set {
                this.ReportPropertyChanging("Type");
                // The second argument true lets null through; the same overload with false, used
                // on required strings, rejects null with a ConstraintException.
                this._Type = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Type");
            }
        }
        private global::System.String _Type;

        /// <summary>
        /// XmlIgnore and SoapIgnore leave this navigation out of XML and SOAP output, while
        /// DataMember keeps it in data-contract serialization, where IsReference handles cycles.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ImtihanModel", "FK_QuestionCategory_Category", "Category")]
        public Category Category {
            get {
                // This returns the Value of the EntityReference for association
                // FK_QuestionCategory_Category at role Category. That Value is whatever related
                // entity the relationship manager holds right now, which may be null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("ImtihanModel.FK_QuestionCategory_Category", "Category").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("ImtihanModel.FK_QuestionCategory_Category", "Category").Value = value;
            }
        }
    
        /// <summary>
        /// CategoryReference exposes the EntityReference object itself, rather than the related
        /// entity, for code that needs to load or inspect the relationship. Browsable(false) hides
        /// it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Category> CategoryReference {
            get {
                // This uses the same association and role strings as the Category property, so
                // both properties read one shared relationship; a typo in either string would
                // split them.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("ImtihanModel.FK_QuestionCategory_Category", "Category");
            }
            set {
                // InitializeRelatedReference attaches a whole EntityReference, such as one rebuilt
                // during deserialization; a null assignment is ignored and the current reference
                // stays.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Category>("ImtihanModel.FK_QuestionCategory_Category", "Category", value);
                }
            }
        }

        /// <summary>
        /// ProblemAnswers names association FK_ProblemAnswer_Problem, the same one
        /// ProblemAnswer.Problem uses from the other end. Adding a ProblemAnswer here and setting
        /// that answer's Problem therefore describe the same link.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ImtihanModel", "FK_ProblemAnswer_Problem", "ProblemAnswer")]
        public EntityCollection<ProblemAnswer> ProblemAnswers {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProblemAnswer>("ImtihanModel.FK_ProblemAnswer_Problem", "ProblemAnswer");
            }
            set {
                // A null collection is ignored, so the getter never hands back null because of an
                // earlier null assignment.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProblemAnswer>("ImtihanModel.FK_ProblemAnswer_Problem", "ProblemAnswer", value);
                }
            }
        }

        /// <summary>
        /// Question names association FK_QuestionCategory_Question with role Question.
        /// Question.Problems names the same association with role Problem, so each problem sits in
        /// exactly that question's Problems collection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ImtihanModel", "FK_QuestionCategory_Question", "Question")]
        public Question Question {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("ImtihanModel.FK_QuestionCategory_Question", "Question").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("ImtihanModel.FK_QuestionCategory_Question", "Question").Value = value;
            }
        }
    
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Question> QuestionReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("ImtihanModel.FK_QuestionCategory_Question", "Question");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Question>("ImtihanModel.FK_QuestionCategory_Question", "Question", value);
                }
            }
        }

        /// <summary>
        /// UserAnswers uses association FK_UserAnswer_ProblemAnswer, which UserAnswer.Problem also
        /// names. Recorded user answers are therefore grouped under the Problem they answer.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ImtihanModel", "FK_UserAnswer_ProblemAnswer", "UserAnswer")]
        public EntityCollection<UserAnswer> UserAnswers {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserAnswer>("ImtihanModel.FK_UserAnswer_ProblemAnswer", "UserAnswer");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserAnswer>("ImtihanModel.FK_UserAnswer_ProblemAnswer", "UserAnswer", value);
                }
            }
        }

        /// <summary>
        /// CreateProblem builds a detached Problem with its three required Guids. Type stays null
        /// and every navigation starts empty, so the caller must attach related entities or add the
        /// problem to a context afterwards.
        /// </summary>
        public static Problem CreateProblem(global::System.Guid questionId, global::System.Guid categoryId, global::System.Guid id) {
            Problem problem = new Problem();
            problem.QuestionId = questionId;
            problem.CategoryId = categoryId;
            problem.Id = id;
            return problem;
        }
    }
    
    /// <summary>
    /// ProblemAnswer links a Problem to an Answer and records in IsAnswer whether that pairing is
    /// marked as correct. It is the other end of Problem.ProblemAnswers.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ImtihanModel", Name="ProblemAnswer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ProblemAnswer : EntityObject {
        /// <summary>
        /// AnswerId is the required foreign-key value for the Answer navigation below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid AnswerId {
            get {
                return _AnswerId;
            }
            set {
                this.ReportPropertyChanging("AnswerId");
                this._AnswerId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AnswerId");
            }
        }
        private global::System.Guid _AnswerId;
    
        /// <summary>
        /// ProblemId is the required foreign-key value for the Problem navigation below; it is set
        /// independently of that reference.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ProblemId {
            get {
                return _ProblemId;
            }
            set {
                this.ReportPropertyChanging("ProblemId");
                this._ProblemId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProblemId");
            }
        }
        private global::System.Guid _ProblemId;
    
        /// <summary>
        /// IsAnswer can be null, true or false. CreateProblemAnswer never sets it, so new rows
        /// start null and code reading it must handle that third state, for example with
        /// GetValueOrDefault().
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsAnswer {
            get {
                return _IsAnswer;
            }
            set {
                this.ReportPropertyChanging("IsAnswer");
                // The Nullable<bool> overload of SetValidValue accepts null, consistent with
                // IsNullable=true in the attribute above.
                this._IsAnswer = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsAnswer");
            }
        }
        private Nullable<global::System.Boolean> _IsAnswer;
    
        /// <summary>
        /// Id is the entity key; the equality guard below suppresses change reporting for
        /// same-value writes.
        /// </summary>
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
        /// Answer follows association FK_ProblemAnswer_Answer; the Answer type is referenced only
        /// by name here.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ImtihanModel", "FK_ProblemAnswer_Answer", "Answer")]
        public Answer Answer {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Answer>("ImtihanModel.FK_ProblemAnswer_Answer", "Answer").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Answer>("ImtihanModel.FK_ProblemAnswer_Answer", "Answer").Value = value;
            }
        }
    
        /// <summary>
        /// AnswerReference shares association and role strings with Answer, so the two properties
        /// always agree. A null assignment is ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Answer> AnswerReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Answer>("ImtihanModel.FK_ProblemAnswer_Answer", "Answer");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Answer>("ImtihanModel.FK_ProblemAnswer_Answer", "Answer", value);
                }
            }
        }

        /// <summary>
        /// Problem follows association FK_ProblemAnswer_Problem with role Problem, the mirror of
        /// Problem.ProblemAnswers.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ImtihanModel", "FK_ProblemAnswer_Problem", "Problem")]
        public Problem Problem {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Problem>("ImtihanModel.FK_ProblemAnswer_Problem", "Problem").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Problem>("ImtihanModel.FK_ProblemAnswer_Problem", "Problem").Value = value;
            }
        }
    
        /// <summary>
        /// ProblemReference lets callers load or check the parent problem reference without going
        /// through Value.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Problem> ProblemReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Problem>("ImtihanModel.FK_ProblemAnswer_Problem", "Problem");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Problem>("ImtihanModel.FK_ProblemAnswer_Problem", "Problem", value);
                }
            }
        }

        /// <summary>
        /// CreateProblemAnswer sets the two required foreign keys and the key. IsAnswer stays null
        /// and no navigation is populated.
        /// </summary>
        public static ProblemAnswer CreateProblemAnswer(global::System.Guid answerId, global::System.Guid problemId, global::System.Guid id) {
            ProblemAnswer problemAnswer = new ProblemAnswer();
            problemAnswer.AnswerId = answerId;
            problemAnswer.ProblemId = problemId;
            problemAnswer.Id = id;
            return problemAnswer;
        }
    }
    
    /// <summary>
    /// A question holds its text in Sentence and reaches every Problem that places it in a category
    /// through the Problems collection.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ImtihanModel", Name="Question")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Question : EntityObject {
        /// <summary>
        /// The Guid key uses the same equality-guarded setter as the other entities.
        /// </summary>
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
        public global::System.String Sentence {
            get {
                return _Sentence;
            }
            set {
                this.ReportPropertyChanging("Sentence");
                // Sentence is required: SetValidValue with false throws ConstraintException on
                // null. CreateQuestion(id, null) therefore fails while setting Sentence, after Id
                // has already been stored.
                this._Sentence = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Sentence");
            }
        }
        private global::System.String _Sentence;

        /// <summary>
        /// Problems is the collection end of FK_QuestionCategory_Question, matching
        /// Problem.Question.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ImtihanModel", "FK_QuestionCategory_Question", "Problem")]
        public EntityCollection<Problem> Problems {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Problem>("ImtihanModel.FK_QuestionCategory_Question", "Problem");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Problem>("ImtihanModel.FK_QuestionCategory_Question", "Problem", value);
                }
            }
        }

        /// <summary>
        /// CreateQuestion sets the key and the required text; the Problems collection starts empty.
        /// </summary>
        public static Question CreateQuestion(global::System.Guid id, global::System.String sentence) {
            Question question = new Question();
            question.Id = id;
            question.Sentence = sentence;
            return question;
        }
    }

    /// <summary>
    /// A role has a required Name and the UserRole rows that reference it.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ImtihanModel", Name="Role")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Role : EntityObject {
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
                // Because the change is reported before the check, a null Name raises the pending
                // notification and then throws inside SetValidValue, so _Name keeps its old value.
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        /// <summary>
        /// UserRoles names association FK_UserRole_Role. This is a different association from
        /// User.UserRoles (FK_UserRole_User), so the two collections are managed separately.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ImtihanModel", "FK_UserRole_Role", "UserRole")]
        public EntityCollection<UserRole> UserRoles {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserRole>("ImtihanModel.FK_UserRole_Role", "UserRole");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserRole>("ImtihanModel.FK_UserRole_Role", "UserRole", value);
                }
            }
        }

        /// <summary>
        /// CreateRole sets the key and the required Name; a null name throws ConstraintException
        /// from the Name setter.
        /// </summary>
        public static Role CreateRole(global::System.Guid id, global::System.String name) {
            Role role = new Role();
            role.Id = id;
            role.Name = name;
            return role;
        }
    }
    
    
        /// <summary>
        /// User is keyed by a string Id, not a Guid, so UserAnswer.UserId holds a string too. It
        /// has required first and last names and optional Email and Password.
        /// </summary>
        [EdmEntityTypeAttribute(NamespaceName="ImtihanModel", Name="User")]
        [Serializable()]
        [DataContractAttribute(IsReference=true)]
        public class User : EntityObject {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Id {
            get {
                return _Id;
            }
            set {
                // A string != comparison tests value, not reference. On a fresh User, _Id starts
                // null, so assigning null skips the block without reaching SetValidValue. Any
                // other value goes through SetValidValue with false, which rejects null.
                if (_Id != value) {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.String _Id;
    
        /// <summary>
        /// FirstName and LastName both use the non-nullable string overload, so each throws
        /// ConstraintException when set to null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FirstName {
            get {
                return _FirstName;
            }
            set {
                this.ReportPropertyChanging("FirstName");
                this._FirstName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FirstName");
            }
        }
        private global::System.String _FirstName;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LastName {
            get {
                return _LastName;
            }
            set {
                this.ReportPropertyChanging("LastName");
                this._LastName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LastName");
            }
        }
        private global::System.String _LastName;
    
        /// <summary>
        /// Email is optional; SetValidValue with true lets null through, and CreateUser leaves it
        /// null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Email {
            get {
                return _Email;
            }
            set {
                this.ReportPropertyChanging("Email");
                this._Email = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Email");
            }
        }
        private global::System.String _Email;

        /// <summary>
        /// Password is optional in the same way and is stored exactly as passed to the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Password {
            get {
                return _Password;
            }
            set {
                this.ReportPropertyChanging("Password");
                this._Password = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Password");
            }
        }
        private global::System.String _Password;
    

        /// <summary>
        /// UserAnswers is the collection end of FK_UserAnswer_User, matching UserAnswer.User.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ImtihanModel", "FK_UserAnswer_User", "UserAnswer")]
        public EntityCollection<UserAnswer> UserAnswers {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserAnswer>("ImtihanModel.FK_UserAnswer_User", "UserAnswer");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserAnswer>("ImtihanModel.FK_UserAnswer_User", "UserAnswer", value);
                }
            }
        }

        /// <summary>
        /// UserAssessmentSchedules follows association FK_UserAssessmentSchedule_User; its element
        /// type is referenced only by name here.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ImtihanModel", "FK_UserAssessmentSchedule_User", "UserAssessmentSchedule")]
        public EntityCollection<UserAssessmentSchedule> UserAssessmentSchedules {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserAssessmentSchedule>("ImtihanModel.FK_UserAssessmentSchedule_User", "UserAssessmentSchedule");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserAssessmentSchedule>("ImtihanModel.FK_UserAssessmentSchedule_User", "UserAssessmentSchedule", value);
                }
            }
        }

        /// <summary>
        /// UserRoles follows FK_UserRole_User, the user side of the UserRole rows.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ImtihanModel", "FK_UserRole_User", "UserRole")]
        public EntityCollection<UserRole> UserRoles {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserRole>("ImtihanModel.FK_UserRole_User", "UserRole");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserRole>("ImtihanModel.FK_UserRole_User", "UserRole", value);
                }
            }
        }
    
        /// <summary>
        /// CreateUser sets the key and both required names. Email and Password stay null, and all
        /// three collections start empty.
        /// </summary>
        public static User CreateUser(global::System.String id, global::System.String firstName, global::System.String lastName) {
            User user = new User();
            user.Id = id;
            user.FirstName = firstName;
            user.LastName = lastName;
            return user;
        }
    }
    
    /// <summary>
    /// A UserAnswer records one user's response to one Problem. It is keyed by its own Guid and can
    /// point to an Answer, which may be absent.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ImtihanModel", Name="UserAnswer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class UserAnswer : EntityObject {
        /// <summary>
        /// ProblemId is the required foreign-key value for the Problem navigation below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ProblemId {
            get {
                return _ProblemId;
            }
            set {
                this.ReportPropertyChanging("ProblemId");
                this._ProblemId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProblemId");
            }
        }
        private global::System.Guid _ProblemId;
    
        /// <summary>
        /// UserId is a string to match the type of User.Id. Null is rejected by SetValidValue with
        /// false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UserId {
            get {
                return _UserId;
            }
            set {
                this.ReportPropertyChanging("UserId");
                this._UserId = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UserId");
            }
        }
        private global::System.String _UserId;
    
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
        /// AnswerId is optional, so a UserAnswer can exist with no answer chosen. CreateUserAnswer
        /// leaves it null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> AnswerId {
            get {
                return _AnswerId;
            }
            set {
                this.ReportPropertyChanging("AnswerId");
                // The Nullable<Guid> overload passes null through, matching IsNullable=true above.
                this._AnswerId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AnswerId");
            }
        }
        private Nullable<global::System.Guid> _AnswerId;
    

        /// <summary>
        /// Answer follows association FK_UserAnswer_Answer and may be null when no answer is
        /// linked.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ImtihanModel", "FK_UserAnswer_Answer", "Answer")]
        public Answer Answer {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Answer>("ImtihanModel.FK_UserAnswer_Answer", "Answer").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Answer>("ImtihanModel.FK_UserAnswer_Answer", "Answer").Value = value;
            }
        }
    
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Answer> AnswerReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Answer>("ImtihanModel.FK_UserAnswer_Answer", "Answer");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Answer>("ImtihanModel.FK_UserAnswer_Answer", "Answer", value);
                }
            }
        }

        /// <summary>
        /// Problem names association FK_UserAnswer_ProblemAnswer with role Problem, the same
        /// strings Problem.UserAnswers uses with role UserAnswer, so the two ends stay in step.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ImtihanModel", "FK_UserAnswer_ProblemAnswer", "Problem")]
        public Problem Problem {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Problem>("ImtihanModel.FK_UserAnswer_ProblemAnswer", "Problem").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Problem>("ImtihanModel.FK_UserAnswer_ProblemAnswer", "Problem").Value = value;
            }
        }
    
        /// <summary>
        /// ProblemReference exposes the reference object for that association; a null assignment is
        /// ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Problem> ProblemReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Problem>("ImtihanModel.FK_UserAnswer_ProblemAnswer", "Problem");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Problem>("ImtihanModel.FK_UserAnswer_ProblemAnswer", "Problem", value);
                }
            }
        }

        /// <summary>
        /// User follows FK_UserAnswer_User, the single-valued end of User.UserAnswers.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ImtihanModel", "FK_UserAnswer_User", "User")]
        public User User {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("ImtihanModel.FK_UserAnswer_User", "User").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("ImtihanModel.FK_UserAnswer_User", "User").Value = value;
            }
        }
    
        /// <summary>
        /// UserReference shares its association and role strings with User, so both read the same
        /// link.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> UserReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("ImtihanModel.FK_UserAnswer_User", "User");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("ImtihanModel.FK_UserAnswer_User", "User", value);
                }
            }
        }

        /// <summary>
        /// CreateUserAnswer fills the required ProblemId, UserId and key. A null userId throws
        /// ConstraintException once ProblemId is already set, and AnswerId stays null.
        /// </summary>
        public static UserAnswer CreateUserAnswer(global::System.Guid problemId, global::System.String userId, global::System.Guid id) {
            UserAnswer userAnswer = new UserAnswer();
            userAnswer.ProblemId = problemId;
            userAnswer.UserId = userId;
            userAnswer.Id = id;
            return userAnswer;
        }
    }
}
