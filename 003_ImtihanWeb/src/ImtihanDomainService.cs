using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Imtihan.Web;

// Implements application logic using the ImtihanEntities context.
namespace Imtihan.Web
{
    /// <summary>
    /// EnableClientAccess exposes this service to the generated client proxies. The public Get,
    /// Insert, Update and Delete methods become the query and change operations for each entity
    /// type by naming and signature. Renaming one or changing its parameter types changes what the
    /// client can call.
    /// </summary>
    [EnableClientAccess()]
    public class ImtihanDomainService : LinqToEntitiesDomainService<ImtihanEntities>
    {
        //task 8
        public List<UserAnswer> GetUserAnswerByProblemAndUserId(System.Guid problemId, string userId)
        {
            // Both sides are lowered so the user ID matches regardless of case, while the problem
            // ID must match exactly. The query runs in the database once ToList is called, so the
            // client gets a fixed list and cannot add its own filtering to this query on the
            // server.
            var query = from entities in this.ObjectContext.UserAnswers
                        where entities.ProblemId == problemId &&
                        entities.UserId.ToLower() == userId.ToLower()
                        select entities;
            // ToList runs the query while the context is still open. Returning the deferred query
            // instead would delay execution until after this method returns.
            return query.ToList();
        }

        //problem solving task 1.7
        public List<Answer> GetAnswerByProblemId(System.Guid problemId)
        {
            // The query selects the Answer through each ProblemAnswer link row, so the list has
            // one entry per link. If the same answer is linked to the problem twice, it appears
            // twice. No order is applied, so the sequence is whatever the database returns.
            var query = from entities in this.ObjectContext.ProblemAnswers.Include("Answer")
                        where entities.ProblemId == problemId
                        select entities.Answer;
            return query.ToList();
        }

        //problem solving task 2.4
        public List<ProblemAnswer> GetProblemAnswerByProblemId(System.Guid problemId)
        {
            // The include paths are plain strings naming navigation properties, so a misspelt or
            // renamed property only fails when the query runs. Loading Answer and Problem here
            // means the returned link rows arrive with both ends populated.
            var query = from entities in this.ObjectContext.ProblemAnswers.Include("Answer").Include("Problem")
                        where entities.ProblemId == problemId
                        select entities;
            return query.ToList();
        }

        //task 1
        [Invoke]
        public User GetUserByIdAndPassword(string id, string password)
        {
            // The user ID is compared case-insensitively, but the password is compared by plain
            // equality inside the database. Whether the password match is case-sensitive therefore
            // depends on the column's collation, not on C# string rules. Including
            // "UserRoles.Role" loads the user's role links and each linked Role in the same query.
            // No matching row returns null rather than throwing. Because of [Invoke], the client
            // receives the value as a call result rather than as an entity it tracks.
            return (from u in this.ObjectContext.Users.Include("UserRoles.Role")
                            where u.Id.ToLower() == id.ToLower() &&
                            u.Password == password
                            select u).FirstOrDefault();
        }

        //task 1
        [Invoke]
        public List<Role> GetUserRolesByUserId(string userId)
        {
            // The match is case-insensitive, so IDs that differ only by case would all qualify.
            // With no ordering, which of them FirstOrDefault returns is unspecified.
            User u = (from u1 in this.ObjectContext.Users.Include("UserRoles.Role")
                    where u1.Id.ToLower() == userId.ToLower()
                    select u1).FirstOrDefault();
            List<Role> roles = new List<Role>();
            // An unknown user gives an empty role list, never null, so callers can iterate the
            // result without a null check.
            if (u == null)
            {
                return roles;
            }
            // UserRoles and each Role were loaded by the Include above. Iterating them here
            // therefore needs no further query for the links or roles.
            foreach (UserRole ur in u.UserRoles)
            {
                roles.Add(ur.Role);
            }
            return roles;
        }

        //task 4
        //assessment problem solving task 2.2
        [Invoke]
        public List<AssessmentSchedule> GetAssessmentSchedulesByAssessmentId(System.Guid assessmentId)
        {
            // This returns every schedule of the assessment as a list, in no guaranteed order. An
            // unknown ID yields an empty list.
            return this.ObjectContext.AssessmentSchedules.Where(aSched => aSched.AssessmentId == assessmentId).ToList<AssessmentSchedule>();
        }

        //task 4
        //assessment problem solving task 2.3
        [Invoke]
        public UserAssessmentSchedule GetUserAssessmentScheduleByAssessmentScheduleIdAndUserId(System.Guid assessmentScheduleId, 
                                                                                        string userId)
        {
            // AssessmentSchedule and User are loaded with the link row so the single result
            // carries both. The schedule ID must match exactly, while the user ID is compared
            // case-insensitively. No match returns null.
            return (from uaSched in this.ObjectContext.UserAssessmentSchedules.Include("AssessmentSchedule").Include("User")
                    where uaSched.AssessmentScheduleId == assessmentScheduleId &&
                    uaSched.UserId.ToLower() == userId.ToLower()
                    select uaSched).FirstOrDefault();
        }

        //task 4
        [Invoke]
        public List<UserAssessmentSchedule> GetUserAssessmentSchedulesByAssessmentScheduleId (System.Guid assessmentScheduleId)
        {
            // This returns every user link for the schedule, in no guaranteed order. Related
            // AssessmentSchedule and User are not included, so only the key columns and the row's
            // own fields are filled in.
            return this.ObjectContext.UserAssessmentSchedules.Where(uaSched => uaSched.AssessmentScheduleId == assessmentScheduleId).ToList<UserAssessmentSchedule>();
        }

        #region Answer
        /// <summary>
        /// Returns the list of Answer entities.
        /// </summary>
        /// <remarks>
        /// Consider filtering (paging, etc.) the query results before returning them to the client.
        /// http://go.microsoft.com/fwlink/?LinkID=250366
        /// </remarks>
        public IQueryable<Answer> GetAnswers()
        {
            // The same query rule applies to every entity type below. The IQueryable is returned
            // unexecuted, so filtering, sorting and paging requested by the client are composed
            // onto it and run in the database. A client that sends none of these receives every
            // row.
            return this.ObjectContext.Answers;
        }

        /// <summary>
        /// Inserts an entity "answer" to the context. If "answer" has not been attached
        /// to another entity context, it will be attached to the context before it is added to the context.
        /// </summary>
        public void InsertAnswer(Answer answer)
        {
            // The same insert rule applies to every entity type below. An entity the context
            // already tracks is switched to Added in place. This happens, for example, when it was
            // pulled in as part of a related entity's graph earlier in the same change set. Only a
            // detached entity goes through AddObject, so the object is never registered twice.
            // Nothing is written to the database here; the base domain service saves all staged
            // changes together when the change set is submitted.
            if ((answer.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(answer, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Answers.AddObject(answer);
            }
        }

        /// <summary>
        /// Updates "currentAnswer" entity in the context.
        /// The entity is attached to the context before it is updated.
        /// </summary>
        public void UpdateAnswer(Answer currentAnswer)
        {
            // The same update rule applies to every entity type below. AttachAsModified attaches
            // the client's current copy and uses the original copy from the change set to work out
            // which properties changed. Those original values are also what any concurrency check
            // compares against, so the client must send originals for the update to be checked
            // against the stored row.
            this.ObjectContext.Answers.AttachAsModified(currentAnswer, this.ChangeSet.GetOriginal(currentAnswer));
        }

        /// <summary>
        /// Deletes "answer" from the context. Attaches the entity first if it has been detached from the context.
        /// </summary>
        public void DeleteAnswer(Answer answer)
        {
            // The same delete rule applies to every entity type below. DeleteObject only works on
            // an entity the context tracks, so a detached entity from the client is attached
            // first. Attaching must come before deleting, or the delete call fails.
            if ((answer.EntityState == EntityState.Detached))
            {
                this.ObjectContext.Answers.Attach(answer);
            }

            this.ObjectContext.Answers.DeleteObject(answer);
        }
        #endregion

        #region Assessment
        /// <summary>
        /// Returns the list of Assessment entities.
        /// </summary>
        /// <remarks>
        /// Consider filtering (paging, etc.) the query results before returning them to the client.
        /// http://go.microsoft.com/fwlink/?LinkID=250366
        /// </remarks>
        public IQueryable<Assessment> GetAssessments()
        {
            return this.ObjectContext.Assessments;
        }

        /// <summary>
        /// Inserts an entity "assessment" to the context. If "assessment" has not been attached
        /// to another entity context, it will be attached to the context before it is added to the context.
        /// </summary>
        public void InsertAssessment(Assessment assessment)
        {
            if ((assessment.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(assessment, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Assessments.AddObject(assessment);
            }
        }

        /// <summary>
        /// Updates "currentAssessment" entity in the context.
        /// The entity is attached to the context before it is updated.
        /// </summary>
        public void UpdateAssessment(Assessment currentAssessment)
        {
            this.ObjectContext.Assessments.AttachAsModified(currentAssessment, this.ChangeSet.GetOriginal(currentAssessment));
        }

        /// <summary>
        /// Deletes "assessment" from the context. Attaches the entity first if it has been detached from the context.
        /// </summary>
        public void DeleteAssessment(Assessment assessment)
        {
            if ((assessment.EntityState == EntityState.Detached))
            {
                this.ObjectContext.Assessments.Attach(assessment);
            }

            this.ObjectContext.Assessments.DeleteObject(assessment);
        }
        #endregion

        #region AssessmentCategory
        /// <summary>
        /// Returns the list of AssessmentCategory entities.
        /// </summary>
        /// <remarks>
        /// Consider filtering (paging, etc.) the query results before returning them to the client.
        /// http://go.microsoft.com/fwlink/?LinkID=250366
        /// </remarks>
        public IQueryable<AssessmentCategory> GetAssessmentCategories()
        {
            return this.ObjectContext.AssessmentCategories;
        }

        /// <summary>
        /// Inserts an entity "assessmentCategory" to the context. If "assessmentCategory" has not been attached
        /// to another entity context, it will be attached to the context before it is added to the context.
        /// </summary>
        public void InsertAssessmentCategory(AssessmentCategory assessmentCategory)
        {
            if ((assessmentCategory.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(assessmentCategory, EntityState.Added);
            }
            else
            {
                this.ObjectContext.AssessmentCategories.AddObject(assessmentCategory);
            }
        }

        /// <summary>
        /// Updates "currentAssessmentCategory" entity in the context.
        /// The entity is attached to the context before it is updated.
        /// </summary>
        public void UpdateAssessmentCategory(AssessmentCategory currentAssessmentCategory)
        {
            this.ObjectContext.AssessmentCategories.AttachAsModified(currentAssessmentCategory, this.ChangeSet.GetOriginal(currentAssessmentCategory));
        }

        /// <summary>
        /// Deletes "assessmentCategory" from the context. Attaches the entity first if it has been detached from the context.
        /// </summary>
        public void DeleteAssessmentCategory(AssessmentCategory assessmentCategory)
        {
            if ((assessmentCategory.EntityState == EntityState.Detached))
            {
                this.ObjectContext.AssessmentCategories.Attach(assessmentCategory);
            }

            this.ObjectContext.AssessmentCategories.DeleteObject(assessmentCategory);
        }
        #endregion

        #region AssessmentSchedule

        /// <summary>
        /// Returns the list of AssessmentSchedule entities.
        /// </summary>
        /// <remarks>
        /// Consider filtering (paging, etc.) the query results before returning them to the client.
        /// http://go.microsoft.com/fwlink/?LinkID=250366
        /// </remarks>
        public IQueryable<AssessmentSchedule> GetAssessmentSchedules()
        {
            return this.ObjectContext.AssessmentSchedules;
        }

        /// <summary>
        /// Inserts an entity "assessmentSchedule" to the context. If "assessmentSchedule" has not been attached
        /// to another entity context, it will be attached to the context before it is added to the context.
        /// </summary>
        public void InsertAssessmentSchedule(AssessmentSchedule assessmentSchedule)
        {
            if ((assessmentSchedule.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(assessmentSchedule, EntityState.Added);
            }
            else
            {
                this.ObjectContext.AssessmentSchedules.AddObject(assessmentSchedule);
            }
        }

        /// <summary>
        /// Updates "currentAssessmentSchedule" entity in the context.
        /// The entity is attached to the context before it is updated.
        /// </summary>
        public void UpdateAssessmentSchedule(AssessmentSchedule currentAssessmentSchedule)
        {
            this.ObjectContext.AssessmentSchedules.AttachAsModified(currentAssessmentSchedule, this.ChangeSet.GetOriginal(currentAssessmentSchedule));
        }

        /// <summary>
        /// Deletes "assessmentSchedule" from the context. Attaches the entity first if it has been detached from the context.
        /// </summary>
        public void DeleteAssessmentSchedule(AssessmentSchedule assessmentSchedule)
        {
            if ((assessmentSchedule.EntityState == EntityState.Detached))
            {
                this.ObjectContext.AssessmentSchedules.Attach(assessmentSchedule);
            }

            this.ObjectContext.AssessmentSchedules.DeleteObject(assessmentSchedule);
        }
        #endregion

        #region Category
        /// <summary>
        /// Returns the list of Category entities.
        /// </summary>
        /// <remarks>
        /// Consider filtering (paging, etc.) the query results before returning them to the client.
        /// http://go.microsoft.com/fwlink/?LinkID=250366
        /// </remarks>
        public IQueryable<Category> GetCategories()
        {
            return this.ObjectContext.Categories;
        }

        /// <summary>
        /// Inserts an entity "category" to the context. If "category" has not been attached
        /// to another entity context, it will be attached to the context before it is added to the context.
        /// </summary>
        public void InsertCategory(Category category)
        {
            if ((category.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(category, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Categories.AddObject(category);
            }
        }

        /// <summary>
        /// Updates "currentCategory" entity in the context.
        /// The entity is attached to the context before it is updated.
        /// </summary>
        public void UpdateCategory(Category currentCategory)
        {
            this.ObjectContext.Categories.AttachAsModified(currentCategory, this.ChangeSet.GetOriginal(currentCategory));
        }

        /// <summary>
        /// Deletes "category" from the context. Attaches the entity first if it has been detached from the context.
        /// </summary>
        public void DeleteCategory(Category category)
        {
            if ((category.EntityState == EntityState.Detached))
            {
                this.ObjectContext.Categories.Attach(category);
            }

            this.ObjectContext.Categories.DeleteObject(category);
        }
        #endregion

        #region Problem
        /// <summary>
        /// Returns the list of Problem entities.
        /// </summary>
        /// <remarks>
        /// Consider filtering (paging, etc.) the query results before returning them to the client.
        /// http://go.microsoft.com/fwlink/?LinkID=250366
        /// </remarks>
        public IQueryable<Problem> GetProblems()
        {
            return this.ObjectContext.Problems;
        }

        /// <summary>
        /// Inserts an entity "problem" to the context. If "problem" has not been attached
        /// to another entity context, it will be attached to the context before it is added to the context.
        /// </summary>
        public void InsertProblem(Problem problem)
        {
            if ((problem.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(problem, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Problems.AddObject(problem);
            }
        }

        /// <summary>
        /// Updates "currentProblem" entity in the context.
        /// The entity is attached to the context before it is updated.
        /// </summary>
        public void UpdateProblem(Problem currentProblem)
        {
            this.ObjectContext.Problems.AttachAsModified(currentProblem, this.ChangeSet.GetOriginal(currentProblem));
        }

        /// <summary>
        /// Deletes "problem" from the context. Attaches the entity first if it has been detached from the context.
        /// </summary>
        public void DeleteProblem(Problem problem)
        {
            if ((problem.EntityState == EntityState.Detached))
            {
                this.ObjectContext.Problems.Attach(problem);
            }

            this.ObjectContext.Problems.DeleteObject(problem);
        }
        #endregion

        #region ProblemAnswer
        /// <summary>
        /// Returns the list of ProblemAnswer entities.
        /// </summary>
        /// <remarks>
        /// Consider filtering (paging, etc.) the query results before returning them to the client.
        /// http://go.microsoft.com/fwlink/?LinkID=250366
        /// </remarks>
        public IQueryable<ProblemAnswer> GetProblemAnswers()
        {
            return this.ObjectContext.ProblemAnswers;
        }

        /// <summary>
        /// Inserts an entity "problemAnswer" to the context. If "problemAnswer" has not been attached
        /// to another entity context, it will be attached to the context before it is added to the context.
        /// </summary>
        public void InsertProblemAnswer(ProblemAnswer problemAnswer)
        {
            if ((problemAnswer.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(problemAnswer, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ProblemAnswers.AddObject(problemAnswer);
            }
        }

        /// <summary>
        /// Updates "currentProblemAnswer" entity in the context.
        /// The entity is attached to the context before it is updated.
        /// </summary>
        public void UpdateProblemAnswer(ProblemAnswer currentProblemAnswer)
        {
            this.ObjectContext.ProblemAnswers.AttachAsModified(currentProblemAnswer, this.ChangeSet.GetOriginal(currentProblemAnswer));
        }

        /// <summary>
        /// Deletes "problemAnswer" from the context. Attaches the entity first if it has been detached from the context.
        /// </summary>
        public void DeleteProblemAnswer(ProblemAnswer problemAnswer)
        {
            if ((problemAnswer.EntityState == EntityState.Detached))
            {
                this.ObjectContext.ProblemAnswers.Attach(problemAnswer);
            }

            this.ObjectContext.ProblemAnswers.DeleteObject(problemAnswer);
        }
        #endregion

        #region Question
        /// <summary>
        /// Returns the list of Question entities.
        /// </summary>
        /// <remarks>
        /// Consider filtering (paging, etc.) the query results before returning them to the client.
        /// http://go.microsoft.com/fwlink/?LinkID=250366
        /// </remarks>
        public IQueryable<Question> GetQuestions()
        {
            return this.ObjectContext.Questions;
        }

        /// <summary>
        /// Inserts an entity "question" to the context. If "question" has not been attached
        /// to another entity context, it will be attached to the context before it is added to the context.
        /// </summary>
        public void InsertQuestion(Question question)
        {
            if ((question.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(question, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Questions.AddObject(question);
            }
        }

        /// <summary>
        /// Updates "currentQuestion" entity in the context.
        /// The entity is attached to the context before it is updated.
        /// </summary>
        public void UpdateQuestion(Question currentQuestion)
        {
            this.ObjectContext.Questions.AttachAsModified(currentQuestion, this.ChangeSet.GetOriginal(currentQuestion));
        }

        /// <summary>
        /// Deletes "question" from the context. Attaches the entity first if it has been detached from the context.
        /// </summary>
        public void DeleteQuestion(Question question)
        {
            if ((question.EntityState == EntityState.Detached))
            {
                this.ObjectContext.Questions.Attach(question);
            }

            this.ObjectContext.Questions.DeleteObject(question);
        }
        #endregion

        #region Role
        /// <summary>
        /// Returns the list of Role entities.
        /// </summary>
        /// <remarks>
        /// Consider filtering (paging, etc.) the query results before returning them to the client.
        /// http://go.microsoft.com/fwlink/?LinkID=250366
        /// </remarks>
        public IQueryable<Role> GetRoles()
        {
            return this.ObjectContext.Roles;
        }

        /// <summary>
        /// Inserts an entity "role" to the context. If "role" has not been attached
        /// to another entity context, it will be attached to the context before it is added to the context.
        /// </summary>
        public void InsertRole(Role role)
        {
            if ((role.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(role, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Roles.AddObject(role);
            }
        }

        /// <summary>
        /// Updates "currentRole" entity in the context.
        /// The entity is attached to the context before it is updated.
        /// </summary>
        public void UpdateRole(Role currentRole)
        {
            this.ObjectContext.Roles.AttachAsModified(currentRole, this.ChangeSet.GetOriginal(currentRole));
        }

        /// <summary>
        /// Deletes "role" from the context. Attaches the entity first if it has been detached from the context.
        /// </summary>
        public void DeleteRole(Role role)
        {
            if ((role.EntityState == EntityState.Detached))
            {
                this.ObjectContext.Roles.Attach(role);
            }

            this.ObjectContext.Roles.DeleteObject(role);
        }
        #endregion

        #region User
        /// <summary>
        /// Returns the list of User entities.
        /// </summary>
        /// <remarks>
        /// Consider filtering (paging, etc.) the query results before returning them to the client.
        /// http://go.microsoft.com/fwlink/?LinkID=250366
        /// </remarks>
        [RequiresRole("Administrator")]
        public IQueryable<User> GetUsers()
        {
            return this.ObjectContext.Users;
        }

        /// <summary>
        /// Inserts an entity "user" to the context. If "user" has not been attached
        /// to another entity context, it will be attached to the context before it is added to the context.
        /// </summary>
        public void InsertUser(User user)
        {
            if ((user.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(user, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Users.AddObject(user);
            }
        }

        /// <summary>
        /// Updates "currentUser" entity in the context.
        /// The entity is attached to the context before it is updated.
        /// </summary>
        public void UpdateUser(User currentUser)
        {
            this.ObjectContext.Users.AttachAsModified(currentUser, this.ChangeSet.GetOriginal(currentUser));
        }

        /// <summary>
        /// Deletes "user" from the context. Attaches the entity first if it has been detached from the context.
        /// </summary>
        public void DeleteUser(User user)
        {
            if ((user.EntityState == EntityState.Detached))
            {
                this.ObjectContext.Users.Attach(user);
            }

            this.ObjectContext.Users.DeleteObject(user);
        }
        #endregion

        #region UserAnswer
        /// <summary>
        /// Returns the list of UserAnswer entities.
        /// </summary>
        /// <remarks>
        /// Consider filtering (paging, etc.) the query results before returning them to the client.
        /// http://go.microsoft.com/fwlink/?LinkID=250366
        /// </remarks>
        public IQueryable<UserAnswer> GetUserAnswers()
        {
            return this.ObjectContext.UserAnswers;
        }

        /// <summary>
        /// Inserts an entity "userAnswer" to the context. If "userAnswer" has not been attached
        /// to another entity context, it will be attached to the context before it is added to the context.
        /// </summary>
        public void InsertUserAnswer(UserAnswer userAnswer)
        {
            if ((userAnswer.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(userAnswer, EntityState.Added);
            }
            else
            {
                this.ObjectContext.UserAnswers.AddObject(userAnswer);
            }
        }

        /// <summary>
        /// Updates "currentUserAnswer" entity in the context.
        /// The entity is attached to the context before it is updated.
        /// </summary>
        public void UpdateUserAnswer(UserAnswer currentUserAnswer)
        {
            this.ObjectContext.UserAnswers.AttachAsModified(currentUserAnswer, this.ChangeSet.GetOriginal(currentUserAnswer));
        }

        /// <summary>
        /// Deletes "userAnswer" from the context. Attaches the entity first if it has been detached from the context.
        /// </summary>
        public void DeleteUserAnswer(UserAnswer userAnswer)
        {
            if ((userAnswer.EntityState == EntityState.Detached))
            {
                this.ObjectContext.UserAnswers.Attach(userAnswer);
            }

            this.ObjectContext.UserAnswers.DeleteObject(userAnswer);
        }
        #endregion

        #region UserAssessmentSchedule
        /// <summary>
        /// Returns the list of UserAssessmentSchedule entities.
        /// </summary>
        /// <remarks>
        /// Consider filtering (paging, etc.) the query results before returning them to the client.
        /// http://go.microsoft.com/fwlink/?LinkID=250366
        /// </remarks>
        public IQueryable<UserAssessmentSchedule> GetUserAssessmentSchedules()
        {
            return this.ObjectContext.UserAssessmentSchedules;
        }

        /// <summary>
        /// Inserts an entity "userAssessmentSchedule" to the context. If "userAssessmentSchedule" has not been attached
        /// to another entity context, it will be attached to the context before it is added to the context.
        /// </summary>
        public void InsertUserAssessmentSchedule(UserAssessmentSchedule userAssessmentSchedule)
        {
            if ((userAssessmentSchedule.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(userAssessmentSchedule, EntityState.Added);
            }
            else
            {
                this.ObjectContext.UserAssessmentSchedules.AddObject(userAssessmentSchedule);
            }
        }

        /// <summary>
        /// Updates "currentUserAssessmentSchedule" entity in the context.
        /// The entity is attached to the context before it is updated.
        /// </summary>
        public void UpdateUserAssessmentSchedule(UserAssessmentSchedule currentUserAssessmentSchedule)
        {
            this.ObjectContext.UserAssessmentSchedules.AttachAsModified(currentUserAssessmentSchedule, this.ChangeSet.GetOriginal(currentUserAssessmentSchedule));
        }

        /// <summary>
        /// Deletes "userAssessmentSchedule" from the context. Attaches the entity first if it has been detached from the context.
        /// </summary>
        public void DeleteUserAssessmentSchedule(UserAssessmentSchedule userAssessmentSchedule)
        {
            if ((userAssessmentSchedule.EntityState == EntityState.Detached))
            {
                this.ObjectContext.UserAssessmentSchedules.Attach(userAssessmentSchedule);
            }

            this.ObjectContext.UserAssessmentSchedules.DeleteObject(userAssessmentSchedule);
        }
        #endregion

        #region UserRole
        /// <summary>
        /// Returns the list of UserRole entities.
        /// </summary>
        /// <remarks>
        /// Consider filtering (paging, etc.) the query results before returning them to the client.
        /// http://go.microsoft.com/fwlink/?LinkID=250366
        /// </remarks>
        public IQueryable<UserRole> GetUserRoles()
        {
            return this.ObjectContext.UserRoles;
        }

        /// <summary>
        /// Inserts an entity "userRole" to the context. If "userRole" has not been attached
        /// to another entity context, it will be attached to the context before it is added to the context.
        /// </summary>
        [RequiresRole("Administrator")]
        public void InsertUserRole(UserRole userRole)
        {
            if ((userRole.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(userRole, EntityState.Added);
            }
            else
            {
                this.ObjectContext.UserRoles.AddObject(userRole);
            }
        }

        /// <summary>
        /// Updates "currentUserRole" entity in the context.
        /// The entity is attached to the context before it is updated.
        /// </summary>
        [RequiresRole("Administrator")]
        public void UpdateUserRole(UserRole currentUserRole)
        {
            this.ObjectContext.UserRoles.AttachAsModified(currentUserRole, this.ChangeSet.GetOriginal(currentUserRole));
        }

        /// <summary>
        /// Deletes "userRole" from the context. Attaches the entity first if it has been detached from the context.
        /// </summary>
        public void DeleteUserRole(UserRole userRole)
        {
            if ((userRole.EntityState == EntityState.Detached))
            {
                this.ObjectContext.UserRoles.Attach(userRole);
            }

            this.ObjectContext.UserRoles.DeleteObject(userRole);
        }
        #endregion
        public List<Question> GetQuestionSortedBySentence()
        {
            // Sorting happens in the database on Sentence. Rows with equal sentences come back in
            // an unspecified order. The list is fully materialized before returning, so the client
            // cannot page this result on the server.
            var query = from entities in ObjectContext.Questions
                        orderby entities.Sentence
                        select entities;
            return query.ToList<Question>();
        }
    }
}
