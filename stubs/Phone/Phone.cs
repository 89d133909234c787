// Stand-in de la plate-forme Windows Phone 7 (Microsoft.Phone.Controls, .Shell, .Controls.Maps,
// System.Windows.Navigation) : le cadre et ses pages, la durée de vie de l'application, la carte.
using System;
using System.Collections.Generic;
using System.Device.Location;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : ContentControl
    {
        public NavigationService NavigationService { get; internal set; }
    }

    public class PhoneApplicationFrame : ContentControl
    {
        public event EventHandler<NavigationEventArgs> Navigated;
        public event EventHandler<NavigationFailedEventArgs> NavigationFailed;

        // Ouvre la page dont le XAML est à cette uri, quelle qu'en soit la casse, comme le téléphone.
        public bool Navigate(Uri source)
        {
            Assembly application = Application.Current.GetType().Assembly;
            var xaml = Xaml.Lire(application, source.OriginalString.TrimStart('/'));
            if (xaml == null)
            {
                NavigationFailed?.Invoke(this, new NavigationFailedEventArgs(source, new ArgumentException("Aucune page à " + source)));
                return false;
            }
            // Navigation is synchronous here: the page is built, shown and Navigated raised before
            // Navigate returns, unlike the phone, where Navigate returns at once and Navigated
            // follows later.
            var page = (PhoneApplicationPage)Activator.CreateInstance(application.GetType(Xaml.Classe(xaml)),
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.DoNotWrapExceptions, null, null, null);
            page.NavigationService = new NavigationService(this);
            Content = page;
            Navigated?.Invoke(this, new NavigationEventArgs(page, source));
            return true;
        }
    }

    public class WebBrowser : Control
    {
        public Uri Source { get; set; }
    }
}

namespace System.Windows.Navigation
{
    public class NavigationService
    {
        private readonly PhoneApplicationFrame cadre;

        internal NavigationService(PhoneApplicationFrame cadre)
        {
            this.cadre = cadre;
        }

        public bool Navigate(Uri source)
        {
            return cadre.Navigate(source);
        }
    }

    public class NavigationEventArgs : EventArgs
    {
        internal NavigationEventArgs(object content, Uri uri)
        {
            Content = content;
            Uri = uri;
        }

        public object Content { get; }
        public Uri Uri { get; }
    }

    public class NavigationFailedEventArgs : EventArgs
    {
        internal NavigationFailedEventArgs(Uri uri, Exception exception)
        {
            Uri = uri;
            Exception = exception;
        }

        public Uri Uri { get; }
        public Exception Exception { get; }
        public bool Handled { get; set; }
    }
}

namespace Microsoft.Phone.Shell
{
    // Déclaré dans App.xaml ; l'écran de la console lève Launching au départ et Closing à la fin.
    public class PhoneApplicationService
    {
        public event EventHandler<LaunchingEventArgs> Launching;
        public event EventHandler<ClosingEventArgs> Closing;
        /// <summary>
        /// Activated and Deactivated are never raised in this stub, unlike the phone, which raises
        /// them when the application comes back from or goes to the background.
        /// </summary>
        public event EventHandler<ActivatedEventArgs> Activated;
        public event EventHandler<DeactivatedEventArgs> Deactivated;

        internal void Lancer()
        {
            Launching?.Invoke(this, new LaunchingEventArgs());
        }

        internal void Fermer()
        {
            Closing?.Invoke(this, new ClosingEventArgs());
        }
    }

    public class LaunchingEventArgs : EventArgs
    {
    }

    public class ClosingEventArgs : EventArgs
    {
    }

    public class ActivatedEventArgs : EventArgs
    {
    }

    public class DeactivatedEventArgs : EventArgs
    {
    }
}

namespace Microsoft.Phone.Controls.Maps
{
    // Garde son centre, son zoom et ses calques ; rien n'est dessiné.
    public class Map : Control
    {
        public GeoCoordinate Center { get; set; }
        public double ZoomLevel { get; set; }
        public List<UIElement> Children { get; } = new List<UIElement>();
    }

    public class MapLayer : Panel
    {
        internal readonly Dictionary<UIElement, GeoCoordinate> positions = new Dictionary<UIElement, GeoCoordinate>();

        public void AddChild(UIElement element, GeoCoordinate location)
        {
            Children.Add(element);
            positions[element] = location;
        }
    }

    public class Pushpin : ContentControl
    {
        public GeoCoordinate Location { get; set; }
    }
}
