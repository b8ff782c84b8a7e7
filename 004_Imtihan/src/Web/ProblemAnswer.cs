/*
 * Defines the ProblemAnswer entity, which joins one Problem to one Answer and carries an optional
 * IsAnswer flag. Both references use the same setter order as Problem's references: write the Guid
 * key, set the EntityRef, take this item out of the old parent's ProblemAnswers, and add it to the
 * new parent's. The Problem side is the counterpart of Problem.ProblemAnswers, whose attach and
 * detach callbacks call back into this class's Problem setter. FilterAnswer and FilterProblem find
 * parents by comparing their Id with the stored keys.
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
    public sealed partial class ProblemAnswer : Entity
    {
        /// <summary>
        /// Created in the Answer getter with FilterAnswer; null until Answer is first used.
        /// </summary>
        private EntityRef<Answer> _answer;
        
        private Guid _answerId;
        
        private Guid _id;
        
        /// <summary>
        /// Nullable flag, so null, true and false are three distinct stored states, and any move
        /// between two of them runs the full setter sequence.
        /// </summary>
        private System.Nullable<bool> _isAnswer;
        
        private EntityRef<Problem> _problem;
        
        private Guid _problemId;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        partial void OnAnswerIdChanging(Guid value);
        partial void OnAnswerIdChanged();
        partial void OnIdChanging(Guid value);
        partial void OnIdChanged();
        partial void OnIsAnswerChanging(System.Nullable<bool> value);
        partial void OnIsAnswerChanged();
        partial void OnProblemIdChanging(Guid value);
        partial void OnProblemIdChanged();
        #endregion
        
        public ProblemAnswer()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the Answer.
        /// </summary>
        [Association("Answer_ProblemAnswer", "AnswerId", "Id", IsForeignKey=true)]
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
                // Reading through the getter builds the EntityRef first, so the writes to
                // _answer.Entity below cannot hit a null field.
                Answer previous = this.Answer;
                if ((previous != value))
                {
                    this.ValidateProperty("Answer", value);
                    // Clears the reference first, then removes this item from the old answer's
                    // ProblemAnswers.
                    if ((previous != null))
                    {
                        this._answer.Entity = null;
                        previous.ProblemAnswers.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is set before the reference so that FilterAnswer agrees with the
                        // new target; assigning an Answer with Id G leaves AnswerId equal to G.
                        this.AnswerId = value.Id;
                    }
                    else
                    {
                        // Because the key is not nullable, an unlinked ProblemAnswer carries the
                        // default Guid rather than null.
                        this.AnswerId = default(Guid);
                    }
                    this._answer.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new answer's ProblemAnswers only after the key and the
                        // reference already agree.
                        value.ProblemAnswers.Add(this);
                    }
                    this.RaisePropertyChanged("Answer");
                }
            }
        }
        
        /// <summary>
        /// The Answer setter writes this key; RoundtripOriginal keeps its original value with the
        /// change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Guid AnswerId
        {
            get
            {
                return this._answerId;
            }
            set
            {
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
                    // Id changes raise PropertyChanged only, not the data-member changing/changed
                    // pair that the other properties use.
                    this.OnIdChanging(value);
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<bool> IsAnswer
        {
            get
            {
                return this._isAnswer;
            }
            set
            {
                // Lifted comparison on bool?: null to false counts as a change, while null to null
                // does not.
                if ((this._isAnswer != value))
                {
                    this.OnIsAnswerChanging(value);
                    this.RaiseDataMemberChanging("IsAnswer");
                    this.ValidateProperty("IsAnswer", value);
                    this._isAnswer = value;
                    this.RaiseDataMemberChanged("IsAnswer");
                    this.OnIsAnswerChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Problem.
        /// </summary>
        [Association("Problem_ProblemAnswer", "ProblemId", "Id", IsForeignKey=true)]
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
                // Follows the same order as Answer; removing from the old Problem's ProblemAnswers
                // runs Problem.DetachProblemAnswers, which assigns this Problem to null against a
                // reference that is already cleared.
                Problem previous = this.Problem;
                if ((previous != value))
                {
                    this.ValidateProperty("Problem", value);
                    if ((previous != null))
                    {
                        this._problem.Entity = null;
                        previous.ProblemAnswers.Remove(this);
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
                        // Problem.AttachProblemAnswers assigns this Problem back to value; the
                        // setter finds them equal and stops, so the add does not recurse.
                        value.ProblemAnswers.Add(this);
                    }
                    this.RaisePropertyChanged("Problem");
                }
            }
        }
        
        /// <summary>
        /// Key for Problem, written by the Problem setter; Problem.FilterProblemAnswers compares it
        /// with the parent's Id to decide membership.
        /// </summary>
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
        /// Matches the Answer whose Id equals AnswerId.
        /// </summary>
        private bool FilterAnswer(Answer entity)
        {
            return (entity.Id == this.AnswerId);
        }
        
        /// <summary>
        /// Matches the Problem whose Id equals ProblemId; used by the EntityRef that the Problem
        /// getter builds.
        /// </summary>
        private bool FilterProblem(Problem entity)
        {
            return (entity.Id == this.ProblemId);
        }
        /// <summary>
        /// Returns the boxed Id, so two ProblemAnswer instances with the same Id share one
        /// identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}
