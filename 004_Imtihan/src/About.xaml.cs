/*
 * Defines a navigation page that only loads its markup; arriving at it runs a handler that does
 * nothing.
 */
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace Imtihan
{
    public partial class About : Page
    {
        public About()
        {
            // Builds the page's elements from its markup, so named elements stay unset until this
            // returns.
            InitializeComponent();
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
    }
}
