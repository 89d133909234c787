#pragma warning disable 1591

namespace Isportive {
    
    
    /// <summary>
    /// ecranprincipal
    /// </summary>
    public partial class ecranprincipal : Microsoft.Phone.Controls.PhoneApplicationPage {
        
        /// <summary>
        /// LayoutRoot Grid.
        /// </summary>
        internal System.Windows.Controls.Grid LayoutRoot;
        
        /// <summary>
        /// image1 Image.
        /// </summary>
        internal System.Windows.Controls.Image image1;
        
        /// <summary>
        /// image2 Image.
        /// </summary>
        internal System.Windows.Controls.Image image2;
        
        /// <summary>
        /// buttonTracking Button.
        /// </summary>
        internal System.Windows.Controls.Button buttonTracking;
        
        /// <summary>
        /// buttonAmis Button.
        /// </summary>
        internal System.Windows.Controls.Button buttonAmis;
        
        /// <summary>
        /// button1 Button.
        /// </summary>
        internal System.Windows.Controls.Button button1;
        
        /// <summary>
        /// button2 Button.
        /// </summary>
        internal System.Windows.Controls.Button button2;
        
        /// <summary>
        /// button3 Button.
        /// </summary>
        internal System.Windows.Controls.Button button3;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/Isportive;component/ecranPrincipal.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.image1 = ((System.Windows.Controls.Image)(this.FindName("image1")));
            this.image2 = ((System.Windows.Controls.Image)(this.FindName("image2")));
            this.buttonTracking = ((System.Windows.Controls.Button)(this.FindName("buttonTracking")));
            this.buttonAmis = ((System.Windows.Controls.Button)(this.FindName("buttonAmis")));
            this.button1 = ((System.Windows.Controls.Button)(this.FindName("button1")));
            this.button2 = ((System.Windows.Controls.Button)(this.FindName("button2")));
            this.button3 = ((System.Windows.Controls.Button)(this.FindName("button3")));
        }
    }
}

#pragma warning restore 1591
