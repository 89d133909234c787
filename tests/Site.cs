/*
 * Runs the tests that need the site. AvecLeSite starts one Serveur on a free loopback port, shared
 * by Connexion and Tracking, and SeConnecter points the application at it through the
 * configuration page before logging in. Replies arrive asynchronously, so each check first waits
 * with Attendre until the page or a text changes. The credentials used must match lines of
 * utilisateurs.txt, since the server accepts a login only when login, password and number all
 * agree.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Controls;
using Microsoft.Phone.Controls.Maps;
using Site;
using Telephone;
using Xunit;

namespace Isportive.Tests
{
    // Le stand-in du site, démarré par les essais sur un port libre de la boucle locale.
    public abstract class AvecLeSite : Essai
    {
        /// <summary>
        /// Initialised once for the type, so readings stored by the server accumulate across every
        /// test that derives from this class.
        /// </summary>
        protected static readonly Serveur site = Demarrer();

        private static Serveur Demarrer()
        {
            // Binding port 0 lets the system pick a free port; the listener is stopped right away
            // so that HttpListener can take that port.
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int port = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            // utilisateurs.txt is read from the test output directory.
            var serveur = new Serveur(port, Path.Combine(AppContext.BaseDirectory, "utilisateurs.txt"));
            serveur.Demarrer();
            return serveur;
        }

        // Donne l'adresse du site par la page Configuration, puis se connecte.
        protected static void SeConnecter(string log, string mdp, string num)
        {
            Ouvrir("/MainPage.xaml");
            // The "tel/" suffix is accepted because the server matches pages by their path ending,
            // whatever comes before. The steps: open configuration, type and validate the address,
            // open the login page with button1, fill the three fields, submit with button2.
            Faire("tap buttonConfig", "type LienBox " + site.Adresse + "tel/", "tap buttonValidation", "tap button1",
                  "type textBoxLog " + log, "type passwordBoxPwd " + mdp, "type textBoxCode " + num, "tap button2");
        }
    }

    public class Connexion : AvecLeSite
    {
        [Fact]
        public void Un_utilisateur_connu_ouvre_le_menu_et_son_login_est_stocke()
        {
            SeConnecter("jo", "secret", "0612345678");
            Attendre(() => Ecran.Page() is ecranprincipal);
            // A successful login stores the three values, each followed by a newline.
            Assert.Equal("jo\nsecret\n0612345678\n", Fichiers.getInfoConnection());
        }

        [Fact]
        public void Un_mauvais_mot_de_passe_montre_le_refus_du_site()
        {
            // Deleting first lets the last assertion prove that a refused login stores nothing.
            Effacer("connection.txt");
            SeConnecter("jo", "faux", "0612345678");
            Attendre(() => Texte("textBlockErreur") != "");
            // The site's refusal is expected with a line break after each of its two sentences.
            Assert.Equal("Identifiant, mot de passe ou numéro de téléphone incorrect.\n Vérifiez vos informations de connexion.\n", Texte("textBlockErreur"));
            Assert.IsType<seConnecter>(Ecran.Page());
            Assert.Equal(GestionFichier.erreur, Fichiers.getInfoConnection());
        }

        [Fact]
        public void Les_amis_centrent_la_carte_et_Test_ajoute_une_punaise()
        {
            SeConnecter("jo", "secret", "0612345678");
            Attendre(() => Ecran.Page() is ecranprincipal);
            Faire("tap buttonAmis");
            var carte = (Map)Ecran.Page().FindName("map1");
            // Center stays null until the friends reply has been handled.
            Attendre(() => carte.Center != null);
            Assert.Equal((47.082892, 2.396578, 6.0), (carte.Center.Latitude, carte.Center.Longitude, carte.ZoomLevel));

            Faire("tap buttonTest");
            // The pushpin sits in the first Grid of the map's single MapLayer; its Tag holds the
            // friend's name.
            var punaise = (Pushpin)((Grid)((MapLayer)Assert.Single(carte.Children)).Children[0]).Children[0];
            Assert.Equal(("Ami 1", 45.7797, 3.08694), (punaise.Tag, punaise.Location.Latitude, punaise.Location.Longitude));
            Faire("tap button1");
            Assert.IsType<ecranprincipal>(Ecran.Page());
        }

        [Fact]
        public void Sans_amis_la_page_le_dit()
        {
            // Le mot de passe de zoe a une espace et une esperluette, qui doivent arriver telles quelles.
            SeConnecter("zoe", "un & deux", "0600000000");
            Attendre(() => Ecran.Page() is ecranprincipal);
            Faire("tap buttonAmis");
            Attendre(() => Texte("textBlockErreur") != "");
            Assert.Equal("Aucun ami en ligne", Texte("textBlockErreur"));
            // With no friends the map is never centered.
            Assert.Null(((Map)Ecran.Page().FindName("map1")).Center);
        }

        [Fact]
        public void Un_serveur_injoignable_est_signale_sur_chaque_page()
        {
            Fichiers.setInfoConnection("jo", "secret", "0612345678");
            // Port 1 on the loopback is expected to give no answer, so every page must report a
            // connection error.
            Fichiers.setInfoLien("http://localhost:1/tel/");
            Ouvrir("/seConnecter.xaml");
            Faire("tap button2");
            Attendre(() => Texte("textBlockErreur") != "");
            Assert.IsType<seConnecter>(Ecran.Page());

            // The friends page sends its request on opening, without any tap.
            Ouvrir("/ecranAmis.xaml");
            Attendre(() => Texte("textBlockErreur") != "");
            Assert.Null(((Map)Ecran.Page().FindName("map1")).Center);

            Ouvrir("/modeTracking.xaml");
            Faire("tap buttonStart");
            // A status other than empty or "Mode Emulateur" means the failed send was reported;
            // tapping End then stops the tracking.
            Attendre(() => Texte("TextStatus") != "" && Texte("TextStatus") != "Mode Emulateur");
            Faire("tap buttonEnd");
        }
    }
}

namespace Isportive.Tests
{
    public class Tracking : AvecLeSite
    {
        [Fact]
        public void Les_releves_montres_sont_envoyes_sous_le_login_stocke_et_Stop_vide_les_champs()
        {
            SeConnecter("max", "azerty", "0611223344");
            Attendre(() => Ecran.Page() is ecranprincipal);
            Faire("tap buttonTracking", "tap buttonStart");
            // Joins the five shown values with ';', the same layout as each reading the server
            // stores.
            string Montre() => string.Join(";", Texte("TextX"), Texte("TextY"), Texte("TextZ"), Texte("TextLatitude"), Texte("TextLongitude"));
            // The server's reply ends with the last reading it stored, so a status ending with the
            // shown values means that reading has arrived.
            Attendre(() => Texte("TextX") != "" && Texte("TextStatus").EndsWith(Montre()));
            Assert.Equal(Montre(), site.Releves("max")[^1]);
            Assert.StartsWith(site.Releves("max").Count + " relevé(s) enregistré(s) pour max", Texte("TextStatus"));

            Faire("tap buttonEnd");
            // After End the five fields and the status must all be empty.
            Assert.Equal("", Montre().Replace(";", "") + Texte("TextStatus"));
            // Quitter pendant le tracking l'arrête : plus rien n'est envoyé.
            int envoyes = site.Releves("max").Count;
            // Two seconds pass after quitting; the server's count must not change, so no reading
            // is sent after leaving the page.
            Faire("tap buttonStart", "tap buttonQuitter", "wait 2");
            Assert.IsType<ecranprincipal>(Ecran.Page());
            Assert.Equal(envoyes, site.Releves("max").Count);
        }
    }
}
