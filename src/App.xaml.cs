using System.Diagnostics;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace Isportive
{
    public partial class App : Application
    {


        private bool phoneApplicationInitialized = false; 

        /// <summary>
        /// Backing field for RootFrame; it is assigned once, in InitializePhoneApplication.
        /// </summary>
        private PhoneApplicationFrame rootFrame;
        public PhoneApplicationFrame RootFrame {
            get { return rootFrame; }
            private set { rootFrame = value; }
        }

        // Constructeur pour l'objet Application
        public App()
        {
            // Gérer les exceptions non gérées
            UnhandledException += Application_UnhandledException;

            // Le code normal pour Silverlight est affiché dans cette méthode
            if (Debugger.IsAttached)
            {
                // Afficher les informations de suivi de la trame actuelle Silverlight Analyzer
                Application.Current.Host.Settings.EnableFrameRateCounter = true;

            } 

            // Appeler InitializeComponent pour initialiser les composants Silverlight
            InitializeComponent();

            // Initialiser l'interface utilisateur spécifique au téléphone
            InitializePhoneApplication();

        }

        // Code à exécuter au démarrage de l'application (par exemple, à partir d'Arrêt)
        // Ce code ne sera pas exécuté lorsque l'application est réactivée
        private void Application_Launching(object sender, LaunchingEventArgs e)
        {
        }

        // Code à exécuter quand l'application est activée (arrière-plan actif lorsqu'elle est provoquée)
        // Ce code ne sera pas exécuté lorsque l'application est initialement lancée
        private void Application_Activated(object sender, ActivatedEventArgs e)
        {
        }

        // Code à exécuter quand l'application est désactivée (arrière-plan actif)
        // Ce code ne sera pas exécuté quand l'application est fermée
        private void Application_Deactivated(object sender, DeactivatedEventArgs e)
        {
        }

        // Code à exécuter en cas de fermeture de l'application (par exemple, si l'utilisateur clique sur Précédent)
        // Ce code ne sera pas exécuté quand l'application est réactivée.
        private void Application_Closing(object sender, ClosingEventArgs e)
        {
        }

        // Code à exécuter en cas d'échec de la navigation
        private void RootFrame_NavigationFailed(object sender, System.Windows.Navigation.NavigationFailedEventArgs e)
        {
            // Without a debugger a failed navigation is ignored here and nothing is shown to the
            // user.
            if (Debugger.IsAttached)
            {
                // Une navigation a échoué ; arrêter le débogueur
                Debugger.Break();
            }
        }

        // Code à exécuter sur une exception non gérée
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // e.Handled stays false, so with no debugger attached the exception goes on to the
            // runtime's default handling.
            if (Debugger.IsAttached)
            {
                // Une exception non gérée s'est produite ; arrêter le débogueur
                Debugger.Break();
            }
        }

        #region Initialisation de l'application Téléphone

        // Ne faites aucun ajout au RootFrame avant CompleteInitializePhoneApplication.
        private void InitializePhoneApplication()
        {
            // Guard so the frame and its handlers are created only once; running this twice would
            // subscribe NavigationFailed a second time.
            if (phoneApplicationInitialized)
                return;

            // Créer la structure de la trame mais ne pas la définir comme RootVisual pour le moment.
            RootFrame = new PhoneApplicationFrame();
            // The frame only becomes RootVisual after its first navigation completes, in
            // CompleteInitializePhoneApplication, so nothing is rendered before that.
            RootFrame.Navigated += CompleteInitializePhoneApplication;
            RootFrame.NavigationFailed += RootFrame_NavigationFailed;

            // Set only after both handlers are attached, so a later call finds a fully wired
            // frame.
            phoneApplicationInitialized = true;
        }

        // Ne faites aucun ajout au RootFrame après l’exécution de la méthode CompleteInitializePhoneApplication.
        private void CompleteInitializePhoneApplication(object sender, System.Windows.Navigation.NavigationEventArgs e)
        {
            // Définir la racine visuelle pour permettre le rendu de l'application.
            if (RootVisual != RootFrame)
                RootVisual = RootFrame;

            // Supprimer ce gestionnaire, car il n'est pas nécessaire.
            RootFrame.Navigated -= CompleteInitializePhoneApplication;
        }     

        #endregion
    }
}
