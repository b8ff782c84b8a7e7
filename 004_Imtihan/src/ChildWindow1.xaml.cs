/*
 * A dialog whose OK and Cancel handlers set DialogResult to true or false; setting DialogResult
 * closes the ChildWindow with that result.
 */
using System.Windows;
using System.Windows.Controls;

namespace Imtihan
{
    public partial class ChildWindow1 : ChildWindow
    {
        public ChildWindow1()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
        
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
