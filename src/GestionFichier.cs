/*
 * Persists app settings as small text files in a folder of the application's isolated storage.
 * Each setter overwrites one file with its values one per line, and each getter reads the file
 * back through lire, which joins the lines with newlines. A failed read returns the public error
 * string instead of throwing, so callers compare results against it. The constructor creates the
 * folder, which the setters need before they can create files inside it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.IO;
using System.IO.IsolatedStorage;

namespace Isportive
{
    public class GestionFichier
    {
        /// <summary>
        /// Returned by lire on any read failure; callers test for it by equality or Contains.
        /// </summary>
        public const string erreur = "Need to create directory and the file first.";

        //Nom du dossier isole
        private IsolatedStorageFile myStore;
        private string nomDossier = "DataFolder";
        private string nomFichierConnection = "connection.txt";
        private string nomFichierTracking = "track.txt";
        private string nomFichierLien = "lien.txt";

        public GestionFichier()
        {
            //Gere le fichier isole
            myStore = IsolatedStorageFile.GetUserStoreForApplication();
            //Creation du dossier isole
            myStore.CreateDirectory(nomDossier);
        }

        /// <summary>
        /// Returns each line followed by "\n", e.g. "jo\npw\n0612\n" for a three-line file; an
        /// empty file gives null, since line starts null and is only appended to.
        /// </summary>
        private string lire(string fichier) {

            IsolatedStorageFile iso = IsolatedStorageFile.GetUserStoreForApplication();

            StreamReader reader = null;
            string line = null;
            try { 
                reader = new StreamReader(new IsolatedStorageFileStream(nomDossier + "\\" + fichier,
                                                     FileMode.Open,
                                                     iso));
                while (!reader.EndOfStream)
                {
                    line += reader.ReadLine();
                    line += "\n";
                }

                reader.Close();
                return line;
            }
            catch {
                return erreur;
            }
        }


        #region Set

        public void setInfoConnection(string log, string mdp, string num) {
            // FileMode.Create replaces earlier contents; the order of these three lines is the
            // order ecranConfigPerso reads them back by position.
            StreamWriter file = new StreamWriter(new IsolatedStorageFileStream(nomDossier + "\\" + this.nomFichierConnection,
                                                 FileMode.Create,
                                                 this.myStore));
            file.WriteLine(log);
            file.WriteLine(mdp);
            file.WriteLine(num);

            file.Close();
        }


        public void setInfoTracking(string texte) {
            StreamWriter file = new StreamWriter(new IsolatedStorageFileStream(nomDossier + "\\" + this.nomFichierTracking,
                                                 FileMode.Create,
                                                 this.myStore));
            file.WriteLine(texte);

            file.Close();
        }

        public void setInfoLien(string texte) {
            StreamWriter file = new StreamWriter(new IsolatedStorageFileStream(nomDossier + "\\" + this.nomFichierLien,
                                                 FileMode.Create,
                                                 this.myStore));
            file.WriteLine(texte);

            file.Close();
        }
        #endregion


        public string getInfoConnection() {
            return lire(nomFichierConnection);
        }

        public string getNameFileTracking() {
            return nomDossier + "\\" + nomFichierTracking;
        }

        public string getInfoTracking() {
            return lire(nomFichierTracking);
        }

        public string getInfoLien() {
            //1ere ligne du fichier
            string texte =  lire(nomFichierLien);
            if (texte.Length > 1 && texte != erreur)
                texte = texte.Remove(texte.IndexOf("\n"));

            return texte;
        }
    }
}
