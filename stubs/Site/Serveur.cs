// Stand-in du site web Isportive : un petit serveur HTTP sur la boucle locale qui répond, sous tout
// préfixe, aux pages mobile/validation.php, mobile/recept_friends.php et mobile/tracking.php, d'après
// les utilisateurs de utilisateurs.txt (login, mot de passe, numéro, amis). Il garde en mémoire les
// relevés envoyés par chaque utilisateur.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace Site
{
    public class Serveur
    {
        private const string refus = "Identifiant, mot de passe ou numéro de téléphone incorrect. Vérifiez vos informations de connexion.";

        private readonly HttpListener ecoute = new HttpListener();
        private readonly Dictionary<string, string[]> utilisateurs;
        private readonly Dictionary<string, List<string>> releves = new Dictionary<string, List<string>>();

        public Serveur(int port, string fichierUtilisateurs)
        {
            utilisateurs = File.ReadLines(fichierUtilisateurs)
                .Where(ligne => ligne.Trim() != "" && !ligne.StartsWith("#"))
                .Select(ligne => ligne.Split(';'))
                .ToDictionary(u => u[0]);
            Adresse = "http://localhost:" + port + "/";
            ecoute.Prefixes.Add(Adresse);
        }

        public string Adresse { get; }

        public void Demarrer()
        {
            ecoute.Start();
            new Thread(Servir) { IsBackground = true }.Start();
        }

        // Les relevés reçus de cet utilisateur, dans l'ordre d'arrivée.
        public List<string> Releves(string login)
        {
            lock (releves)
                return releves.TryGetValue(login, out List<string> liste) ? new List<string>(liste) : new List<string>();
        }

        private void Servir()
        {
            while (true)
            {
                HttpListenerContext contexte = ecoute.GetContext();
                string texte = Repondre(contexte.Request);
                contexte.Response.StatusCode = texte == null ? 404 : 200;
                contexte.Response.ContentType = "text/plain; charset=utf-8";
                byte[] corps = Encoding.UTF8.GetBytes(texte ?? "Page introuvable.");
                contexte.Response.OutputStream.Write(corps, 0, corps.Length);
                contexte.Response.Close();
            }
        }

        // Le texte de la page demandée ; null pour une page que le site n'a pas.
        private string Repondre(HttpListenerRequest requete)
        {
            string page = requete.Url.AbsolutePath;
            var q = requete.QueryString;
            if (page.EndsWith("/mobile/validation.php"))
                return Utilisateur(q["log_iconnect"], q["pwd_iconnect"], q["num_iconnect"]) == null ? refus : "Id_OK";
            if (page.EndsWith("/mobile/recept_friends.php"))
            {
                string[] utilisateur = Utilisateur(q["login_f"], q["pwd_f"], q["num_f"]);
                if (utilisateur == null)
                    return refus;
                string[] amis = utilisateur[3].Split(',', StringSplitOptions.RemoveEmptyEntries);
                return amis.Length == 0 ? "Vous n'avez actuellement pas d'amis." : string.Join("\n", amis);
            }
            if (page.EndsWith("/mobile/tracking.php"))
            {
                string[] utilisateur = Utilisateur(q["log_itracking"], q["pwd_itracking"], q["num_itracking"]);
                if (utilisateur == null)
                    return refus;
                string corps = new StreamReader(requete.InputStream, Encoding.Latin1).ReadToEnd();
                lock (releves)
                {
                    if (!releves.TryGetValue(utilisateur[0], out List<string> liste))
                        releves[utilisateur[0]] = liste = new List<string>();
                    liste.AddRange(corps.Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries));
                    return liste.Count + " relevé(s) enregistré(s) pour " + utilisateur[0] + ", dernier : " + liste.LastOrDefault();
                }
            }
            return null;
        }

        // L'utilisateur qui a ce login, ce mot de passe et ce numéro ; null s'il n'y en a pas.
        private string[] Utilisateur(string login, string motDePasse, string numero)
        {
            return login != null && utilisateurs.TryGetValue(login, out string[] u) && u[1] == motDePasse && u[2] == numero ? u : null;
        }

        public static void Main(string[] args)
        {
            var serveur = new Serveur(args.Length > 0 ? int.Parse(args[0]) : 8080, Path.Combine(AppContext.BaseDirectory, "utilisateurs.txt"));
            serveur.Demarrer();
            Console.WriteLine("Site Isportive (stand-in) sur " + serveur.Adresse + " ; adresse du serveur à donner à l'application : " + serveur.Adresse + "tel/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
