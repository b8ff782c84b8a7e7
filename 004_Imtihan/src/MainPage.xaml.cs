/*
 * Drives the shell page's navigation bar. After each frame navigation it sets the title, shows or
 * hides links by sign-in state and role, and marks the link whose mapped URI matches the current
 * page as active. Unknown pages are reported in an error window instead of failing.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using Imtihan.Web;

namespace Imtihan
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
        }

        // Navigation restricted informations shown depending on signin
        private void ShowOrCollapseRestrictedInformations()
        {
            // A non-null UserManager.Instance counts as signed in. The admin link appears only
            // when some role's name equals "administrator" ignoring case, while the exam and
            // logout links appear for any signed-in user.
            if (UserManager.Instance != null)
            {
                if (UserManager.Roles.Where(ur => ur.Name.ToLower() == "administrator").FirstOrDefault() != null)
                {
                    this.hlbAdmin.Visibility = System.Windows.Visibility.Visible;
                }
                this.hlbExam.Visibility = System.Windows.Visibility.Visible;
                this.hlbLogin.Visibility = System.Windows.Visibility.Collapsed;
                this.hlbRegistration.Visibility = System.Windows.Visibility.Collapsed;

                // Fills the {0} placeholder in the current text with "First Last". The signed-out
                // branch restores the "Welcome {0}" template, so a later sign-in has a placeholder
                // to fill.
                tblkUsername.Text = string.Format(tblkUsername.Text, string.Format("{0} {1}", UserManager.Instance.FirstName, UserManager.Instance.LastName));
                this.tblkUsername.Visibility = System.Windows.Visibility.Visible;
                this.hlbLogout.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                this.hlbAdmin.Visibility = System.Windows.Visibility.Collapsed;
                this.hlbExam.Visibility = System.Windows.Visibility.Collapsed;
                this.hlbLogin.Visibility = System.Windows.Visibility.Visible;
                this.hlbRegistration.Visibility = System.Windows.Visibility.Visible;

                tblkUsername.Text = "Welcome {0}";
                this.tblkUsername.Visibility = System.Windows.Visibility.Collapsed;
                this.hlbLogout.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        // Executes when the user navigates to this page.
        private void ContentFrame_Navigated(object sender, NavigationEventArgs e)
        {
            // Update the page title in the UI.
            ApplicationNameTextBlock.Text = ApplicationManager.ApplicationName;

            // Runs on every navigation, so the links reflect a sign-in or sign-out as soon as the
            // next page change happens.
            ShowOrCollapseRestrictedInformations();

            // Select the appropriate hyperlink.
            foreach (UIElement child in LinksStackPanel.Children)
            {
                HyperlinkButton hyperlinkButton = child as HyperlinkButton;
                if (hyperlinkButton != null && hyperlinkButton.NavigateUri != null)
                {
                    // Both URIs go through the frame's UriMapper first, so a link and the current
                    // page match when they map to the same target even if written differently.
                    if (ContentFrame.UriMapper.MapUri(e.Uri).ToString().Equals(ContentFrame.UriMapper.MapUri(hyperlinkButton.NavigateUri).ToString()))
                    {
                        VisualStateManager.GoToState(hyperlinkButton, "ActiveLink", true);
                    }
                    else
                    {
                        VisualStateManager.GoToState(hyperlinkButton, "InactiveLink", true);
                    }
                }
            }
        }

        // Executes when the user navigates to a page that does not exist.
        private void ContentFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
        {
            // Marked handled so the failure is shown in the error window below rather than raised
            // further.
            e.Handled = true;
            ChildWindow errorWin = new ErrorWindow(e.Uri);
            errorWin.Show();
        }
    }
}
