/*
 * Collects position and acceleration readings and sends them to the server while tracking runs.
 * With isEmulator true, Start runs a one-second DispatcherTimer whose ticks invent a coordinate
 * and X, Y, Z values; otherwise a GeoCoordinateWatcher and an Accelerometer fill the same text
 * blocks. envoiDonnees stores a semicolon-joined record in GestionFichier and opens a POST.
 * UploadRequestCallback reads that record back as the body, and UploadResponseCallback shows the
 * reply. Quitting stops tracking before navigating away.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.Net;
using System.IO;
using System.Device.Location;
using System.Text;
using System.Windows.Threading;
using Microsoft.Devices.Sensors;

namespace Isportive
{
    public partial class modeTracking : PhoneApplicationPage
    {
        // Random number generator
        readonly Random random = new Random();

        /// <summary>
        /// Created only when isEmulator is false. In emulator mode these stay null, so the sensor
        /// branches of Start and Stop must not run then.
        /// </summary>
        IGeoPositionWatcher<GeoCoordinate> watcher;
        Accelerometer accelerometer;
        DispatcherTimer dt;
        /// <summary>
        /// Counter appended to the reply text in GetStatusesCallBack. It starts at 1 and rises by
        /// one per reply.
        /// </summary>
        int enregistrement = 1;

        /// <summary>
        /// Set to true and not reassigned here, so the constructor never creates the real sensors.
        /// The constructor, Start and Stop all branch on this flag.
        /// </summary>
        bool isEmulator = true;
        
        public modeTracking()
        {
            InitializeComponent();
            if (!isEmulator)
            {
                watcher = new GeoCoordinateWatcher();
                watcher.PositionChanged += new EventHandler<GeoPositionChangedEventArgs<GeoCoordinate>>(watcher_PositionChanged);
                watcher.StatusChanged += new EventHandler<GeoPositionStatusChangedEventArgs>(watcher_StatusChanged);

                accelerometer = new Accelerometer();
                accelerometer.ReadingChanged += new EventHandler<AccelerometerReadingEventArgs>(accelerometer_ReadingChanged);
            }
            
        }

        //quitter le mode tracking
        private void buttonQuitter_Click(object sender, RoutedEventArgs e)
        {
            // Stopping first halts the timer or sensors, so no tick or reading fires while the
            // page is being left.
            buttonStop_Click(sender, e);
            Uri uri = new Uri("/ecranPrincipal.xaml", UriKind.Relative);
            NavigationService.Navigate(uri);
        }

        /// <summary>
        /// Writes the status directly, unlike the accelerometer handler, which goes through the
        /// dispatcher.
        /// </summary>
        private void watcher_StatusChanged(object sender, GeoPositionStatusChangedEventArgs e)
        {
            TextStatus.Text = e.Status.ToString();
        }

        private void watcher_PositionChanged(object sender, GeoPositionChangedEventArgs<GeoCoordinate> e)
        {
            TextLatitude.Text = e.Position.Location.Latitude.ToString();
            TextLongitude.Text = e.Position.Location.Longitude.ToString();
        }

        private void accelerometer_ReadingChanged(object sender, AccelerometerReadingEventArgs e)
        {
            // Accelerometer readings arrive off the UI thread, so both the display and the upload
            // go through the dispatcher. The latitude and longitude sent are whatever the position
            // handler last wrote, which is empty before a first fix.
            Deployment.Current.Dispatcher.BeginInvoke(() =>
            {
                TextX.Text = e.X.ToString();
                TextY.Text = e.Y.ToString();
                TextZ.Text = e.Z.ToString();


                envoiDonnees(e.X.ToString(),e.Y.ToString(),e.Z.ToString(),TextLatitude.Text,TextLongitude.Text);
            });
        }

        private void CreateGeoPositionEmulator()
        {
            // Firstly, create a [random] coordinate ...
            var coordinate = CreateRandomCoordinate();

            TextLatitude.Text = coordinate.Latitude.ToString();
            TextLongitude.Text = coordinate.Longitude.ToString();
            // Status is set only when empty, so a server reply or error already written by
            // UploadResponseCallback stays visible. Stop clears it again.
            if (TextStatus.Text == "") TextStatus.Text = "Mode Emulateur";
        }

        /// <summary>
        /// NextDouble returns r in [0,1). Latitude r*180-90 lies in [-90,90) and longitude
        /// r*360-180 in [-180,180). For example, r = 0.25 gives latitude -45 and longitude -90.
        /// </summary>
        private GeoCoordinate CreateRandomCoordinate()
        {
            // Get a latitude between -90 and 90 ...
            var latitude = random.NextDouble() * 180 - 90;

            // and a longitude between -180 and 180.
            var longitude = random.NextDouble() * 360 - 180;

            return new GeoCoordinate(latitude, longitude);
        }

        private void CreateAccelerometerEmulator()
        {
            // Each axis is r*2-1, a value in [-1,1). For example, r = 0.75 gives 0.5.
            var resultatX = random.NextDouble() * 2 - 1;
            var resultatY = random.NextDouble() * 2 - 1;
            var resultatZ = random.NextDouble() * 2 - 1;

            TextX.Text = resultatX.ToString();
            TextY.Text = resultatY.ToString();
            TextZ.Text = resultatZ.ToString();

            // Sends the very strings just displayed, so the upload matches what the screen shows.
            envoiDonnees(TextX.Text, TextY.Text, TextZ.Text, TextLatitude.Text, TextLongitude.Text);
        }

        /// <summary>
        /// Parameters come in the order X, Y, Z, latitude, longitude. They are joined into one
        /// record such as 0.5;-0.2;0.9;45.1;3.2 and saved first, because the request body is read
        /// back from storage later rather than passed along.
        /// </summary>
        private void envoiDonnees(string X,string Y,string Z,string la,string lo)
        {
             GestionFichier gestFichier = MainPage.getGestionFichier();
             gestFichier.setInfoTracking(X + ";" + Y + ";" + Z + ";" + la + ";" + lo);

             string connection = gestFichier.getInfoConnection();

             // Same three-line login, password, number layout as the other pages use. Fewer lines
             // throw here.
             string[] connectionInfo = connection.Split('\n');
             string log_u = connectionInfo[0];
             string pwd_u = connectionInfo[1];
             string num_u = connectionInfo[2];

            // Create a HTTP Web Request
            var url = gestFichier.getInfoLien() + "mobile/tracking.php?log_itracking=" + Uri.EscapeDataString(log_u) + "&pwd_itracking=" + Uri.EscapeDataString(pwd_u) + "&num_itracking=" + Uri.EscapeDataString(num_u) + "&act_itracking=marche";
            // Identity travels in the escaped query string, while the tracking record becomes the
            // POST body. act_itracking is fixed to marche.
            HttpWebRequest HttpWReq = (HttpWebRequest)WebRequest.Create(url);

            HttpWReq.ContentType = "text/plain";
            HttpWReq.Method = "POST";

            // Start the asynchronous operation to write the stored readings, then get the response
            HttpWReq.BeginGetRequestStream(new AsyncCallback(UploadRequestCallback), HttpWReq);

        }



        private void AsyncRequestWriter(IAsyncResult result)
        {

        }

        /// <summary>
        /// Runs on a background thread. It re-reads the latest record from GestionFichier rather
        /// than the one that started this request, so if a newer reading was stored meanwhile, the
        /// newer one is sent.
        /// </summary>
        private void UploadRequestCallback(IAsyncResult result)
        {
            GestionFichier gestFichier = MainPage.getGestionFichier();
            
            // ISO-8859-1 gives one byte per character, so data.Length equals the record's
            // character count.
            byte[] data = Encoding.GetEncoding("iso-8859-1").GetBytes(gestFichier.getInfoTracking());

            HttpWebRequest webRequest = (HttpWebRequest)result.AsyncState;
            // End the operation
            Stream outputStream = webRequest.EndGetRequestStream(result);
            outputStream.Write(data, 0, data.Length);
            // The request stream has to be closed before BeginGetResponse so that the body is
            // complete.
            outputStream.Close();

            // Start the asynchronous operation to get the response
            webRequest.BeginGetResponse(new AsyncCallback(UploadResponseCallback), webRequest);
        }


        private void UploadResponseCallback(IAsyncResult result)
        {
            var webRequest = (HttpWebRequest)result.AsyncState;
            // End the operation
            HttpWebResponse response;
            try
            {
                // A failed request surfaces here as WebException, and its message replaces the
                // status text.
                response = (HttpWebResponse)webRequest.EndGetResponse(result);
            }
            catch (WebException e)
            {
                Deployment.Current.Dispatcher.BeginInvoke(() =>
                {
                    TextStatus.Text = e.Message;
                });
                return;
            }

            // The using block disposes the reader. Only the captured string is shown later on the
            // UI thread.
            using (StreamReader streamReader = new StreamReader(response.GetResponseStream()))
            {
                var UploadResult = streamReader.ReadToEnd();
                Deployment.Current.Dispatcher.BeginInvoke(() =>
                {
                    TextStatus.Text = UploadResult;
                });
            }
        }

        /// <summary>
        /// Shows the reply with the current enregistrement value appended (for example OK 3), then
        /// increments the counter.
        /// </summary>
        public void GetStatusesCallBack(IAsyncResult result)
        {
            HttpWebResponse response = (HttpWebResponse)((HttpWebRequest)result.AsyncState).EndGetResponse(result);
            StreamReader streamReader = new StreamReader(response.GetResponseStream());
            string responseString = streamReader.ReadToEnd();
            streamReader.Close();
            response.Close();

                responseString = responseString + " " + enregistrement;
                Deployment.Current.Dispatcher.BeginInvoke(() =>
                {
                    TextStatus.Text = responseString;
                
                });
            enregistrement += 1;

        }

        /// <summary>
        /// Stops any earlier timer before replacing it, so pressing Start twice does not leave two
        /// timers ticking.
        /// </summary>
        private void Timer()
        {
            if (this.dt != null)
                this.dt.Stop();
            this.dt = new DispatcherTimer();
            // The TimeSpan(days, hours, minutes, seconds) constructor gives a one-second interval.
            this.dt.Interval = new TimeSpan(0, 0, 0, 1);
            this.dt.Tick += new EventHandler(dt_Tick);
            this.dt.Start();
        }

        /// <summary>
        /// Position is generated before acceleration so that the upload started by
        /// CreateAccelerometerEmulator carries this tick's coordinate.
        /// </summary>
        private void dt_Tick(object sender, EventArgs e)
        {
            CreateGeoPositionEmulator();
            CreateAccelerometerEmulator();
        }

        private void buttonStart_Click(object sender, RoutedEventArgs e)
        {

            if (isEmulator)
            {
                this.Timer();
            }
            else
            {
                watcher.Start();
                accelerometer.Start();
            }

          

        }

        private void buttonStop_Click(object sender, RoutedEventArgs e)
        {
            if (isEmulator)
            {
                if (this.dt != null)
                    this.dt.Stop();

                // Clearing every readout also lets CreateGeoPositionEmulator show its status text
                // again on the next Start.
                TextLatitude.Text = "";
                TextLongitude.Text = "";
                TextStatus.Text = "";
                TextX.Text = "";
                TextY.Text = "";
                TextZ.Text = "";
            }
            else
            {
                watcher.Stop();
                accelerometer.Stop();
            }
        }
    }
}
