/*
 * Personal settings page that loads the stored login, password and code into three text boxes and
 * saves the edited values back. Loading goes through the shared GestionFichier, and nothing is
 * filled in when the connection file is missing or unreadable. Validating writes the three fields
 * and moves on to the main screen.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace Isportive
{
    public partial class ecranConfigPerso : PhoneApplicationPage
    {
        public ecranConfigPerso()
        {
            InitializeComponent();

            GestionFichier gestionFichier = MainPage.getGestionFichier();

            // The error string means no connection details have been saved yet, so the boxes keep
            // their defaults.
            if (!gestionFichier.getInfoConnection().Contains(GestionFichier.erreur))
            {
                // Each getInfoConnection call rereads the file from storage.
                if (gestionFichier.getInfoConnection().Contains("\n"))
                {
                    string texteTotal = gestionFichier.getInfoConnection();
                    // Example: splitting "jo\npw\n0612\n" on the newlines gives jo, pw, 0612 and a
                    // trailing empty entry. Fields are taken by position.
                    string[] tabTexteTotal = texteTotal.Split('\n');
                    string log = tabTexteTotal[0];
                    string pwd = tabTexteTotal[1];
                    string tel = tabTexteTotal[2];

                    textBoxLog.Text = log;
                    textBoxPwd.Text = pwd;
                    textBoxCode.Text = tel;
                }
            }
        }

        private void buttonValidation_Click(object sender, RoutedEventArgs e)
        {
            // The argument order must match the read order above: login, password, code.
            MainPage.getGestionFichier().setInfoConnection(textBoxLog.Text, textBoxPwd.Text, textBoxCode.Text);

            Uri uri = new Uri("/ecranPrincipal.xaml", UriKind.Relative);
            this.NavigationService.Navigate(uri);
        }

        private void buttonRetourConfigGen_Click(object sender, RoutedEventArgs e)
        {
            Uri uri = new Uri("/ecranConfigGen.xaml", UriKind.Relative);
            this.NavigationService.Navigate(uri);
        }
    }
}
