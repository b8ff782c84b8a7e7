/*
 * Registers a new account. The submit button copies the form fields into a User entity, queues it
 * on the page's domain context and submits it, showing a confirmation only when the server reports
 * no error.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using Imtihan.Web;

namespace Imtihan
{
    public partial class Registration : Page
    {

        private ImtihanDomainContext _context = new ImtihanDomainContext();

        public Registration()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {

            Imtihan.Web.User user = new Imtihan.Web.User()
            { 
                Id = tbUsername.Text,
                Email = tbEmail.Text,
                FirstName = tbFirstName.Text,
                LastName = tbLastName.Text,
                Password = tbPassword.Password
            };
            _context.Users.Add(user);

            // Submission is asynchronous, and the callback reports only success; a failed
            // operation shows nothing here.
            _context.SubmitChanges(op =>
            {
                if (op.HasError == false)
                {
                    MessageBox.Show("User is successfully added");
                }
            }, null);

        }
    }
}
