/*
 * Gives the tests a small client for the domain service's JSON endpoint over HTTP. Call posts
 * parameters as JSON, and Submit posts a batch of change entries built by Insert, Update and
 * Delete to SubmitChanges. Both pass the response through Answer, which parses the JSON or throws
 * ServiceError with the service's message. Exam uses that path to store a complete small exam
 * under new ids when it is created.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Imtihan.Tests
{
    /// <summary>Calls ImtihanDomainService through the running web app (IMTIHAN_URL).</summary>
    static class Service
    {
        /// <summary>
        /// The base address comes from IMTIHAN_URL when it is set, else from a local default, and
        /// the JSON endpoint path is appended to it.
        /// </summary>
        static readonly string Url = (Environment.GetEnvironmentVariable("IMTIHAN_URL") ?? "http://127.0.0.1:8080")
                                     + "/ClientBin/Imtihan-Web-ImtihanDomainService.svc/json/";
        /// <summary>
        /// One HttpClient is shared by every call.
        /// </summary>
        static readonly HttpClient Http = new HttpClient();

        public static JToken Get(string operation, string query = "")
        {
            return Answer(Http.GetAsync(Url + operation + query).Result);
        }

        /// <summary>
        /// Anonymous objects serialize with their property names as written, so new { userId = x }
        /// posts {"userId": x}; null parameters post an empty body.
        /// </summary>
        public static JToken Call(string operation, object parameters = null)
        {
            string body = parameters == null ? "" : JToken.FromObject(parameters).ToString();
            return Answer(Http.PostAsync(Url + operation, new StringContent(body, Encoding.UTF8, "application/json")).Result);
        }

        /// <summary>
        /// The entries are posted as one JSON array, so all changes in a call travel as a single
        /// batch.
        /// </summary>
        public static JToken Submit(params object[] entries)
        {
            return Call("SubmitChanges", entries);
        }

        /// <summary>
        /// The request is awaited by blocking on Result. Any status other than 200 is read as a
        /// JSON object whose Error field becomes the exception message.
        /// </summary>
        static JToken Answer(HttpResponseMessage response)
        {
            string text = response.Content.ReadAsStringAsync().Result;
            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new ServiceError((string)JObject.Parse(text)["Error"]);
            }
            return JToken.Parse(text);
        }

        public static object Insert(string type, object entity) { return new { Operation = "Insert", Type = type, Entity = entity }; }
        public static object Delete(string type, object entity) { return new { Operation = "Delete", Type = type, Entity = entity }; }
        /// <summary>
        /// Callers pass null as the original when they have no earlier copy of the entity.
        /// </summary>
        public static object Update(string type, object entity, object original)
        {
            return new { Operation = "Update", Type = type, Entity = entity, OriginalEntity = original };
        }

        /// <summary>The entities that a list operation answers whose Id is among the given ones.</summary>
        public static JToken[] Having(this JToken list, params object[] ids)
        {
            // Each id compares by its ToString text against the entity's Id as a string, exactly
            // and with case. A Guid therefore matches only an Id written in its default lower-case
            // hyphenated form.
            return list.Where(e => ids.Any(id => id.ToString() == (string)e["Id"])).ToArray();
        }
    }

    /// <summary>
    /// Carries the Error text the service returned, so tests can check its message.
    /// </summary>
    class ServiceError : Exception
    {
        public ServiceError(string message) : base(message) { }
    }

    /// <summary>A small exam of its own: an assessment in one category, with one problem and two answers.</summary>
    class Exam
    {
        /// <summary>
        /// Every Exam draws new ids, so tests never share rows.
        /// </summary>
        public readonly Guid Assessment = Guid.NewGuid(), Schedule = Guid.NewGuid(), Category = Guid.NewGuid(),
            AssessmentCategory = Guid.NewGuid(), Question = Guid.NewGuid(), Problem = Guid.NewGuid(),
            Right = Guid.NewGuid(), Wrong = Guid.NewGuid();
        /// <summary>
        /// The user id is u followed by 12 hex digits, 13 characters in all and lower case.
        /// </summary>
        public readonly string User = "u" + Guid.NewGuid().ToString("N").Substring(0, 12);

        public Exam()
        {
            // All rows go in one submit, and each row is listed after the rows its ids point at.
            Service.Submit(
                Service.Insert("User", new { Id = User, FirstName = "Ali", LastName = "Khan", Password = "pw" }),
                Service.Insert("Assessment", new { Id = Assessment, Name = "Exam " + Assessment, MaxProblem = 10 }),
                Service.Insert("AssessmentSchedule", new { Id = Schedule, AssessmentId = Assessment, Name = "Morning",
                    StartDateTime = DateTime.Today, EndDateTime = DateTime.Today.AddDays(1), Capacity = 2 }),
                Service.Insert("Category", new { Id = Category, Name = "Algebra" }),
                Service.Insert("AssessmentCategory", new { Id = AssessmentCategory, AssessmentId = Assessment, CategoryId = Category }),
                Service.Insert("Question", new { Id = Question, Sentence = "2 + 2 = ?" }),
                Service.Insert("Problem", new { Id = Problem, QuestionId = Question, CategoryId = Category, Type = "M" }),
                Service.Insert("Answer", new { Id = Right, Words = "4" }),
                Service.Insert("Answer", new { Id = Wrong, Words = "5" }),
                Service.Insert("ProblemAnswer", new { Id = Guid.NewGuid(), ProblemId = Problem, AnswerId = Right, IsAnswer = true }),
                Service.Insert("ProblemAnswer", new { Id = Guid.NewGuid(), ProblemId = Problem, AnswerId = Wrong, IsAnswer = false }));
        }
    }
}
