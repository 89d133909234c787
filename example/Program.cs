// La part du téléphone au démarrage, et rien de plus : il crée l'application, ouvre sa première
// page dans son cadre et passe la main à l'écran (la console).
using System;
using Isportive;

var app = new App();
app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
Telephone.Ecran.Lancer(Console.In, Console.Out);
