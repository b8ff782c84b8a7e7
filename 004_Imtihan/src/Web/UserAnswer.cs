/*
 * Defines the UserAnswer entity, which records one User's response to one Problem and, optionally,
 * the Answer chosen. It holds three references, each built lazily with a key-comparing filter and
 * kept in step with its key by the setters. The keys differ in type: AnswerId is a nullable Guid,
 * ProblemId a Guid and UserId a string, so clearing each reference resets its key to null, the
 * default Guid and null respectively. The Problem and User sides are the counterparts of
 * Problem.UserAnswers and User.UserAnswers, whose callbacks call back into these setters.
 */
namespace Imtihan.Web
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Imtihan.Web")]
    public sealed partial class UserAnswer : Entity
    {
        private EntityRef<Answer> _answer;
        
        /// <summary>
        /// Null when no Answer is linked; the Answer setter writes it.
        /// </summary>
        private global::System.Nullable<Guid> _answerId;
        
        private Guid _id;
        
        private EntityRef<Problem> _problem;
        
        private Guid _problemId;
        
        private EntityRef<User> _user;
        
        /// <summary>
        /// String key compared with User.Id, marked Required and capped at 50 characters.
        /// </summary>
        private string _userId;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        partial void OnAnswerIdChanging(global::System.Nullable<Guid> value);
        partial void OnAnswerIdChanged();
        partial void OnIdChanging(Guid value);
        partial void OnIdChanged();
        partial void OnProblemIdChanging(Guid value);
        partial void OnProblemIdChanged();
        partial void OnUserIdChanging(string value);
        partial void OnUserIdChanged();
        #endregion
        
        public UserAnswer()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the Answer.
        /// </summary>
        [Association("Answer_UserAnswer", "AnswerId", "Id", IsForeignKey=true)]
        [XmlIgnore()]
        public Answer Answer
        {
            get
            {
                if ((this._answer == null))
                {
                    this._answer = new EntityRef<Answer>(this, "Answer", this.FilterAnswer);
                }
                return this._answer.Entity;
            }
            set
            {
                // Reading through the getter makes sure _answer exists before its Entity is
                // written below.
                Answer previous = this.Answer;
                if ((previous != value))
                {
                    this.ValidateProperty("Answer", value);
                    if ((previous != null))
                    {
                        this._answer.Entity = null;
                        previous.UserAnswers.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Wraps value.Id in a nullable, so for an Answer with Id G, AnswerId
                        // becomes G and HasValue is true.
                        this.AnswerId = new global::System.Nullable<Guid>(value.Id);
                    }
                    else
                    {
                        // The default of Guid? is null, so clearing the Answer leaves AnswerId
                        // empty instead of holding the default Guid that ProblemId uses.
                        this.AnswerId = default(global::System.Nullable<Guid>);
                    }
                    this._answer.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new Answer's UserAnswers only after the key and the reference
                        // agree.
                        value.UserAnswers.Add(this);
                    }
                    this.RaisePropertyChanged("Answer");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public global::System.Nullable<Guid> AnswerId
        {
            get
            {
                return this._answerId;
            }
            set
            {
                // Lifted comparison: null to null is no change, while null to a value or back is.
                if ((this._answerId != value))
                {
                    this.OnAnswerIdChanging(value);
                    this.RaiseDataMemberChanging("AnswerId");
                    this.ValidateProperty("AnswerId", value);
                    this._answerId = value;
                    this.RaiseDataMemberChanged("AnswerId");
                    this.OnAnswerIdChanged();
                }
            }
        }
        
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
                    // Id raises PropertyChanged only, without the data-member tracking notices.
                    this.OnIdChanging(value);
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Problem.
        /// </summary>
        [Association("Problem_UserAnswer", "ProblemId", "Id", IsForeignKey=true)]
        [XmlIgnore()]
        public Problem Problem
        {
            get
            {
                if ((this._problem == null))
                {
                    this._problem = new EntityRef<Problem>(this, "Problem", this.FilterProblem);
                }
                return this._problem.Entity;
            }
            set
            {
                // Follows the same order as Answer; removing from the old Problem's UserAnswers
                // runs Problem.DetachUserAnswers, which assigns this Problem to null against a
                // reference that is already cleared.
                Problem previous = this.Problem;
                if ((previous != value))
                {
                    this.ValidateProperty("Problem", value);
                    if ((previous != null))
                    {
                        this._problem.Entity = null;
                        previous.UserAnswers.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.ProblemId = value.Id;
                    }
                    else
                    {
                        this.ProblemId = default(Guid);
                    }
                    this._problem.Entity = value;
                    if ((value != null))
                    {
                        // Problem.AttachUserAnswers assigns this Problem to value again; the
                        // setter finds them equal and returns.
                        value.UserAnswers.Add(this);
                    }
                    this.RaisePropertyChanged("Problem");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Guid ProblemId
        {
            get
            {
                return this._problemId;
            }
            set
            {
                if ((this._problemId != value))
                {
                    this.OnProblemIdChanging(value);
                    this.RaiseDataMemberChanging("ProblemId");
                    this.ValidateProperty("ProblemId", value);
                    this._problemId = value;
                    this.RaiseDataMemberChanged("ProblemId");
                    this.OnProblemIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the User.
        /// </summary>
        [Association("User_UserAnswer", "UserId", "Id", IsForeignKey=true)]
        [XmlIgnore()]
        public User User
        {
            get
            {
                if ((this._user == null))
                {
                    this._user = new EntityRef<User>(this, "User", this.FilterUser);
                }
                return this._user.Entity;
            }
            set
            {
                // Follows the same order for User, and the old User's UserAnswers loses this item
                // through User.DetachUserAnswers.
                User previous = this.User;
                if ((previous != value))
                {
                    this.ValidateProperty("User", value);
                    if ((previous != null))
                    {
                        this._user.Entity = null;
                        previous.UserAnswers.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.UserId = value.Id;
                    }
                    else
                    {
                        // Clearing User sets the string key to null, where the Guid key for
                        // Problem falls back to its default.
                        this.UserId = null;
                    }
                    this._user.Entity = value;
                    if ((value != null))
                    {
                        // User.AttachUserAnswers sets User back to value, and the equality check
                        // makes that a no-op.
                        value.UserAnswers.Add(this);
                    }
                    this.RaisePropertyChanged("User");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 50 characters, mirroring User.Id; the User setter writes it.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string UserId
        {
            get
            {
                return this._userId;
            }
            set
            {
                if ((this._userId != value))
                {
                    this.OnUserIdChanging(value);
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                    this.OnUserIdChanged();
                }
            }
        }
        private bool FilterAnswer(Answer entity)
        {
            // Compares a Guid with a Guid?: when AnswerId is null, the result is false for every
            // Answer, so none matches.
            return (entity.Id == this.AnswerId);
        }
        
        private bool FilterProblem(Problem entity)
        {
            // Matches the Problem whose Id equals ProblemId.
            return (entity.Id == this.ProblemId);
        }
        
        private bool FilterUser(User entity)
        {
            // Uses ordinal string equality, so letter case must match User.Id exactly.
            return (entity.Id == this.UserId);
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
