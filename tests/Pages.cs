/*
 * Drives the application's pages through the shared Essai helpers. Each test navigates with
 * Ouvrir, plays tap and type commands with Faire, then checks the page type on screen, the text of
 * named fields and what GestionFichier holds in isolated storage. The application and its stored
 * files are shared across the collection, so a test deletes a file first with Effacer whenever it
 * relies on that file being absent. None of these tests contacts the site.
 */
using System.IO.IsolatedStorage;
using Telephone;
using Xunit;

namespace Isportive.Tests
{
    public class Pages : Essai
    {
        [Fact]
        public void Le_premier_demarrage_stocke_l_adresse_par_defaut()
        {
            // With lien.txt removed this is a first start, so opening MainPage must store the
            // default address that the configuration field then shows.
            Effacer("lien.txt");
            Ouvrir("/MainPage.xaml");

            Assert.IsType<MainPage>(Ecran.Page());
            Faire("tap buttonConfig");
            Assert.Equal(MainPage.lien, Texte("LienBox"));
        }

        [Fact]
        public void La_configuration_systeme_stocke_l_adresse_et_la_garde()
        {
            Ouvrir("/MainPage.xaml");
            // Validating a typed address stores it and returns to MainPage.
            Faire("tap buttonConfig", "type LienBox http://localhost:1/tel/", "tap buttonValidation");
            Assert.IsType<MainPage>(Ecran.Page());
            Assert.Equal("http://localhost:1/tel/", Fichiers.getInfoLien());

            Faire("tap buttonConfig");
            Assert.Equal("http://localhost:1/tel/", Texte("LienBox"));
            // button1 only puts the default address in the field; leaving with button2 must keep
            // the address validated earlier as the stored link.
            Faire("tap button1");
            Assert.Equal("http://www.appserver.example/tel/", Texte("LienBox"));
            Faire("tap button2");
            Assert.IsType<MainPage>(Ecran.Page());
            Assert.Equal("http://localhost:1/tel/", Fichiers.getInfoLien());
        }

        [Fact]
        public void Se_connecter_montre_le_login_stocke_et_ses_liens()
        {
            Effacer("connection.txt");
            Ouvrir("/MainPage.xaml");
            Faire("tap button1");
            // Concatenating the three fields gives "" only if every field is empty, which is
            // expected when connection.txt has been deleted.
            Assert.Equal("", Texte("textBoxLog") + Texte("passwordBoxPwd") + Texte("textBoxCode"));

            Fichiers.setInfoConnection("jo", "secret", "0612");
            // MainPage is opened again so that the login page is created afresh and reads the
            // values just stored.
            Ouvrir("/MainPage.xaml");
            Faire("tap button1");
            Assert.Equal(new[] { "jo", "secret", "0612" }, new[] { Texte("textBoxLog"), Texte("passwordBoxPwd"), Texte("textBoxCode") });
            Faire("tap hyperlinkButtonMdp");
            Assert.IsType<ecranAuthentification>(Ecran.Page());
            // Both links lead to ecranAuthentification, whose button1 goes back to the login page.
            Faire("tap button1", "tap hyperlinkButtonCode");
            Assert.IsType<ecranAuthentification>(Ecran.Page());
            Faire("tap button1");
            Assert.IsType<seConnecter>(Ecran.Page());
            Faire("tap button1");
            Assert.IsType<MainPage>(Ecran.Page());
        }

        [Fact]
        public void S_enregistrer_s_ouvre_et_revient()
        {
            Ouvrir("/MainPage.xaml");
            Faire("tap button2");
            Assert.IsType<sEnregistrer>(Ecran.Page());
            Faire("tap button2");
            Assert.IsType<MainPage>(Ecran.Page());
        }

        [Fact]
        public void Le_menu_et_la_configuration_personnelle()
        {
            Effacer("connection.txt");
            Ouvrir("/ecranConfigPerso.xaml");
            Assert.Equal("", Texte("textBoxLog") + Texte("textBoxPwd") + Texte("textBoxCode"));

            Fichiers.setInfoConnection("jo", "mon secret", "0612");
            Ouvrir("/ecranprincipal.xaml");
            // Two taps of button1 go from the menu to the personal configuration page, which must
            // show the stored values unchanged, including the space in the password.
            Faire("tap button1", "tap button1");
            Assert.Equal(new[] { "jo", "mon secret", "0612" }, new[] { Texte("textBoxLog"), Texte("textBoxPwd"), Texte("textBoxCode") });
            Faire("type textBoxLog lea", "type textBoxPwd mdp", "type textBoxCode 0698", "tap button2");
            Assert.IsType<ecranprincipal>(Ecran.Page());
            // Stored connection data is the three values, each followed by a newline.
            Assert.Equal("lea\nmdp\n0698\n", Fichiers.getInfoConnection());

            Faire("tap button1", "tap button1", "tap button1");
            Assert.IsType<ecranConfigGen>(Ecran.Page());
            Faire("tap button2");
            Assert.IsType<ecranConfigSyst>(Ecran.Page());
            // The page is opened again because button2 left it for ecranConfigSyst; button3 on it
            // returns to the menu.
            Ouvrir("/ecranConfigGen.xaml");
            Faire("tap button3");
            Assert.IsType<ecranprincipal>(Ecran.Page());
            Faire("tap buttonTracking");
            Assert.IsType<modeTracking>(Ecran.Page());
            Ouvrir("/ecranPrincipal.xaml");
            Faire("tap button2");
            Assert.IsType<MainPage>(Ecran.Page());
            // Returning to MainPage with button2 must leave the stored login as it was.
            Assert.Equal("lea\nmdp\n0698\n", Fichiers.getInfoConnection());
        }

        [Fact]
        public void GestionFichier_lit_ligne_par_ligne_et_signale_l_absence()
        {
            Fichiers.setInfoLien("http://a/\nhttp://b/");
            Assert.Equal("http://a/", Fichiers.getInfoLien());
            Effacer("lien.txt");
            // A missing file gives GestionFichier.erreur rather than an exception.
            Assert.Equal(GestionFichier.erreur, Fichiers.getInfoLien());
            Effacer("connection.txt");
            Assert.Equal(GestionFichier.erreur, Fichiers.getInfoConnection());

            Fichiers.setInfoTracking("1;2;3;4;5");
            // The tracking line comes back with a trailing newline and must sit in the file named
            // by getNameFileTracking.
            Assert.Equal("1;2;3;4;5\n", Fichiers.getInfoTracking());
            Assert.True(IsolatedStorageFile.GetUserStoreForApplication().FileExists(Fichiers.getNameFileTracking()));
        }
    }
}
