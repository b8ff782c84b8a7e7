/*
 * Runs an admin page that lists, adds, edits and deletes answers, questions, categories, problems
 * and the answers tied to a problem, all through one domain context. Loads are asynchronous: the
 * load helpers for questions, answers and categories pass the target grid or combo box as the
 * load's state, and a completion handler binds the loaded entities to it. Page-wide strings _mode
 * and _tabHeader steer the shared buttons: editing switches _mode to Save and fills an editor,
 * btnAdd_Click inserts or updates, and a tab change ends an edit. A chain of three combo boxes
 * narrows problems by category, question and type to pick the problem whose answers are shown and
 * extended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using Imtihan.Web;



namespace Imtihan
{
    public partial class Admin : Page
    {
        /// <summary>
        /// One context serves every load and submit on the page, so a SubmitChanges sends every
        /// pending change it tracks, and RejectChanges after a failed submit undoes all of them,
        /// not just the entity the click touched.
        /// </summary>
        private ImtihanDomainContext _context = new ImtihanDomainContext();
        /// <summary>
        /// Fixed problem types for cbProblemType, filled in OnNavigatedTo rather than loaded from
        /// the server.
        /// </summary>
        private List<ProblemType> _problemTypes = new List<ProblemType>();
        /// <summary>
        /// Either "Add" or "Save". btnEdit_Click sets Save once an entity is picked; btnAdd_Click's
        /// Save branch, btnCancel_Click and a tab change set it back to Add. The value doubles as
        /// the add buttons' caption.
        /// </summary>
        private String _mode = "Add";
        /// <summary>
        /// Header of the current tab as last reported by tabAdmin_SelectionChanged; btnAdd_Click,
        /// btnDelete_Click and btnCancel_Click dispatch on it, while btnEdit_Click and cleanEditor
        /// read the selected tab's header directly.
        /// </summary>
        private String _tabHeader = "Answer";

        /// <summary>
        /// Entities picked by btnEdit_Click. The Save branch writes the editor text into them, and
        /// because the context tracks them, SubmitChanges sends that change as an update.
        /// </summary>
        private Answer _answer;
        private Question _question;
        private Category _category;

        /// <summary>
        /// Problem chosen through the category, question and type combo boxes; set in
        /// cbProblemAnswerType_SelectionChanged and read when adding or reloading problem answers.
        /// </summary>
        private Problem _selectedProblem = null;

        public Admin()
        {
            InitializeComponent();
        }

        private void loadProblem()
        {
            // Load Problem data and bind it to the datagrid
            _context.Load(_context.GetProblemsQuery(), (opProblem) =>
            {
                dgProblem.ItemsSource = opProblem.Entities;
            }, null);
        }

        private void loadQuestion(Control ctlQuestion)
        {
            // Load Question data and bind it to the datagrid or other controls; the control rides
            // along as the load's UserState, so each load fills the control it was started for.
            _context.Load(_context.GetQuestionsQuery().OrderBy(q => q.Sentence), (opQuestion) =>
            {
                // The lambda is the load's completion callback; it attaches opQuestion_Completed,
                // which hands the operation to bindLoaded, where the UserState passed after the
                // lambda picks the control.
                opQuestion.Completed += new EventHandler(opQuestion_Completed);
            }, ctlQuestion);
        }

        private void loadAnswer(Control ctlAnswer)
        {
            // Load Answer data and bind it to the datagrid or other controls
            _context.Load(_context.GetAnswersQuery().OrderBy(a => a.Words), (opAnswer) =>
            {
                // Same path as loadQuestion; answers are requested in Words order.
                opAnswer.Completed += new EventHandler(opAnswer_Completed);
            }, ctlAnswer);
        }

        private void loadCategory(Control ctlCategory)
        {
            // Load Category data and bind it to the datagrid or other controls
            _context.Load(_context.GetCategoriesQuery(), (op) =>
            {
                // Same path as loadQuestion, but categories are requested without an ordering.
                op.Completed += new EventHandler(op_Completed);
            }, ctlCategory);
        }

        /// <summary>
        /// The three completion handlers differ only in name; each forwards its operation to
        /// bindLoaded.
        /// </summary>
        private void opQuestion_Completed(object sender, EventArgs e)
        {
            bindLoaded(sender as LoadOperation);
        }

        private void opAnswer_Completed(object sender, EventArgs e)
        {
            bindLoaded(sender as LoadOperation);
        }

        private void op_Completed(object sender, EventArgs e)
        {
            bindLoaded(sender as LoadOperation);
        }

        // Puts a finished load's entities into the DataGrid or ComboBox it was loaded for.
        private void bindLoaded(LoadOperation op)
        {
            // A DataGrid gets its own branch; every other target, such as cbProblemCategory or
            // cbAnswer, is treated as an ItemsControl.
            if (op.UserState is DataGrid)
            {
                (op.UserState as DataGrid).ItemsSource = op.Entities;
            }
            else
            {
                (op.UserState as ItemsControl).ItemsSource = op.Entities;
            }
        }

        /// <summary>
        /// Runs when the page is navigated to. It fills the type list, starts the grid loads, and
        /// loads categories into cbProblemCategory, which starts the problem-picking chain.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            // Init other data
            _problemTypes.Add(new ProblemType { Code = "M", Type = "Multiple Choice" });
            _problemTypes.Add(new ProblemType { Code = "E", Type = "Essay/Written" });
            cbProblemType.ItemsSource = _problemTypes;

            // Init data from server     
            loadAnswer(dgAnswer);
            loadQuestion(dgQuestion);
            loadCategory(dgCategory);
            loadProblem();

            // cbProblemCategory gets categories through a second, separate load; its selection
            // drives cbProblemCategory_SelectionChanged.
            loadCategory(cbProblemCategory);

            // Load data for children entities
            dgAssessment.ItemsSource = _context.Assessments;
            // dgAssessment is bound above to the context's Assessments set itself, so this load
            // needs no callback: entities appear in the grid as the load adds them to the set.
            _context.Load(_context.GetAssessmentsQuery());
        }

        

        #region CRUD

        /// <summary>
        /// Copies the selected entity of the visible tab into its editor and sets _mode to Save, so
        /// the next btnAdd_Click updates instead of inserting. cleanEditor runs first so the
        /// inserted text replaces, rather than joins, what the editor held.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            _mode = "Save";

            switch (((this.tabAdmin.SelectedItem as TabItem).Header.ToString()))
            {
                case "Answer":
                    // SelectedItem is cast with "as", so with no row selected _answer is null and
                    // the page stays in add mode. The same holds for the Question and Category cases.
                    _answer = dgAnswer.SelectedItem as Answer;
                    if (_answer == null)
                    {
                        _mode = "Add";
                        break;
                    }
                    cleanEditor();
                    // The entity itself is not changed here; its text is only copied into the
                    // editor, and btnAdd_Click writes it back on Save.
                    rteAnswerWords.InsertString(_answer.Words);
                    btnAdd.Content = _mode;
                    break;
                case "Question":
                    _question = dgQuestion.SelectedItem as Question;
                    if (_question == null)
                    {
                        _mode = "Add";
                        break;
                    }
                    cleanEditor();
                    rteQuestionSentence.InsertString(_question.Sentence);
                    btnAddQuestion.Content = _mode;
                    break;
                case "Category":
                    _category = dgCategory.SelectedItem as Category;
                    if (_category == null)
                    {
                        _mode = "Add";
                        break;
                    }
                    cleanEditor();
                    tbCategory.Text = _category.Name;
                    btnAddCategory.Content = _mode;
                    break;
            }
        }

        /// <summary>
        /// Deletes the selected row of the current tab; a tab with nothing selected, or with no
        /// case here, does nothing.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            switch (_tabHeader)
            {
                case "Answer":
                    if (dgAnswer.SelectedItem == null)
                    {
                        break;
                    }
                    _context.Answers.Remove(dgAnswer.SelectedItem as Answer);
                    // Remove only marks the entity in the context. SubmitChanges sends the delete,
                    // and the grid reloads only on success. On error, the removal is rejected, so
                    // it does not go out with the next submit.
                    _context.SubmitChanges((op) =>
                    {
                        if (!op.HasError) 
                        {
                            MessageBox.Show("Answer is successfully removed");
                            loadAnswer(dgAnswer);
                        }
                        else
                        {
                            _context.RejectChanges();
                        }
                    }, null);
                break;
                case "Question":
                    if (dgQuestion.SelectedItem == null)
                    {
                        break;
                    }
                    _context.Questions.Remove(dgQuestion.SelectedItem as Question);
                    _context.SubmitChanges((op) =>
                    {
                        if (!op.HasError) 
                        {
                            MessageBox.Show("Question is successfully removed");
                            loadQuestion(dgQuestion);
                        }
                        else
                        {
                            _context.RejectChanges();
                        }
                    }, null);
                break;
                case "Category":
                    if (dgCategory.SelectedItem == null)
                    {
                        break;
                    }
                    _context.Categories.Remove(dgCategory.SelectedItem as Category);
                    _context.SubmitChanges((op) =>
                    {
                        if (!op.HasError) 
                        {
                            MessageBox.Show("Category is successfully removed");
                            loadCategory(dgCategory);
                        }
                        else
                        {
                            _context.RejectChanges();
                        }
                    }, null);
                break;
                case "Problem":
                    if (dgProblem.SelectedItem == null)
                    {
                        break;
                    }
                    // Problems reload through loadProblem, which rebinds dgProblem directly
                    // instead of going through bindLoaded.
                    _context.Problems.Remove(dgProblem.SelectedItem as Problem);
                    _context.SubmitChanges((op) =>
                    {
                        if (!op.HasError) 
                        {
                            MessageBox.Show("Problem is successfully removed");
                            loadProblem();
                        }
                        else
                        {
                            _context.RejectChanges();
                        }
                    }, null);
                break;
            }
        }

        /// <summary>
        /// _mode picks insert or update and _tabHeader picks the entity set. Both are page-wide;
        /// switching tabs ends an edit, so the next Add click on another tab adds.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            switch (_mode)
            {
                case "Add":
                    switch (_tabHeader)
                    {
                        case "Answer":
                            // The Id is made on the client with Guid.NewGuid, so the entity has
                            // its key before the submit; the text is read from the editor at click
                            // time.
                            _context.Answers.Add(new Answer { Id = Guid.NewGuid(), Words = rteAnswerWords.QueryText().Text });
                            _context.SubmitChanges((op) =>
                            {
                                if (!op.HasError)
                                {
                                    MessageBox.Show("Answer is successfully added");
                                    loadAnswer(dgAnswer);
                                }
                                else
                                {
                                    // RejectChanges drops the unsent Answer from the context, so a
                                    // failed insert is not sent again with the next SubmitChanges.
                                    _context.RejectChanges();
                                }
                            }, null);
                        break;
                        case "Question":
                            _context.Questions.Add(new Question { Id = Guid.NewGuid(), Sentence = rteQuestionSentence.QueryText().Text });
                            _context.SubmitChanges((op) =>
                            {
                                if (!op.HasError)
                                {
                                    MessageBox.Show("Question is successfully added");
                                    loadQuestion(dgQuestion);
                                }
                                else
                                {
                                    _context.RejectChanges();
                                }
                            }, null);
                        break;
                        case "Category":
                            _context.Categories.Add(new Category { Id = Guid.NewGuid(), Name = tbCategory.Text });
                            _context.SubmitChanges((op) =>
                            {
                                if (!op.HasError)
                                {
                                    MessageBox.Show("Category is successfully added");
                                    loadCategory(dgCategory);
                                }
                                else
                                {
                                    _context.RejectChanges();
                                }
                            }, null);
                        break;
                        case "Problem":
                            // All three selections are needed: the two Ids are parsed from the
                            // selected values, so those must be Guids or their string form, and
                            // Type stores the selected value's text. If any is missing, nothing is
                            // added and no message appears.
                            if (cbCategory.SelectedValue == null || cbQuestion.SelectedValue == null || cbProblemType.SelectedValue == null)
                            {
                                break;
                            }
                            _context.Problems.Add(new Problem 
                            { 
                                Id = Guid.NewGuid(),
                                CategoryId = Guid.Parse(cbCategory.SelectedValue.ToString()),
                                QuestionId = Guid.Parse(cbQuestion.SelectedValue.ToString()),
                                Type = cbProblemType.SelectedValue.ToString()
                            });
                            _context.SubmitChanges((op) =>
                            {
                                if (!op.HasError)
                                {
                                    MessageBox.Show("Problem is successfully added");
                                    loadProblem();
                                }
                                else
                                {
                                    _context.RejectChanges();
                                }
                            }, null);
                        break;
                        case "Problem's Answer":
                            // The new ProblemAnswer is attached through
                            // _selectedProblem.ProblemAnswers, so it is only submitted once a
                            // problem has been picked through the category, question and type
                            // combo boxes, and an answer chosen. Until then nothing is added.
                            if (_selectedProblem == null || cbAnswer.SelectedValue == null)
                            {
                                break;
                            }
                            // Adding to the problem's ProblemAnswers collection brings the entity
                            // into the context for SubmitChanges; ProblemId is also set to the
                            // same Id. IsAnswer takes the check box's nullable IsChecked as it is.
                            _selectedProblem.ProblemAnswers.Add(new ProblemAnswer 
                            {
                                Id = Guid.NewGuid(),
                                AnswerId = Guid.Parse(cbAnswer.SelectedValue.ToString()),
                                ProblemId = _selectedProblem.Id, 
                                IsAnswer = chkIsAnswer.IsChecked
                            });

                            _context.SubmitChanges((op) =>
                            {
                                if (!op.HasError)
                                {
                                    MessageBox.Show("Problem's Answer is successfully added");
                                    // Reloads dgProblemAnswer for _selectedProblem so the new row
                                    // shows.
                                    refreshProblemAnswer();
                                }
                                else
                                {
                                    _context.RejectChanges();
                                }
                            }, null);
                        break;
                    }
               break;
               case "Save":
                    // _mode returns to Add before the submit, so the next click adds even if this
                    // update fails; the captions are reset in the callback once the result is
                    // known.
                    _mode = "Add";
                    switch (_tabHeader)
                    {
                        case "Answer":
                            // Relies on btnEdit_Click having set _answer, _question or _category
                            // for the same tab. Example: an answer edited from "cat" to "cats"
                            // whose submit fails has RejectChanges put Words back to "cat".
                            _answer.Words = rteAnswerWords.QueryText().Text;
                            _context.SubmitChanges((op) =>
                            {
                                if (!op.HasError)
                                {
                                    MessageBox.Show("Answer is successfully updated");
                                    loadAnswer(dgAnswer);
                                    btnAdd.Content = _mode;
                                }
                                else
                                {
                                    _context.RejectChanges();
                                    btnAdd.Content = _mode;
                                }
                            }, null);
                        break;
                        case "Question":
                            _question.Sentence = rteQuestionSentence.QueryText().Text;
                            _context.SubmitChanges((op) =>
                            {
                                if (!op.HasError)
                                {
                                    MessageBox.Show("Question is successfully updated");
                                    loadQuestion(dgQuestion);
                                    btnAddQuestion.Content = _mode;
                                }
                                else
                                {
                                    _context.RejectChanges();
                                    btnAddQuestion.Content = _mode;
                                }
                            }, null);
                        break;
                        case "Category":
                            _category.Name = tbCategory.Text;
                            _context.SubmitChanges((op) =>
                            {
                                if (!op.HasError) 
                                { 
                                    MessageBox.Show("Category is successfully updated");
                                    loadCategory(dgCategory);
                                    btnAddCategory.Content = _mode;
                                }
                                else
                                {
                                    _context.RejectChanges();
                                    btnAddCategory.Content = _mode;
                                }
                            }, null);
                        break;
                    }
               break;
            }
        }

        /// <summary>
        /// Empties the editor of the visible tab: the two text editors by selecting everything and
        /// removing the selection, the category text box by setting it to an empty string. Tabs
        /// without an editor are left alone.
        /// </summary>
        private void cleanEditor()
        {
            switch (((this.tabAdmin.SelectedItem as TabItem).Header.ToString()))
            {
                case "Answer":
                    rteAnswerWords.SelectAll();
                    rteAnswerWords.RemoveSelection();
                    break;
                case "Question":
                    rteQuestionSentence.SelectAll();
                    rteQuestionSentence.RemoveSelection();
                    break;
                case "Category":
                    tbCategory.Text = String.Empty;
                    break;
            }
        }


        /// <summary>
        /// Drops an edit in progress. The entity is only changed on Save, so clearing the editor
        /// and restoring Add is enough and no RejectChanges is needed.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            cleanEditor();
            _mode = "Add";
            switch (_tabHeader)
            {
                case "Answer":
                    btnAdd.Content = _mode;
                break;
                case "Question":
                    btnAddQuestion.Content = _mode;
                break;
                case "Category":
                    btnAddCategory.Content = _mode;
                break;
            }
        }

        /// <summary>
        /// Leaving a tab during an edit ends it: all three add captions return to Add at once,
        /// since which tab held the edit is not tracked. The new header then picks which combo
        /// boxes to reload, and each visit to Problem or Problem's Answer reloads them.
        /// </summary>
        private void tabAdmin_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_mode == "Save")
            {
                _mode = "Add";
                btnAdd.Content = btnAddQuestion.Content = btnAddCategory.Content = _mode;
            }
            // AddedItems[0] is the newly selected tab item.
            _tabHeader = (e.AddedItems[0] as TabItem).Header.ToString();
            if (_tabHeader == "Problem")
            {
                loadQuestion(cbQuestion);
                loadCategory(cbCategory);
            }
            else if (_tabHeader == "Problem's Answer")
            {
                loadAnswer(cbAnswer);
            }
        }

        /// <summary>
        /// First step of the problem-picking chain: loads the chosen category's problems, sorted by
        /// their question's sentence, into cbProblemQuestion. A selection change with nothing added
        /// ends here.
        /// </summary>
        private void cbProblemCategory_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count == 0)
            {
                return;
            }
            _context.Load(
                _context.GetProblemsQuery().Where(p => p.CategoryId == (e.AddedItems[0] as Category).Id).OrderBy(p => p.Question.Sentence), 
                (op) =>
                {
                    // The items are Problem entities, so cbProblemQuestion lists problems; the
                    // next handler reads their QuestionId.
                    cbProblemQuestion.ItemsSource = op.Entities as IEnumerable<Problem>;
                }, 
                null);
        }

        /// <summary>
        /// Second step: loads the problems that share both the chosen category and the chosen
        /// problem's question into cbProblemAnswerType. cbProblemCategory's selected value is
        /// parsed as a Guid, so it must be a category Id.
        /// </summary>
        private void cbProblemQuestion_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                _context.Load(
                    _context.GetProblemsQuery().Where(p => p.CategoryId == Guid.Parse(cbProblemCategory.SelectedValue.ToString()) && p.QuestionId == ((e.AddedItems[0]) as Problem).QuestionId),
                    (op) =>
                    {
                        cbProblemAnswerType.ItemsSource = op.Entities as IEnumerable<Problem>;
                    },
                    null);
            }
        }

        /// <summary>
        /// Last step, needing both a type and a question choice; cbProblemQuestion's selected value
        /// is parsed as a question Id. Types are compared by lowercasing both sides, so a stored
        /// "m" matches a selected "M". The answer load starts only inside the first load's callback
        /// because it filters on _selectedProblem.Id.
        /// </summary>
        private void cbProblemAnswerType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cbProblemAnswerType.SelectedValue != null && cbProblemQuestion.SelectedValue != null)
            {
                _context.Load(
                    _context.GetProblemsQuery().Where(p => p.CategoryId == Guid.Parse(cbProblemCategory.SelectedValue.ToString()) && p.QuestionId == Guid.Parse(cbProblemQuestion.SelectedValue.ToString()) && p.Type.ToLower( ) == cbProblemAnswerType.SelectedValue.ToString().ToLower()),
                    (op) =>
                    {
                        // The loop keeps just the first problem the load returns; any further
                        // matches are ignored.
                        foreach (Problem problem in op.Entities)
                        {
                            _selectedProblem = problem;
                            break;
                        }

                        _context.Load(
                            _context.GetProblemAnswersQuery().Where(pa => pa.ProblemId == _selectedProblem.Id),
                            (opPa) =>
                            {
                                dgProblemAnswer.ItemsSource = opPa.Entities as IEnumerable<ProblemAnswer>;
                            },
                            null);
                    },
                    null);
            }
        }

        /// <summary>
        /// Repeats the problem-answer query from the end of cbProblemAnswerType_SelectionChanged,
        /// used after an add so the grid picks up the new row.
        /// </summary>
        private void refreshProblemAnswer()
        {
            _context.Load(
                _context.GetProblemAnswersQuery().Where(pa => pa.ProblemId == _selectedProblem.Id),
                (opPa) =>
                {
                    dgProblemAnswer.ItemsSource = opPa.Entities as IEnumerable<ProblemAnswer>;
                },
                null);
        }
        #endregion
    }
}
