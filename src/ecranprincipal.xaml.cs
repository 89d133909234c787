/*
 * Main screen with buttons that navigate to the friends list, tracking mode and general settings
 * pages, plus a sign-out button back to the start page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace Isportive
{
    public partial class ecranprincipal : PhoneApplicationPage
    {
        public ecranprincipal()
        {
            InitializeComponent();
        }

        private void buttonAmis_Click(object sender, RoutedEventArgs e)
        {
            Uri uri = new Uri("/ecranAmis.xaml", UriKind.Relative);
            this.NavigationService.Navigate(uri);
        }

        private void buttonTracking_Click(object sender, RoutedEventArgs e)
        {
            Uri uri = new Uri("/modeTracking.xaml", UriKind.Relative);
            this.NavigationService.Navigate(uri);
        }

        private void buttonDeconect_Click(object sender, RoutedEventArgs e) {
            // This handler only navigates and leaves the stored connection file in place.
            Uri uri = new Uri("/MainPage.xaml", UriKind.Relative);
            this.NavigationService.Navigate(uri);
        }

        private void buttonConfig_Click(object sender, RoutedEventArgs e) {
            // Leads to the hub that branches to personal and system settings.
            Uri uri = new Uri("/ecranConfigGen.xaml", UriKind.Relative);
            this.NavigationService.Navigate(uri);
        }
    }
}
