// Stand-in de la plate-forme Windows Phone 7 : le lecteur de XAML de l'hôte. Il crée chaque élément
// d'après sa balise, retient les x:Name pour FindName, pose les textes et lie les événements aux
// méthodes du composant. Les extensions ({StaticResource …}) et propriétés attachées sont passées.
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Xml.Linq;

namespace System.Windows
{
    internal static class Xaml
    {
        private static readonly XNamespace x = "http://schemas.microsoft.com/winfx/2006/xaml";

        // La racine du XAML embarqué sous ce nom, quelle qu'en soit la casse ; null s'il n'y en a pas.
        internal static XElement Lire(Assembly assemblage, string fichier)
        {
            string nom = assemblage.GetManifestResourceNames().FirstOrDefault(n => string.Equals(n, fichier, StringComparison.OrdinalIgnoreCase));
            return nom == null ? null : XDocument.Load(assemblage.GetManifestResourceStream(nom)).Root;
        }

        internal static string Classe(XElement racine)
        {
            return (string)racine.Attribute(x + "Class");
        }

        internal static void Charger(object composant, XElement racine)
        {
            Remplir(composant, racine, composant);
        }

        private static object Creer(object composant, XElement element)
        {
            string ns = element.Name.NamespaceName;
            ns = ns.StartsWith("clr-namespace:") ? ns.Substring("clr-namespace:".Length).Split(';')[0] : "System.Windows.Controls";
            string nom = ns + "." + element.Name.LocalName;
            Type type = typeof(Xaml).Assembly.GetType(nom) ?? composant.GetType().Assembly.GetType(nom)
                ?? throw new InvalidOperationException("Élément XAML inconnu : " + nom);
            object objet = Activator.CreateInstance(type);
            Remplir(composant, element, objet);
            return objet;
        }

        private static void Remplir(object composant, XElement element, object objet)
        {
            foreach (XAttribute attribut in element.Attributes())
            {
                string nom = attribut.Name.LocalName;
                if (attribut.Name == x + "Name" && composant is FrameworkElement portee)
                    portee.noms[attribut.Value] = objet;
                if (attribut.IsNamespaceDeclaration || attribut.Name.Namespace != XNamespace.None
                    || nom.Contains('.') || attribut.Value.StartsWith("{"))
                    continue;
                EventInfo evenement = objet.GetType().GetEvent(nom);
                PropertyInfo propriete = objet.GetType().GetProperty(nom);
                if (evenement != null)
                {
                    MethodInfo methode = composant.GetType().GetMethod(attribut.Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    evenement.AddEventHandler(objet, Delegate.CreateDelegate(evenement.EventHandlerType, composant, methode));
                }
                else if (propriete != null && propriete.CanWrite && (propriete.PropertyType == typeof(string) || propriete.PropertyType == typeof(object)))
                    propriete.SetValue(objet, attribut.Value);
            }
            foreach (XElement enfant in element.Elements())
            {
                // Un élément de propriété (Application.ApplicationLifetimeObjects) remplit la liste
                // de ce nom ; sans liste de ce nom (Grid.RowDefinitions), il est passé.
                if (enfant.Name.LocalName.Contains('.'))
                {
                    if (objet.GetType().GetProperty(enfant.Name.LocalName.Split('.')[1])?.GetValue(objet) is IList liste)
                        foreach (XElement valeur in enfant.Elements())
                            liste.Add(Creer(composant, valeur));
                }
                else if (objet is Panel panneau)
                    panneau.Children.Add((UIElement)Creer(composant, enfant));
                else if (objet is ContentControl controle)
                    controle.Content = Creer(composant, enfant);
            }
        }
    }
}
