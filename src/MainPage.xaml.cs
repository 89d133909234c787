/*
 * Start page that seeds the stored server address on first run and sends the user to the sign-in,
 * sign-up or system settings pages. It also owns the single GestionFichier that the other pages
 * reach through getGestionFichier.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace Isportive
{
    public partial class MainPage : PhoneApplicationPage
    {
        //Bien mettre le slash à la fin
        public const string lien = "http://www.site.example/tel/";

        private static GestionFichier gestionFichier = null;

        // Constructeur
        public MainPage()
        {
            InitializeComponent();

            // When no address file can be read, the default lien is written so later getInfoLien
            // calls return it.
            if( getGestionFichier().getInfoLien() == GestionFichier.erreur )
                getGestionFichier().setInfoLien(lien);
        }


        private void buttonseConnecter_Click(object sender, RoutedEventArgs e)
        {
            Uri uri = new Uri("/seConnecter.xaml", UriKind.Relative);
            this.NavigationService.Navigate(uri);
        }


        private void buttonsEnregistrer_Click(object sender, RoutedEventArgs e)
        {
            Uri uri = new Uri("/sEnregistrer.xaml", UriKind.Relative);
            this.NavigationService.Navigate(uri);
        }

        private void buttonConfig_Click(object sender, RoutedEventArgs e) {
            Uri uri = new Uri("/ecranConfigSyst.xaml", UriKind.Relative);
            this.NavigationService.Navigate(uri);
        }

        /// <summary>
        /// Creates the shared instance on the first call and returns that same one afterwards.
        /// </summary>
        public static GestionFichier getGestionFichier() {
            if (gestionFichier == null)
                gestionFichier = new GestionFichier();

            return gestionFichier;
        }
    }
}
