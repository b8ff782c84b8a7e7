/*
 * Logs the user out on arrival: navigating here clears UserManager.Instance, then sends the
 * browser on to the Login page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;

namespace Imtihan
{
    public partial class Logout : Page
    {
        public Logout()
        {
            InitializeComponent();
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            // The user is cleared before navigating, so any page reached afterwards sees
            // UserManager.Instance as null.
            UserManager.Instance = null;
            NavigationService.Navigate(new Uri("/Login",UriKind.Relative));
        }
    }
}
