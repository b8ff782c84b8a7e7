namespace Imtihan.Web
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'ImtihanDomainService' DomainService.
    /// </summary>
    public sealed class ImtihanDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImtihanDomainContext"/> class.
        /// </summary>
        public ImtihanDomainContext() : 
                this(new WebDomainClient<IImtihanDomainServiceContract>(new System.Uri("Imtihan-Web-ImtihanDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ImtihanDomainContext"/> class with the
        /// specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public ImtihanDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IImtihanDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ImtihanDomainContext"/> class with the
        /// specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this context.</param>
        public ImtihanDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Answer"/> entities that can be added, modified or deleted.
        /// </summary>
        public EntitySet<Answer> Answers {
            get {
                // GetEntitySet finds the set by entity type. The type must be registered in
                // ImtihanDomainContextEntityContainer, or this throws.
                return base.EntityContainer.GetEntitySet<Answer>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="AssessmentCategory"/> entities that can be added, modified or deleted.
        /// </summary>
        public EntitySet<AssessmentCategory> AssessmentCategories {
            get {
                return base.EntityContainer.GetEntitySet<AssessmentCategory>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Assessment"/> entities that can be added, modified or deleted.
        /// </summary>
        public EntitySet<Assessment> Assessments {
            get {
                return base.EntityContainer.GetEntitySet<Assessment>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="AssessmentSchedule"/> entities that can be added, modified or deleted.
        /// </summary>
        public EntitySet<AssessmentSchedule> AssessmentSchedules {
            get {
                return base.EntityContainer.GetEntitySet<AssessmentSchedule>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Category"/> entities that can be added, modified or deleted.
        /// </summary>
        public EntitySet<Category> Categories {
            get {
                return base.EntityContainer.GetEntitySet<Category>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ProblemAnswer"/> entities that can be added, modified or deleted.
        /// </summary>
        public EntitySet<ProblemAnswer> ProblemAnswers {
            get {
                return base.EntityContainer.GetEntitySet<ProblemAnswer>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Problem"/> entities that can be added, modified or deleted.
        /// </summary>
        public EntitySet<Problem> Problems {
            get {
                return base.EntityContainer.GetEntitySet<Problem>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Question"/> entities that can be added, modified or deleted.
        /// </summary>
        public EntitySet<Question> Questions {
            get {
                return base.EntityContainer.GetEntitySet<Question>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Role"/> entities that can be added, modified or deleted.
        /// </summary>
        public EntitySet<Role> Roles {
            get {
                return base.EntityContainer.GetEntitySet<Role>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="UserAnswer"/> entities that can be added, modified or deleted.
        /// </summary>
        public EntitySet<UserAnswer> UserAnswers
        {
            get
            {
                return base.EntityContainer.GetEntitySet<UserAnswer>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="UserAssessmentSchedule"/> entities that can be added, modified or deleted.
        /// </summary>
        public EntitySet<UserAssessmentSchedule> UserAssessmentSchedules
        {
            get
            {
                return base.EntityContainer.GetEntitySet<UserAssessmentSchedule>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="UserRole"/> entities that can be added, modified or deleted.
        /// </summary>
        public EntitySet<UserRole> UserRoles {
            get {
                return base.EntityContainer.GetEntitySet<UserRole>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="User"/> entities that can be added, modified or deleted.
        /// </summary>
        public EntitySet<User> Users {
            get {
                return base.EntityContainer.GetEntitySet<User>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Answer}"/> that can be used to invoke the 'GetAnswerByProblemId' query.
        /// </summary>
        /// <param name="problemId">The value for the 'problemId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{Answer}"/> instance that can be further composed and executed to load the query results.</returns>
        public EntityQuery<Answer> GetAnswerByProblemIdQuery(global::System.Guid problemId) {
            // The dictionary keys must match the server method's parameter names exactly. A
            // renamed or misspelled key is not caught here and only fails once the query runs.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("problemId", problemId);
            // ValidateMethod looks up this class's own method by the name given and checks the
            // values against that method's validation attributes. If the C# method is renamed and
            // this string is not, validation breaks.
            this.ValidateMethod("GetAnswerByProblemIdQuery", parameters);
            // The last two arguments are hasSideEffects = false and isComposable = true. Because
            // of that, the query is sent as an HTTP GET, matching the WebGet attribute on the
            // contract. The caller can also add Where, OrderBy, Skip or Take, which are evaluated
            // on the server.
            return base.CreateQuery<Answer>("GetAnswerByProblemId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Answer}"/> that can be used to invoke the 'GetAnswers' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Answer}"/> instance that can be further composed and executed to load the query results.</returns>
        public EntityQuery<Answer> GetAnswersQuery() {
            // Queries without parameters pass null rather than an empty dictionary, both for
            // validation and for the request.
            this.ValidateMethod("GetAnswersQuery", null);
            // Loading this query through Load merges the results into the Answers set. Entities
            // that are already tracked keep their local changes unless a different LoadBehavior is
            // chosen.
            return base.CreateQuery<Answer>("GetAnswers", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AssessmentCategory}"/> that can be used to invoke the 'GetAssessmentCategories' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{AssessmentCategory}"/> instance that can be further composed and executed to load the query results.</returns>
        public EntityQuery<AssessmentCategory> GetAssessmentCategoriesQuery() {
            this.ValidateMethod("GetAssessmentCategoriesQuery", null);
            return base.CreateQuery<AssessmentCategory>("GetAssessmentCategories", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Assessment}"/> that can be used to invoke the 'GetAssessments' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Assessment}"/> instance that can be further composed and executed to load the query results.</returns>
        public EntityQuery<Assessment> GetAssessmentsQuery() {
            this.ValidateMethod("GetAssessmentsQuery", null);
            return base.CreateQuery<Assessment>("GetAssessments", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{AssessmentSchedule}"/> that can be used to invoke the 'GetAssessmentSchedules' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{AssessmentSchedule}"/> instance that can be further composed and executed to load the query results.</returns>
        public EntityQuery<AssessmentSchedule> GetAssessmentSchedulesQuery()
        {
            this.ValidateMethod("GetAssessmentSchedulesQuery", null);
            return base.CreateQuery<AssessmentSchedule>("GetAssessmentSchedules", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Category}"/> that can be used to invoke the 'GetCategories' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Category}"/> instance that can be further composed and executed to load the query results.</returns>
        public EntityQuery<Category> GetCategoriesQuery() {
            this.ValidateMethod("GetCategoriesQuery", null);
            return base.CreateQuery<Category>("GetCategories", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ProblemAnswer}"/> that can be used to invoke the 'GetProblemAnswerByProblemId' query.
        /// </summary>
        /// <param name="problemId">The value for the 'problemId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{ProblemAnswer}"/> instance that can be further composed and executed to load the query results.</returns>
        public EntityQuery<ProblemAnswer> GetProblemAnswerByProblemIdQuery(global::System.Guid problemId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("problemId", problemId);
            this.ValidateMethod("GetProblemAnswerByProblemIdQuery", parameters);
            return base.CreateQuery<ProblemAnswer>("GetProblemAnswerByProblemId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ProblemAnswer}"/> that can be used to invoke the 'GetProblemAnswers' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{ProblemAnswer}"/> instance that can be further composed and executed to load the query results.</returns>
        public EntityQuery<ProblemAnswer> GetProblemAnswersQuery() {
            this.ValidateMethod("GetProblemAnswersQuery", null);
            return base.CreateQuery<ProblemAnswer>("GetProblemAnswers", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Problem}"/> that can be used to invoke the 'GetProblems' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Problem}"/> instance that can be further composed and executed to load the query results.</returns>
        public EntityQuery<Problem> GetProblemsQuery() {
            this.ValidateMethod("GetProblemsQuery", null);
            return base.CreateQuery<Problem>("GetProblems", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Question}"/> that can be used to invoke the 'GetQuestions' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Question}"/> instance that can be further composed and executed to load the query results.</returns>
        public EntityQuery<Question> GetQuestionsQuery() {
            this.ValidateMethod("GetQuestionsQuery", null);
            return base.CreateQuery<Question>("GetQuestions", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Question}"/> that can be used to invoke the 'GetQuestionSortedBySentence' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Question}"/> instance that can be further composed and executed to load the query results.</returns>
        public EntityQuery<Question> GetQuestionSortedBySentenceQuery() {
            this.ValidateMethod("GetQuestionSortedBySentenceQuery", null);
            // The server decides the sort order. Any OrderBy the caller adds is applied after it.
            return base.CreateQuery<Question>("GetQuestionSortedBySentence", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Role}"/> that can be used to invoke the 'GetRoles' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Role}"/> instance that can be further composed and executed to load the query results.</returns>
        public EntityQuery<Role> GetRolesQuery() {
            this.ValidateMethod("GetRolesQuery", null);
            return base.CreateQuery<Role>("GetRoles", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{UserAnswer}"/> that can be used to invoke the 'GetUserAnswerByProblemAndUserId' query.
        /// </summary>
        /// <param name="problemId">The value for the 'problemId' parameter of the query.</param>
        /// <param name="userId">The value for the 'userId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{UserAnswer}"/> instance that can be further composed and executed to load the query results.</returns>
        public EntityQuery<UserAnswer> GetUserAnswerByProblemAndUserIdQuery(global::System.Guid problemId, string userId)
        {
            // The order in which the parameters are added does not matter, because they are
            // matched by name. Only the key strings have to agree with the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("problemId", problemId);
            parameters.Add("userId", userId);
            this.ValidateMethod("GetUserAnswerByProblemAndUserIdQuery", parameters);
            // userId is a string. A null value is passed to the server as it is, and this method
            // does not check it.
            return base.CreateQuery<UserAnswer>("GetUserAnswerByProblemAndUserId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{UserAnswer}"/> that can be used to invoke the 'GetUserAnswers' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{UserAnswer}"/> instance that can be further composed and executed to load the query results.</returns>
        public EntityQuery<UserAnswer> GetUserAnswersQuery() {
            this.ValidateMethod("GetUserAnswersQuery", null);
            return base.CreateQuery<UserAnswer>("GetUserAnswers", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{UserAssessmentSchedule}"/> that can be used to invoke the 'GetUserAssessmentSchedules' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{UserAssessmentSchedule}"/> instance that can be further composed and executed to load the query results.</returns>
        public EntityQuery<UserAssessmentSchedule> GetUserAssessmentSchedulesQuery()
        {
            this.ValidateMethod("GetUserAssessmentSchedulesQuery", null);
            return base.CreateQuery<UserAssessmentSchedule>("GetUserAssessmentSchedules", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{UserRole}"/> that can be used to invoke the 'GetUserRoles' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{UserRole}"/> instance that can be further composed and executed to load the query results.</returns>
        public EntityQuery<UserRole> GetUserRolesQuery() {
            this.ValidateMethod("GetUserRolesQuery", null);
            return base.CreateQuery<UserRole>("GetUserRoles", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{User}"/> that can be used to invoke the 'GetUsers' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{User}"/> instance that can be further composed and executed to load the query results.</returns>
        public EntityQuery<User> GetUsersQuery() {
            this.ValidateMethod("GetUsersQuery", null);
            return base.CreateQuery<User>("GetUsers", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAssessmentSchedulesByAssessmentId' operation.
        /// </summary>
        /// <param name="assessmentId">The value for the 'assessmentId' parameter of the operation.</param>
        /// <param name="callback">The action to invoke when the operation completes.  May be null.</param>
        /// <param name="userState">A user-specified value that will be passed to the callback, if specified.</param>
        /// <returns>An <see cref="InvokeOperation{IEnumerable}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<List<AssessmentSchedule>> GetAssessmentSchedulesByAssessmentId(global::System.Guid assessmentId, Action<InvokeOperation<List<AssessmentSchedule>>> callback, object userState) {
            // Invoke operations pass hasSideEffects = true. As a result, the request is sent as a
            // POST, and the matching contract method has no WebGet attribute. If this flag is
            // changed, it no longer agrees with the contract.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("assessmentId", assessmentId);
            this.ValidateMethod("GetAssessmentSchedulesByAssessmentId", parameters);
            // The result is a plain list delivered through the callback. Unlike the query results,
            // these entities are not attached to the AssessmentSchedules set. Changes to them are
            // not tracked or submitted unless the caller attaches them.
            return this.InvokeOperation<List<AssessmentSchedule>>("GetAssessmentSchedulesByAssessmentId", typeof(List<AssessmentSchedule>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetAssessmentSchedulesByAssessmentId' operation.
        /// </summary>
        /// <param name="assessmentId">The value for the 'assessmentId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{IEnumerable}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<List<AssessmentSchedule>> GetAssessmentSchedulesByAssessmentId(global::System.Guid assessmentId) {
            // This overload takes no callback. The caller must watch the Completed event or the
            // IsComplete property of the returned operation before reading Value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("assessmentId", assessmentId);
            this.ValidateMethod("GetAssessmentSchedulesByAssessmentId", parameters);
            // The non-generic InvokeOperation returns the base type. The cast holds because the
            // return type passed in is List<AssessmentSchedule>.
            return ((InvokeOperation<List<AssessmentSchedule>>)(this.InvokeOperation("GetAssessmentSchedulesByAssessmentId", typeof(List<AssessmentSchedule>), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetUserAssessmentScheduleByAssessmentScheduleIdAndUserId' operation.
        /// </summary>
        /// <param name="assessmentScheduleId">The value for the 'assessmentScheduleId' parameter of the operation.</param>
        /// <param name="userId">The value for the 'userId' parameter of the operation.</param>
        /// <param name="callback">The action to invoke when the operation completes.  May be null.</param>
        /// <param name="userState">A user-specified value that will be passed to the callback, if specified.</param>
        /// <returns>An <see cref="InvokeOperation{UserAssessmentSchedule}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<UserAssessmentSchedule> GetUserAssessmentScheduleByAssessmentScheduleIdAndUserId(global::System.Guid assessmentScheduleId, string userId, Action<InvokeOperation<UserAssessmentSchedule>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("assessmentScheduleId", assessmentScheduleId);
            parameters.Add("userId", userId);
            this.ValidateMethod("GetUserAssessmentScheduleByAssessmentScheduleIdAndUserId", parameters);
            // When no match exists, the operation completes with whatever the server returns,
            // possibly null. Callers should check Value before using it.
            return this.InvokeOperation<UserAssessmentSchedule>("GetUserAssessmentScheduleByAssessmentScheduleIdAndUserId", typeof(UserAssessmentSchedule), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetUserAssessmentScheduleByAssessmentScheduleIdAndUserId' operation.
        /// </summary>
        /// <param name="assessmentScheduleId">The value for the 'assessmentScheduleId' parameter of the operation.</param>
        /// <param name="userId">The value for the 'userId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{UserAssessmentSchedule}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<UserAssessmentSchedule> GetUserAssessmentScheduleByAssessmentScheduleIdAndUserId(global::System.Guid assessmentScheduleId, string userId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("assessmentScheduleId", assessmentScheduleId);
            parameters.Add("userId", userId);
            this.ValidateMethod("GetUserAssessmentScheduleByAssessmentScheduleIdAndUserId", parameters);
            return ((InvokeOperation<UserAssessmentSchedule>)(this.InvokeOperation("GetUserAssessmentScheduleByAssessmentScheduleIdAndUserId", typeof(UserAssessmentSchedule), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetUserAssessmentSchedulesByAssessmentScheduleId' operation.
        /// </summary>
        /// <param name="assessmentScheduleId">The value for the 'assessmentScheduleId' parameter of the operation.</param>
        /// <param name="callback">The action to invoke when the operation completes.  May be null.</param>
        /// <param name="userState">A user-specified value that will be passed to the callback, if specified.</param>
        /// <returns>An <see cref="InvokeOperation{IEnumerable}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<List<UserAssessmentSchedule>> GetUserAssessmentSchedulesByAssessmentScheduleId(global::System.Guid assessmentScheduleId, Action<InvokeOperation<List<UserAssessmentSchedule>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("assessmentScheduleId", assessmentScheduleId);
            this.ValidateMethod("GetUserAssessmentSchedulesByAssessmentScheduleId", parameters);
            // The returned list is detached from the context, just like the other invoke results.
            // Loading GetUserAssessmentSchedulesQuery instead fills the tracked set.
            return this.InvokeOperation<List<UserAssessmentSchedule>>("GetUserAssessmentSchedulesByAssessmentScheduleId", typeof(List<UserAssessmentSchedule>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetUserAssessmentSchedulesByAssessmentScheduleId' operation.
        /// </summary>
        /// <param name="assessmentScheduleId">The value for the 'assessmentScheduleId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{IEnumerable}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<List<UserAssessmentSchedule>> GetUserAssessmentSchedulesByAssessmentScheduleId(global::System.Guid assessmentScheduleId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("assessmentScheduleId", assessmentScheduleId);
            this.ValidateMethod("GetUserAssessmentSchedulesByAssessmentScheduleId", parameters);
            return ((InvokeOperation<List<UserAssessmentSchedule>>)(this.InvokeOperation("GetUserAssessmentSchedulesByAssessmentScheduleId", typeof(List<UserAssessmentSchedule>), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetUserByIdAndPassword' operation.
        /// </summary>
        /// <param name="id">The value for the 'id' parameter of the operation.</param>
        /// <param name="password">The value for the 'password' parameter of the operation.</param>
        /// <param name="callback">The action to invoke when the operation completes.  May be null.</param>
        /// <param name="userState">A user-specified value that will be passed to the callback, if specified.</param>
        /// <returns>An <see cref="InvokeOperation{User}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<User> GetUserByIdAndPassword(string id, string password, Action<InvokeOperation<User>> callback, object userState) {
            // The id and password go into the request parameters as given. No hashing or trimming
            // is done on this side.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            parameters.Add("password", password);
            this.ValidateMethod("GetUserByIdAndPassword", parameters);
            // With hasSideEffects set to true, the values travel in a POST body rather than in the
            // query string of a GET. The contract method has no WebGet attribute, so this flag and
            // the contract must stay in agreement.
            return this.InvokeOperation<User>("GetUserByIdAndPassword", typeof(User), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetUserByIdAndPassword' operation.
        /// </summary>
        /// <param name="id">The value for the 'id' parameter of the operation.</param>
        /// <param name="password">The value for the 'password' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{User}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<User> GetUserByIdAndPassword(string id, string password) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            parameters.Add("password", password);
            this.ValidateMethod("GetUserByIdAndPassword", parameters);
            // Value is only meaningful once the operation has completed without HasError. A server
            // failure is reported through Error as a DomainServiceFault-based exception, not by
            // throwing here.
            return ((InvokeOperation<User>)(this.InvokeOperation("GetUserByIdAndPassword", typeof(User), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetUserRolesByUserId' operation.
        /// </summary>
        /// <param name="userId">The value for the 'userId' parameter of the operation.</param>
        /// <param name="callback">The action to invoke when the operation completes.  May be null.</param>
        /// <param name="userState">A user-specified value that will be passed to the callback, if specified.</param>
        /// <returns>An <see cref="InvokeOperation{IEnumerable}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<List<Role>> GetUserRolesByUserId(string userId, Action<InvokeOperation<List<Role>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            this.ValidateMethod("GetUserRolesByUserId", parameters);
            // The roles come back as a detached list. They are separate objects from any Role
            // instances already loaded into the Roles set.
            return this.InvokeOperation<List<Role>>("GetUserRolesByUserId", typeof(List<Role>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetUserRolesByUserId' operation.
        /// </summary>
        /// <param name="userId">The value for the 'userId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{IEnumerable}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<List<Role>> GetUserRolesByUserId(string userId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            this.ValidateMethod("GetUserRolesByUserId", parameters);
            return ((InvokeOperation<List<Role>>)(this.InvokeOperation("GetUserRolesByUserId", typeof(List<Role>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The base DomainContext calls this once to build its container. Every EntitySet property
        /// above depends on the type being registered there.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new ImtihanDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Holds the collections of entities currently tracked by this <see cref="ImtihanDomainContext"/> instance.
        /// </summary>
        internal sealed class ImtihanDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Every entity type that a query or invoke can return, or that the server can include
            /// as an associated entity, needs a set here. A missing type makes loads and
            /// GetEntitySet fail at run time.
            /// </summary>
            public ImtihanDomainContextEntityContainer() {
                // EntitySetOperations.All allows add, edit and remove on the client. SubmitChanges
                // sends those changes through the contract's SubmitChanges operation. The server
                // must also expose insert, update and delete methods for each type, or the submit
                // is rejected.
                this.CreateEntitySet<Answer>(EntitySetOperations.All);
                this.CreateEntitySet<Assessment>(EntitySetOperations.All);
                this.CreateEntitySet<AssessmentCategory>(EntitySetOperations.All);
                this.CreateEntitySet<AssessmentSchedule>(EntitySetOperations.All);
                this.CreateEntitySet<Category>(EntitySetOperations.All);
                this.CreateEntitySet<Problem>(EntitySetOperations.All);
                this.CreateEntitySet<ProblemAnswer>(EntitySetOperations.All);
                this.CreateEntitySet<Question>(EntitySetOperations.All);
                this.CreateEntitySet<Role>(EntitySetOperations.All);
                this.CreateEntitySet<User>(EntitySetOperations.All);
                this.CreateEntitySet<UserAnswer>(EntitySetOperations.All);
                this.CreateEntitySet<UserAssessmentSchedule>(EntitySetOperations.All);
                this.CreateEntitySet<UserRole>(EntitySetOperations.All);
            }
        }
        
        /// <summary>
        /// This contract mirrors the server's service. The Action and ReplyAction strings must
        /// match the server's operation names exactly, so any change on one side needs the same
        /// change on the other.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IImtihanDomainServiceContract {
            
            /// <summary>
            /// Each operation follows the Begin/End asynchronous pattern, as Silverlight requires.
            /// WebGet lets composable queries be sent as HTTP GET with their query options in the
            /// URL.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/GetAnswerByProblemId", ReplyAction="http://tempuri.org/ImtihanDomainService/GetAnswerByProblemIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/GetAnswerByProblemIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAnswerByProblemId(System.Guid problemId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query operations return QueryResult, which carries the entities and any included
            /// related entities. Those are merged into the sets of the container.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Answer> EndGetAnswerByProblemId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/GetAnswers", ReplyAction="http://tempuri.org/ImtihanDomainService/GetAnswersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/GetAnswersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAnswers(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Answer> EndGetAnswers(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/GetAssessmentCategories", ReplyAction="http://tempuri.org/ImtihanDomainService/GetAssessmentCategoriesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/GetAssessmentCategoriesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAssessmentCategories(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<AssessmentCategory> EndGetAssessmentCategories(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/GetAssessments", ReplyAction="http://tempuri.org/ImtihanDomainService/GetAssessmentsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/GetAssessmentsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAssessments(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Assessment> EndGetAssessments(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/GetAssessmentSchedules", ReplyAction="http://tempuri.org/ImtihanDomainService/GetAssessmentSchedulesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/GetAssessmentSchedulesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAssessmentSchedules(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<AssessmentSchedule> EndGetAssessmentSchedules(System.IAsyncResult result);
            
            /// <summary>
            /// No WebGet attribute here, so the operation uses POST. This matches the
            /// hasSideEffects = true flag passed by the context.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/GetAssessmentSchedulesByAssessmentId", ReplyAction="http://tempuri.org/ImtihanDomainService/GetAssessmentSchedulesByAssessmentIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/GetAssessmentSchedulesByAssessmentIdDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAssessmentSchedulesByAssessmentId(System.Guid assessmentId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The result is a bare list rather than a QueryResult, so nothing is merged into the
            /// entity container.
            /// </summary>
            System.Collections.Generic.List<AssessmentSchedule> EndGetAssessmentSchedulesByAssessmentId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/GetCategories", ReplyAction="http://tempuri.org/ImtihanDomainService/GetCategoriesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/GetCategoriesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCategories(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Category> EndGetCategories(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/GetProblemAnswerByProblemId", ReplyAction="http://tempuri.org/ImtihanDomainService/GetProblemAnswerByProblemIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/GetProblemAnswerByProblemIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetProblemAnswerByProblemId(System.Guid problemId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ProblemAnswer> EndGetProblemAnswerByProblemId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/GetProblemAnswers", ReplyAction="http://tempuri.org/ImtihanDomainService/GetProblemAnswersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/GetProblemAnswersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetProblemAnswers(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ProblemAnswer> EndGetProblemAnswers(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/GetProblems", ReplyAction="http://tempuri.org/ImtihanDomainService/GetProblemsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/GetProblemsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetProblems(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Problem> EndGetProblems(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/GetQuestions", ReplyAction="http://tempuri.org/ImtihanDomainService/GetQuestionsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/GetQuestionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetQuestions(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Question> EndGetQuestions(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/GetQuestionSortedBySentence", ReplyAction="http://tempuri.org/ImtihanDomainService/GetQuestionSortedBySentenceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/GetQuestionSortedBySentenceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetQuestionSortedBySentence(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Question> EndGetQuestionSortedBySentence(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/GetRoles", ReplyAction="http://tempuri.org/ImtihanDomainService/GetRolesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/GetRolesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRoles(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Role> EndGetRoles(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ImtihanDomainService/GetUserAnswerByProblemAndUserId", ReplyAction = "http://tempuri.org/ImtihanDomainService/GetUserAnswerByProblemAndUserIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/ImtihanDomainService/GetUserAnswerByProblemAndUserIdDomainServiceF" +
                "ault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetUserAnswerByProblemAndUserId(System.Guid problemId, string userId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<UserAnswer> EndGetUserAnswerByProblemAndUserId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/GetUserAnswers", ReplyAction="http://tempuri.org/ImtihanDomainService/GetUserAnswersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/GetUserAnswersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetUserAnswers(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<UserAnswer> EndGetUserAnswers(System.IAsyncResult result);
            
            /// <summary>
            /// The Action strings are split with + only to keep the lines short. The joined value
            /// must still equal the full operation name.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/GetUserAssessmentScheduleByAssessment" +
                "ScheduleIdAndUserId", ReplyAction="http://tempuri.org/ImtihanDomainService/GetUserAssessmentScheduleByAssessmentScheduleIdA" +
                "ndUserIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/GetUserAssessmentScheduleByAssessmentScheduleIdA" +
                "ndUserIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetUserAssessmentScheduleByAssessmentScheduleIdAndUserId(System.Guid assessmentScheduleId, string userId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The return value is a single entity that may be null. It is not wrapped in a
            /// QueryResult.
            /// </summary>
            UserAssessmentSchedule EndGetUserAssessmentScheduleByAssessmentScheduleIdAndUserId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/GetUserAssessmentSchedules", ReplyAction="http://tempuri.org/ImtihanDomainService/GetUserAssessmentSchedulesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/GetUserAssessmentSchedulesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetUserAssessmentSchedules(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<UserAssessmentSchedule> EndGetUserAssessmentSchedules(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ImtihanDomainService/GetUserAssessmentSchedulesByAssessmentScheduleId", ReplyAction = "http://tempuri.org/ImtihanDomainService/GetUserAssessmentSchedulesByAssessmentScheduleIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/ImtihanDomainService/GetUserAssessmentSchedulesByAssessmentSchedu" +
                "leIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetUserAssessmentSchedulesByAssessmentScheduleId(System.Guid assessmentScheduleId, System.AsyncCallback callback, object asyncState);

            System.Collections.Generic.List<UserAssessmentSchedule> EndGetUserAssessmentSchedulesByAssessmentScheduleId(System.IAsyncResult result);

            /// <summary>
            /// POST only, with no WebGet attribute, so the id and password do not appear in the
            /// URL.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ImtihanDomainService/GetUserByIdAndPassword", ReplyAction = "http://tempuri.org/ImtihanDomainService/GetUserByIdAndPasswordResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/ImtihanDomainService/GetUserByIdAndPasswordDomainServiceFaul" +
                "t", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetUserByIdAndPassword(string id, string password, System.AsyncCallback callback, object asyncState);
            
            User EndGetUserByIdAndPassword(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/GetUserRoles", ReplyAction="http://tempuri.org/ImtihanDomainService/GetUserRolesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/GetUserRolesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetUserRoles(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<UserRole> EndGetUserRoles(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/GetUserRolesByUserId", ReplyAction="http://tempuri.org/ImtihanDomainService/GetUserRolesByUserIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/GetUserRolesByUserIdDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetUserRolesByUserId(string userId, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.List<Role> EndGetUserRolesByUserId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/GetUsers", ReplyAction="http://tempuri.org/ImtihanDomainService/GetUsersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/GetUsersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetUsers(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<User> EndGetUsers(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges sends every pending entry from all sets in one batch. The returned
            /// entries carry server-generated values and validation errors back to the tracked
            /// entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImtihanDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ImtihanDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ImtihanDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries are matched to the submitted ones to apply the results. A
            /// failure on the server comes back as a DomainServiceFault, as declared above.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
