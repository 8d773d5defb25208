/*
 * Shows a question in a child window and calls the method passed to the constructor only when the
 * user confirms with OK; Cancel closes the window and calls nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace LanreVio.DigitalSignage.Admin.Controls
{
    public partial class QuestionWindow : ChildWindow
    {
        public delegate void SimpleMethod();

        private SimpleMethod _methodToCall;

        public QuestionWindow(string question, SimpleMethod methodToCall)
        {
            InitializeComponent();
            _question.Text = question;
            _methodToCall = methodToCall;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the child window, and the stored method runs after that.
            this.DialogResult = true;

            _methodToCall();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
