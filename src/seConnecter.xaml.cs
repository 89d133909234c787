/*
 * Signs the user in against the server and remembers the credentials once they are accepted. The
 * constructor pre-fills the three fields from the stored connection text when that text contains a
 * newline and not GestionFichier.erreur. Validation sends login, password and number as an escaped
 * GET query. GetStatusesCallBack runs off the UI thread: only on the exact reply Id_OK does it
 * store the values and open the main screen; otherwise it shows the reply as an error.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.Net;
using System.IO;

using System.Device.Location;  //For GeoCoordinate
using Microsoft.Phone.Controls.Maps; //For MapLayer'

namespace Isportive
{
    /// <summary>
    /// Description résumée de seConnecter.
    /// </summary>
    public partial class seConnecter : PhoneApplicationPage
    {
        /// <summary>
        /// Values captured when validation is clicked. The callback stores these rather than the
        /// current text boxes, so edits made while the request is pending are not saved.
        /// </summary>
        string log = null;
        string mdp = null;
        string num = null;
        private string lien = null;

        public seConnecter()
        {
            InitializeComponent();
            GestionFichier gestFichier = MainPage.getGestionFichier();
            this.lien = gestFichier.getInfoLien();
            // Pre-filling is skipped when storage returns the error marker or a single-line value.
            // With a newline but fewer than three lines, the indexing below throws.
            if (!gestFichier.getInfoConnection().Contains(GestionFichier.erreur))
            {
                if (gestFichier.getInfoConnection().Contains("\n"))
                {
                    string connection = gestFichier.getInfoConnection();

                    string[] connectionInfo = connection.Split('\n');
                    string log_u = connectionInfo[0];
                    string pwd_u = connectionInfo[1];
                    string num_u = connectionInfo[2];

                    textBoxLog.Text = log_u;
                    passwordBoxPwd.Text = pwd_u;
                    textBoxCode.Text = num_u;                
                }
            }
        }

        /// <summary>
        /// Both hyperlink handlers lead to the same authentication page.
        /// </summary>
        private void buttonHyperlinkMdp_Click(object sender, RoutedEventArgs e)
        {
            Uri pageWeb = new Uri("/ecranAuthentification.xaml", UriKind.Relative);
            NavigationService.Navigate(pageWeb);
        }

        private void buttonHyperlinkCode_Click(object sender, RoutedEventArgs e)
        {
            Uri pageWeb = new Uri("/ecranAuthentification.xaml", UriKind.Relative);
            NavigationService.Navigate(pageWeb);
        }

        private void buttonConnectRetour_Click(object sender, RoutedEventArgs e)
        {
            Uri pageWeb = new Uri("/MainPage.xaml", UriKind.Relative);
            NavigationService.Navigate(pageWeb);
        }

        private void buttonvalidation_Click(object sender, RoutedEventArgs e)
        {
            log = textBoxLog.Text;
            mdp = passwordBoxPwd.Text;
            num = textBoxCode.Text;

            // Field values are escaped, so a login containing spaces or & stays one parameter. The
            // base address is used exactly as stored.
            string url = this.lien + "mobile/validation.php?log_iconnect=" + Uri.EscapeDataString(this.log) + "&pwd_iconnect=" + Uri.EscapeDataString(this.mdp) + "&num_iconnect=" + Uri.EscapeDataString(this.num);
         
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
            request.Method = "GET";
            request.BeginGetResponse(new AsyncCallback(GetStatusesCallBack), request); 
        }

        #region Asynchronous code

        public void GetStatusesCallBack(IAsyncResult result)
        {
            HttpWebResponse response;
            try
            {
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

            // Exact, case-sensitive comparison: a reply with extra whitespace or a trailing
            // newline counts as a failure.
            if (responseString == "Id_OK")
            {
                Uri uri = new Uri("/ecranPrincipal.xaml", UriKind.Relative);
                // Credentials are saved only after the server accepts them. Saving and navigation
                // run on the UI thread through the dispatcher.
                Deployment.Current.Dispatcher.BeginInvoke(() =>
                {
                    GestionFichier gestFichier = MainPage.getGestionFichier();
                    gestFichier.setInfoConnection(this.log, this.mdp, this.num);
                    NavigationService.Navigate(uri);

                });
            }
            else
            {
                Deployment.Current.Dispatcher.BeginInvoke(() =>
                {
                    // A line break is added after every full stop so a multi-sentence message
                    // wraps. For example, "Bad login. Retry." becomes two lines.
                    responseString = responseString.Replace(".", ".\n");
                    textBlockErreur.Text = responseString; 
                    
                });
            }            
        }

        #endregion
    }
}
