/*
 * Runs the client's service operations end to end against the running web app and checks what
 * comes back. Most tests first build a fresh Exam, whose constructor inserts a small complete exam
 * with new ids in one SubmitChanges batch. Each test then reads back only its own rows, by
 * filtering lists with Having, so tests never depend on each other's data. Writes go through
 * Service.Submit as Insert, Update and Delete entries, and most are followed by a read that proves
 * their effect.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Imtihan.Tests
{
    /// <summary>One test for each job of the service, as the client's pages call it.</summary>
    public class JobTests
    {
        [Fact]
        public void SignInGivesTheUserAndTheirRoles()
        {
            // Get appends the query string exactly as written, so it carries its own leading
            // question mark; the other tests send parameters as a POST body through Call.
            JToken user = Service.Get("GetUserByIdAndPassword", "?id=admin&password=admin");
            // This is the admin account the service already holds; the test inserts no user here.
            Assert.Equal("Site", (string)user["FirstName"]);
            JToken roles = Service.Call("GetUserRolesByUserId", new { userId = "admin" });
            Assert.Contains(roles, r => (string)r["Name"] == "Administrator");
        }

        [Fact]
        public void RegisteringAnAccountLetsItSignIn()
        {
            // The letter r followed by the first 12 hex digits of a new Guid gives a 13-character
            // id that differs on each run, so repeated runs never insert a duplicate user.
            string id = "r" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Service.Submit(Service.Insert("User", new { Id = id, Email = "r@example.org", FirstName = "Rana", LastName = "Aziz", Password = "secret" }));
            // Signing in with the same id and password through POST proves the inserted row can be
            // found by its credentials.
            JToken user = Service.Call("GetUserByIdAndPassword", new { id, password = "secret" });
            Assert.Equal("Aziz", (string)user["LastName"]);
            Assert.Equal("r@example.org", (string)user["Email"]);
        }

        [Fact]
        public void AnAssessmentListsItsSchedulesAndTheirRegistrations()
        {
            var exam = new Exam();
            Guid registration = Guid.NewGuid();
            Service.Submit(Service.Insert("UserAssessmentSchedule", new { Id = registration, UserId = exam.User, AssessmentScheduleId = exam.Schedule }));

            // Single holds because the Exam inserted exactly one schedule for its fresh
            // assessment; a second schedule would make it throw.
            JToken schedule = Service.Call("GetAssessmentSchedulesByAssessmentId", new { assessmentId = exam.Assessment }).Single();
            Assert.Equal(exam.Schedule.ToString(), (string)schedule["Id"]);
            // Capacity 2 and a start of today are the values the Exam constructor gave its
            // schedule.
            Assert.Equal(2, (int)schedule["Capacity"]);
            Assert.Equal(DateTime.Today, (DateTime)schedule["StartDateTime"]);
            JToken taken = Service.Call("GetUserAssessmentSchedulesByAssessmentScheduleId", new { assessmentScheduleId = exam.Schedule });
            Assert.Equal(registration.ToString(), (string)taken.Single()["Id"]);
        }

        [Fact]
        public void AUserRegistersForAScheduleAndUnregisters()
        {
            var exam = new Exam();
            var registration = new { Id = Guid.NewGuid(), UserId = exam.User, AssessmentScheduleId = exam.Schedule };
            Service.Submit(Service.Insert("UserAssessmentSchedule", registration));
            // GetUserAssessmentSchedules lists every registration, so Having narrows the list to
            // this one before counting.
            Assert.Single(Service.Call("GetUserAssessmentSchedules").Having(registration.Id));

            // Delete sends the same object that was inserted, so the entity carries every field
            // the insert had.
            Service.Submit(Service.Delete("UserAssessmentSchedule", registration));
            Assert.Empty(Service.Call("GetUserAssessmentSchedules").Having(registration.Id));
        }

        [Fact]
        public void TakingAnExamLoadsItsCategoriesProblemsQuestionsAndAnswers()
        {
            var exam = new Exam();
            // The list holds links for every assessment, so the test picks the one whose
            // AssessmentId matches this Exam; the Exam inserted exactly one.
            JToken category = Service.Call("GetAssessmentCategories").Single(c => (string)c["AssessmentId"] == exam.Assessment.ToString());
            Assert.Equal(exam.Category.ToString(), (string)category["CategoryId"]);
            JToken problem = Service.Call("GetProblems").Having(exam.Problem).Single();
            Assert.Equal(exam.Question.ToString(), (string)problem["QuestionId"]);
            Assert.Equal("2 + 2 = ?", (string)Service.Call("GetQuestions").Having(exam.Question).Single()["Sentence"]);
            JToken answers = Service.Call("GetAnswerByProblemId", new { problemId = exam.Problem });
            // The words are sorted before comparing so the service's order doesn't matter; 4 and 5
            // are the Right and Wrong answers the Exam inserted.
            Assert.Equal(new[] { "4", "5" }, answers.Select(a => (string)a["Words"]).OrderBy(w => w));
        }

        [Fact]
        public void SubmittingAProblemReplacesTheUsersAnswers()
        {
            var exam = new Exam();
            // A wrong answer is stored first so that the replacement below has something to
            // remove.
            var first = new { Id = Guid.NewGuid(), ProblemId = exam.Problem, UserId = exam.User, AnswerId = exam.Wrong };
            Service.Submit(Service.Insert("UserAnswer", first));

            JToken existing = Service.Call("GetUserAnswerByProblemAndUserId", new { problemId = exam.Problem, userId = exam.User });
            // Every answer already stored for this problem and user is deleted and the new one
            // inserted, all in one SubmitChanges call. The deletes send the rows back exactly as
            // the service returned them.
            Service.Submit(existing.Select(a => Service.Delete("UserAnswer", a))
                .Concat(new[] { Service.Insert("UserAnswer", new { Id = Guid.NewGuid(), ProblemId = exam.Problem, UserId = exam.User, AnswerId = exam.Right }) })
                .ToArray());

            JToken now = Service.Call("GetUserAnswerByProblemAndUserId", new { problemId = exam.Problem, userId = exam.User });
            // Single proves the earlier wrong answer is gone, not merely that the right one was
            // added.
            Assert.Equal(exam.Right.ToString(), (string)now.Single()["AnswerId"]);
        }

        [Fact]
        public void AdminAddsEditsAndDeletesAnAnswer()
        {
            var answer = new { Id = Guid.NewGuid(), Words = "Paris" };
            Service.Submit(Service.Insert("Answer", answer));
            Assert.Equal("Paris", (string)Service.Call("GetAnswers").Having(answer.Id).Single()["Words"]);

            // Update sends the new values first and, as the original, the entity as it was
            // inserted.
            Service.Submit(Service.Update("Answer", new { answer.Id, Words = "Rome" }, answer));
            Assert.Equal("Rome", (string)Service.Call("GetAnswers").Having(answer.Id).Single()["Words"]);

            Service.Submit(Service.Delete("Answer", answer));
            Assert.Empty(Service.Call("GetAnswers").Having(answer.Id));
        }

        [Fact]
        public void AdminListsQuestionsSortedAndAddsEditsAndDeletesOne()
        {
            // Their ids sort against their sentences, so only the sentence order puts early first.
            var late = new { Id = new Guid("00000000" + Guid.NewGuid().ToString().Substring(8)), Sentence = "zz " + Guid.NewGuid() };
            var early = new { Id = new Guid("ffffffff" + Guid.NewGuid().ToString().Substring(8)), Sentence = "aa " + Guid.NewGuid() };
            // Both questions go in one submit with the late one listed first, so insertion order
            // can't explain the result either.
            Service.Submit(Service.Insert("Question", late), Service.Insert("Question", early));
            var sentences = Service.Call("GetQuestionSortedBySentence").Select(q => (string)q["Sentence"]).ToList();
            // Positions in the whole sorted list are compared because other questions may lie
            // between the two.
            Assert.True(sentences.IndexOf(early.Sentence) < sentences.IndexOf(late.Sentence));

            Service.Submit(Service.Update("Question", new { late.Id, Sentence = "Why?" }, late));
            Assert.Equal("Why?", (string)Service.Call("GetQuestions").Having(late.Id).Single()["Sentence"]);

            Service.Submit(Service.Delete("Question", late), Service.Delete("Question", early));
            // Having takes several ids at once, so one check covers both deletions.
            Assert.Empty(Service.Call("GetQuestions").Having(late.Id, early.Id));
        }

        [Fact]
        public void AdminAddsEditsAndDeletesACategory()
        {
            var category = new { Id = Guid.NewGuid(), Name = "History" };
            Service.Submit(Service.Insert("Category", category));
            // The insert and the update go in separate submits, so the update finds a stored row.
            Service.Submit(Service.Update("Category", new { category.Id, Name = "Geography" }, category));
            Assert.Equal("Geography", (string)Service.Call("GetCategories").Having(category.Id).Single()["Name"]);

            Service.Submit(Service.Delete("Category", category));
            Assert.Empty(Service.Call("GetCategories").Having(category.Id));
        }

        [Fact]
        public void AdminAddsAndDeletesAProblem()
        {
            var exam = new Exam();
            // Type E differs from the M of the Exam's own problem, so reading E back shows this
            // row and not the Exam's.
            var problem = new { Id = Guid.NewGuid(), QuestionId = exam.Question, CategoryId = exam.Category, Type = "E" };
            Service.Submit(Service.Insert("Problem", problem));
            Assert.Equal("E", (string)Service.Call("GetProblems").Having(problem.Id).Single()["Type"]);

            Service.Submit(Service.Delete("Problem", problem));
            Assert.Empty(Service.Call("GetProblems").Having(problem.Id));
        }

        [Fact]
        public void AdminAddsAProblemsAnswerAndReadsItBackByProblem()
        {
            var exam = new Exam();
            Guid answer = Guid.NewGuid(), link = Guid.NewGuid();
            // The answer and the ProblemAnswer that points at it go in the same submit, with the
            // answer listed first.
            Service.Submit(Service.Insert("Answer", new { Id = answer, Words = "six" }),
                           Service.Insert("ProblemAnswer", new { Id = link, ProblemId = exam.Problem, AnswerId = answer, IsAnswer = true }));

            JToken byProblem = Service.Call("GetProblemAnswerByProblemId", new { problemId = exam.Problem });
            // Three rows: the Exam's right and wrong answers plus the one added here.
            Assert.Equal(3, byProblem.Count());
            JToken added = byProblem.Having(link).Single();
            Assert.Equal(answer.ToString(), (string)added["AnswerId"]);
            Assert.True((bool)added["IsAnswer"]);
            // The unfiltered GetProblemAnswers list must also hold the new link.
            Assert.Single(Service.Call("GetProblemAnswers").Having(link));
        }

        [Fact]
        public void AdminListsAssessments()
        {
            var exam = new Exam();
            JToken assessment = Service.Call("GetAssessments").Having(exam.Assessment).Single();
            // 10 is the MaxProblem the Exam constructor set.
            Assert.Equal(10, (int)assessment["MaxProblem"]);
        }

        [Fact]
        public void TheRemainingSetsInsertUpdateAndDelete()
        {
            var exam = new Exam();
            var role = new { Id = Guid.NewGuid(), Name = "Teacher" };
            // The schedule reuses the Exam's schedule id, so updating it changes the stored row:
            // Capacity goes from 2 to 5 and the end from one day later to two hours later.
            var schedule = new { Id = exam.Schedule, AssessmentId = exam.Assessment, Name = "Evening",
                                 StartDateTime = DateTime.Today, EndDateTime = DateTime.Today.AddHours(2), Capacity = 5 };
            var registration = new { Id = Guid.NewGuid(), UserId = exam.User, AssessmentScheduleId = exam.Schedule };
            // Four changes of different types go in one submit; both updates pass null as the
            // original entity.
            Service.Submit(Service.Insert("Role", role),
                           Service.Update("AssessmentSchedule", schedule, null),
                           Service.Update("User", new { Id = exam.User, FirstName = "Omar", LastName = "Khan", Password = "pw" }, null),
                           Service.Insert("UserAssessmentSchedule", registration));

            Assert.Equal("Teacher", (string)Service.Call("GetRoles").Having(role.Id).Single()["Name"]);
            // GetUserRoles lists the roles of all users; finding the admin account's row is enough
            // to show it answers.
            Assert.Contains(Service.Call("GetUserRoles"), ur => (string)ur["UserId"] == "admin");
            Assert.Equal(5, (int)Service.Call("GetAssessmentSchedules").Having(exam.Schedule).Single()["Capacity"]);
            // Signing in with the password the update set shows the update replaced the stored
            // password.
            Assert.Equal("Omar", (string)Service.Call("GetUserByIdAndPassword", new { id = exam.User, password = "pw" })["FirstName"]);
            JToken found = Service.Call("GetUserAssessmentScheduleByAssessmentScheduleIdAndUserId",
                                        new { assessmentScheduleId = exam.Schedule, userId = exam.User });
            Assert.Equal(registration.Id.ToString(), (string)found["Id"]);

            // The users with their passwords, and granting a role, are for administrators alone.
            Assert.Contains("denied", Assert.Throws<ServiceError>(() => Service.Call("GetUsers")).Message);
            var userRole = new { Id = Guid.NewGuid(), UserId = exam.User, RoleId = role.Id };
            Assert.Contains("denied", Assert.Throws<ServiceError>(() => Service.Submit(Service.Insert("UserRole", userRole))).Message);
            // The refused insert left the user with no roles at all.
            Assert.Empty(Service.Call("GetUserRolesByUserId", new { userId = exam.User }));

            // The new role is renamed and then removed, so the test leaves no role of its own
            // behind.
            Service.Submit(Service.Update("Role", new { role.Id, Name = "Proctor" }, role));
            Assert.Equal("Proctor", (string)Service.Call("GetRoles").Having(role.Id).Single()["Name"]);
            Service.Submit(Service.Delete("Role", role));
            Assert.Empty(Service.Call("GetRoles").Having(role.Id));
        }
    }
}
