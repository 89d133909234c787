#pragma warning disable 1591

namespace Isportive {
    
    
    /// <summary>
    /// ecranAmis
    /// </summary>
    public partial class ecranAmis : Microsoft.Phone.Controls.PhoneApplicationPage {
        
        /// <summary>
        /// LayoutRoot Grid.
        /// </summary>
        internal System.Windows.Controls.Grid LayoutRoot;
        
        /// <summary>
        /// image1 Image.
        /// </summary>
        internal System.Windows.Controls.Image image1;
        
        /// <summary>
        /// map1 Map.
        /// </summary>
        internal Microsoft.Phone.Controls.Maps.Map map1;
        
        /// <summary>
        /// button1 Button.
        /// </summary>
        internal System.Windows.Controls.Button button1;
        
        /// <summary>
        /// textBlockErreur TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock textBlockErreur;
        
        /// <summary>
        /// buttonTest Button.
        /// </summary>
        internal System.Windows.Controls.Button buttonTest;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Isportive;component/ecranAmis.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.image1 = ((System.Windows.Controls.Image)(this.FindName("image1")));
            this.map1 = ((Microsoft.Phone.Controls.Maps.Map)(this.FindName("map1")));
            this.button1 = ((System.Windows.Controls.Button)(this.FindName("button1")));
            this.textBlockErreur = ((System.Windows.Controls.TextBlock)(this.FindName("textBlockErreur")));
            this.buttonTest = ((System.Windows.Controls.Button)(this.FindName("buttonTest")));
        }
    }
}

#pragma warning restore 1591
