/*
 * Defines the client-side Problem entity, which links one Question and one Category through Guid
 * foreign keys and owns two child collections, ProblemAnswers and UserAnswers. Each navigation
 * property is built lazily on first read and finds its target with a filter method that compares
 * keys, so the scalar key and the object reference stay in step. Setting a reference writes the
 * key first, then the reference, and then joins the new parent's collection. Every scalar setter
 * follows one sequence: partial hook, change notice, validation, assignment, change notice, hook.
 */
namespace Imtihan.Web
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Imtihan.Web")]
    public sealed partial class Problem : Entity
    {
        /// <summary>
        /// Holds the reference to the owning category; it stays null until Category is first read
        /// or written.
        /// </summary>
        private EntityRef<Category> _category;
        
        private Guid _categoryId;
        
        private Guid _id;
        
        private EntityCollection<ProblemAnswer> _problemAnswers;
        
        private EntityRef<Question> _question;
        
        private Guid _questionId;
        
        private string _type;
        
        private EntityCollection<UserAnswer> _userAnswers;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Optional partial hooks: each Changing hook receives the incoming value before
        /// validation, and each Changed hook runs after the field is written; calls to an
        /// unimplemented partial method are dropped.
        /// </summary>
        partial void OnCategoryIdChanging(Guid value);
        partial void OnCategoryIdChanged();
        partial void OnIdChanging(Guid value);
        partial void OnIdChanged();
        partial void OnQuestionIdChanging(Guid value);
        partial void OnQuestionIdChanged();
        partial void OnTypeChanging(string value);
        partial void OnTypeChanged();
        #endregion
        
        public Problem()
        {
            // Runs the OnCreated hook, if one is implemented, once the fields hold their default
            // values.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the Category.
        /// </summary>
        [Association("Category_Problem", "CategoryId", "Id", IsForeignKey=true)]
        [XmlIgnore()]
        public Category Category
        {
            get
            {
                if ((this._category == null))
                {
                    // The EntityRef is built on first access and given FilterCategory, which
                    // matches a Category only when its Id equals this CategoryId.
                    this._category = new EntityRef<Category>(this, "Category", this.FilterCategory);
                }
                return this._category.Entity;
            }
            set
            {
                // Reading through the getter builds the EntityRef first, so the later writes to
                // _category.Entity cannot hit a null field.
                Category previous = this.Category;
                // Assigning the current category again, including null to null, does nothing and
                // raises no events.
                if ((previous != value))
                {
                    this.ValidateProperty("Category", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before the old category's collection is told,
                        // so any callback that removal runs meets a reference that is already
                        // empty.
                        this._category.Entity = null;
                        previous.Problems.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is written before the reference so that FilterCategory already
                        // matches the new target; assigning a Category whose Id is G makes
                        // CategoryId G first.
                        this.CategoryId = value.Id;
                    }
                    else
                    {
                        // Clearing the category resets the key to the default Guid rather than
                        // leaving the old key in place.
                        this.CategoryId = default(Guid);
                    }
                    this._category.Entity = value;
                    if ((value != null))
                    {
                        // Joining the new category's collection comes last; if that collection
                        // sets Category back to value, the setter finds the two equal and returns.
                        value.Problems.Add(this);
                    }
                    this.RaisePropertyChanged("Category");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to Category, written by the Category setter; RoundtripOriginal keeps its
        /// original value so it is sent along with the change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Guid CategoryId
        {
            get
            {
                return this._categoryId;
            }
            set
            {
                if ((this._categoryId != value))
                {
                    // A value that ValidateProperty rejects throws before the assignment, so the
                    // old key stays, although the Changing hook and change notice have already
                    // run.
                    this.OnCategoryIdChanging(value);
                    this.RaiseDataMemberChanging("CategoryId");
                    this.ValidateProperty("CategoryId", value);
                    this._categoryId = value;
                    this.RaiseDataMemberChanged("CategoryId");
                    this.OnCategoryIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Primary key; Editable(false, AllowInitialValue=true) allows only an initial assignment,
        /// and GetIdentity returns it.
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
                    // Unlike the other members, Id raises only PropertyChanged and not the
                    // data-member changing/changed pair.
                    this.OnIdChanging(value);
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the ProblemAnswers.
        /// </summary>
        [Association("Problem_ProblemAnswer", "Id", "ProblemId")]
        [XmlIgnore()]
        public EntityCollection<ProblemAnswer> ProblemAnswers
        {
            get
            {
                if ((this._problemAnswers == null))
                {
                    // Built once with FilterProblemAnswers to pick members by key, and with
                    // attach/detach callbacks that set or clear each member's Problem, whose
                    // setter in turn rewrites that member's ProblemId.
                    this._problemAnswers = new EntityCollection<ProblemAnswer>(this, "ProblemAnswers", this.FilterProblemAnswers, this.AttachProblemAnswers, this.DetachProblemAnswers);
                }
                return this._problemAnswers;
            }
        }
        
        /// <summary>
        /// Gets or sets the Question.
        /// </summary>
        [Association("Question_Problem", "QuestionId", "Id", IsForeignKey=true)]
        [XmlIgnore()]
        public Question Question
        {
            get
            {
                if ((this._question == null))
                {
                    this._question = new EntityRef<Question>(this, "Question", this.FilterQuestion);
                }
                return this._question.Entity;
            }
            set
            {
                // Follows the same order as Category: clear the old reference, leave the old
                // Question.Problems, write QuestionId, set the reference, then join the new
                // Question.Problems.
                Question previous = this.Question;
                if ((previous != value))
                {
                    this.ValidateProperty("Question", value);
                    if ((previous != null))
                    {
                        this._question.Entity = null;
                        // Removing this Problem from the old Question.Problems runs
                        // Question.DetachProblems, which assigns this Question to null and finds
                        // the reference already cleared.
                        previous.Problems.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.QuestionId = value.Id;
                    }
                    else
                    {
                        this.QuestionId = default(Guid);
                    }
                    this._question.Entity = value;
                    if ((value != null))
                    {
                        // Question.AttachProblems then assigns this Question to value; the setter
                        // sees previous equal to value and returns, which ends the round trip.
                        value.Problems.Add(this);
                    }
                    this.RaisePropertyChanged("Question");
                }
            }
        }
        
        /// <summary>
        /// Foreign key behind Question; both FilterQuestion and Question.FilterProblems compare
        /// against it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Guid QuestionId
        {
            get
            {
                return this._questionId;
            }
            set
            {
                if ((this._questionId != value))
                {
                    this.OnQuestionIdChanging(value);
                    this.RaiseDataMemberChanging("QuestionId");
                    this.ValidateProperty("QuestionId", value);
                    this._questionId = value;
                    this.RaiseDataMemberChanged("QuestionId");
                    this.OnQuestionIdChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(1) caps Type at one character, so a longer value fails validation.
        /// </summary>
        [DataMember()]
        [StringLength(1)]
        public string Type
        {
            get
            {
                return this._type;
            }
            set
            {
                if ((this._type != value))
                {
                    this.OnTypeChanging(value);
                    this.RaiseDataMemberChanging("Type");
                    this.ValidateProperty("Type", value);
                    this._type = value;
                    this.RaiseDataMemberChanged("Type");
                    this.OnTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the UserAnswers.
        /// </summary>
        [Association("Problem_UserAnswer", "Id", "ProblemId")]
        [XmlIgnore()]
        public EntityCollection<UserAnswer> UserAnswers
        {
            get
            {
                if ((this._userAnswers == null))
                {
                    // Built once with FilterUserAnswers and with callbacks that set or clear
                    // UserAnswer.Problem, whose setter writes that answer's ProblemId.
                    this._userAnswers = new EntityCollection<UserAnswer>(this, "UserAnswers", this.FilterUserAnswers, this.AttachUserAnswers, this.DetachUserAnswers);
                }
                return this._userAnswers;
            }
        }
        /// <summary>
        /// Used by the Category EntityRef: a Category matches only when its Id equals CategoryId.
        /// </summary>
        private bool FilterCategory(Category entity)
        {
            return (entity.Id == this.CategoryId);
        }
        
        /// <summary>
        /// Runs when a ProblemAnswer is added to ProblemAnswers; going through its Problem setter
        /// also sets its ProblemId to this Id.
        /// </summary>
        private void AttachProblemAnswers(ProblemAnswer entity)
        {
            entity.Problem = this;
        }
        
        /// <summary>
        /// Runs on removal; the child's Problem setter then resets its ProblemId to the default
        /// Guid.
        /// </summary>
        private void DetachProblemAnswers(ProblemAnswer entity)
        {
            entity.Problem = null;
        }
        
        /// <summary>
        /// Selects ProblemAnswers by key, so an answer whose ProblemId is G belongs to the Problem
        /// whose Id is G.
        /// </summary>
        private bool FilterProblemAnswers(ProblemAnswer entity)
        {
            return (entity.ProblemId == this.Id);
        }
        
        private bool FilterQuestion(Question entity)
        {
            return (entity.Id == this.QuestionId);
        }
        
        private void AttachUserAnswers(UserAnswer entity)
        {
            entity.Problem = this;
        }
        
        private void DetachUserAnswers(UserAnswer entity)
        {
            entity.Problem = null;
        }
        
        /// <summary>
        /// UserAnswers membership is decided by key only, by comparing ProblemId with this Id.
        /// </summary>
        private bool FilterUserAnswers(UserAnswer entity)
        {
            return (entity.ProblemId == this.Id);
        }
        /// <summary>
        /// Returns the boxed Id, the identity the entity infrastructure uses to tell Problem
        /// instances apart.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}
