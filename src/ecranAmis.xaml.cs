/*
 * Shows a page that, as soon as it is built, asks the server for the signed-in user's friends and
 * reacts to the reply. The constructor reads the stored server base address and the
 * newline-separated login, password and number from the shared GestionFichier. It then starts a
 * GET query asynchronously. GetStatusesCallBack runs off the UI thread and hands every control
 * change to the dispatcher. A separate test button places one labelled pin on the map and
 * recentres it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.Net;
using System.IO;
using System.Device.Location;


namespace Isportive
{
    /// <summary>
    /// Description résumée de ecranAmis.
    /// </summary>
    public partial class ecranAmis : PhoneApplicationPage
    {
        /// <summary>
        /// Server base address read once in the constructor. Script paths are appended to it with
        /// no separator, so it has to end with a slash for the URL to be well formed.
        /// </summary>
        string lien = null;

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ecranAmis"/>.
        /// </summary>
        public ecranAmis()
        {
            InitializeComponent();

            GestionFichier gestFichier = MainPage.getGestionFichier();
            this.lien = gestFichier.getInfoLien();
            string connection = gestFichier.getInfoConnection();

            // The stored connection text is three lines in this order: login, password, number.
            // With fewer than three lines, the indexing below throws IndexOutOfRangeException
            // inside the constructor.
            string[] connectionInfo = connection.Split('\n');
            string log_u = connectionInfo[0];
            string pwd_u = connectionInfo[1];
            string num_u = connectionInfo[2];

            // Each value goes through Uri.EscapeDataString so that characters such as & or =
            // cannot split the query. For example, a password a&b is sent as a%26b.
            string url = this.lien + "mobile/recept_friends.php?login_f=" + Uri.EscapeDataString(log_u) + "&pwd_f=" + Uri.EscapeDataString(pwd_u) + "&num_f=" + Uri.EscapeDataString(num_u);
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
            request.Method = "GET";
            // The request itself is passed as the async state so the callback can get it back and
            // call EndGetResponse. The constructor returns without waiting for the reply.
            request.BeginGetResponse(new AsyncCallback(GetStatusesCallBack), request);

        }

        private void buttonquitterAmis_Click(object sender, RoutedEventArgs e)
        {
            Uri pageWeb = new Uri("/ecranprincipal.xaml", UriKind.Relative);
            NavigationService.Navigate(pageWeb);
        }

        /// <summary>
        /// Runs on a background thread, not the UI thread, which is why every control update below
        /// is posted through Deployment.Current.Dispatcher.BeginInvoke.
        /// </summary>
        public void GetStatusesCallBack(IAsyncResult result)
        {
            HttpWebResponse response;
            try
            {
                // A failed request surfaces here as WebException. Its message is shown and the
                // method stops.
                response = (HttpWebResponse)((HttpWebRequest)result.AsyncState).EndGetResponse(result);
            }
            catch (WebException e)
            {
                Deployment.Current.Dispatcher.BeginInvoke(() =>
                {
                    textBlockErreur.Text = e.Message;
                });
                return;
            }
            StreamReader streamReader = new StreamReader(response.GetResponseStream());
            string responseString = streamReader.ReadToEnd();
            streamReader.Close();
            response.Close();

            // Only this fixed French sentence, meaning the user currently has no friends, is
            // tested. Any other reply, including an empty one, takes the map branch.
            if (responseString.Contains("Vous n'avez actuellement pas d'amis."))
            {
                Deployment.Current.Dispatcher.BeginInvoke(() =>
                {
                    textBlockErreur.Text = "Aucun ami en ligne";
                });
            }
            else
            {                           

                Deployment.Current.Dispatcher.BeginInvoke(() =>
                {
                    // Whatever the reply holds, the map is centred on a fixed coordinate at zoom
                    // level 6, and no pins are added in this branch.
                    GeoCoordinate pos = new GeoCoordinate(47.082892, 2.396578);

                    map1.ZoomLevel = 6;
                    map1.Center = pos;
                });
            }
            
        }    

        /// <summary>
        /// Stacks a red pin and a green TextBlock in one Grid so the label overlays the pin. The
        /// Grid is then placed at a fixed coordinate on a new MapLayer.
        /// </summary>
        private void buttonTest_Click(object sender, RoutedEventArgs e)
        {

            GeoCoordinate loc_pushpin = new GeoCoordinate();
            loc_pushpin.Latitude = 45.7797;
            loc_pushpin.Longitude = 3.08694;
            Microsoft.Phone.Controls.Maps.Pushpin pin = new Microsoft.Phone.Controls.Maps.Pushpin();
            pin.Location = loc_pushpin;
            pin.Background = new SolidColorBrush(Colors.Red);
            pin.Tag = "Ami 1";

            //----------------------- Ajouter des pushpins

            Microsoft.Phone.Controls.Maps.MapLayer pushpinlayer = new Microsoft.Phone.Controls.Maps.MapLayer();
            // A new layer is added on every click, so repeated clicks pile up identical pins at
            // the same spot.
            map1.Children.Add(pushpinlayer);

            //Pour ajouter un TextBlock
            TextBlock textBlock = new TextBlock();
            // The Tag was set to a string just above, so ToString returns that label unchanged.
            textBlock.Text = pin.Tag.ToString();
            textBlock.Foreground = new SolidColorBrush(Colors.Green);

            Grid grid = new Grid();
            grid.Children.Add(pin);
            grid.Children.Add(textBlock);

            //Location (object GeoCoordinate), content: Any type of object that derives from the UIElement
            pushpinlayer.AddChild(grid, loc_pushpin);
            //------------------------


            GeoCoordinate pos = new GeoCoordinate(47.082892, 2.396578);

            map1.ZoomLevel = 6;
            map1.Center = pos;

        }

    }
}
