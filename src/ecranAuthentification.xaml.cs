/*
 * Authentication page whose only behaviour is a back button leading to the seConnecter page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace Isportive
{
    public partial class ecranAuthentification : PhoneApplicationPage
    {
        // Constructeur
        public ecranAuthentification()
        {
            InitializeComponent();
        }


        private void buttonRetourAuthen_Click(object sender, RoutedEventArgs e)
        {
            // Navigate pushes a new page entry rather than returning to the previous one.
            Uri uri = new Uri("/seConnecter.xaml", UriKind.Relative);
            this.NavigationService.Navigate(uri);
        }
    }
}
