/*
 * General settings hub that routes to the personal or system settings pages, with a back button to
 * the main screen. Each handler builds a URI relative to the application root and navigates to it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace Isportive
{
    public partial class ecranConfigGen : PhoneApplicationPage
    {
        public ecranConfigGen()
        {
            InitializeComponent();
        }

        private void buttonConfigPerso_Click(object sender, RoutedEventArgs e)
        {
            // Personal settings is where the login, password and code are edited and saved.
            Uri uri = new Uri("/ecranConfigPerso.xaml", UriKind.Relative);
            this.NavigationService.Navigate(uri);
        }

        private void buttonConfigSyst_Click(object sender, RoutedEventArgs e) {
            Uri uri = new Uri("/ecranConfigSyst.xaml", UriKind.Relative);
            this.NavigationService.Navigate(uri);
        }

        private void buttonRetourConfigGen_Click(object sender, RoutedEventArgs e)
        {
            Uri uri = new Uri("/ecranPrincipal.xaml", UriKind.Relative);
            this.NavigationService.Navigate(uri);
        }
    }
}
