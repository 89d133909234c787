#pragma warning disable 1591

namespace Isportive {
    
    
    /// <summary>
    /// modeTracking
    /// </summary>
    public partial class modeTracking : Microsoft.Phone.Controls.PhoneApplicationPage {
        
        /// <summary>
        /// LayoutRoot Grid.
        /// </summary>
        internal System.Windows.Controls.Grid LayoutRoot;
        
        /// <summary>
        /// image4 Image.
        /// </summary>
        internal System.Windows.Controls.Image image4;
        
        /// <summary>
        /// image1 Image.
        /// </summary>
        internal System.Windows.Controls.Image image1;
        
        /// <summary>
        /// image2 Image.
        /// </summary>
        internal System.Windows.Controls.Image image2;
        
        /// <summary>
        /// image3 Image.
        /// </summary>
        internal System.Windows.Controls.Image image3;
        
        /// <summary>
        /// radioButton1 RadioButton.
        /// </summary>
        internal System.Windows.Controls.RadioButton radioButton1;
        
        /// <summary>
        /// radioButton2 RadioButton.
        /// </summary>
        internal System.Windows.Controls.RadioButton radioButton2;
        
        /// <summary>
        /// radioButton3 RadioButton.
        /// </summary>
        internal System.Windows.Controls.RadioButton radioButton3;
        
        /// <summary>
        /// buttonStart Button.
        /// </summary>
        internal System.Windows.Controls.Button buttonStart;
        
        /// <summary>
        /// buttonEnd Button.
        /// </summary>
        internal System.Windows.Controls.Button buttonEnd;
        
        /// <summary>
        /// buttonQuitter Button.
        /// </summary>
        internal System.Windows.Controls.Button buttonQuitter;
        
        /// <summary>
        /// textBlock1 TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock textBlock1;
        
        /// <summary>
        /// textBlock2 TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock textBlock2;
        
        /// <summary>
        /// textBlock3 TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock textBlock3;
        
        /// <summary>
        /// ContentPanel Grid.
        /// </summary>
        internal System.Windows.Controls.Grid ContentPanel;
        
        /// <summary>
        /// TextStatus TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock TextStatus;
        
        /// <summary>
        /// TextLatitude TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock TextLatitude;
        
        /// <summary>
        /// TextLongitude TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock TextLongitude;
        
        /// <summary>
        /// TextX TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock TextX;
        
        /// <summary>
        /// TextY TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock TextY;
        
        /// <summary>
        /// TextZ TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock TextZ;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Isportive;component/modeTracking.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.image4 = ((System.Windows.Controls.Image)(this.FindName("image4")));
            this.image1 = ((System.Windows.Controls.Image)(this.FindName("image1")));
            this.image2 = ((System.Windows.Controls.Image)(this.FindName("image2")));
            this.image3 = ((System.Windows.Controls.Image)(this.FindName("image3")));
            this.radioButton1 = ((System.Windows.Controls.RadioButton)(this.FindName("radioButton1")));
            this.radioButton2 = ((System.Windows.Controls.RadioButton)(this.FindName("radioButton2")));
            this.radioButton3 = ((System.Windows.Controls.RadioButton)(this.FindName("radioButton3")));
            this.buttonStart = ((System.Windows.Controls.Button)(this.FindName("buttonStart")));
            this.buttonEnd = ((System.Windows.Controls.Button)(this.FindName("buttonEnd")));
            this.buttonQuitter = ((System.Windows.Controls.Button)(this.FindName("buttonQuitter")));
            this.textBlock1 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock1")));
            this.textBlock2 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock2")));
            this.textBlock3 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock3")));
            this.ContentPanel = ((System.Windows.Controls.Grid)(this.FindName("ContentPanel")));
            this.TextStatus = ((System.Windows.Controls.TextBlock)(this.FindName("TextStatus")));
            this.TextLatitude = ((System.Windows.Controls.TextBlock)(this.FindName("TextLatitude")));
            this.TextLongitude = ((System.Windows.Controls.TextBlock)(this.FindName("TextLongitude")));
            this.TextX = ((System.Windows.Controls.TextBlock)(this.FindName("TextX")));
            this.TextY = ((System.Windows.Controls.TextBlock)(this.FindName("TextY")));
            this.TextZ = ((System.Windows.Controls.TextBlock)(this.FindName("TextZ")));
        }
    }
}

#pragma warning restore 1591
