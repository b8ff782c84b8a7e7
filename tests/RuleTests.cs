/*
 * Checks the rules the other service tests depend on. A failed sign-in returns a JSON null rather
 * than an error, user ids match regardless of letter case, and a SubmitChanges batch with one
 * change that breaks a foreign key is undone entirely.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Imtihan.Tests
{
    /// <summary>The rules that the jobs rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void AWrongPasswordOrUnknownUserSignsInAsNobodyWithNoRoles()
        {
            // A password that differs only in letter case is refused, so unlike ids, passwords
            // compare with case.
            Assert.Equal(JTokenType.Null, Service.Call("GetUserByIdAndPassword", new { id = "admin", password = "Admin" }).Type);
            Assert.Equal(JTokenType.Null, Service.Call("GetUserByIdAndPassword", new { id = "nobody-" + Guid.NewGuid(), password = "admin" }).Type);
            Assert.Empty(Service.Call("GetUserRolesByUserId", new { userId = "nobody-" + Guid.NewGuid() }));
        }

        [Fact]
        public void UserIdsCompareWithoutCase()
        {
            var exam = new Exam();
            string shouted = exam.User.ToUpperInvariant();
            // The id comes back in its stored lower case, not in the upper case that was sent.
            Assert.Equal(exam.User, (string)Service.Call("GetUserByIdAndPassword", new { id = shouted, password = "pw" })["Id"]);
            Assert.Contains(Service.Call("GetUserRolesByUserId", new { userId = "ADMIN" }), r => (string)r["Name"] == "Administrator");
            Service.Submit(Service.Insert("UserAnswer", new { Id = Guid.NewGuid(), ProblemId = exam.Problem, UserId = exam.User, AnswerId = exam.Right }));
            // The answer was stored under the lower-case id, yet the upper-case lookup finds it.
            Assert.Single(Service.Call("GetUserAnswerByProblemAndUserId", new { problemId = exam.Problem, userId = shouted }));
        }

        [Fact]
        public void ASubmitThatBreaksAForeignKeyFailsAndChangesNothing()
        {
            var exam = new Exam();
            Guid answer = Guid.NewGuid();
            // Deleting the Exam's category breaks the references from its problem and its
            // assessment link. The answer insert listed before it in the same batch must be undone
            // too, which the next lines check.
            var error = Assert.Throws<ServiceError>(() => Service.Submit(
                Service.Insert("Answer", new { Id = answer, Words = "kept out" }),
                Service.Delete("Category", new { Id = exam.Category, Name = "Algebra" })));
            Assert.Contains("foreign key", error.Message);
            Assert.Empty(Service.Call("GetAnswers").Having(answer));
            Assert.Single(Service.Call("GetCategories").Having(exam.Category));
        }
    }
}
