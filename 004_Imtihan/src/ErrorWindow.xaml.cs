using System;
using System.Windows;
using System.Windows.Controls;

namespace Imtihan
{
    /// <summary>
    /// Shows an unhandled error, or the address of a page that could not be reached; OK closes it.
    /// </summary>
    public partial class ErrorWindow : ChildWindow
    {
        public ErrorWindow(Exception e)
        {
            InitializeComponent();
            ErrorTextBox.Text = e.ToString();
        }

        public ErrorWindow(Uri uri)
        {
            InitializeComponent();
            ErrorTextBox.Text = string.Format("Page not found: \"{0}\"", uri);
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
