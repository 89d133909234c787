/*
 * Sign-up page whose only behaviour is a button that navigates back to the start page, MainPage,
 * without storing anything.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;


namespace Isportive {
    public partial class sEnregistrer : PhoneApplicationPage {
        public sEnregistrer() {
            InitializeComponent();
        }

        private void buttonLoginNon_Click(object sender, RoutedEventArgs e) {
            Uri uri = new Uri("/MainPage.xaml", UriKind.Relative);
            this.NavigationService.Navigate(uri);
        }
    }
}
