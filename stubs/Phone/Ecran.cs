// Stand-in de l'écran tactile du téléphone : une boucle de console. Elle montre la page que tient
// Application.Current.RootVisual (chaque élément nommé avec son texte), puis lit une commande par
// ligne : tap NOM, type NOM TEXTE, wait SECONDES, quit. Après chaque commande, la file de messages
// est exécutée et la page montrée à nouveau.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Controls.Maps;
using Microsoft.Phone.Shell;

namespace Telephone
{
    public static class Ecran
    {
        // Une erreur de frappe à la console, qui n'arrête pas l'application.
        private class Erreur : Exception
        {
            public Erreur(string message) : base(message)
            {
            }
        }

        public static void Lancer(TextReader entree, TextWriter sortie)
        {
            var services = Application.Current.ApplicationLifetimeObjects.OfType<PhoneApplicationService>().ToList();
            services.ForEach(s => s.Lancer());
            for (string ligne = ""; ligne != null; ligne = entree.ReadLine())
            {
                try
                {
                    if (!Executer(ligne))
                        break;
                }
                catch (Erreur e)
                {
                    sortie.WriteLine(e.Message);
                }
                catch (Exception e)
                {
                    // Comme sur le téléphone, une exception que l'application ne traite pas la ferme.
                    if (!Application.Current.Signaler(e))
                    {
                        sortie.WriteLine("Exception non gérée, l'application se ferme : " + e);
                        return;
                    }
                }
                Afficher(sortie);
                sortie.Write("> ");
                sortie.Flush();
            }
            services.ForEach(s => s.Fermer());
        }

        // Exécute une commande puis la file de messages ; false pour quit.
        public static bool Executer(string ligne)
        {
            string[] mots = ligne.Trim().Split(' ', 3);
            TimeSpan duree = TimeSpan.Zero;
            switch (mots[0])
            {
                case "":
                    break;
                case "quit":
                    return false;
                case "tap":
                    Element<ButtonBase>(mots).Toucher();
                    break;
                case "type":
                    Element<TextBox>(mots).Text = mots.Length > 2 ? mots[2] : "";
                    break;
                case "wait":
                    if (mots.Length < 2 || !double.TryParse(mots[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double secondes) || secondes < 0)
                        throw new Erreur("wait attend un nombre de secondes, par exemple : wait 2");
                    duree = TimeSpan.FromSeconds(secondes);
                    break;
                default:
                    throw new Erreur("Commande inconnue : " + mots[0] + " (tap NOM, type NOM TEXTE, wait SECONDES, quit)");
            }
            // Queued work runs only here, after each console command and for as long as a wait
            // asks, unlike the phone, whose UI thread runs posted work continuously; a timer tick
            // or a web response posted meanwhile waits for the next command.
            Deployment.Current.Dispatcher.Executer(duree);
            return true;
        }

        public static FrameworkElement Page()
        {
            return (Application.Current.RootVisual as ContentControl)?.Content as FrameworkElement;
        }

        private static T Element<T>(string[] mots) where T : class
        {
            object element = mots.Length > 1 ? Page()?.FindName(mots[1]) : null;
            return element as T ?? throw new Erreur("Pas de " + typeof(T).Name + " nommé « " + (mots.Length > 1 ? mots[1] : "") + " » sur cette page");
        }

        public static void Afficher(TextWriter sortie)
        {
            FrameworkElement page = Page();
            if (page == null)
            {
                sortie.WriteLine("(aucune page)");
                return;
            }
            sortie.WriteLine("=== " + page.GetType().Name + " ===");
            foreach (var nom in page.noms)
            {
                string texte = Texte(nom.Value);
                sortie.WriteLine("  " + nom.Key + " (" + nom.Value.GetType().Name + ")"
                    + (string.IsNullOrEmpty(texte) ? "" : " : " + texte.TrimEnd('\n').Replace("\n", "\n      ")));
            }
        }

        private static string Texte(object element)
        {
            switch (element)
            {
                case TextBlock t:
                    return t.Text;
                case TextBox t:
                    return t.Text;
                case Map m:
                    return "centre " + (m.Center?.ToString() ?? "-") + ", zoom " + m.ZoomLevel.ToString(CultureInfo.InvariantCulture)
                        + string.Concat(m.Children.OfType<MapLayer>().SelectMany(c => c.positions)
                            .Select(p => ", punaise « " + Etiquette(p.Key) + " » à " + p.Value));
                case WebBrowser w:
                    return w.Source?.ToString();
                case ContentControl c:
                    return c.Content as string;
                default:
                    return null;
            }
        }

        private static string Etiquette(UIElement element)
        {
            switch (element)
            {
                case TextBlock t:
                    return t.Text;
                case Panel p:
                    return p.Children.Select(Etiquette).FirstOrDefault(e => !string.IsNullOrEmpty(e));
                default:
                    return (element as FrameworkElement)?.Tag?.ToString();
            }
        }
    }
}
