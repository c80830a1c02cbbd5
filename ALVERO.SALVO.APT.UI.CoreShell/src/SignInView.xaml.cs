using System.Windows;

namespace ALVERO.SALVO.APT.UI.CoreShell
{
    /// <summary>
    /// The sign-in view: asks for a user name and password. Sign in closes it with a true
    /// result, Cancel (or closing it) with none; the main view model checks what was entered.
    /// </summary>
    public partial class SignInView : Window
    {
        public SignInView()
        {
            InitializeComponent();
        }

        public string UserName
        {
            get { return UserNameBox.Text; }
            set { UserNameBox.Text = value; }
        }

        public string Password
        {
            get { return PasswordBox.Password; }
        }

        private void SignInButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
