/*
 * Turns a list of problems with their answer choices into exam tabs and tracks the user's choices.
 * Convert builds one numbered tab per problem, with a checkbox per answer and a Submit button, and
 * embeds ids in control names so the click handlers can find the matching entry in the stored
 * source list. Submit replaces the user's saved answers for that problem on the server, then moves
 * to the next tab. The source list, the created tabs and the default tab background are shared
 * state across these calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Imtihan.Web;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Media;

namespace Imtihan
{
    /// <summary>
    /// Groups one problem with its answer choices and a map from answer id to checked state. The
    /// click handlers read and write that map, so it must be non-null before any checkbox is
    /// clicked.
    /// </summary>
    public class ProblemAnswers
    {
        private Problem problem;

        public Problem Problem
        {
            get { return problem; }
            set { problem = value; }
        }
        private List<Answer> answers;

        public List<Answer> Answers
        {
            get { return answers; }
            set { answers = value; }
        }

        private Dictionary<Guid, bool> isAnswerChecks;

        public Dictionary<Guid, bool> IsAnswerChecks
        {
            get { return isAnswerChecks; }
            set { isAnswerChecks = value; }
        }
        
    }
    
    public class TabConverter : IValueConverter
    {
        private Brush _defaultBackgroundColor;
        private List<ProblemAnswers> _source = new List<ProblemAnswers>();

        private List<TabItem> _result = new List<TabItem>();

        /// <summary>
        /// One-way conversion that returns the created tabs, or null when the value is not a
        /// List&lt;ProblemAnswers&gt;. Headers start red and are numbered from 1 in source order.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            _source = value as List<ProblemAnswers>;

            if (_source != null)
            {
                int idx = 1;
                foreach (ProblemAnswers pAnswers in _source)
                {
                    TabItem ti = new TabItem() { 
                        Header = new TextBlock { 
                            Text = idx.ToString(),
                            Foreground = new SolidColorBrush(Colors.Red),
                            Name = string.Format("Tab_{0}", pAnswers.Problem.Id),
                            FontWeight = FontWeights.Bold
                        } 
                    };

                    StackPanel sp = new StackPanel();
                    ti.Content = sp;

                    sp.Children.Add(new TextBlock() { Text = pAnswers.Problem.Question.Sentence });

                    if (pAnswers.Answers != null)
                    {
                        foreach (Answer answer in pAnswers.Answers)
                        {
                            if (answer != null)
                            {
                                StackPanel op = new StackPanel() { Orientation = Orientation.Horizontal };

                                // The name "Ans_{problem id}_{answer id}" is the only link from a
                                // checkbox back to its data; cb_Click splits it on '_' to recover
                                // both Guids.
                                CheckBox cb = new CheckBox()
                                {
                                    VerticalAlignment = VerticalAlignment.Top,
                                    Name = string.Format("Ans_{0}_{1}", pAnswers.Problem.Id, answer.Id)
                                };
                                cb.Click += new RoutedEventHandler(cb_Click);
                                op.Children.Add(cb);

                                TextBlock tb = new TextBlock() { Text = answer.Words };
                                op.Children.Add(tb);

                                sp.Children.Add(op);
                            }
                        }

                        // Added only when the problem has an answer list; its name carries the
                        // problem id for bt_Click.
                        Button bt = new Button() 
                        {
                            Content = "Submit",
                            Name = string.Format("Bt_{0}", pAnswers.Problem.Id),
                            HorizontalAlignment = System.Windows.HorizontalAlignment.Center
                        };

                        bt.Click += new RoutedEventHandler(bt_Click);
                        sp.Children.Add(bt);
                    }

                    _result.Add(ti);

                    idx++;
                }

                return _result;
            }
            else
                return null;
        }

        private void cb_Click(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;

            var arr = cb.Name.Split('_');

            // Guids in their default hyphenated form contain no underscore, so "Ans_<g1>_<g2>"
            // splits into exactly ["Ans", g1, g2].
            var problemId = Guid.Parse(arr[1]);
            var answerId = Guid.Parse(arr[2]);

            ProblemAnswers pAnswers = _source.Where(pa => pa.Problem.Id == problemId).SingleOrDefault();
            // The indexer adds the answer id on its first click and overwrites it afterwards, so
            // the map holds the latest state of every clicked box.
            pAnswers.IsAnswerChecks[answerId] = cb.IsChecked.Value;

            var bools = pAnswers.IsAnswerChecks.Values.Count(isAnswer => isAnswer == true);

            // Walks the tree built in Convert: checkbox, its row panel, the tab's content panel,
            // then the TabItem.
            TabItem tab = ((cb.Parent as StackPanel).Parent as StackPanel).Parent as TabItem;

            if (bools > 0)
            {
                (tab.Header as TextBlock).Foreground = new SolidColorBrush(Colors.Yellow);

                // Captured once, on the first highlight, and reused to restore any tab later.
                if (_defaultBackgroundColor == null)
                {
                    _defaultBackgroundColor = tab.Background;
                }

                tab.Background = new SolidColorBrush(Colors.Blue);
            }
            else
            {
                (tab.Header as TextBlock).Foreground = new SolidColorBrush(Colors.Red);

                // With no box checked, the header returns to red and the background to the
                // captured default.
                tab.Background = _defaultBackgroundColor;
            }
        }

        private void bt_Click(object sender, RoutedEventArgs e)
        {
            Button bt = sender as Button;

            var arr = bt.Name.Split('_');
            var problemId = Guid.Parse(arr[1]);

            ProblemAnswers pAnswers = _source.Where(pa => pa.Problem.Id == problemId).SingleOrDefault();

            // Picks the tab to open after a successful submit, wrapping around: with three
            // problems, index 0 leads to 1 and index 2 leads back to 0.
            int idxNext = _source.IndexOf(pAnswers);

            if (idxNext < _source.Count - 1)
            {
                idxNext++;
            }
            else
            {
                idxNext = 0;
            }

            var bools = pAnswers.IsAnswerChecks.Values.Count(isAnswer => isAnswer == true);

            if (bools > 0)
            {
                ImtihanDomainContext context = new ImtihanDomainContext();
                // Three chained asynchronous steps on one fresh context: load this user's saved
                // answers for the problem, delete them and submit, then add one row per checked
                // answer and submit again. Each step runs only if the previous one had no error,
                // and nothing is sent when no box is checked.
                context.Load(context.GetUserAnswerByProblemAndUserIdQuery(pAnswers.Problem.Id, UserManager.Instance.Id), opLoadUserAnswer =>
                {
                    if (opLoadUserAnswer.HasError == false)
                    {
                        foreach (Imtihan.Web.UserAnswer userAnswer in opLoadUserAnswer.Entities)
                        {
                           context.UserAnswers.Remove(userAnswer);
                        }

                        context.SubmitChanges(opRemove =>
                        {
                            if (opRemove.HasError == false)
                            {
                                foreach (Guid key in pAnswers.IsAnswerChecks.Keys)
                                {
                                    if (pAnswers.IsAnswerChecks[key])
                                    {
                                        // Only checked ids that match an answer in this problem's
                                        // list become UserAnswer rows, each with a new Guid.
                                        Answer tmpAns = pAnswers.Answers.Where(pAnswer => pAnswer.Id == key).SingleOrDefault();
                                        if (tmpAns != null)
                                        {
                                            context.UserAnswers.Add(new Imtihan.Web.UserAnswer() { ProblemId = pAnswers.Problem.Id, UserId = UserManager.Instance.Id, AnswerId = tmpAns.Id, Id = Guid.NewGuid() });
                                        }
                                    }
                                }

                                context.SubmitChanges(opSubmit =>
                                {
                                    if (opSubmit.HasError == false)
                                    {
                                        MessageBox.Show("Your answer has been submitted");

                                        // The button sits directly in the tab's content panel, so
                                        // two Parent steps reach the TabItem; a green header marks
                                        // the problem as submitted.
                                        TabItem tiCurrent = (bt.Parent as StackPanel).Parent as TabItem;
                                        (tiCurrent.Header as TextBlock).Foreground = new SolidColorBrush(Colors.Green);
                                        tiCurrent.Background = _defaultBackgroundColor;

                                        // Auto selecting the next tabItem
                                        TabItem tiNext = _result[idxNext];
                                        tiNext.IsSelected = true;
                                    }
                                }, null);
                            }
                        }, null);
                    }
                }, null);
            }
        }

        /// <summary>
        /// Only one-way binding is supported; tabs cannot be converted back to data.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
