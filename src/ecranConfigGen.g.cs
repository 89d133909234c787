#pragma warning disable 1591

namespace Isportive {
    
    
    /// <summary>
    /// ecranConfigGen
    /// </summary>
    public partial class ecranConfigGen : Microsoft.Phone.Controls.PhoneApplicationPage {
        
        /// <summary>
        /// LayoutRoot Grid.
        /// </summary>
        internal System.Windows.Controls.Grid LayoutRoot;
        
        /// <summary>
        /// image1 Image.
        /// </summary>
        internal System.Windows.Controls.Image image1;
        
        /// <summary>
        /// textBlock1 TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock textBlock1;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Isportive;component/ecranConfigGen.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.image1 = ((System.Windows.Controls.Image)(this.FindName("image1")));
            this.textBlock1 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock1")));
            this.button1 = ((System.Windows.Controls.Button)(this.FindName("button1")));
            this.button2 = ((System.Windows.Controls.Button)(this.FindName("button2")));
            this.button3 = ((System.Windows.Controls.Button)(this.FindName("button3")));
        }
    }
}

#pragma warning restore 1591
