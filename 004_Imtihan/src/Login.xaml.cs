/*
 * Signs a user in: the button looks the user up by name and password through the domain context,
 * and on a match loads that user's roles, stores both in UserManager and navigates to /Home. On no
 * match it shows a message and stays on the page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Imtihan.Web;

namespace Imtihan
{
    public partial class Login : Page
    {
        private ImtihanDomainContext _context = new ImtihanDomainContext();

        public Login()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            // Both calls are asynchronous; the roles request is sent only from inside the first
            // callback, once a user has come back.
            _context.GetUserByIdAndPassword(tbUsername.Text, tbPassword.Password, opUser =>
            {
                if (opUser.Value == null)
                {
                    MessageBox.Show("The user name or password is wrong");
                    return;
                }

                // Roles are set before Instance, because MainPage reads Roles whenever Instance is set.
                _context.GetUserRolesByUserId(opUser.Value.Id, opRoles =>
                {
                    UserManager.Roles = opRoles.Value;
                    UserManager.Instance = opUser.Value;

                    // Navigating refreshes MainPage's links.
                    NavigationService.Navigate(new Uri("/Home", UriKind.Relative));
                }, null);
            }, null);
        }
    }
}
