namespace Imtihan.Web
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'UserAnswer' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Imtihan.Web")]
    public sealed partial class UserAnswer : Entity
    {
        #region Extensibility
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Partial hooks around the foreign-key changes. When no other part of the class gives one
        /// a body, its call does nothing.
        /// </summary>
        partial void OnAnswerIdChanging(Nullable<System.Guid> value);
        partial void OnAnswerIdChanged();
        partial void OnProblemIdChanging(System.Guid value);
        partial void OnProblemIdChanged();
        partial void OnUserIdChanging(string value);
        partial void OnUserIdChanged();
        #endregion
        
        #region Factory Method
        #endregion
        
        #region Constructor
    
        /// <summary>
        /// Initializes a new instance of the <see cref="UserAnswer"/> class.
        /// </summary>
        public UserAnswer()
        {
            this.OnCreated();
        }
        #endregion

        #region Entity Properties

        /// <summary>
        /// Gets or sets the 'Answer' value.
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
                // Reading Answer through the getter creates _answer if needed, so the
                // _answer.Entity writes below never see a null reference.
                if ((this.Answer != value))
                {
                    this.ValidateProperty("Answer", value);
                    var previousValue = this.Answer;
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old answer's collection is touched.
                        // The new reference is stored before the new collection is touched. Any
                        // callback from those collections therefore finds this side already
                        // updated.
                        this._answer.Entity = null;
                        previousValue.UserAnswers.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.AnswerId = value.Id;
                    }
                    else
                    {
                        // AnswerId is nullable, so clearing the reference leaves no answer id at
                        // all.
                        this.AnswerId = default(Nullable<System.Guid>);
                    }
                    this._answer.Entity = value;
                    if ((value != null))
                    {
                        value.UserAnswers.Add(this);
                    }
                    this.RaisePropertyChanged("Answer");
                }
            }
        }
        private EntityRef<Answer> _answer;

        /// <summary>
        /// Gets or sets the 'AnswerId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<System.Guid> AnswerId
        {
            get
            {
                return this._answerId;
            }
            set
            {
                // A null AnswerId means no Answer is linked, and it is a valid state.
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
        private System.Nullable<System.Guid> _answerId;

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
                // The key is stored with RaisePropertyChanged only and is editable only for its
                // initial value.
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
        /// Gets or sets the 'Problem' value.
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
                // The getter creates _problem on first use before the setter writes to it.
                if ((this.Problem != value))
                {
                    this.ValidateProperty("Problem", value);
                    var previousValue = this.Problem;
                    if ((previousValue != null))
                    {
                        this._problem.Entity = null;
                        previousValue.UserAnswers.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.ProblemId = value.Id;
                    }
                    else
                    {
                        // ProblemId is not nullable, so clearing the problem writes Guid.Empty
                        // rather than null.
                        this.ProblemId = default(System.Guid);
                    }
                    this._problem.Entity = value;
                    if ((value != null))
                    {
                        value.UserAnswers.Add(this);
                    }
                    this.RaisePropertyChanged("Problem");
                }
            }
        }
        private EntityRef<Problem> _problem;

        /// <summary>
        /// Gets or sets the 'ProblemId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Guid ProblemId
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
        private System.Guid _problemId;

        /// <summary>
        /// Gets or sets the 'User' value.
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
                if ((this.User != value))
                {
                    this.ValidateProperty("User", value);
                    var previousValue = this.User;
                    if ((previousValue != null))
                    {
                        // User.DetachUserAnswers sets User back to null. Because _user.Entity is
                        // already null, that nested set sees no change and returns at once.
                        this._user.Entity = null;
                        previousValue.UserAnswers.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.UserId = value.Id;
                    }
                    else
                    {
                        // Clearing the user sets UserId to null.
                        this.UserId = default(string);
                    }
                    // User.AttachUserAnswers sets User to this same value. Because _user.Entity
                    // already holds it, that nested set is a no-op rather than a recursion.
                    this._user.Entity = value;
                    if ((value != null))
                    {
                        value.UserAnswers.Add(this);
                    }
                    this.RaisePropertyChanged("User");
                }
            }
        }
        private EntityRef<User> _user;

        /// <summary>
        /// Gets or sets the 'UserId' value.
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
                    // UserId must be non-empty and at most 50 characters, matching User.Id.
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                    this.OnUserIdChanged();
                }
            }
        }
        private string _userId;
        #endregion
        #region Foreign Key Filters

        /// <summary>
        /// The 'Answer' filter behavior.  This method determines how to test whether a given UserAnswer instance matches a given Answer instance.
        /// </summary>
        /// <param name="entity">The Answer argument to test.</param>
        /// <returns>True if the current instance should be added to the UserAnswers EntityCollection of the provided Answer entity.</returns>
        private bool FilterAnswer(Answer entity)
        {
            // A null AnswerId matches no Answer, so an unlinked answer appears in no Answer's
            // collection.
            if (AnswerId is Guid EdmValue)
            {
            	return ((entity.Id == EdmValue));
            }
            return false;
        }

        /// <summary>
        /// The 'Problem' filter behavior.  This method determines how to test whether a given UserAnswer instance matches a given Problem instance.
        /// </summary>
        /// <param name="entity">The Problem argument to test.</param>
        /// <returns>True if the current instance should be added to the UserAnswers EntityCollection of the provided Problem entity.</returns>
        private bool FilterProblem(Problem entity)
        {
            // An unset ProblemId of Guid.Empty matches only a Problem whose Id is also Guid.Empty.
            return ((entity.Id == this.ProblemId));
        }

        /// <summary>
        /// The 'User' filter behavior.  This method determines how to test whether a given UserAnswer instance matches a given User instance.
        /// </summary>
        /// <param name="entity">The User argument to test.</param>
        /// <returns>True if the current instance should be added to the UserAnswers EntityCollection of the provided User entity.</returns>
        private bool FilterUser(User entity)
        {
            // The ordinal, case-sensitive string match is the same one User.FilterUserAnswers
            // applies from the other side.
            return ((entity.Id == this.UserId));
        }
        #endregion
        
        #region Change Tracking
    
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The Guid key is the identity. Every new answer shares Guid.Empty until Id is
            // assigned.
            return this._id;
        }
        #endregion
    }
    
    #region Child Property Setters
    #endregion
}
