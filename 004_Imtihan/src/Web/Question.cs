/*
 * Defines the Question entity: a Guid key, a required Sentence, and a collection of the Problems
 * that point to it through QuestionId. The collection's attach and detach callbacks go through
 * Problem.Question, so adding or removing a Problem here also rewrites that Problem's QuestionId.
 * Setters follow the same hook, notice, validate and assign sequence as the other entities.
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
    public sealed partial class Question : Entity
    {
        private Guid _id;
        
        /// <summary>
        /// Built on the first read of Problems.
        /// </summary>
        private EntityCollection<Problem> _problems;
        
        private string _sentence;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        partial void OnIdChanging(Guid value);
        partial void OnIdChanged();
        partial void OnSentenceChanging(string value);
        partial void OnSentenceChanged();
        #endregion
        
        public Question()
        {
            this.OnCreated();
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
                    // Id raises PropertyChanged only, so key changes bypass the data-member
                    // tracking notices that Sentence uses.
                    this.OnIdChanging(value);
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the Problems.
        /// </summary>
        [Association("Question_Problem", "Id", "QuestionId")]
        [XmlIgnore()]
        public EntityCollection<Problem> Problems
        {
            get
            {
                if ((this._problems == null))
                {
                    // FilterProblems picks members by key; AttachProblems and DetachProblems keep
                    // each Problem's reference and key in step with this collection.
                    this._problems = new EntityCollection<Problem>(this, "Problems", this.FilterProblems, this.AttachProblems, this.DetachProblems);
                }
                return this._problems;
            }
        }
        
        /// <summary>
        /// Because of Required, both null and, under the attribute's default, an empty string fail
        /// validation.
        /// </summary>
        [DataMember()]
        [Required()]
        public string Sentence
        {
            get
            {
                return this._sentence;
            }
            set
            {
                if ((this._sentence != value))
                {
                    this.OnSentenceChanging(value);
                    this.RaiseDataMemberChanging("Sentence");
                    this.ValidateProperty("Sentence", value);
                    this._sentence = value;
                    this.RaiseDataMemberChanged("Sentence");
                    this.OnSentenceChanged();
                }
            }
        }
        
        private void AttachProblems(Problem entity)
        {
            // Sets Problem.Question, whose setter writes that problem's QuestionId to this Id.
            entity.Question = this;
        }
        
        private void DetachProblems(Problem entity)
        {
            // Clearing Problem.Question resets that problem's QuestionId to the default Guid.
            entity.Question = null;
        }
        
        /// <summary>
        /// A Problem belongs here exactly when its QuestionId equals this Id.
        /// </summary>
        private bool FilterProblems(Problem entity)
        {
            return (entity.QuestionId == this.Id);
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
