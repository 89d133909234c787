/*
 * Lets the user view and change the server base address kept in MainPage's shared GestionFichier.
 * The text box is filled from storage when the page is built, and only the validate button writes
 * it back before returning to the main page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace Isportive
{
    public partial class ecranConfigSyst : PhoneApplicationPage
    {
        public ecranConfigSyst()
        {
            InitializeComponent();

            LienBox.Text=MainPage.getGestionFichier().getInfoLien();


        }

        private void buttonValidation_Click(object sender, RoutedEventArgs e)
        {

            MainPage.getGestionFichier().setInfoLien(LienBox.Text);
            Uri pageWeb = new Uri("/MainPage.xaml", UriKind.Relative);
            NavigationService.Navigate(pageWeb);
        }


        /// <summary>
        /// Only resets the text box. Nothing is stored until validation is clicked.
        /// </summary>
        private void buttonReinit_Click(object sender, RoutedEventArgs e)
        {
            LienBox.Text = "http://www.appserver.example/tel/";
        }

        private void buttonRetour(object sender, RoutedEventArgs e)
        {
            Uri pageWeb = new Uri("/MainPage.xaml", UriKind.Relative);
            NavigationService.Navigate(pageWeb);
        }
    }
}
