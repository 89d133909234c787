// Stand-in de la plate-forme Windows Phone 7 (System.Windows) : l'application, son hôte,
// sa file de messages et les éléments de base. Rien n'est dessiné.
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Windows.Threading;

namespace System.Windows
{
    public class Application
    {
        public static Application Current { get; private set; }

        public Application()
        {
            Current = this;
        }

        public SilverlightHost Host { get; } = new SilverlightHost();

        public UIElement RootVisual { get; set; }

        public IList ApplicationLifetimeObjects { get; } = new List<object>();

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        // Lit le XAML embarqué sous le nom de fichier de l'uri "/Assemblage;component/Fichier.xaml".
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string chemin = resourceLocator.OriginalString;
            string fichier = chemin.Substring(chemin.IndexOf(";component/") + ";component/".Length);
            Xaml.Charger(component, Xaml.Lire(component.GetType().Assembly, fichier));
        }

        internal bool Signaler(Exception exception)
        {
            var e = new ApplicationUnhandledExceptionEventArgs(exception);
            UnhandledException?.Invoke(this, e);
            return e.Handled;
        }
    }

    public class SilverlightHost
    {
        public Settings Settings { get; } = new Settings();
    }

    public class Settings
    {
        public bool EnableFrameRateCounter { get; set; }
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception exception)
        {
            ExceptionObject = exception;
        }

        public Exception ExceptionObject { get; }
        public bool Handled { get; set; }
    }

    public class Deployment
    {
        public static Deployment Current { get; } = new Deployment();

        public Dispatcher Dispatcher { get; } = new Dispatcher();
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public class UIElement
    {
    }

    public class FrameworkElement : UIElement
    {
        // Les x:Name du XAML chargé par LoadComponent, dans l'ordre du fichier.
        internal readonly Dictionary<string, object> noms = new Dictionary<string, object>();

        public object Tag { get; set; }

        public object FindName(string name)
        {
            return noms.TryGetValue(name, out object element) ? element : null;
        }
    }
}

namespace System.Windows.Threading
{
    // La file du fil de l'écran : les fils des réponses y déposent, l'hôte l'exécute.
    public class Dispatcher
    {
        private readonly BlockingCollection<Action> file = new BlockingCollection<Action>();

        public void BeginInvoke(Action a)
        {
            file.Add(a);
        }

        internal void Executer(TimeSpan duree)
        {
            DateTime fin = DateTime.UtcNow + duree;
            Action a;
            // Drains the queue, including work that the actions themselves queue, then keeps
            // waiting for new work until duree runs out; with a zero duree, anything that arrives
            // afterwards waits for the next call.
            while (file.TryTake(out a))
                a();
            for (TimeSpan reste = fin - DateTime.UtcNow; reste > TimeSpan.Zero; reste = fin - DateTime.UtcNow)
                if (file.TryTake(out a, reste))
                    a();
        }
    }

    public class DispatcherTimer
    {
        private System.Threading.Timer minuterie;
        private int enAttente;

        public TimeSpan Interval { get; set; }

        public bool IsEnabled { get; private set; }

        public event EventHandler Tick;

        public void Start()
        {
            Stop();
            IsEnabled = true;
            // Comme sur le téléphone, un Tick qui attend son tour dans la file n'est pas posté à nouveau.
            minuterie = new System.Threading.Timer(_ =>
            {
                if (System.Threading.Interlocked.Exchange(ref enAttente, 1) == 0)
                    Deployment.Current.Dispatcher.BeginInvoke(() =>
                    {
                        enAttente = 0;
                        if (IsEnabled)
                            Tick?.Invoke(this, EventArgs.Empty);
                    });
            }, null, Interval, Interval);
        }

        public void Stop()
        {
            IsEnabled = false;
            minuterie?.Dispose();
            minuterie = null;
        }
    }
}
