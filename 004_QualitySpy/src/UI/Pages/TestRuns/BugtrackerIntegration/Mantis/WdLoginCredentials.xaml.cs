/*
 * Dialog that asks for the Mantis login, password and service URL before a connection is made. The
 * URL box is bound to the project's MantisServiceUrl, so an edited URL is written back to the
 * project. Login and password are kept in static fields that refill the boxes for later dialogs in
 * the same process. OK closes with a true result only when the URL parses as an absolute URI, and
 * the caller then reads GetCredentials.
 */
using System.Windows;
using QualitySpy.Models;
using System.Windows.Data;
using System.Windows.Controls;
using System;

namespace QualitySpy.UI.Pages.TestRuns.BugtrackerIntegration.Mantis
{
    public partial class WdLoginCredentials : Window
    {
        private static string lastLogin;
        private static string lastPassword;

        private TestProject project;

        public WdLoginCredentials(TestProject project)
        {
            if (project == null)
                throw new ArgumentNullException("project");
            this.project = project;

            InitializeComponent();
            tbServiceEndpointUrl.SetBinding(TextBox.TextProperty, new Binding("MantisServiceUrl"){ Source = project });
            tbLogin.Text = lastLogin;
            tbPassword.Password = lastPassword;
        }

        internal MantisCredentials GetCredentials()
        {
            return new MantisCredentials() { Login = tbLogin.Text, Password = tbPassword.Password, ServiceEndpointUrl = tbServiceEndpointUrl.Text };
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            Uri serviceUri;
            if (!Uri.TryCreate(tbServiceEndpointUrl.Text, UriKind.Absolute, out serviceUri))
            {
                MessageBox.Show("no valid URL");
                return;
            }
            DialogResult = true;
            Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        /// <summary>
        /// Runs whether the dialog ended by OK, Cancel or closing, so the last typed values are
        /// remembered in every case.
        /// </summary>
        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            lastLogin = tbLogin.Text;
            lastPassword = tbPassword.Password;
        }

        private void btnAddSampleUrl_Click(object sender, RoutedEventArgs e)
        {
            // The template is written through the project so the binding refreshes the box. The
            // selection then covers the placeholder including both angle brackets, so typing
            // replaces it.
            project.MantisServiceUrl = "http://<MY_MANTIS_SERVER_URL>/api/soap/mantisconnect.php";
            int startIndex = project.MantisServiceUrl.IndexOf("<");
            int endIndex = project.MantisServiceUrl.IndexOf(">");
            e.Handled = true;
            tbServiceEndpointUrl.Focus();
            tbServiceEndpointUrl.Select(startIndex, endIndex - startIndex + 1);
        }
    }
}
