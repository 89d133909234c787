using System;
using System.IO.IsolatedStorage;
using System.Windows.Controls;
using Telephone;
using Xunit;

namespace Isportive.Tests
{
    // Les essais partagent l'application et les fichiers stockés : une seule collection.
    [Collection("Isportive")]
    public abstract class Essai
    {
        protected static readonly App app = new App();
        protected static GestionFichier Fichiers => MainPage.getGestionFichier();

        protected static void Ouvrir(string uri)
        {
            app.RootFrame.Navigate(new Uri(uri, UriKind.Relative));
        }

        protected static void Faire(params string[] commandes)
        {
            foreach (string commande in commandes)
                Ecran.Executer(commande);
        }

        // Fait tourner la file de messages jusqu'à ce que la condition tienne, dix secondes au plus.
        protected static void Attendre(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
                Ecran.Executer("wait 0.1");
            Assert.True(condition());
        }

        protected static string Texte(string nom)
        {
            object element = Ecran.Page().FindName(nom);
            return element is TextBox boite ? boite.Text : ((TextBlock)element).Text;
        }

        protected static void Effacer(string fichier)
        {
            IsolatedStorageFile.GetUserStoreForApplication().DeleteFile("DataFolder\\" + fichier);
        }
    }
}
