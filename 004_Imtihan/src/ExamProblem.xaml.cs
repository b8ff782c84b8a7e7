/*
 * Builds an exam for the assessment named in the page URI and binds a shuffled list of its
 * problems, with their answers, to tabExam. Nested asynchronous loads run in a fixed chain: the
 * assessment's categories, then the problems in those categories, then questions, which are joined
 * to the problems. The joined problems are drawn in random order into randomizedProblem. Each
 * drawn problem starts its own answer load, which fills Answers and an all-false IsAnswerChecks
 * map. A lock-protected completion counter binds the list once it reaches the problem count.
 */
namespace Imtihan
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Windows.Navigation;
    using System.Linq;
    using System.Collections.Generic;

    public partial class ExamProblem : Page
    {
        public ExamProblem()
        {
            InitializeComponent();
        }

        private Imtihan.Web.ImtihanDomainContext _context = new Imtihan.Web.ImtihanDomainContext();

        private List<ProblemAnswers> randomizedProblem = new List<ProblemAnswers>();
        /// <summary>
        /// Counts answer-load completions and is compared with _numberOfProblem to decide when to
        /// bind.
        /// </summary>
        private int _processNumber = 0;
        private object _obj = new Object();
        /// <summary>
        /// Problem count from the join, set before any answer load starts.
        /// </summary>
        private int _numberOfProblem = 0;

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            // The query string is parsed by hand: '/ExamProblem?AssessmentId=X' splits into the
            // path and 'AssessmentId=X', then into the name and X.
            var uri = e.Uri.OriginalString.Split('?');

            Guid assessmentId = Guid.Empty;

            if (uri.Length <= 1)
            {
                MessageBox.Show("No assessment id provided");
            }
            else
            {
                var parameter = uri[1].Split('=');

                // Anything but exactly one '=' leaves assessmentId as Guid.Empty, and the loads
                // below run either way; the parameter name is not checked, and bad Guid text makes
                // Guid.Parse throw.
                if (parameter.Length == 2)
                {
                    assessmentId = Guid.Parse(parameter[1]);
                }
            }

            _context.Load(_context.GetAssessmentCategoriesQuery(), opLoad => 
            {
                if (!opLoad.HasError)
                {
                    // A deferred query over the loaded categories; it is enumerated when Contains
                    // runs below.
                    var varCategories = opLoad.Entities.Where(acEntities => acEntities.AssessmentId == assessmentId).Select(acEntities => acEntities.CategoryId);

                    _context.Load(_context.GetProblemsQuery(), opLoadProblem =>
                    {
                        if (!opLoadProblem.HasError)
                        {
                            var varProblems = opLoadProblem.Entities.Where(entities => varCategories.Contains(entities.CategoryId)).ToList();

                            _context.Load(_context.GetQuestionsQuery(), opLoadQuestion =>
                            {
                                // Cross join of the assessment's problems filtered on question id, so
                                // a question appears once per problem that references it.
                                var problems = (from qEntities in opLoadQuestion.Entities
                                               from pqEntities in varProblems
                                               select new
                                               {
                                                   qEntities,
                                                   pqEntities
                                               }).Where(pair => pair.qEntities.Id == pair.pqEntities.QuestionId).Select(pair => new Imtihan.Web.Problem{
                                                   Question = pair.qEntities,
                                                   Id = pair.pqEntities.Id
                                               });

                                _numberOfProblem = problems.Count();

                                List<Imtihan.Web.Problem> prob = problems.ToList();
                                
                                randomizedProblem = new List<ProblemAnswers>(_numberOfProblem);

                               // Draws without replacement: n ranges over the problems still in
                               // prob. With 3 problems the draws pick among 3, then 2, then 1, and
                               // each picked problem is removed.
                               for (int i = 0; i < _numberOfProblem; i++)
                               {
                                   Random r = new Random();

                                   int n = r.Next(1,_numberOfProblem - i + 1);

                                   ProblemAnswers p = new ProblemAnswers
                                   {
                                       Problem = prob[n - 1]
                                   };

                                    // Each problem's answers load separately; the callback fills
                                    // Answers and marks every answer unchecked in IsAnswerChecks.
                                    _context.Load(_context.GetAnswerByProblemIdQuery(p.Problem.Id), opLoadProblemAnswer =>{
                                        var answers = opLoadProblemAnswer.Entities.Select(paEntities => paEntities);
                                        p.Answers = answers.ToList();

                                        p.IsAnswerChecks = new Dictionary<Guid,bool>(p.Answers.Count());

                                        foreach (var a in p.Answers)
                                        { 
                                            p.IsAnswerChecks.Add(a.Id,false);
                                        }

                                        opLoadProblemAnswer.Completed += opLoadProblemAnswer_Completed;
                                    }, null);

                                    // Added before its answers arrive, so the list keeps the draw
                                    // order.
                                    randomizedProblem.Add(p);
                                    prob.RemoveAt(n - 1);
                               }
                            }, null);
                        }
                    }, null);
                }
            }, null);
        }

        /// <summary>
        /// The counter is updated under the lock. With zero problems no answer load starts, so
        /// tabExam.DataContext is never set.
        /// </summary>
        private void opLoadProblemAnswer_Completed(object sender, EventArgs e)
        {
            lock (_obj)
            {
                _processNumber++;

                if (_processNumber == _numberOfProblem)
                {
                    tabExam.DataContext = randomizedProblem;
                }
            }
        }
    }
}
